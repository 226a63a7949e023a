/*
 * Maps one language row from the inherited m_objData. id is parsed as an int on each read, while
 * key and content return the stored value's ToString text.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CLanguageVO : ObjectVO
	{
		public CLanguageVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public string key
		{
			get { return m_objData ["key"].ToString() ; } 
		}

		public string content
		{
			get { return m_objData ["content"].ToString() ; } 
		}


	}
}
