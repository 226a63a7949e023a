/*
 * Table model for CBattleTimeVO rows. _objToVO ignores T and parses into that type, and lookup
 * returns null when getById gives no CBattleTimeVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CBattleTimeDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CBattleTimeVO>(objData);
        }

        public CBattleTimeVO getCBattleTimeVO(int id)
        {
			return getById (id) as CBattleTimeVO;
		}
    }
}
