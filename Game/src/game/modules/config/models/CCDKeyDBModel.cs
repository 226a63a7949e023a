/*
 * Table model for CCDKeyVO rows. _objToVO ignores T and parses into that type, and lookup returns
 * null when getById gives no CCDKeyVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CCDKeyDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CCDKeyVO>(objData);
        }

        public CCDKeyVO getCCDKeyVO(int id)
        {
			return getById (id) as CCDKeyVO;
		}
    }
}
