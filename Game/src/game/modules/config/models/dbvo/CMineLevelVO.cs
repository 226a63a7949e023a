/*
 * Reads one mine level row, an id and an exp value, from the inherited m_objData, re-parsing each
 * with int.Parse on access.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMineLevelVO : ObjectVO
	{
		public CMineLevelVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int exp
		{
			get { return int.Parse(m_objData ["exp"].ToString()) ; } 
		}


	}
}
