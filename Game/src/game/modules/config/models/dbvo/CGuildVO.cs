/*
 * Exposes one guild-level config row as getter-only int properties over the inherited m_objData.
 * Every getter looks up its own key and calls ToString and int.Parse on each read. Values are not
 * cached, range-checked or compared with one another, so memberCounts could be smaller than
 * subMasterCounts without any error here.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuildVO : ObjectVO
	{
		public CGuildVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int guildLevel
		{
			get { return int.Parse(m_objData ["guildLevel"].ToString()) ; } 
		}

		/// <summary>
		/// upLevelNeedExp is parsed as Int32, so a stored "2147483648" throws OverflowException and
		/// larger thresholds cannot be held by this getter.
		/// </summary>
		public int upLevelNeedExp
		{
			get { return int.Parse(m_objData ["upLevelNeedExp"].ToString()) ; } 
		}

		public int shopEquipItemCounts
		{
			get { return int.Parse(m_objData ["shopEquipItemCounts"].ToString()) ; } 
		}

		public int shopItemCounts
		{
			get { return int.Parse(m_objData ["shopItemCounts"].ToString()) ; } 
		}

		/// <summary>
		/// shopItemGroupId, skillGroupId and taskGroupId are returned as plain integers; this class
		/// does not resolve them to other rows.
		/// </summary>
		public int shopItemGroupId
		{
			get { return int.Parse(m_objData ["shopItemGroupId"].ToString()) ; } 
		}

		public int skillGroupId
		{
			get { return int.Parse(m_objData ["skillGroupId"].ToString()) ; } 
		}

		public int taskGroupId
		{
			get { return int.Parse(m_objData ["taskGroupId"].ToString()) ; } 
		}

		public int taskCounts
		{
			get { return int.Parse(m_objData ["taskCounts"].ToString()) ; } 
		}

		public int subMasterCounts
		{
			get { return int.Parse(m_objData ["subMasterCounts"].ToString()) ; } 
		}

		public int memberCounts
		{
			get { return int.Parse(m_objData ["memberCounts"].ToString()) ; } 
		}

		public int signInExp
		{
			get { return int.Parse(m_objData ["signInExp"].ToString()) ; } 
		}

		public int signContribute
		{
			get { return int.Parse(m_objData ["signContribute"].ToString()) ; } 
		}

		public int signMoney
		{
			get { return int.Parse(m_objData ["signMoney"].ToString()) ; } 
		}

		public int guildFightHp
		{
			get { return int.Parse(m_objData ["guildFightHp"].ToString()) ; } 
		}


	}
}
