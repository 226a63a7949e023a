/*
 * Reads one guild skill row of three integer fields from the inherited m_objData, parsing each
 * with int.Parse whenever its property is accessed, so repeated reads repeat the parse.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuildSkillsVO : ObjectVO
	{
		public CGuildSkillsVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int groupId
		{
			get { return int.Parse(m_objData ["groupId"].ToString()) ; } 
		}

		public int skillPropertyId
		{
			get { return int.Parse(m_objData ["skillPropertyId"].ToString()) ; } 
		}


	}
}
