// Stand-in for the game's servers (not rebuilt): the one account they keep, in memory, seeded from
// data/account.json, and the game logins the login center has issued.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using game.service.data;
using LitJson;

namespace GameServer
{
	static class Account
	{
		public static int userId;
		/// <summary>The folder of the data files, for areas that load their own.</summary>
		public static string dataDir;
		/// <summary>The role; an empty NickName means none is created yet.</summary>
		public static StructCharacterBase role;
		public static int packSize;
		public static List<SturctItemInfo> bag;
		/// <summary>Equipment worn, by wearer (the role's CharacterId or a PetId); an item's Position is its slot.</summary>
		public static Dictionary<int, List<SturctItemInfo>> worn = new Dictionary<int, List<SturctItemInfo>>();
		/// <summary>The role's pets: FightFlg 1 fights at FightIndex (1-5), 2 helps, 0 idles (the class starts at 1: a new pet needs FightFlg = 0).</summary>
		public static List<StructPetFightFlg> pets = new List<StructPetFightFlg>();
		/// <summary>The role's mailbox, newest last.</summary>
		public static List<StructMail> mails = new List<StructMail>();
		public static List<StructPromotionConfig> promotions;
		public static List<StructPromotionRankAwardConfig> rankRewards;
		private static Dictionary<string, string> s_tokens = new Dictionary<string, string>();

		public static bool hasRole
		{
			get { return role.NickName.Length > 0; }
		}

		public static void load(string dataDir)
		{
			Account.dataDir = dataDir;
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(dataDir, "account.json")));
			userId = (int)d["userId"];
			role = JsonMapper.ToObject<StructCharacterBase>(d["role"].ToJson());
			if (hasRole && string.IsNullOrEmpty(role.CreateTime)) role.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			packSize = (int)d["packSize"];
			bag = fromJson<List<SturctItemInfo>>(d["bag"]);
			if (d.ContainsKey("pets")) pets = fromJson<List<StructPetFightFlg>>(d["pets"]);
			if (d.ContainsKey("worn")) foreach (KeyValuePair<string, JsonData> w in d["worn"]) worn[int.Parse(w.Key)] = fromJson<List<SturctItemInfo>>(w.Value);
			promotions = JsonMapper.ToObject<List<StructPromotionConfig>>(d["promotions"].ToJson());
			rankRewards = JsonMapper.ToObject<List<StructPromotionRankAwardConfig>>(d["rankRewards"].ToJson());
		}

		/// <summary>JSON into a message class; unlike JsonMapper it also fills the get-only lists of repeated fields.</summary>
		public static T fromJson<T>(JsonData d)
		{
			return (T)fromJson(d, typeof(T));
		}

		private static object fromJson(JsonData d, Type t)
		{
			if (d == null) return null;
			if (d.IsArray)
			{
				IList l = (IList)Activator.CreateInstance(t);
				foreach (JsonData e in d) l.Add(fromJson(e, t.GetGenericArguments()[0]));
				return l;
			}
			if (!d.IsObject) return Convert.ChangeType(d.IsString ? (object)(string)d : d.IsBoolean ? (object)(bool)d : d.IsDouble ? (object)(double)d : (long)d, t);
			object o = Activator.CreateInstance(t);
			foreach (PropertyInfo p in t.GetProperties())
			{
				if (!d.ContainsKey(p.Name)) continue;
				object v = fromJson(d[p.Name], p.PropertyType);
				if (p.CanWrite) p.SetValue(o, v, null);
				else if (v is IList) foreach (object e in (IList)v) ((IList)p.GetValue(o, null)).Add(e);
			}
			return o;
		}

		/// <summary>The login center's answer: the password the game server then takes for this account.</summary>
		public static string issueToken(string account)
		{
			lock (s_tokens)
			{
				return s_tokens[account] = Guid.NewGuid().ToString("N");
			}
		}

		public static bool checkToken(string account, string pwd)
		{
			lock (s_tokens)
			{
				string t;
				return account != null && s_tokens.TryGetValue(account, out t) && t == pwd;
			}
		}
	}
}
