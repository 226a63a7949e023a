using System.Collections;

namespace game.common.vo
{
	/// <summary>
	/// One raw record of a config table (field name to value); typed VOs read their fields from it.
	/// </summary>
	[System.Serializable]
	public class ObjectVO
	{
		protected Hashtable m_objData;

		public ObjectVO()
		{
		}

		public Hashtable data
		{
			get
			{
				return m_objData;
			}
			set
			{
				m_objData = value;
			}
		}
	}
}
