/*
 * Gives a typed, read-only view of one config row held in the inherited m_objData. Each getter
 * fetches the key named like itself, calls ToString and parses the result with int.Parse on every
 * read, with nothing cached.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGodPropertyVO : ObjectVO
	{
		public CGodPropertyVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int equipmentPosition
		{
			get { return int.Parse(m_objData ["equipmentPosition"].ToString()) ; } 
		}

		public int godLevel
		{
			get { return int.Parse(m_objData ["godLevel"].ToString()) ; } 
		}

		public int godExp
		{
			get { return int.Parse(m_objData ["godExp"].ToString()) ; } 
		}

		public int godType
		{
			get { return int.Parse(m_objData ["godType"].ToString()) ; } 
		}

		public int godValue
		{
			get { return int.Parse(m_objData ["godValue"].ToString()) ; } 
		}


	}
}
