/*
 * Exposes one loot row as getter-only int properties over the inherited m_objData, each re-parsed
 * with int.Parse at every access. Rows carry lootGroupId, item fields, odds and activity fields,
 * but this class only reads them; no grouping of rows or rolling of odds happens here.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CLootVO : ObjectVO
	{
		public CLootVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int lootGroupId
		{
			get { return int.Parse(m_objData ["lootGroupId"].ToString()) ; } 
		}

		public int itemId
		{
			get { return int.Parse(m_objData ["itemId"].ToString()) ; } 
		}

		public int itemType
		{
			get { return int.Parse(m_objData ["itemType"].ToString()) ; } 
		}

		public int itemNum
		{
			get { return int.Parse(m_objData ["itemNum"].ToString()) ; } 
		}

		public int itemRepeat
		{
			get { return int.Parse(m_objData ["itemRepeat"].ToString()) ; } 
		}

		/// <summary>
		/// activityFlg comes back as an int, not a bool: a stored "1" gives 1, and a stored "true"
		/// would throw FormatException.
		/// </summary>
		public int activityFlg
		{
			get { return int.Parse(m_objData ["activityFlg"].ToString()) ; } 
		}

		public int activityId
		{
			get { return int.Parse(m_objData ["activityId"].ToString()) ; } 
		}

		public int odds
		{
			get { return int.Parse(m_objData ["odds"].ToString()) ; } 
		}

		public int itemQuality
		{
			get { return int.Parse(m_objData ["itemQuality"].ToString()) ; } 
		}

		public int lootType
		{
			get { return int.Parse(m_objData ["lootType"].ToString()) ; } 
		}

		public int petId
		{
			get { return int.Parse(m_objData ["petId"].ToString()) ; } 
		}


	}
}
