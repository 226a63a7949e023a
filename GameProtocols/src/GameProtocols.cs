/*
 * Serializes game protocol messages through a protobuf-net TypeModel subclass that holds a fixed
 * table mapping message and nested structure types to consecutive integer keys. The table is built
 * once, by a static field initializer, when the class is first used. The static Write method turns
 * one MsgAccountNoticeResult into protobuf wire format on a ProtoWriter the caller supplies. It
 * checks the exact runtime type, emits up to four fields in ascending field number while omitting
 * any field that holds its default, and then appends the extension data the object carries. Write
 * reads only its two arguments and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data
{
    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {
    	/// <summary>
    	/// Maps each listed Type to a distinct index from 0 to 393, one per entry. The initial
    	/// capacity of 394 therefore equals the entry count, and the dictionary never has to grow
    	/// while it is being filled. Keys compare on the exact Type. Nested types such as
    	/// MsgFightResult.FightResult get their own index, placed right after their outer type. The
    	/// two HordeType entries stay separate because their full types differ. A new entry needs a
    	/// new unique number. A repeated Type key makes Add throw ArgumentException, which surfaces
    	/// as TypeInitializationException the first time the class is touched.
    	/// </summary>
    	private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(394)
    	{
    		{typeof(MsgAccountNoticeResult), 0},
    		{typeof(MsgAddFightBossTimesData), 1},
    		{typeof(MsgAddFightBossTimesResult), 2},
    		{typeof(MsgAttributeData), 3},
    		{typeof(MsgAttributeResult), 4},
    		{typeof(MsgBaptizeItemChangeData), 5},
    		{typeof(MsgBaptizeItemChangeResult), 6},
    		{typeof(MsgBaptizeItemData), 7},
    		{typeof(MsgBaptizeItemResult), 8},
    		{typeof(MsgBeastFamClearCDData), 9},
    		{typeof(MsgBeastFamClearCDResult), 10},
    		{typeof(MsgBlackMarketInitData), 11},
    		{typeof(MsgBlackMarketInitResult), 12},
    		{typeof(MsgBombMineData), 13},
    		{typeof(MsgBombMineResult), 14},
    		{typeof(MsgBuyArenaSurplustimesData), 15},
    		{typeof(MsgBuyArenaSurplustimesResult), 16},
    		{typeof(MsgBuyBlackMarketGoodsData), 17},
    		{typeof(MsgBuyBlackMarketGoodsResult), 18},
    		{typeof(MsgBuyCoinData), 19},
    		{typeof(MsgBuyCoinResult), 20},
    		{typeof(MsgClearTimeMineData), 21},
    		{typeof(MsgClearTimeMineResult), 22},
    		{typeof(MsgCompoundItemData), 23},
    		{typeof(MsgCompoundItemResult), 24},
    		{typeof(MsgCompoundPetData), 25},
    		{typeof(MsgCompoundPetResult), 26},
    		{typeof(MsgConvertCDKeyData), 27},
    		{typeof(MsgConvertCDKeyResult), 28},
    		{typeof(MsgCreateGuildData), 29},
    		{typeof(MsgCreateGuildResult), 30},
    		{typeof(MsgDeleteMailData), 31},
    		{typeof(MsgDeleteMailResult), 32},
    		{typeof(MsgEmployMinerData), 33},
    		{typeof(MsgEmployMinerResult), 34},
    		{typeof(MsgEnergyLotteryData), 35},
    		{typeof(MsgEnergyLotteryResult), 36},
    		{typeof(MsgEnterInWordBossData), 37},
    		{typeof(MsgEnterInWordBossResult), 38},
    		{typeof(MsgEnterOutWordBossData), 39},
    		{typeof(MsgEnterOutWordBossResult), 40},
    		{typeof(MsgEqiupWishData), 41},
    		{typeof(MsgEqiupWishResetData), 42},
    		{typeof(MsgEqiupWishResetResult), 43},
    		{typeof(MsgEqiupWishResult), 44},
    		{typeof(MsgEquipmentData), 45},
    		{typeof(MsgEquipmentResult), 46},
    		{typeof(MsgEventsBuffResult), 47},
    		{typeof(MsgEventsData), 48},
    		{typeof(MsgEventsInfoResult), 49},
    		{typeof(MsgEventsResult), 50},
    		{typeof(MsgExitGuildData), 51},
    		{typeof(MsgExitGuildResult), 52},
    		{typeof(MsgExtendPackageData), 53},
    		{typeof(MsgExtendPackageResult), 54},
    		{typeof(MsgFastFightBossData), 55},
    		{typeof(MsgFastFightBossResult), 56},
    		{typeof(MsgFastFightData), 57},
    		{typeof(MsgFastFightResult), 58},
    		{typeof(MsgFightData), 59},
    		{typeof(MsgFightResult), 60},
    		{typeof(MsgFightResult.FightResult), 61},
    		{typeof(MsgFinishRoleTaskData), 62},
    		{typeof(MsgFinishRoleTaskResult), 63},
    		{typeof(MsgGetActivityAwardData), 64},
    		{typeof(MsgGetActivityAwardResult), 65},
    		{typeof(MsgGetActivityInfoData), 66},
    		{typeof(MsgGetActivityInfoResult), 67},
    		{typeof(MsgGetAthleticInfoData), 68},
    		{typeof(MsgGetAthleticInfoResult), 69},
    		{typeof(MsgGetAthleticRankingInfoData), 70},
    		{typeof(MsgGetAthleticRankingInfoResult), 71},
    		{typeof(MsgGetAutoFightIngoData), 72},
    		{typeof(MsgGetAutoFightIngoResult), 73},
    		{typeof(MsgGetBeastFamData), 74},
    		{typeof(MsgGetBeastFamResult), 75},
    		{typeof(MsgGetCharacterDetailedData), 76},
    		{typeof(MsgGetCharacterDetailedResult), 77},
    		{typeof(MsgGetCoiLoginRewardData), 78},
    		{typeof(MsgGetCoiLoginRewardResult), 79},
    		{typeof(MsgGetFightMatrixData), 80},
    		{typeof(MsgGetFightMatrixResult), 81},
    		{typeof(MsgGetFightTowerData), 82},
    		{typeof(MsgGetFightTowerRankingData), 83},
    		{typeof(MsgGetFightTowerRankingResult), 84},
    		{typeof(MsgGetFightTowerResult), 85},
    		{typeof(MsgGetFightTowerReWardData), 86},
    		{typeof(MsgGetFightTowerReWardResult), 87},
    		{typeof(MsgGetFiveStarCommentData), 88},
    		{typeof(MsgGetFiveStarCommentResult), 89},
    		{typeof(MsgGetGodBeastData), 90},
    		{typeof(MsgGetGodBeastEatData), 91},
    		{typeof(MsgGetGodBeastEatResult), 92},
    		{typeof(MsgGetGodBeastResult), 93},
    		{typeof(MsgGetGuildDinnerData), 94},
    		{typeof(MsgGetGuildDinnerResult), 95},
    		{typeof(MsgGetGuildInfoData), 96},
    		{typeof(MsgGetGuildInfoListData), 97},
    		{typeof(MsgGetGuildInfoListResult), 98},
    		{typeof(MsgGetGuildInfoResult), 99},
    		{typeof(MsgGetGuildMemberData), 100},
    		{typeof(MsgGetGuildMemberResult), 101},
    		{typeof(MsgGetGuildRankingData), 102},
    		{typeof(MsgGetGuildRankingResult), 103},
    		{typeof(MsgGetHelpOutData), 104},
    		{typeof(MsgGetHelpOutResult), 105},
    		{typeof(MsgGetMailData), 106},
    		{typeof(MsgGetMailInfoData), 107},
    		{typeof(MsgGetMailInfoResult), 108},
    		{typeof(MsgGetMailResult), 109},
    		{typeof(MsgGetMineInfoData), 110},
    		{typeof(MsgGetMineInfoResult), 111},
    		{typeof(MsgGetMonthLifeCardData), 112},
    		{typeof(MsgGetMonthLifeCardResult), 113},
    		{typeof(MsgGetMoZunRanking56Data), 114},
    		{typeof(MsgGetMoZunRanking56Result), 115},
    		{typeof(MsgGetMoZunRanking56Result.StructRankingInfo), 116},
    		{typeof(MsgGetPayRecorderData), 117},
    		{typeof(MsgGetPayRecorderResult), 118},
    		{typeof(MsgGetPetInfoData), 119},
    		{typeof(MsgGetPetInfoResult), 120},
    		{typeof(MsgGetPetInfoResult.MsgGetPetInfo), 121},
    		{typeof(MsgGetPromotionsConfigData), 122},
    		{typeof(MsgGetPromotionsConfigResult), 123},
    		{typeof(MsgGetReTalMsgData), 124},
    		{typeof(MsgGetReTalMsgResult), 125},
    		{typeof(MsgGetReTalMsgResult.StructMassage), 126},
    		{typeof(MsgGetRoleEnergyData), 127},
    		{typeof(MsgGetRoleEnergyResult), 128},
    		{typeof(MsgGetRoleTaskData), 129},
    		{typeof(MsgGetRoleTaskResult), 130},
    		{typeof(MsgGetShopData), 131},
    		{typeof(MsgGetShopResult), 132},
    		{typeof(MsgGetTeamFightData), 133},
    		{typeof(MsgGetTeamFightResult), 134},
    		{typeof(MsgGetVipExpData), 135},
    		{typeof(MsgGetWingInfoData), 136},
    		{typeof(MsgGetWingInfoResult), 137},
    		{typeof(MsgGetWorldBossFightCheerData), 138},
    		{typeof(MsgGetWorldBossFightCheerResult), 139},
    		{typeof(MsgGetWorldBossInfoData), 140},
    		{typeof(MsgGetWorldBossInfoResult), 141},
    		{typeof(MsgGetWorldBossTopTenData), 142},
    		{typeof(MsgGetWorldBossTopTenResult), 143},
    		{typeof(MsgGetWorldEventStatsData), 144},
    		{typeof(MsgGetWorldEventStatsResult), 145},
    		{typeof(MsgGodEatData), 146},
    		{typeof(MsgGodEatResult), 147},
    		{typeof(MsgGodInheritData), 148},
    		{typeof(MsgGodInheritResult), 149},
    		{typeof(MsgGuanQiaData), 150},
    		{typeof(MsgGuanQiaResult), 151},
    		{typeof(MsgGuildSearchData), 152},
    		{typeof(MsgGuildSearchResult), 153},
    		{typeof(MsgGuildSignInData), 154},
    		{typeof(MsgGuildSignInResult), 155},
    		{typeof(MsgHarvestMineData), 156},
    		{typeof(MsgHarvestMineResult), 157},
    		{typeof(MsgJoinGuildData), 158},
    		{typeof(MsgJoinGuildDinnerData), 159},
    		{typeof(MsgJoinGuildDinnerResult), 160},
    		{typeof(MsgJoinGuildResult), 161},
    		{typeof(MsgLoginData), 162},
    		{typeof(MsgLoginResult), 163},
    		{typeof(MsgLotteryDrawData), 164},
    		{typeof(MsgLotteryDrawInitData), 165},
    		{typeof(MsgLotteryDrawInitResult), 166},
    		{typeof(MsgLotteryDrawResult), 167},
    		{typeof(MsgModifyGuildNameData), 168},
    		{typeof(MsgModifyGuildNameResult), 169},
    		{typeof(MsgModifyUserNameData), 170},
    		{typeof(MsgModifyUserNameResult), 171},
    		{typeof(MsgMopUpFightTowerData), 172},
    		{typeof(MsgMopUpFightTowerResult), 173},
    		{typeof(MsgMoZunOperateData), 174},
    		{typeof(MsgMoZunOperateResult), 175},
    		{typeof(MsgNewMailResult), 176},
    		{typeof(MsgNewPlayerData), 177},
    		{typeof(MsgNewPlayerResult), 178},
    		{typeof(MsgNoticeApplePayData), 179},
    		{typeof(MsgNoticeApplePayResult), 180},
    		{typeof(MsgOneKeyInheritData), 181},
    		{typeof(MsgOneKeyInheritResult), 182},
    		{typeof(MsgOpenGuildDinnerData), 183},
    		{typeof(MsgOpenGuildDinnerResult), 184},
    		{typeof(MsgOperateJoinGuildData), 185},
    		{typeof(MsgOperateJoinGuildResult), 186},
    		{typeof(MsgOperationGuildFightData), 187},
    		{typeof(MsgOperationGuildFightResult), 188},
    		{typeof(MsgOutGuildMemberData), 189},
    		{typeof(MsgOutGuildMemberResult), 190},
    		{typeof(MsgPackItemInfoData), 191},
    		{typeof(MsgPackItemInfoResult), 192},
    		{typeof(MsgPetCyResolveData), 193},
    		{typeof(MsgPetCyResolveResult), 194},
    		{typeof(MsgPetCyUpData), 195},
    		{typeof(MsgPetCyUpResult), 196},
    		{typeof(MsgPetExtractData), 197},
    		{typeof(MsgPetExtractResult), 198},
    		{typeof(MsgQueryPetFightFlgData), 199},
    		{typeof(MsgQueryPetFightFlgResult), 200},
    		{typeof(MsgRefreshBeastFamData), 201},
    		{typeof(MsgRefreshBeastFamResult), 202},
    		{typeof(MsgRefreshTeamMemberData), 203},
    		{typeof(MsgRefreshTeamMemberResult), 204},
    		{typeof(MsgRequestGuildFightAgainstData), 205},
    		{typeof(MsgRequestGuildFightAgainstResult), 206},
    		{typeof(MsgRequestGuildFightInfoData), 207},
    		{typeof(MsgRequestGuildFightInfoResult), 208},
    		{typeof(MsgRequestGuildFightOperationsData), 209},
    		{typeof(MsgRequestGuildFightOperationsResult), 210},
    		{typeof(MsgResetFightTowerData), 211},
    		{typeof(MsgResetFightTowerResult), 212},
    		{typeof(MsgResetTeamFightData), 213},
    		{typeof(MsgResetTeamFightResult), 214},
    		{typeof(MsgResolvePetData), 215},
    		{typeof(MsgResolvePetResult), 216},
    		{typeof(MsgRewardBeastFamData), 217},
    		{typeof(MsgRewardBeastFamResult), 218},
    		{typeof(MsgRobMoZunOperateData), 219},
    		{typeof(MsgRobMoZunOperateResult), 220},
    		{typeof(MsgRoleCyUpData), 221},
    		{typeof(MsgRoleCyUpResult), 222},
    		{typeof(MsgRoleLoginData), 223},
    		{typeof(MsgRoleLoginResult), 224},
    		{typeof(MsgSellItemData), 225},
    		{typeof(MsgSellItemResult), 226},
    		{typeof(MsgSendTalMsgData), 227},
    		{typeof(MsgSendTalMsgResult), 228},
    		{typeof(MsgSetAutoFightInfoData), 229},
    		{typeof(MsgSetAutoFightInfoResult), 230},
    		{typeof(MsgSetEquipSkillData), 231},
    		{typeof(MsgSetEquipSkillResult), 232},
    		{typeof(MsgSetFightMatrixData), 233},
    		{typeof(MsgSetFightMatrixResult), 234},
    		{typeof(MsgSetFightPetData), 235},
    		{typeof(MsgSetFightPetResult), 236},
    		{typeof(MsgSetFightSceneData), 237},
    		{typeof(MsgSetFightSceneResult), 238},
    		{typeof(MsgSetGuildMemberJobData), 239},
    		{typeof(MsgSetGuildMemberJobResult), 240},
    		{typeof(MsgSetGuildMessageData), 241},
    		{typeof(MsgSetGuildMessageResult), 242},
    		{typeof(MsgSetHelpIdData), 243},
    		{typeof(MsgSetHelpIdResult), 244},
    		{typeof(MsgSetHelpOutData), 245},
    		{typeof(MsgSetHelpOutResult), 246},
    		{typeof(MsgSetWingSkinData), 247},
    		{typeof(MsgSetWingSkinResult), 248},
    		{typeof(MsgShopBuyData), 249},
    		{typeof(MsgShopBuyResult), 250},
    		{typeof(MsgShopRefreshData), 251},
    		{typeof(MsgShopRefreshResult), 252},
    		{typeof(MsgSkillData), 253},
    		{typeof(MsgSkillResult), 254},
    		{typeof(MsgSkillUpLevelData), 255},
    		{typeof(MsgSkillUpLevelResult), 256},
    		{typeof(MsgStartMineData), 257},
    		{typeof(MsgStartMineResult), 258},
    		{typeof(MsgStrengthenInheritData), 259},
    		{typeof(MsgStrengthenInheritResult), 260},
    		{typeof(MsgStrengthenItemData), 261},
    		{typeof(MsgStrengthenItemResult), 262},
    		{typeof(MsgSummonBeastFamData), 263},
    		{typeof(MsgSummonBeastFamResult), 264},
    		{typeof(MsgSyncActivityRecoderResult), 265},
    		{typeof(MsgSyncActivityUserDataResult), 266},
    		{typeof(MsgSyncAthleticPointResult), 267},
    		{typeof(MsgSyncContributeResult), 268},
    		{typeof(MsgSyncFightInfoResult), 269},
    		{typeof(MsgSyncGuildNewDinnerResult), 270},
    		{typeof(MsgSyncGuildRequestBackResult), 271},
    		{typeof(MsgSyncGuildRequestResult), 272},
    		{typeof(MsgSyncMailResult), 273},
    		{typeof(MsgSyncPetSoulResult), 274},
    		{typeof(MsgSyncRoleCoinResult), 275},
    		{typeof(MsgSyncRoleExpResult), 276},
    		{typeof(MsgSyncRoleFightPowerResult), 277},
    		{typeof(MsgSyncRoleGoldResult), 278},
    		{typeof(MsgSyncRoleLevelResult), 279},
    		{typeof(MsgSyncRoleTaskStatusResult), 280},
    		{typeof(MsgSyncSystemTimesResult), 281},
    		{typeof(MsgSyncSystemTimesResult.StructSystemTimes), 282},
    		{typeof(MsgSyncTowerCoinResult), 283},
    		{typeof(MsgSyncVipExpResult), 284},
    		{typeof(MsgSyncWorldBossStatusResult), 285},
    		{typeof(MsgSysPackChangeResult), 286},
    		{typeof(MsgTeaseWingData), 287},
    		{typeof(MsgTeaseWingResult), 288},
    		{typeof(MsgUnLoadEquipData), 289},
    		{typeof(MsgUnLoadEquipResult), 290},
    		{typeof(MsgUpLevelHelpOutData), 291},
    		{typeof(MsgUpLevelHelpOutResult), 292},
    		{typeof(MsgUseItemData), 293},
    		{typeof(MsgUseItemResult), 294},
    		{typeof(MsgWorldBossCheerData), 295},
    		{typeof(MsgWorldBossCheerResult), 296},
    		{typeof(MsgWorldBossReviveData), 297},
    		{typeof(MsgWorldBossReviveResult), 298},
    		{typeof(MsgWorldTalkMsgResult), 299},
    		{typeof(StaructResolvePetFragment), 300},
    		{typeof(StrucPlatform360), 301},
    		{typeof(StrucPlatform39), 302},
    		{typeof(StrucPlatformUC), 303},
    		{typeof(StrucRoleAthleticRankingInfo), 304},
    		{typeof(StrucRoleFighTowerInfo), 305},
    		{typeof(StructActivityCharacterData), 306},
    		{typeof(StructActivityCharacterFinishInfo), 307},
    		{typeof(StructActivityCharacterInfo), 308},
    		{typeof(StructActivityData), 309},
    		{typeof(StructActivityKeyValueInfo), 310},
    		{typeof(StructActivityResultInfo), 311},
    		{typeof(StructAllTaskInfo), 312},
    		{typeof(StructAllWingInfo), 313},
    		{typeof(StructAthleticAwardItem), 314},
    		{typeof(StructAthleticEnemy), 315},
    		{typeof(StructAthleticPetInfo), 316},
    		{typeof(StructAthleticRoleInfo), 317},
    		{typeof(StructAttribute), 318},
    		{typeof(StructBattlefieldUserInfo), 319},
    		{typeof(StructBattlefieldUserInfo.HordeType), 320},
    		{typeof(StructBeastFam), 321},
    		{typeof(StructBlackMarketGoodsInfo), 322},
    		{typeof(structBuff), 323},
    		{typeof(StructChaMiningInfo), 324},
    		{typeof(StructCharacterBase), 325},
    		{typeof(StructCharacterGuildRequest), 326},
    		{typeof(StructCharacterShopInfo), 327},
    		{typeof(structChests), 328},
    		{typeof(structCompoundItem), 329},
    		{typeof(StructEquipAttribute), 330},
    		{typeof(structFight), 331},
    		{typeof(StructFightGetEquipInfo), 332},
    		{typeof(StructFightInfo), 333},
    		{typeof(StructFightRoleInitInfo), 334},
    		{typeof(StructFightRoleInitInfo.HordeType), 335},
    		{typeof(StructFightRoleInitInfo.RoleType), 336},
    		{typeof(StructGetMine), 337},
    		{typeof(StructGodBeast), 338},
    		{typeof(StructGodBeastAttribute), 339},
    		{typeof(StructGodProperty), 340},
    		{typeof(StructGuildAllDinner), 341},
    		{typeof(StructGuildDinnerInfo), 342},
    		{typeof(StructGuildFightData), 343},
    		{typeof(StructGuildFightData.StructGuildFightMember), 344},
    		{typeof(StructGuildFightData.StructGuildFightScreen), 345},
    		{typeof(StructGuildInfo), 346},
    		{typeof(StructGuildMemberInfo), 347},
    		{typeof(StructGuildOperationData), 348},
    		{typeof(StructGuildOperationData.StructOperation), 349},
    		{typeof(StructGuildRequestInfo), 350},
    		{typeof(StructGuildRequests), 351},
    		{typeof(StructLootInfo), 352},
    		{typeof(StructLotteryRewardItem), 353},
    		{typeof(StructMail), 354},
    		{typeof(StructMailContain), 355},
    		{typeof(StructMailItem), 356},
    		{typeof(StructMatrix), 357},
    		{typeof(StructMining), 358},
    		{typeof(StructMoZunActivityInfo), 359},
    		{typeof(StructMoZunEneyms), 360},
    		{typeof(StructMoZunEneyms.StructEnemy), 361},
    		{typeof(StructMoZunInfo), 362},
    		{typeof(StructMoZunScoreRewardRecorde), 363},
    		{typeof(StructPayOnceTime), 364},
    		{typeof(StructPayRecorde), 365},
    		{typeof(StructPetCultivate), 366},
    		{typeof(StructPetFightFlg), 367},
    		{typeof(StructPromotionConfig), 368},
    		{typeof(StructPromotionRankAwardConfig), 369},
    		{typeof(StructRankingInfo), 370},
    		{typeof(StructResolveGetInfo), 371},
    		{typeof(StructRinkingInfo), 372},
    		{typeof(StructRobMoZunInfo), 373},
    		{typeof(StructRobMoZunInfo.StructEnemy), 374},
    		{typeof(StructRoleGodBeast), 375},
    		{typeof(StructRoleHelpOut), 376},
    		{typeof(StructRoleMatrix), 377},
    		{typeof(StructRoleSimpleInfo), 378},
    		{typeof(StructRoundInfo), 379},
    		{typeof(StructSellItem), 380},
    		{typeof(StructShopInfo), 381},
    		{typeof(StructShopItemInfo), 382},
    		{typeof(StructSkillInfo), 383},
    		{typeof(StructSkillProficiency), 384},
    		{typeof(StructSweepRewards), 385},
    		{typeof(StructSyncTask), 386},
    		{typeof(StructTaskInfo), 387},
    		{typeof(StructTeamFightData), 388},
    		{typeof(StructTeamFightData.TeamFightData), 389},
    		{typeof(StructTiggerBuff), 390},
    		{typeof(StructUserRequestGuild), 391},
    		{typeof(StructWorldEventsStats), 392},
    		{typeof(SturctItemInfo), 393},
    	};
    	
    	/// <summary>
    	/// A public parameterless constructor, so callers can create the model with new. It adds
    	/// nothing beyond the base TypeModel construction. Because knownTypes is static, every
    	/// instance shares the same table.
    	/// </summary>
    	public GameProtocols()
    	{
    	}
    	
    	/// <summary>
    	/// An explicit static constructor, even an empty one, makes C# drop beforefieldinit. The
    	/// knownTypes initializer then runs exactly at the first access or instantiation of the
    	/// class, not at an earlier point the runtime may choose. Removing this constructor would
    	/// not change what the table contains, only when it is built.
    	/// </summary>
    	static GameProtocols()
    	{
    	}
		
		/// <summary>
		/// Writes only the fields of one MsgAccountNoticeResult to writer. It emits no outer field
		/// header and no length prefix, so the caller must already have positioned the writer where
		/// this message's fields belong. Because the method is private and static, only code inside
		/// GameProtocols can call it.
		/// </summary>
		private static void Write(global::game.service.data.MsgAccountNoticeResult obj, ProtoBuf.ProtoWriter writer)
		{
			// Compares the runtime type with the declared type exactly. An instance of a derived
			// class is rejected through ThrowUnexpectedSubtype instead of being written silently
			// with only these fields. A null obj already fails at GetType with a
			// NullReferenceException, before any byte is written.
			if((object) obj.GetType() != typeof(global::game.service.data.MsgAccountNoticeResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgAccountNoticeResult), obj.GetType());
			// Result goes out as field 1, and the same null-or-empty rule is applied to fields 1,
			// 2 and 4.
			string value0 = obj.Result;
			// Null and the empty string are both treated as unset, so neither produces any bytes.
			// A reader of the output cannot tell a null Result from an empty one.
			if(value0 != null)
			{
				if((value0 != "")) {
					// The header packs the field number and wire type as (1 << 3) | 2 = 10, which
					// is the single byte 0x0A. WriteString then adds the UTF-8 byte length as a
					// varint, followed by the bytes, so "OK" comes out as 0A 02 4F 4B.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// The length counts UTF-8 bytes, not chars, so non-ASCII text makes the prefix
					// larger than the string's Length.
					ProtoBuf.ProtoWriter.WriteString(value0, writer);
				}
			}
			// ResultMsg becomes field 2. It is skipped under the same null-or-empty rule as
			// Result, so a message carrying only an error text still writes nothing for field 1.
			string value1 = obj.ResultMsg;
			if(value1 != null)
			{
				if((value1 != "")) {
					// Field 2 with the String wire type gives the header byte (2 << 3) | 2 = 18
					// (0x12). A ResultMsg of "x" therefore adds 12 01 78.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value1, writer);
				}
			}
			// NoticeCode is field 3, and its default is 1 rather than 0. A code of 1 produces no
			// bytes at all, while 0 is written out explicitly. A reader restores 1 only if it
			// applies the same default to a missing field 3.
			int value2 = obj.NoticeCode;
			if(value2 != ((int)1))
			{
				// Field 3 with the Variant wire type gives the header (3 << 3) | 0 = 24 (0x18).
				// With NoticeCode 5 the field encodes as 18 05. With 300 it encodes as 18 AC 02:
				// the low seven bits 0x2C gain the continuation bit to become 0xAC, and 300 >> 7 =
				// 2 follows.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				// As a plain Variant, a negative Int32 is sign-extended to 64 bits, so -1 takes
				// ten bytes after the header. Small positive codes fit in one byte.
				ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
			}
			// NoticeMsg is field 4 and follows the same rule as fields 1 and 2: an empty or null
			// notice text adds nothing.
			string value3 = obj.NoticeMsg;
			if(value3 != null)
			{
				if((value3 != "")) {
					// The header byte for field 4 with the String wire type is (4 << 3) | 2 = 34
					// (0x22). A notice "Hi" thus adds 22 02 48 69 after any earlier fields.
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value3, writer);
				}
			}
			// Runs after all four known fields, so any extension data held on the object is always
			// placed after field 4. Fields that an earlier read did not recognise are written back
			// this way instead of being dropped. The cast requires obj's class to implement
			// IExtensible, otherwise it throws InvalidCastException.
			ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
    }
    
}
