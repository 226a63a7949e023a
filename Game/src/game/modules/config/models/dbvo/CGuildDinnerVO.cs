/*
 * Presents one guild dinner config row as getter-only int properties over the inherited m_objData,
 * parsing the looked-up value each time it is read. Item rewards come as four parallel triples of
 * template id, quality and count, numbered 1 to 4, and each member reads its own key.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	/// <summary>
	/// The class declares no fields of its own, so any state a serializer honoring [Serializable]
	/// picks up comes from ObjectVO.
	/// </summary>
	[Serializable]
	public class CGuildDinnerVO : ObjectVO
	{
		public CGuildDinnerVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int dinnerType
		{
			get { return int.Parse(m_objData ["dinnerType"].ToString()) ; } 
		}

		/// <summary>
		/// goldPrice and the other amounts are parsed as Int32, so a stored value above 2147483647
		/// throws OverflowException rather than wrapping.
		/// </summary>
		public int goldPrice
		{
			get { return int.Parse(m_objData ["goldPrice"].ToString()) ; } 
		}

		public int guildRoleCounts
		{
			get { return int.Parse(m_objData ["guildRoleCounts"].ToString()) ; } 
		}

		public int awardMoney
		{
			get { return int.Parse(m_objData ["awardMoney"].ToString()) ; } 
		}

		public int awardContribute
		{
			get { return int.Parse(m_objData ["awardContribute"].ToString()) ; } 
		}

		public int guildExp
		{
			get { return int.Parse(m_objData ["guildExp"].ToString()) ; } 
		}

		public int guildContribute
		{
			get { return int.Parse(m_objData ["guildContribute"].ToString()) ; } 
		}

		public int money
		{
			get { return int.Parse(m_objData ["money"].ToString()) ; } 
		}

		/// <summary>
		/// Each member of a triple reads its own key, so a malformed item1Counts such as "2x"
		/// throws only when item1Counts is read, not when item1TempleteId is.
		/// </summary>
		public int item1TempleteId
		{
			get { return int.Parse(m_objData ["item1TempleteId"].ToString()) ; } 
		}

		public int item1Quality
		{
			get { return int.Parse(m_objData ["item1Quality"].ToString()) ; } 
		}

		public int item1Counts
		{
			get { return int.Parse(m_objData ["item1Counts"].ToString()) ; } 
		}

		public int item2TempleteId
		{
			get { return int.Parse(m_objData ["item2TempleteId"].ToString()) ; } 
		}

		public int item2Quality
		{
			get { return int.Parse(m_objData ["item2Quality"].ToString()) ; } 
		}

		public int item2Counts
		{
			get { return int.Parse(m_objData ["item2Counts"].ToString()) ; } 
		}

		public int item3TempleteId
		{
			get { return int.Parse(m_objData ["item3TempleteId"].ToString()) ; } 
		}

		public int item3Quality
		{
			get { return int.Parse(m_objData ["item3Quality"].ToString()) ; } 
		}

		public int item3Counts
		{
			get { return int.Parse(m_objData ["item3Counts"].ToString()) ; } 
		}

		public int item4TempleteId
		{
			get { return int.Parse(m_objData ["item4TempleteId"].ToString()) ; } 
		}

		public int item4Quality
		{
			get { return int.Parse(m_objData ["item4Quality"].ToString()) ; } 
		}

		public int item4Counts
		{
			get { return int.Parse(m_objData ["item4Counts"].ToString()) ; } 
		}


	}
}
