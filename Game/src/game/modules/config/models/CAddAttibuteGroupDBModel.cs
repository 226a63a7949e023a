/*
 * Table model for CAddAttibuteGroupVO rows. _objToVO ignores T and parses into that type, and
 * lookup returns null when getById gives no CAddAttibuteGroupVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CAddAttibuteGroupDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CAddAttibuteGroupVO>(objData);
        }

        public CAddAttibuteGroupVO getCAddAttibuteGroupVO(int id)
        {
			return getById (id) as CAddAttibuteGroupVO;
		}
    }
}
