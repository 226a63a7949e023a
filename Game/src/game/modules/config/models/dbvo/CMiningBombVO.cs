/*
 * Presents one mining bomb row from the inherited m_objData. Integer fields are parsed with
 * int.Parse at each access, and dropName returns the stored value's ToString text.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMiningBombVO : ObjectVO
	{
		public CMiningBombVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int digID
		{
			get { return int.Parse(m_objData ["digID"].ToString()) ; } 
		}

		public int itemTempletId
		{
			get { return int.Parse(m_objData ["itemTempletId"].ToString()) ; } 
		}

		public int dropGroup
		{
			get { return int.Parse(m_objData ["dropGroup"].ToString()) ; } 
		}

		/// <summary>
		/// dropNumber and dropCount are distinct keys, each parsed on its own, so a row storing "2"
		/// and "5" returns 2 and 5.
		/// </summary>
		public int dropNumber
		{
			get { return int.Parse(m_objData ["dropNumber"].ToString()) ; } 
		}

		public int dropCount
		{
			get { return int.Parse(m_objData ["dropCount"].ToString()) ; } 
		}

		public string dropName
		{
			get { return m_objData ["dropName"].ToString() ; } 
		}


	}
}
