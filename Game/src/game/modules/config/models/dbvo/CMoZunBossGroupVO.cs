/*
 * Exposes one MoZun boss group row from the inherited m_objData. Integer fields such as groupid,
 * bossid, bossStars and refreshCD are parsed with int.Parse at every read, while bossName,
 * superiority, avatar and riskPet return the stored value's ToString text.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMoZunBossGroupVO : ObjectVO
	{
		public CMoZunBossGroupVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		/// <summary>
		/// groupid and bossid read the all-lowercase keys "groupid" and "bossid", unlike the
		/// camel-cased bossParty.
		/// </summary>
		public int groupid
		{
			get { return int.Parse(m_objData ["groupid"].ToString()) ; } 
		}

		public int bossParty
		{
			get { return int.Parse(m_objData ["bossParty"].ToString()) ; } 
		}

		public int bossid
		{
			get { return int.Parse(m_objData ["bossid"].ToString()) ; } 
		}

		public string bossName
		{
			get { return m_objData ["bossName"].ToString() ; } 
		}

		public string superiority
		{
			get { return m_objData ["superiority"].ToString() ; } 
		}

		public string avatar
		{
			get { return m_objData ["avatar"].ToString() ; } 
		}

		public int bossStars
		{
			get { return int.Parse(m_objData ["bossStars"].ToString()) ; } 
		}

		/// <summary>
		/// riskPet is typed string, unlike the numeric id fields, so its content is returned
		/// unparsed.
		/// </summary>
		public string riskPet
		{
			get { return m_objData ["riskPet"].ToString() ; } 
		}

		public int rewardPoints
		{
			get { return int.Parse(m_objData ["rewardPoints"].ToString()) ; } 
		}

		public int atkAddProfession
		{
			get { return int.Parse(m_objData ["atkAddProfession"].ToString()) ; } 
		}

		public int reduceExpendEnergy
		{
			get { return int.Parse(m_objData ["reduceExpendEnergy"].ToString()) ; } 
		}

		public int refreshCD
		{
			get { return int.Parse(m_objData ["refreshCD"].ToString()) ; } 
		}


	}
}
