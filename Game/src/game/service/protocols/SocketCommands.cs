/*
 * Holds the socket command numbers as plain int constants, grouped by feature into blocks, each
 * headed by a comment. The first blocks use three-digit values by the hundred, the later ones
 * four-digit values. Being const, each value is compiled into the code that reads it, so a changed
 * number takes effect only where that code is rebuilt. Every value here is distinct; a duplicate
 * would still compile, so check the whole list before adding one.
 */
namespace game.service.protocols
{
	/// <summary>
	/// Socket command numbers. Numbers that models pass as literals to sendSocket and
	/// addSocketCallBack belong to those commands and are not given out here.
	/// </summary>
	public class SocketCommands
	{
		//登录，角色同步
		public const int LOGIN = 101;
		public const int CREATE_ROLE = 102;
		public const int ROLE_LOGIN = 103;
		public const int SYSTEM_TIMES_SYNC = 104;
		public const int ROLE_LEVEL = 105;
		public const int ROLE_EXP = 106;
		public const int ROLE_GOLD = 107;
		public const int ROLE_COIN = 108;
		public const int ROLE_POWER = 109;
		public const int ROLE_PETSOUL = 110;
		/// <summary>
		/// SYNC_ARENA_POINT is 112, apart from the 101..110 run before it, and APPSTORE_IAP sits
		/// further out at 141, so this block is not contiguous.
		/// </summary>
		public const int SYNC_ARENA_POINT = 112;
		public const int APPSTORE_IAP = 141;

		//装备
		public const int STRENGTHEN_EQUIP = 201;
		public const int EQUIP_RONGHE = 202;
		public const int GET_RONGLIAN_VALUE = 203;
		public const int EQUIP_WISH = 204;
		public const int GET_XILIAN = 205;
		public const int GET_XILIANREPLACE = 206;
		public const int GOD_INHERIT_DATA = 207;
		public const int AUTO_INHERIT = 208;
		public const int GOD_EAT_DATA = 209;
		public const int EQUIP_QHCC_DATA = 210;

		//角色，技能，宠物，阵图
		public const int ROLE_INFO = 301;
		public const int EUIPS_INFO = 302;
		public const int UNDRESS_EQUIP = 303;
		public const int SKILLS_INFO = 304;
		public const int SET_SKILLLIST = 305;
		public const int SKILL_UPGRADE = 306;
		public const int GET_GHOST_MATRIX = 307;
		public const int SET_GHOST_MATRIX = 308;
		public const int SET_GHOST_FIGHT = 309;
		public const int GET_GHOSTS_LIST = 310;
		public const int GET_GHOST_INFO = 311;
		public const int GHOST_RESOLVE = 312;
		public const int GHOST_REBORN = 313;
		public const int GHOST_FOR_ZHUZHEN = 314;
		public const int GHOST_ZHUZHEN_ROLES = 315;
		/// <summary>
		/// The role and spirit block runs 301..316 with no gap.
		/// </summary>
		public const int ZHENTU_UP_LEVEL = 316;

		//战斗，地图，世界BOSS
		public const int SWITCH_MAP = 401;
		public const int MAP_INFO = 402;
		public const int BATTLE_RESULT = 403;
		public const int BATTLE_SUM_INFO = 404;
		public const int FAST_FIGHT_REPORT = 405;
		public const int GET_BATTLE_SETTING = 406;
		public const int SET_BATTLE_SETTING = 407;
		public const int SWEEP_BOSS = 408;
		public const int USE_BOSS_ITEM = 409;
		public const int BATTLE_EVENT_RECIVE = 410;
		public const int BATTLE_EVENT_INFO = 411;
		public const int BATTLE_EVENT_BUFF = 412;
		public const int ENTER_WORLD_BOSS = 413;
		public const int WORLD_BOSS_QUIT = 414;
		public const int WORLD_BOSS_TOPTEN = 415;
		public const int WORLD_BOSS_CHEER = 416;
		public const int WORLD_BOSS_REVIVE = 417;
		public const int GET_WORLD_BOSS_INFO = 418;
		public const int GET_WORLD_BOSS_CHEER_INFO = 419;
		/// <summary>
		/// The battle block runs 401..420 with no gap, so a new battle command starts at 421.
		/// </summary>
		public const int SYNC_WORLD_BOSS_STATUS = 420;

		//背包
		public const int BAG_INFO = 501;
		public const int USE_ITEM = 502;
		public const int SELL_ITEM = 503;

		//商店
		public const int Get_SHOP_DATA = 601;
		/// <summary>
		/// The mixed-case Get_ prefix is part of these names, and callers must use them exactly as
		/// written.
		/// </summary>
		public const int Get_SHOP_BUY_DATA = 602;
		public const int GET_SHOP_REFRESH_DATA = 603;

		//神兽，秘境
		public const int GET_GODBEAST_DATA = 701;
		public const int GET_GODBEAST_EAT_DATA = 702;
		public const int GET_MIJING_DATA = 703;
		public const int MIJING_REFRESH = 704;
		public const int MIJING_SUMMON = 705;
		public const int MIJING_GET_REWARD = 706;
		public const int MIJING_CLEARCD = 707;

		//邮件
		public const int GET_MAILINFO_DATA = 801;
		public const int GET_MAIL_DATA = 802;
		public const int DELETE_MAIL_DATA = 803;
		public const int NEW_MAIL_TIP = 804;

		//竞技场
		public const int GET_ATHLETICINFO_DATA = 3700;
		public const int GET_ATHLETICRANKINGINFO_DATA = 3701;
		/// <summary>
		/// ARENA_BUY_TIMES is 3704, not 3702, so the arena numbers are not consecutive.
		/// </summary>
		public const int ARENA_BUY_TIMES = 3704;

		//组队副本
		public const int TEAM_FIGHT = 4601;
		public const int TEAM_MEMBER = 4602;
		public const int TEAM_RESET = 4603;

		//公会
		public const int GET_MY_SOCIETY = 5101;
		public const int GET_SOCIETIES_LIST = 5102;
		public const int SOCIETY_SEARCH_GUILD = 5103;
		public const int JOIN_SOCIETY = 5104;
		public const int CREATE_SOCIETY = 5105;
		public const int QUIT_SOCIETY = 5106;
		public const int GET_SOCIETY_MEMBER_INFO = 5107;
		public const int SET_MEMBER_SOCIETY_JOB = 5108;
		public const int SET_MEMBER_SOCIETY_REMOVE = 5109;
		public const int GET_SOCIETY_DESC = 5110;
		public const int SOCIETY_SIGN_IN = 5111;
		public const int SOCIETY_OPENGUID_DINNER = 5112;
		public const int SOCIETY_GETGUILD_DINNER = 5113;
		/// <summary>
		/// This is 5122 rather than 5114, the number that would follow 5113, so a new guild command
		/// must be checked against the values already taken. The demon lord's 7300..7302 are kept
		/// in OperateCode, not here, so new constants must avoid them too.
		/// </summary>
		public const int SOCIETY_JOINGUILD_DINNER = 5122;

		//世界事件
		public const int WORLD_EVENT_INFO = 7200;
	}
}
