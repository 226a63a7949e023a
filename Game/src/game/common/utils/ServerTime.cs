/*
 * Estimates the server clock from a single sync. setServerTime records the server and local
 * timestamps, and getServerTime adds the local time elapsed since then to the server value. It
 * also keeps the server open time as text and as a timestamp.
 */
using System;

namespace game.common.utils {
	public class ServerTime {
		static private int startServerTime;
		static private int startLocalTime;
		
		
		static private int m_serverOpenTime;
		static private string m_strServerOpen;
		
		public ServerTime () {
		}
		
		public static void setServerTime(int t) {
			startServerTime = t;
			startLocalTime = Utils.getTimeStamp(DateTime.Now);		
		}
		
		public static int getServerTime() {
			int t = Utils.getTimeStamp (DateTime.Now);
			// For example, synced at server 1000 when local was 500, a local reading of 560
			// returns 1060. Before any sync both starts are 0, so the local timestamp is returned.
			return startServerTime + (t - startLocalTime);
		}
		
		public static DateTime getServerDateTime() {
			return Utils.getTimeFromStamp (getServerTime());
		}
		
		public static void setServerOpenTime(string p) {
			// Parsed before anything is stored, so an unparseable string throws and leaves the
			// previous values unchanged.
			DateTime dt = DateTime.Parse(p);

			m_strServerOpen = p;
			
			m_serverOpenTime = Utils.getTimeStamp (dt);
		}
		
		public static int getServerOpenTimeStamp() {
			return m_serverOpenTime;
		}
		
		public static DateTime getServerOpenTime() {
			// Re-parses the stored text on each call.
			return DateTime.Parse(m_strServerOpen);
		}
	}
}
