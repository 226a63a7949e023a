// Stand-in for the game's servers (not rebuilt): the main view's functions — VIP and pay records,
// the order center and App Store receipts (billing here never pays), the money tree, renaming,
// CD keys and the five-star comment. Own data: data/mainfn.json; config rows: data/tables*.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using game.service.data;
using game.service.protocols;
using LitJson;

namespace GameServer
{
	static partial class Handlers
	{
		private static JsonData s_mfData, s_mfTables;
		/// <summary>The orders the order center issued; billing here never pays one.</summary>
		private static readonly List<string> s_mfOrders = new List<string>();

		static partial void onMainFunctions()
		{
			s_mfData = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "mainfn.json")));
			s_mfTables = new JsonData();
			s_mfTables.SetJsonType(JsonType.Object);
			foreach (string f in Directory.GetFiles(Account.dataDir, "tables*.json"))
				foreach (KeyValuePair<string, JsonData> t in JsonMapper.ToObject(File.ReadAllText(f)))
				{
					if (!s_mfTables.ContainsKey(t.Key)) s_mfTables[t.Key] = new JsonData();
					foreach (KeyValuePair<string, JsonData> row in t.Value) s_mfTables[t.Key][row.Key] = row.Value;
				}
			on<MsgGetPayRecorderData>(140, payRecorder);
			on<MsgNoticeApplePayData>(SocketCommands.APPSTORE_IAP, applePay);
			on<MsgBuyCoinData>(505, buyCoin);
			on<MsgModifyUserNameData>(9001, modifyName);
			on<MsgConvertCDKeyData>(1010, convertCDKey);
			on<MsgGetFiveStarCommentData>(143, fiveStar);
		}

		private static int mfInt(string table, int id, string field)
		{
			return (int)s_mfTables[table][id + string.Empty][field];
		}

		/// <summary>VIP exp and levels as a CD key grants them (Cvip vipExp is what each level needs); the client hears it on 139.</summary>
		private static void addVip(Session s, int exp, int level)
		{
			StructCharacterBase r = Account.role;
			r.VipExp += exp;
			r.VipLevel = Math.Max(r.VipLevel, level);
			while (s_mfTables["Cvip"].ContainsKey(r.VipLevel + 1 + string.Empty) && r.VipExp >= mfInt("Cvip", r.VipLevel + 1, "vipExp")) r.VipLevel++;
			r.VipMaxExp = s_mfTables["Cvip"].ContainsKey(r.VipLevel + 1 + string.Empty) ? mfInt("Cvip", r.VipLevel + 1, "vipExp") : r.VipExp;
			s.push(139, new MsgSyncVipExpResult { Result = "TRUE", Level = r.VipLevel, Exp = r.VipExp, MaxExp = r.VipMaxExp, FastFightTimes = r.FastFightTimes, BuyCoinTimes = r.BuyCoinTimes });
		}

		private static void payRecorder(Session s, MsgGetPayRecorderData d)
		{
			MsgGetPayRecorderResult r = owns(s, d.CharacterId) ? Account.fromJson<MsgGetPayRecorderResult>(s_actCards) : new MsgGetPayRecorderResult { ResultInfo = "角色未登录" };
			r.Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE";
			if (owns(s, d.CharacterId)) foreach (JsonData id in s_mfData["payTypeIdRecordes"]) r.PayTypeIdRecordes.Add((int)id);
			s.reply(r);
		}

		/// <summary>An App Store receipt would count for a paid order it names; billing here answers unpaid, so it grants nothing.</summary>
		private static void applePay(Session s, MsgNoticeApplePayData d)
		{
			bool known = s_mfOrders.Exists(id => (d.ReceiptData ?? string.Empty).Contains(id));
			s.reply(new MsgNoticeApplePayResult { Result = "FALSE", ResultMsg = !owns(s, d.CharacterId) ? "角色未登录" : known ? "订单未支付" : "无效的支付凭证" });
		}

		/// <summary>The order center (HTTP): checks the sign the client made and issues an unpaid order.</summary>
		public static string centerOrder(string json)
		{
			JsonData d = JsonMapper.ToObject(json), r = new JsonData();
			string sign = "YOUR_ORDER_SIGN_KEY" + d["account"] + d["sid"] + d["payItemId"] + d["currTimeMills"] + d["idfa"];
			lock (s_lock)
			{
				bool ok = HttpSide.md5(Encoding.Default.GetBytes(sign)) == d["validate"] + string.Empty
					&& s_mfTables["CCDPay"].ContainsKey(d["payItemId"] + string.Empty);
				r["resultType"] = ok ? "ok" : "sign_error";
				if (!ok) return r.ToJson();
				string id = "o" + now() + "_" + s_mfOrders.Count;
				s_mfOrders.Add(id);
				r["serverOrderId"] = id;
				r["extInfo"] = string.Empty;
				return r.ToJson();
			}
		}

		/// <summary>The money tree: coins by level, for yuan bao that grow with today's buys (CSystemExpend 3).</summary>
		private static void buyCoin(Session s, MsgBuyCoinData d)
		{
			StructCharacterBase role = Account.role;
			int n = mfInt("Cvip", role.VipLevel, "buyMoney") - role.BuyCoinTimes + 1, start = mfInt("CSystemExpend", 3, "expendAddStartTimes"), step = mfInt("CSystemExpend", 3, "expendAddBaseTime");
			int cost = mfInt("CSystemExpend", 3, "expendValue1") + (n > start && start > 0 && step > 0 ? (n - start) / step * mfInt("CSystemExpend", 3, "expendAddBase1") : 0);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : role.BuyCoinTimes <= 0 ? "今日次数已用完" : role.YuanBao < cost ? "元宝不足" : null;
			MsgBuyCoinResult r = new MsgBuyCoinResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				role.YuanBao -= cost;
				role.BuyCoinTimes--;
				role.Coin += r.BuyGetCoin = (role.Level - 1) * 4000 + 6000;
			}
			r.BuyCoinTimes = role.BuyCoinTimes;
			s.reply(r);
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD, SocketCommands.ROLE_COIN);
		}

		private static void modifyName(Session s, MsgModifyUserNameData d)
		{
			string name = d.UserName ?? string.Empty;
			int cost = (int)s_mfData["renameCost"];
			string err = !owns(s, d.CharacterId) ? "角色未登录" : name.Length == 0 || name.Length > 6 || !Regex.IsMatch(name, "^[A-Za-z0-9\u4e00-\u9fa5]+$") ? "名称不规范"
				: name == Account.role.NickName ? "新名字与原名字相同" : Account.role.YuanBao < cost ? "元宝不足" : null;
			if (err == null)
			{
				Account.role.YuanBao -= cost;
				Account.role.NickName = name;
			}
			s.reply(new MsgModifyUserNameResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, UserName = Account.role.NickName });
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD);
		}

		/// <summary>A CD key of data/mainfn.json, once; its key type (CCDKeyType) names the mail's rewards and the VIP it grants.</summary>
		private static void convertCDKey(Session s, MsgConvertCDKeyData d)
		{
			JsonData key = null;
			foreach (JsonData k in s_mfData["cdKeys"]) if ((string)k["cdKey"] == (d.CDKey ?? string.Empty).Trim()) key = k;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : key == null ? "兑换码不存在" : (int)key["useFlg"] != 0 ? "兑换码已被使用" : null;
			if (err == null)
			{
				key["useFlg"] = 1;
				sendMail(s, (int)key["keyType"]);
			}
			s.reply(new MsgConvertCDKeyResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty });
			if (err == null) addVip(s, mfInt("CCDKeyType", (int)key["keyType"], "vipExp"), mfInt("CCDKeyType", (int)key["keyType"], "vipLevel"));
		}

		/// <summary>Mails the rewards of a CCDKeyType row to the role and tells the client new mail is in.</summary>
		private static void sendMail(Session s, int keyType)
		{
			JsonData t = s_mfTables["CCDKeyType"][keyType + string.Empty];
			StructMail m = new StructMail { Id = 1, Title = (string)t["mailtitle"], Content = (string)t["mailcontent"], Sender = "系统", MailTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
			foreach (StructMail o in Account.mails) m.Id = Math.Max(m.Id, o.Id + 1);
			m.MailContain = new StructMailContain { Coin = (int)t["coin"], Gold = (int)t["gold"] };
			for (int i = 1; i <= 5; i++)
				if ((int)t["item" + i] > 0) m.MailContain.MailItems.Add(new StructMailItem { ItemTempletId = (int)t["item" + i], Quailty = (int)t["item" + i + "quilty"], Counts = (int)t["item" + i + "count"] });
			Account.mails.Add(m);
			s.push(SocketCommands.NEW_MAIL_TIP, new MsgNewMailResult { Result = "TRUE" });
		}

		private static void fiveStar(Session s, MsgGetFiveStarCommentData d)
		{
			string err = !owns(s, d.CharacterId) ? "角色未登录" : Account.role.FiveStarCommentFlg != 0 ? "已经评价过了" : null;
			if (err == null) Account.role.FiveStarCommentFlg = 1;
			s.reply(new MsgGetFiveStarCommentResult { Result = err == null ? "TRUE" : "FALSE", ResultInfo = err ?? string.Empty });
		}
	}
}
