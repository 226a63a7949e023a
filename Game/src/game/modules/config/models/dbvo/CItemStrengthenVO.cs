/*
 * Reads one item strengthen row from the inherited m_objData as four integers, re-parsing the
 * stored text with int.Parse each time a property is read.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CItemStrengthenVO : ObjectVO
	{
		public CItemStrengthenVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		/// <summary>
		/// percent returns the stored integer, so a stored "15" reads as 15 rather than 0.15.
		/// </summary>
		public int percent
		{
			get { return int.Parse(m_objData ["percent"].ToString()) ; } 
		}

		public int equipLevel
		{
			get { return int.Parse(m_objData ["equipLevel"].ToString()) ; } 
		}

		public int strengthenLevel
		{
			get { return int.Parse(m_objData ["strengthenLevel"].ToString()) ; } 
		}


	}
}
