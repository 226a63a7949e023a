// Stand-in for the game's servers (not rebuilt): the one account they keep, in memory, seeded from
// data/account.json, and the game logins the login center has issued.
using System;
using System.Collections.Generic;
using System.IO;
using game.service.data;
using LitJson;

namespace GameServer
{
	static class Account
	{
		public static int userId;
		/// <summary>The role; an empty NickName means none is created yet.</summary>
		public static StructCharacterBase role;
		public static int packSize;
		public static List<SturctItemInfo> bag;
		public static List<StructPromotionConfig> promotions;
		public static List<StructPromotionRankAwardConfig> rankRewards;
		private static Dictionary<string, string> s_tokens = new Dictionary<string, string>();

		public static bool hasRole
		{
			get { return role.NickName.Length > 0; }
		}

		public static void load(string dataDir)
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(dataDir, "account.json")));
			userId = (int)d["userId"];
			role = JsonMapper.ToObject<StructCharacterBase>(d["role"].ToJson());
			if (hasRole && string.IsNullOrEmpty(role.CreateTime)) role.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			packSize = (int)d["packSize"];
			bag = JsonMapper.ToObject<List<SturctItemInfo>>(d["bag"].ToJson());
			promotions = JsonMapper.ToObject<List<StructPromotionConfig>>(d["promotions"].ToJson());
			rankRewards = JsonMapper.ToObject<List<StructPromotionRankAwardConfig>>(d["rankRewards"].ToJson());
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
