/*
 * Exposes one mining template row from the inherited m_objData as getter-only properties. Ints are
 * parsed with int.Parse on each read, and name, dropName and icon return the stored value's
 * ToString text. Drop, interval, gold-cost and exp data come in three tiers: the first is
 * unsuffixed and the others are suffixed 2 and 3, each read from its own key.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMiningTempleteVO : ObjectVO
	{
		public CMiningTempleteVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int level
		{
			get { return int.Parse(m_objData ["level"].ToString()) ; } 
		}

		public int mineType
		{
			get { return int.Parse(m_objData ["mineType"].ToString()) ; } 
		}

		public int dropItemTempId
		{
			get { return int.Parse(m_objData ["dropItemTempId"].ToString()) ; } 
		}

		/// <summary>
		/// The first tier reads dropNumber, not dropNumber1, so code that builds keys as
		/// "dropNumber" plus a tier number would miss tier 1; pick tier 1, 2 or 3 through the
		/// matching property instead.
		/// </summary>
		public int dropNumber
		{
			get { return int.Parse(m_objData ["dropNumber"].ToString()) ; } 
		}

		public int dropNumber2
		{
			get { return int.Parse(m_objData ["dropNumber2"].ToString()) ; } 
		}

		public int dropNumber3
		{
			get { return int.Parse(m_objData ["dropNumber3"].ToString()) ; } 
		}

		public int dropGroup
		{
			get { return int.Parse(m_objData ["dropGroup"].ToString()) ; } 
		}

		public int dropGroup2
		{
			get { return int.Parse(m_objData ["dropGroup2"].ToString()) ; } 
		}

		public int dropGroup3
		{
			get { return int.Parse(m_objData ["dropGroup3"].ToString()) ; } 
		}

		/// <summary>
		/// intervalTime values are returned as stored integers with no unit conversion, so a stored
		/// "600" reads as 600.
		/// </summary>
		public int intervalTime
		{
			get { return int.Parse(m_objData ["intervalTime"].ToString()) ; } 
		}

		public int intervalTime2
		{
			get { return int.Parse(m_objData ["intervalTime2"].ToString()) ; } 
		}

		public int intervalTime3
		{
			get { return int.Parse(m_objData ["intervalTime3"].ToString()) ; } 
		}

		/// <summary>
		/// buyTimeBase has a single key, while buyTimeBaseGold has three tiers.
		/// </summary>
		public int buyTimeBase
		{
			get { return int.Parse(m_objData ["buyTimeBase"].ToString()) ; } 
		}

		public int buyTimeBaseGold
		{
			get { return int.Parse(m_objData ["buyTimeBaseGold"].ToString()) ; } 
		}

		public int buyTimeBaseGold2
		{
			get { return int.Parse(m_objData ["buyTimeBaseGold2"].ToString()) ; } 
		}

		public int buyTimeBaseGold3
		{
			get { return int.Parse(m_objData ["buyTimeBaseGold3"].ToString()) ; } 
		}

		public int getExp
		{
			get { return int.Parse(m_objData ["getExp"].ToString()) ; } 
		}

		public int getExp2
		{
			get { return int.Parse(m_objData ["getExp2"].ToString()) ; } 
		}

		public int getExp3
		{
			get { return int.Parse(m_objData ["getExp3"].ToString()) ; } 
		}

		public string name
		{
			get { return m_objData ["name"].ToString() ; } 
		}

		public string dropName
		{
			get { return m_objData ["dropName"].ToString() ; } 
		}

		public string icon
		{
			get { return m_objData ["icon"].ToString() ; } 
		}


	}
}
