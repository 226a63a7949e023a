/*
 * Holds one item quality row made of an id and six colour odds, each parsed with int.Parse from
 * the inherited m_objData when read.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CItemQualityVO : ObjectVO
	{
		public CItemQualityVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		/// <summary>
		/// The six odds are read independently and not normalized: with white 50 and green 30
		/// stored, the getters return 50 and 30 whatever the others sum to.
		/// </summary>
		public int whiteOdds
		{
			get { return int.Parse(m_objData ["whiteOdds"].ToString()) ; } 
		}

		public int greenOdds
		{
			get { return int.Parse(m_objData ["greenOdds"].ToString()) ; } 
		}

		public int blueOdds
		{
			get { return int.Parse(m_objData ["blueOdds"].ToString()) ; } 
		}

		public int purpleOdds
		{
			get { return int.Parse(m_objData ["purpleOdds"].ToString()) ; } 
		}

		public int orangeOdds
		{
			get { return int.Parse(m_objData ["orangeOdds"].ToString()) ; } 
		}

		public int redOdds
		{
			get { return int.Parse(m_objData ["redOdds"].ToString()) ; } 
		}


	}
}
