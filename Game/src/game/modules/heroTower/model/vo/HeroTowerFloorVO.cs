/*
 * Data holder for one tower floor: its index and flags marking it completed or current.
 */
using UnityEngine;

namespace game.modules.heroTower.model.vo
{
	public class HeroTowerFloorVO
	{
		public int index;

		/**
		 * true 已经完成
		 * */ 
		public bool completed;

		/**
		 * true 当前层
		 * */
		public bool isCurrent;
		
		public HeroTowerFloorVO()
		{
		}
	}
}
