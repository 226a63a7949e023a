/*
 * Table model for CArenaAwardVO rows. Parsing always uses that VO type regardless of T, and lookup
 * returns null when getById gives no CArenaAwardVO.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using game.common.vo;
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CArenaAwardDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CArenaAwardVO>(objData);
        }

        public CArenaAwardVO getCArenaAwardVO(int id)
        {
			return getById (id) as CArenaAwardVO;
		}
    }
}
