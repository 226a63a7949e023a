/*
 * Table model for CCDKeyTypeVO rows. Parsing always uses that type whatever T is, and lookup
 * returns null when getById gives no such VO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CCDKeyTypeDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CCDKeyTypeVO>(objData);
        }

        public CCDKeyTypeVO getCCDKeyTypeVO(int id)
        {
			return getById (id) as CCDKeyTypeVO;
		}
    }
}
