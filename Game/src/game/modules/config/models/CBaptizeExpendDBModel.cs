/*
 * Table model for CBaptizeExpendVO rows. Parsing always uses that VO type whatever T is, and
 * lookup returns null when getById gives no CBaptizeExpendVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CBaptizeExpendDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CBaptizeExpendVO>(objData);
        }

        public CBaptizeExpendVO getCBaptizeExpendVO(int id)
        {
			return getById (id) as CBaptizeExpendVO;
		}
    }
}
