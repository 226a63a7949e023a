/*
 * Table model for CCampaginVO rows. Parsing always uses that type regardless of T, and lookup
 * returns null when getById gives no CCampaginVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CCampaginDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CCampaginVO>(objData);
        }

        public CCampaginVO getCCampaginVO(int id)
        {
			return getById (id) as CCampaginVO;
		}
    }
}
