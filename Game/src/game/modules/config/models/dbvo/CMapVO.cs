/*
 * Exposes one map config row from the inherited m_objData as getter-only properties. Numeric
 * fields are parsed with int.Parse on every read, and text fields such as name, bossName and the
 * asset names return the stored value's ToString text. Monster spawns come as four numbered
 * party/probability pairs plus a boss party, each read from its own key.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMapVO : ObjectVO
	{
		public CMapVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public string name
		{
			get { return m_objData ["name"].ToString() ; } 
		}

		public int chapterId
		{
			get { return int.Parse(m_objData ["chapterId"].ToString()) ; } 
		}

		public int needLevel
		{
			get { return int.Parse(m_objData ["needLevel"].ToString()) ; } 
		}

		/// <summary>
		/// needCurrencyType and needItemType are plain ints; this class does not resolve them to
		/// currencies or items.
		/// </summary>
		public int needCurrencyType
		{
			get { return int.Parse(m_objData ["needCurrencyType"].ToString()) ; } 
		}

		public int needCurrencyNum
		{
			get { return int.Parse(m_objData ["needCurrencyNum"].ToString()) ; } 
		}

		public int needItemType
		{
			get { return int.Parse(m_objData ["needItemType"].ToString()) ; } 
		}

		public int needItemNum
		{
			get { return int.Parse(m_objData ["needItemNum"].ToString()) ; } 
		}

		public int monsterParty1
		{
			get { return int.Parse(m_objData ["monsterParty1"].ToString()) ; } 
		}

		/// <summary>
		/// The four probabilities are read independently and not normalized: with 60, 30, 10 and 0
		/// stored, the getters return exactly those numbers, and no sum check or roll happens here.
		/// </summary>
		public int monsterParty1Prob
		{
			get { return int.Parse(m_objData ["monsterParty1Prob"].ToString()) ; } 
		}

		public int monsterParty2
		{
			get { return int.Parse(m_objData ["monsterParty2"].ToString()) ; } 
		}

		public int monsterParty2Prob
		{
			get { return int.Parse(m_objData ["monsterParty2Prob"].ToString()) ; } 
		}

		public int monsterParty3
		{
			get { return int.Parse(m_objData ["monsterParty3"].ToString()) ; } 
		}

		public int monsterParty3Prob
		{
			get { return int.Parse(m_objData ["monsterParty3Prob"].ToString()) ; } 
		}

		public int monsterParty4
		{
			get { return int.Parse(m_objData ["monsterParty4"].ToString()) ; } 
		}

		public int monsterParty4Prob
		{
			get { return int.Parse(m_objData ["monsterParty4Prob"].ToString()) ; } 
		}

		/// <summary>
		/// The lookup uses the literal key "monsterBossPaety", so renaming the property would not
		/// change which key is read.
		/// </summary>
		public int monsterBossPaety
		{
			get { return int.Parse(m_objData ["monsterBossPaety"].ToString()) ; } 
		}

		public int fightTime
		{
			get { return int.Parse(m_objData ["fightTime"].ToString()) ; } 
		}

		public string bossName
		{
			get { return m_objData ["bossName"].ToString() ; } 
		}

		public int dropOdds
		{
			get { return int.Parse(m_objData ["dropOdds"].ToString()) ; } 
		}

		public string packName
		{
			get { return m_objData ["packName"].ToString() ; } 
		}

		public string iconName
		{
			get { return m_objData ["iconName"].ToString() ; } 
		}

		public string titleIcon
		{
			get { return m_objData ["titleIcon"].ToString() ; } 
		}

		public string battleBg
		{
			get { return m_objData ["battleBg"].ToString() ; } 
		}

		/// <summary>
		/// canDropItems is returned as one raw string; any list inside it is not split or parsed
		/// here, so callers get the text exactly as ToString gives it.
		/// </summary>
		public string canDropItems
		{
			get { return m_objData ["canDropItems"].ToString() ; } 
		}

		public int alertLevel
		{
			get { return int.Parse(m_objData ["alertLevel"].ToString()) ; } 
		}

		public int alertPower
		{
			get { return int.Parse(m_objData ["alertPower"].ToString()) ; } 
		}

		public int ghost
		{
			get { return int.Parse(m_objData ["ghost"].ToString()) ; } 
		}

		public int bossGhost
		{
			get { return int.Parse(m_objData ["bossGhost"].ToString()) ; } 
		}

		public int skillPoints
		{
			get { return int.Parse(m_objData ["skillPoints"].ToString()) ; } 
		}


	}
}
