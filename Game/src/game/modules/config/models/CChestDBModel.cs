/*
 * Table model for CChestVO rows. _objToVO ignores T and parses into that type, and lookup returns
 * null when getById gives no CChestVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CChestDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CChestVO>(objData);
        }

        public CChestVO getCChestVO(int id)
        {
			return getById (id) as CChestVO;
		}
    }
}
