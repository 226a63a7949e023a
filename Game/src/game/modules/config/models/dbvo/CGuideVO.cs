/*
 * Wraps one guide config row from the inherited m_objData. Int properties re-parse their value
 * with int.Parse on each access, while triggerName, description and desc return the stored value's
 * ToString text unchanged.
 */
using UnityEngine;
using System;

using game.common.vo;


namespace game.modules.config.models.dbvo
{
	[Serializable]
	public class CGuideVO : ObjectVO
	{
		public CGuideVO()
		{

		}

		public int id
		{
			get { return int.Parse(m_objData ["id"].ToString()) ; } 
		}

		public int level
		{
			get { return int.Parse(m_objData ["level"].ToString()) ; } 
		}

		public int mainID
		{
			get { return int.Parse(m_objData ["mainID"].ToString()) ; } 
		}

		public int recordId
		{
			get { return int.Parse(m_objData ["recordId"].ToString()) ; } 
		}

		/// <summary>
		/// isLock, isOnlyTip, canSkip and onlyCity come back as plain ints, not bools: a stored "1"
		/// yields 1, while a stored "true" makes int.Parse throw FormatException.
		/// </summary>
		public int isLock
		{
			get { return int.Parse(m_objData ["isLock"].ToString()) ; } 
		}

		public int isOnlyTip
		{
			get { return int.Parse(m_objData ["isOnlyTip"].ToString()) ; } 
		}

		public int canSkip
		{
			get { return int.Parse(m_objData ["canSkip"].ToString()) ; } 
		}

		public int skipTo
		{
			get { return int.Parse(m_objData ["skipTo"].ToString()) ; } 
		}

		public string triggerName
		{
			get { return m_objData ["triggerName"].ToString() ; } 
		}

		public int onlyCity
		{
			get { return int.Parse(m_objData ["onlyCity"].ToString()) ; } 
		}

		public string description
		{
			get { return m_objData ["description"].ToString() ; } 
		}

		public string desc
		{
			get { return m_objData ["desc"].ToString() ; } 
		}


	}
}
