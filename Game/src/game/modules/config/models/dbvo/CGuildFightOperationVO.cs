/*
 * Reads one guild fight operation config row from the inherited m_objData through getter-only int
 * properties, each of which runs int.Parse on its stored value at every access.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuildFightOperationVO : ObjectVO
	{
		public CGuildFightOperationVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int effectType
		{
			get { return int.Parse(m_objData ["effectType"].ToString()) ; } 
		}

		public int effectValue
		{
			get { return int.Parse(m_objData ["effectValue"].ToString()) ; } 
		}

		public int expendType
		{
			get { return int.Parse(m_objData ["expendType"].ToString()) ; } 
		}

		public int expendValue
		{
			get { return int.Parse(m_objData ["expendValue"].ToString()) ; } 
		}

		public int rewardMoney
		{
			get { return int.Parse(m_objData ["rewardMoney"].ToString()) ; } 
		}

		public int rewardGuildContribute
		{
			get { return int.Parse(m_objData ["rewardGuildContribute"].ToString()) ; } 
		}

		/// <summary>
		/// cdTime is returned as the raw parsed integer with no unit conversion, so a stored "30"
		/// comes back as 30.
		/// </summary>
		public int cdTime
		{
			get { return int.Parse(m_objData ["cdTime"].ToString()) ; } 
		}


	}
}
