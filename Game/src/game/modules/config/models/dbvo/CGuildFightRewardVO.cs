/*
 * Maps one guild fight reward row onto typed properties. Integers such as fightRound, winerLoser
 * and the reward item fields are parsed from the inherited m_objData on every read, while mailtile
 * and mailContent return the stored value's ToString text.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuildFightRewardVO : ObjectVO
	{
		public CGuildFightRewardVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int fightRound
		{
			get { return int.Parse(m_objData ["fightRound"].ToString()) ; } 
		}

		/// <summary>
		/// int.Parse accepts surrounding whitespace and a leading sign, so a stored " -1 " reads as
		/// -1, while "1.0" throws FormatException.
		/// </summary>
		public int winerLoser
		{
			get { return int.Parse(m_objData ["winerLoser"].ToString()) ; } 
		}

		public int rewardMoney
		{
			get { return int.Parse(m_objData ["rewardMoney"].ToString()) ; } 
		}

		public int rewardGuildContribute
		{
			get { return int.Parse(m_objData ["rewardGuildContribute"].ToString()) ; } 
		}

		public int rewardItem1
		{
			get { return int.Parse(m_objData ["rewardItem1"].ToString()) ; } 
		}

		public int rewardItem1Quality
		{
			get { return int.Parse(m_objData ["rewardItem1Quality"].ToString()) ; } 
		}

		public int rewardItem1Counts
		{
			get { return int.Parse(m_objData ["rewardItem1Counts"].ToString()) ; } 
		}

		public int rewardItem2
		{
			get { return int.Parse(m_objData ["rewardItem2"].ToString()) ; } 
		}

		public int rewardItem2Quality
		{
			get { return int.Parse(m_objData ["rewardItem2Quality"].ToString()) ; } 
		}

		public int rewardItem2Counts
		{
			get { return int.Parse(m_objData ["rewardItem2Counts"].ToString()) ; } 
		}

		/// <summary>
		/// The lookup uses the literal key "mailtile", so renaming the property does not change
		/// which key is read.
		/// </summary>
		public string mailtile
		{
			get { return m_objData ["mailtile"].ToString() ; } 
		}

		public string mailContent
		{
			get { return m_objData ["mailContent"].ToString() ; } 
		}


	}
}
