/*
 * Exposes one love config row from the inherited m_objData. Integers are parsed with int.Parse on
 * each read, and loveName returns the stored value's ToString text. A row names a main pet
 * template, three sub pet template ids, two effect type/value pairs and a min/max level bound.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CLoveVO : ObjectVO
	{
		public CLoveVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int mainPetTempleteId
		{
			get { return int.Parse(m_objData ["mainPetTempleteId"].ToString()) ; } 
		}

		public int loveType
		{
			get { return int.Parse(m_objData ["loveType"].ToString()) ; } 
		}

		/// <summary>
		/// loveType and loveTypeServer are separate keys parsed independently, and nothing in this
		/// class maps one to the other.
		/// </summary>
		public int loveTypeServer
		{
			get { return int.Parse(m_objData ["loveTypeServer"].ToString()) ; } 
		}

		public string loveName
		{
			get { return m_objData ["loveName"].ToString() ; } 
		}

		public int loveLevel
		{
			get { return int.Parse(m_objData ["loveLevel"].ToString()) ; } 
		}

		public int subPetTempleteId1
		{
			get { return int.Parse(m_objData ["subPetTempleteId1"].ToString()) ; } 
		}

		public int subPetTempleteId2
		{
			get { return int.Parse(m_objData ["subPetTempleteId2"].ToString()) ; } 
		}

		public int subPetTempleteId3
		{
			get { return int.Parse(m_objData ["subPetTempleteId3"].ToString()) ; } 
		}

		public int loveEffectType1
		{
			get { return int.Parse(m_objData ["loveEffectType1"].ToString()) ; } 
		}

		public int loveEffectValue1
		{
			get { return int.Parse(m_objData ["loveEffectValue1"].ToString()) ; } 
		}

		public int loveEffectType2
		{
			get { return int.Parse(m_objData ["loveEffectType2"].ToString()) ; } 
		}

		public int loveEffectValue2
		{
			get { return int.Parse(m_objData ["loveEffectValue2"].ToString()) ; } 
		}

		/// <summary>
		/// The getters do not compare needCyLevelTotalMin with needCyLevelTotalMax, so a row
		/// storing 40 and 30 returns 40 and 30 without error.
		/// </summary>
		public int needCyLevelTotalMin
		{
			get { return int.Parse(m_objData ["needCyLevelTotalMin"].ToString()) ; } 
		}

		public int needCyLevelTotalMax
		{
			get { return int.Parse(m_objData ["needCyLevelTotalMax"].ToString()) ; } 
		}


	}
}
