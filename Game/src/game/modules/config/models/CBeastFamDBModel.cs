/*
 * Table model for CBeastFamVO rows. Parsing always uses that VO type regardless of T, and the as
 * cast yields null for other results.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CBeastFamDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CBeastFamVO>(objData);
        }

        public CBeastFamVO getCBeastFamVO(int id)
        {
			return getById (id) as CBeastFamVO;
		}
    }
}
