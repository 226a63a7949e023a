/*
 * Table model for CActivityAwardVO rows. Parsing always uses that VO type whatever T is, and the
 * as cast yields null when getById returns no CActivityAwardVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CActivityAwardDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CActivityAwardVO>(objData);
        }

        public CActivityAwardVO getCActivityAwardVO(int id)
        {
			return getById (id) as CActivityAwardVO;
		}
    }
}
