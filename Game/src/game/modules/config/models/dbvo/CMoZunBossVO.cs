/*
 * Reads one MoZun boss row, an id and a bossGroup, from the inherited m_objData, parsing each with
 * int.Parse whenever it is read.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CMoZunBossVO : ObjectVO
	{
		public CMoZunBossVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int bossGroup
		{
			get { return int.Parse(m_objData ["bossGroup"].ToString()) ; } 
		}


	}
}
