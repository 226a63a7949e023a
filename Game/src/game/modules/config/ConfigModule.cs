/*
 * Starts the config module by initialising the platform model first and then beginning the initial
 * config load, in that order.
 */
using game.modules.config.commands;
using game.modules.config.models;
using teltabex.mvc;
using teltabex.vo;
using game.modules.config.models.dbvo;
using game.common.vo;
using UnityEngine;
using game.common.utils;
using game.modules.platform.model;

namespace game.modules.config
{
    public class ConfigModule : WModule
    {
        public override void startUp()
        {
            base.startUp();
            mvcCharge.fetchModel<PlatformModel>().initPlatform();
            mvcCharge.fetchModel<ConfigModel>().loadInitConfig();
        }
    }
}
