/*
 * Exposes one guild skill display row with three numbered skill slots, each made of a name, level,
 * icon, description and upgradeLevel read from the inherited m_objData. Strings are returned via
 * ToString as stored, and ints are parsed with int.Parse at each access, with nothing cached
 * between reads.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuildSkillShowVO : ObjectVO
	{
		public CGuildSkillShowVO()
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
		/// Slot 1 properties read keys ending in 1, slot 2 keys ending in 2, and slot 3 keys ending
		/// in 3; a fourth slot would need its own set of getters with matching keys.
		/// </summary>
		public string skillName1
		{
			get { return m_objData ["skillName1"].ToString() ; } 
		}

		public int skillLevel1
		{
			get { return int.Parse(m_objData ["skillLevel1"].ToString()) ; } 
		}

		/// <summary>
		/// icon1 is returned as text, without any resolution against assets.
		/// </summary>
		public string icon1
		{
			get { return m_objData ["icon1"].ToString() ; } 
		}

		public string desc1
		{
			get { return m_objData ["desc1"].ToString() ; } 
		}

		public int upgradeLevel1
		{
			get { return int.Parse(m_objData ["upgradeLevel1"].ToString()) ; } 
		}

		public string skillName2
		{
			get { return m_objData ["skillName2"].ToString() ; } 
		}

		public int skillLevel2
		{
			get { return int.Parse(m_objData ["skillLevel2"].ToString()) ; } 
		}

		public string icon2
		{
			get { return m_objData ["icon2"].ToString() ; } 
		}

		public string desc2
		{
			get { return m_objData ["desc2"].ToString() ; } 
		}

		public int upgradeLevel2
		{
			get { return int.Parse(m_objData ["upgradeLevel2"].ToString()) ; } 
		}

		public string skillName3
		{
			get { return m_objData ["skillName3"].ToString() ; } 
		}

		public int skillLevel3
		{
			get { return int.Parse(m_objData ["skillLevel3"].ToString()) ; } 
		}

		public string icon3
		{
			get { return m_objData ["icon3"].ToString() ; } 
		}

		public string desc3
		{
			get { return m_objData ["desc3"].ToString() ; } 
		}

		public int upgradeLevel3
		{
			get { return int.Parse(m_objData ["upgradeLevel3"].ToString()) ; } 
		}


	}
}
