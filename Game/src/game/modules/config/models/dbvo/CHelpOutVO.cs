/*
 * Presents one helpOut config row as int properties parsed from the inherited m_objData at each
 * access, covering helpOutCounts, the upLevelNeed costs and attributeTransformation.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CHelpOutVO : ObjectVO
	{
		public CHelpOutVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int helpOutCounts
		{
			get { return int.Parse(m_objData ["helpOutCounts"].ToString()) ; } 
		}

		public int upLevelNeed
		{
			get { return int.Parse(m_objData ["upLevelNeed"].ToString()) ; } 
		}

		public int upLevelNeedMoney
		{
			get { return int.Parse(m_objData ["upLevelNeedMoney"].ToString()) ; } 
		}

		public int upLevelNeedGold
		{
			get { return int.Parse(m_objData ["upLevelNeedGold"].ToString()) ; } 
		}

		/// <summary>
		/// upLevelNeedItem and upLevelNeedItemCounts are separate keys parsed independently, so a
		/// stored "3" in the count yields 3 no matter what upLevelNeedItem holds.
		/// </summary>
		public int upLevelNeedItem
		{
			get { return int.Parse(m_objData ["upLevelNeedItem"].ToString()) ; } 
		}

		public int upLevelNeedItemCounts
		{
			get { return int.Parse(m_objData ["upLevelNeedItemCounts"].ToString()) ; } 
		}

		public int attributeTransformation
		{
			get { return int.Parse(m_objData ["attributeTransformation"].ToString()) ; } 
		}


	}
}
