using System.Collections.Generic;
using teltabex.mvc;

namespace teltabex.mvc
{
	/// <summary>
	/// Text table of the client language. A text without an entry is shown as given.
	/// </summary>
	public class WLanguage
	{
		private static Dictionary<string, string> m_dicTexts = new Dictionary<string, string>();

		public static void addText(string strKey, string strContent)
		{
			lock (m_dicTexts)
			{
				m_dicTexts[strKey] = strContent;
			}
		}

		/// <summary>
		/// Looks the text up and fills {0}, {1}... with args, e.g. getText("第{0}回合", 3) gives
		/// "第3回合" when the table has no entry for it.
		/// </summary>
		public static string getText(string strKey, params object[] args)
		{
			string s = null;
			if (strKey != null)
			{
				lock (m_dicTexts)
				{
					m_dicTexts.TryGetValue(strKey, out s);
				}
			}
			if (s == null)
			{
				s = strKey;
			}
			if (args == null || args.Length == 0 || s == null)
			{
				return s;
			}
			return string.Format(s, args);
		}

		public static void clear()
		{
			lock (m_dicTexts)
			{
				m_dicTexts.Clear();
			}
		}
	}
}
