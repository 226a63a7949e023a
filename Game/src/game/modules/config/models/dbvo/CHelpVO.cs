/*
 * Reads one help entry from the inherited m_objData. id is parsed with int.Parse on each access,
 * while moduleType and description return the stored value's ToString text.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CHelpVO : ObjectVO
	{
		public CHelpVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public string moduleType
		{
			get { return m_objData ["moduleType"].ToString() ; } 
		}

		public string description
		{
			get { return m_objData ["description"].ToString() ; } 
		}


	}
}
