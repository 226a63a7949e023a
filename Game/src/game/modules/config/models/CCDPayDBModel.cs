/*
 * Table model for CCDPayVO rows. _objToVO ignores T and parses into that type, and lookup returns
 * null when getById gives no CCDPayVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CCDPayDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CCDPayVO>(objData);
        }

        public CCDPayVO getCCDPayVO(int id)
        {
			return getById (id) as CCDPayVO;
		}
    }
}
