using System;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using teltabex.mvc;

namespace game.common.utils
{
	/// <summary>
	/// Text, time and UI helpers shared by the modules.
	/// </summary>
	public static class Utils
	{
		private static readonly DateTime m_dtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		// Upper/lower case letters, digits and common Chinese characters.
		private static readonly Regex m_regName = new Regex("^[A-Za-z0-9\u4e00-\u9fa5]+$");

		/// <summary>
		/// Wraps text in the colour tag of an item quality: 1 white, 2 green, 3 blue, 4 purple,
		/// 5 orange, above 5 red; other values leave the text as it is.
		/// </summary>
		public static string getRichColorTextByQuality(this string strText, int quality)
		{
			string color;
			switch (quality)
			{
				case 1:
					color = "ffffff";
					break;
				case 2:
					color = "00ff00";
					break;
				case 3:
					color = "0000ff";
					break;
				case 4:
					color = "ff00ff";
					break;
				case 5:
					color = "ffaa00";
					break;
				default:
					if (quality < 1)
					{
						return strText;
					}
					color = "ff0000";
					break;
			}
			return "[" + color + "]" + strText + "[-]";
		}

		/// <summary>
		/// 9999 stays "9999"; 12000 gives "1.2万"; 350000000 gives "3.5亿" (one decimal, cut not
		/// rounded).
		/// </summary>
		public static string getShortNumber(this int n)
		{
			long abs = Math.Abs((long)n);
			if (abs < 10000)
			{
				return n.ToString();
			}
			if (abs < 100000000)
			{
				return WLanguage.getText("{0}万", _oneDecimal(n, 10000));
			}
			return WLanguage.getText("{0}亿", _oneDecimal(n, 100000000));
		}

		private static string _oneDecimal(long n, long unit)
		{
			return (Math.Truncate(n * 10.0 / unit) / 10).ToString("0.#");
		}

		/// <summary>
		/// Seconds since 1970-01-01 UTC; a DateTime without a zone counts as local time.
		/// </summary>
		public static int getTimeStamp(DateTime dt)
		{
			return (int)(dt.ToUniversalTime() - m_dtEpoch).TotalSeconds;
		}

		/// <summary>
		/// Local time of a getTimeStamp value.
		/// </summary>
		public static DateTime getTimeFromStamp(int ts)
		{
			return m_dtEpoch.AddSeconds(ts).ToLocalTime();
		}

		/// <summary>
		/// Server time on the China clock (UTC+8), the zone of the game's schedules.
		/// </summary>
		public static DateTime getChineseDateTime()
		{
			return DateTime.SpecifyKind(m_dtEpoch.AddSeconds(ServerTime.getServerTime()).AddHours(8), DateTimeKind.Unspecified);
		}

		/// <summary>
		/// True when start &lt;= now &lt;= end. The bounds are a time stamp or a date text such as
		/// "2016-08-17 00:00:00"; an empty bound is open.
		/// </summary>
		public static bool checkTimeBetween(int now, string start, string end)
		{
			return (string.IsNullOrEmpty(start) || now >= _parseTime(start)) && (string.IsNullOrEmpty(end) || now <= _parseTime(end));
		}

		private static int _parseTime(string s)
		{
			int ts;
			return int.TryParse(s, out ts) ? ts : getTimeStamp(DateTime.Parse(s));
		}

		/// <summary>
		/// A count of seconds as "hh:mm:ss", e.g. 3725 gives "01:02:05"; negative counts as 0.
		/// </summary>
		public static string getTimeFormat(int seconds)
		{
			if (seconds < 0)
			{
				seconds = 0;
			}
			return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
		}

		/// <summary>
		/// Longer spans with days, e.g. 90061 gives "1天01:01:01".
		/// </summary>
		public static string getTimeDateFormat(int seconds)
		{
			if (seconds < 0)
			{
				seconds = 0;
			}
			int days = seconds / 86400;
			string s = getTimeFormat(seconds % 86400);
			return days > 0 ? WLanguage.getText("{0}天", days) + s : s;
		}

		/// <summary>
		/// A rough span for people: "3天", "5小时", "12分钟", or "刚刚" under a minute.
		/// </summary>
		public static string getAroundTime(int seconds)
		{
			if (seconds >= 86400)
			{
				return WLanguage.getText("{0}天", seconds / 86400);
			}
			if (seconds >= 3600)
			{
				return WLanguage.getText("{0}小时", seconds / 3600);
			}
			if (seconds >= 60)
			{
				return WLanguage.getText("{0}分钟", seconds / 60);
			}
			return WLanguage.getText("刚刚");
		}

		/// <summary>
		/// A date for notices, e.g. "2016年08月17日 23:59".
		/// </summary>
		public static string getCustomDateString(DateTime dt)
		{
			return WLanguage.getText("{0}年{1:00}月{2:00}日 {3:00}:{4:00}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute);
		}

		/// <summary>
		/// The attack a profession deals: 1 physical, 2 spirit, others magic.
		/// </summary>
		public static string getAttackName(int profession)
		{
			switch (profession)
			{
				case 1:
					return WLanguage.getText("物攻");
				case 2:
					return WLanguage.getText("灵攻");
				default:
					return WLanguage.getText("魔攻");
			}
		}

		/// <summary>
		/// Names may hold only letters, digits and common Chinese characters; empty fails.
		/// </summary>
		public static bool checkStringIsValidName(string strName)
		{
			return !string.IsNullOrEmpty(strName) && m_regName.IsMatch(strName);
		}

		public static string getDUId()
		{
			return SystemInfo.deviceUniqueIdentifier;
		}

		public static void killThread(Thread t)
		{
			if (t != null && t.IsAlive)
			{
				t.Abort();
			}
		}

		/// <summary>
		/// Scrolls a clipped panel so its content sits at pos on one axis: the panel moves and its
		/// clip offset moves back by the same amount, as NGUI's scroll view does.
		/// </summary>
		public static void setScrollPanelPositon(UIPanel panel, float pos, bool vertical = true)
		{
			Vector3 p = panel.transform.localPosition;
			Vector2 offset = panel.clipOffset;
			if (vertical)
			{
				offset.y -= pos - p.y;
				p.y = pos;
			}
			else
			{
				offset.x -= pos - p.x;
				p.x = pos;
			}
			panel.transform.localPosition = p;
			panel.clipOffset = offset;
		}

		/// <summary>
		/// The value setScrollPanelPositon takes to restore the current position.
		/// </summary>
		public static float getScrollPanePosition(UIPanel panel, bool vertical = true)
		{
			Vector3 p = panel.transform.localPosition;
			return vertical ? p.y : p.x;
		}
	}
}
