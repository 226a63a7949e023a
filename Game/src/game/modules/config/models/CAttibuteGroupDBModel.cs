/*
 * Table model for CAttibuteGroupVO rows. _objToVO ignores T and parses into that type, and the as
 * cast yields null for a missing or other-typed row.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CAttibuteGroupDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CAttibuteGroupVO>(objData);
        }

        public CAttibuteGroupVO getCAttibuteGroupVO(int id)
        {
			return getById (id) as CAttibuteGroupVO;
		}
    }
}
