/*
 * Maps an integer type key to the matching typed Read overload, so that protobuf-net can
 * deserialize any of the game's message and structure types through one entry point. The TypeModel
 * override receives the key, an object to read into and the ProtoReader. It casts the object to
 * the type bound to that key and returns whatever that Read call returns. Keys 0 to 393 each have
 * one case, laid out in case-insensitive alphabetical order of the type names, with nested types
 * placed directly after their containing type. Four keys skip the cast and hand the object to
 * dedicated helpers, and any other key yields null.
 */
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
namespace game.service.data
{
	public sealed partial class GameProtocols : TypeModel
	{
		/// <summary>
		/// Returns the object produced by the Read overload chosen for key, or null when no case
		/// matches. The only thing this method does to value is cast it before passing it on, so
		/// any null handling or instance creation happens inside the individual Read overloads.
		/// source is passed through and only the chosen Read can advance it. Each case returns
		/// directly, so no case falls through to another and at most one Read runs per call.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			// The key must be the number this switch gives to the object's type, and the cast is
			// the only check of that pairing. For example, key 19 reads into MsgBuyCoinData and
			// key 20 into MsgBuyCoinResult. Swapping those two numbers wherever keys are produced
			// would send each object to the other type's cast.
			switch (key)
			{
			// Keys follow case-insensitive alphabetical order of the type names, not any grouping
			// by feature. That is why MsgGetMonthLifeCardData takes 112, ahead of
			// MsgGetMoZunRanking56Data at 114. It is also why structBuff, despite its lowercase
			// first letter, sits at 323 between StructBlackMarketGoodsInfo and
			// StructChaMiningInfo. Keeping a new type in this order means renumbering every case
			// after it.
			case 0:
				// The cast's target type picks the Read overload at compile time. If value holds
				// an object of some other type, the cast throws InvalidCastException before Read
				// is entered, so source has not been advanced when the error surfaces.
				return Read((MsgAccountNoticeResult)value, source);
			case 1:
				return Read((MsgAddFightBossTimesData)value, source);
			case 2:
				return Read((MsgAddFightBossTimesResult)value, source);
			case 3:
				return Read((MsgAttributeData)value, source);
			case 4:
				return Read((MsgAttributeResult)value, source);
			case 5:
				return Read((MsgBaptizeItemChangeData)value, source);
			case 6:
				return Read((MsgBaptizeItemChangeResult)value, source);
			case 7:
				return Read((MsgBaptizeItemData)value, source);
			case 8:
				return Read((MsgBaptizeItemResult)value, source);
			case 9:
				return Read((MsgBeastFamClearCDData)value, source);
			case 10:
				return Read((MsgBeastFamClearCDResult)value, source);
			case 11:
				return Read((MsgBlackMarketInitData)value, source);
			case 12:
				return Read((MsgBlackMarketInitResult)value, source);
			case 13:
				return Read((MsgBombMineData)value, source);
			case 14:
				return Read((MsgBombMineResult)value, source);
			case 15:
				return Read((MsgBuyArenaSurplustimesData)value, source);
			case 16:
				return Read((MsgBuyArenaSurplustimesResult)value, source);
			case 17:
				return Read((MsgBuyBlackMarketGoodsData)value, source);
			case 18:
				return Read((MsgBuyBlackMarketGoodsResult)value, source);
			case 19:
				return Read((MsgBuyCoinData)value, source);
			case 20:
				return Read((MsgBuyCoinResult)value, source);
			case 21:
				return Read((MsgClearTimeMineData)value, source);
			case 22:
				return Read((MsgClearTimeMineResult)value, source);
			case 23:
				return Read((MsgCompoundItemData)value, source);
			case 24:
				return Read((MsgCompoundItemResult)value, source);
			case 25:
				return Read((MsgCompoundPetData)value, source);
			case 26:
				return Read((MsgCompoundPetResult)value, source);
			case 27:
				return Read((MsgConvertCDKeyData)value, source);
			case 28:
				return Read((MsgConvertCDKeyResult)value, source);
			case 29:
				return Read((MsgCreateGuildData)value, source);
			case 30:
				return Read((MsgCreateGuildResult)value, source);
			case 31:
				return Read((MsgDeleteMailData)value, source);
			case 32:
				return Read((MsgDeleteMailResult)value, source);
			case 33:
				return Read((MsgEmployMinerData)value, source);
			case 34:
				return Read((MsgEmployMinerResult)value, source);
			case 35:
				return Read((MsgEnergyLotteryData)value, source);
			case 36:
				return Read((MsgEnergyLotteryResult)value, source);
			case 37:
				return Read((MsgEnterInWordBossData)value, source);
			case 38:
				return Read((MsgEnterInWordBossResult)value, source);
			case 39:
				return Read((MsgEnterOutWordBossData)value, source);
			case 40:
				return Read((MsgEnterOutWordBossResult)value, source);
			// Alphabetical order splits some Data/Result pairs. MsgEqiupWishData is 41 but
			// MsgEqiupWishResult is 44, because the two MsgEqiupWishReset types at 42 and 43 sort
			// between them. The same split happens at 83 and 84, 91 and 92, 97 and 98, 107 and
			// 108, 159 and 160, and 165 and 166.
			case 41:
				return Read((MsgEqiupWishData)value, source);
			case 42:
				return Read((MsgEqiupWishResetData)value, source);
			case 43:
				return Read((MsgEqiupWishResetResult)value, source);
			case 44:
				return Read((MsgEqiupWishResult)value, source);
			case 45:
				return Read((MsgEquipmentData)value, source);
			case 46:
				return Read((MsgEquipmentResult)value, source);
			// Not every stem has both halves. MsgEventsBuffResult here, MsgEventsInfoResult at 49
			// and MsgAccountNoticeResult at 0 have no Data type in this table, so the key count is
			// not simply twice the number of stems.
			case 47:
				return Read((MsgEventsBuffResult)value, source);
			case 48:
				return Read((MsgEventsData)value, source);
			case 49:
				return Read((MsgEventsInfoResult)value, source);
			case 50:
				return Read((MsgEventsResult)value, source);
			case 51:
				return Read((MsgExitGuildData)value, source);
			case 52:
				return Read((MsgExitGuildResult)value, source);
			case 53:
				return Read((MsgExtendPackageData)value, source);
			case 54:
				return Read((MsgExtendPackageResult)value, source);
			case 55:
				return Read((MsgFastFightBossData)value, source);
			case 56:
				return Read((MsgFastFightBossResult)value, source);
			case 57:
				return Read((MsgFastFightData)value, source);
			case 58:
				return Read((MsgFastFightResult)value, source);
			case 59:
				return Read((MsgFightData)value, source);
			case 60:
				return Read((MsgFightResult)value, source);
			// Unlike its neighbours, this key hands value on uncast to a separate helper. Any type
			// check for key 61 happens inside ReadBoxedFightResult, not here.
			case 61:
				return ReadBoxedFightResult(value, source);
			case 62:
				return Read((MsgFinishRoleTaskData)value, source);
			case 63:
				return Read((MsgFinishRoleTaskResult)value, source);
			case 64:
				return Read((MsgGetActivityAwardData)value, source);
			case 65:
				return Read((MsgGetActivityAwardResult)value, source);
			case 66:
				return Read((MsgGetActivityInfoData)value, source);
			case 67:
				return Read((MsgGetActivityInfoResult)value, source);
			case 68:
				return Read((MsgGetAthleticInfoData)value, source);
			case 69:
				return Read((MsgGetAthleticInfoResult)value, source);
			case 70:
				return Read((MsgGetAthleticRankingInfoData)value, source);
			case 71:
				return Read((MsgGetAthleticRankingInfoResult)value, source);
			case 72:
				return Read((MsgGetAutoFightIngoData)value, source);
			case 73:
				return Read((MsgGetAutoFightIngoResult)value, source);
			case 74:
				return Read((MsgGetBeastFamData)value, source);
			case 75:
				return Read((MsgGetBeastFamResult)value, source);
			case 76:
				return Read((MsgGetCharacterDetailedData)value, source);
			case 77:
				return Read((MsgGetCharacterDetailedResult)value, source);
			case 78:
				return Read((MsgGetCoiLoginRewardData)value, source);
			case 79:
				return Read((MsgGetCoiLoginRewardResult)value, source);
			case 80:
				return Read((MsgGetFightMatrixData)value, source);
			case 81:
				return Read((MsgGetFightMatrixResult)value, source);
			case 82:
				return Read((MsgGetFightTowerData)value, source);
			case 83:
				return Read((MsgGetFightTowerRankingData)value, source);
			case 84:
				return Read((MsgGetFightTowerRankingResult)value, source);
			case 85:
				return Read((MsgGetFightTowerResult)value, source);
			case 86:
				return Read((MsgGetFightTowerReWardData)value, source);
			case 87:
				return Read((MsgGetFightTowerReWardResult)value, source);
			case 88:
				return Read((MsgGetFiveStarCommentData)value, source);
			case 89:
				return Read((MsgGetFiveStarCommentResult)value, source);
			case 90:
				return Read((MsgGetGodBeastData)value, source);
			case 91:
				return Read((MsgGetGodBeastEatData)value, source);
			case 92:
				return Read((MsgGetGodBeastEatResult)value, source);
			case 93:
				return Read((MsgGetGodBeastResult)value, source);
			case 94:
				return Read((MsgGetGuildDinnerData)value, source);
			case 95:
				return Read((MsgGetGuildDinnerResult)value, source);
			case 96:
				return Read((MsgGetGuildInfoData)value, source);
			case 97:
				return Read((MsgGetGuildInfoListData)value, source);
			case 98:
				return Read((MsgGetGuildInfoListResult)value, source);
			case 99:
				return Read((MsgGetGuildInfoResult)value, source);
			case 100:
				return Read((MsgGetGuildMemberData)value, source);
			case 101:
				return Read((MsgGetGuildMemberResult)value, source);
			case 102:
				return Read((MsgGetGuildRankingData)value, source);
			case 103:
				return Read((MsgGetGuildRankingResult)value, source);
			case 104:
				return Read((MsgGetHelpOutData)value, source);
			case 105:
				return Read((MsgGetHelpOutResult)value, source);
			case 106:
				return Read((MsgGetMailData)value, source);
			case 107:
				return Read((MsgGetMailInfoData)value, source);
			case 108:
				return Read((MsgGetMailInfoResult)value, source);
			case 109:
				return Read((MsgGetMailResult)value, source);
			case 110:
				return Read((MsgGetMineInfoData)value, source);
			case 111:
				return Read((MsgGetMineInfoResult)value, source);
			case 112:
				return Read((MsgGetMonthLifeCardData)value, source);
			case 113:
				return Read((MsgGetMonthLifeCardResult)value, source);
			case 114:
				return Read((MsgGetMoZunRanking56Data)value, source);
			case 115:
				return Read((MsgGetMoZunRanking56Result)value, source);
			// Nested types get their own keys, placed right after the containing type:
			// MsgGetMoZunRanking56Result is 115 and its StructRankingInfo is 116. This nested
			// StructRankingInfo is a different type from the top-level StructRankingInfo at key
			// 370. The two keys are not interchangeable even though the short names match.
			case 116:
				return Read((MsgGetMoZunRanking56Result.StructRankingInfo)value, source);
			case 117:
				return Read((MsgGetPayRecorderData)value, source);
			case 118:
				return Read((MsgGetPayRecorderResult)value, source);
			case 119:
				return Read((MsgGetPetInfoData)value, source);
			case 120:
				return Read((MsgGetPetInfoResult)value, source);
			// MsgGetPetInfoResult.MsgGetPetInfo is nested but keeps a Msg-prefixed name. Its key
			// 121 follows its container at 120, not the place a top-level MsgGetPetInfo would
			// take, which would be ahead of MsgGetPetInfoData at 119.
			case 121:
				return Read((MsgGetPetInfoResult.MsgGetPetInfo)value, source);
			case 122:
				return Read((MsgGetPromotionsConfigData)value, source);
			case 123:
				return Read((MsgGetPromotionsConfigResult)value, source);
			case 124:
				return Read((MsgGetReTalMsgData)value, source);
			case 125:
				return Read((MsgGetReTalMsgResult)value, source);
			case 126:
				return Read((MsgGetReTalMsgResult.StructMassage)value, source);
			case 127:
				return Read((MsgGetRoleEnergyData)value, source);
			case 128:
				return Read((MsgGetRoleEnergyResult)value, source);
			case 129:
				return Read((MsgGetRoleTaskData)value, source);
			case 130:
				return Read((MsgGetRoleTaskResult)value, source);
			case 131:
				return Read((MsgGetShopData)value, source);
			case 132:
				return Read((MsgGetShopResult)value, source);
			case 133:
				return Read((MsgGetTeamFightData)value, source);
			case 134:
				return Read((MsgGetTeamFightResult)value, source);
			// MsgGetVipExpData has no Result type beside it, and key 136 moves straight on to the
			// MsgGetWingInfo pair.
			case 135:
				return Read((MsgGetVipExpData)value, source);
			case 136:
				return Read((MsgGetWingInfoData)value, source);
			case 137:
				return Read((MsgGetWingInfoResult)value, source);
			case 138:
				return Read((MsgGetWorldBossFightCheerData)value, source);
			case 139:
				return Read((MsgGetWorldBossFightCheerResult)value, source);
			case 140:
				return Read((MsgGetWorldBossInfoData)value, source);
			case 141:
				return Read((MsgGetWorldBossInfoResult)value, source);
			case 142:
				return Read((MsgGetWorldBossTopTenData)value, source);
			case 143:
				return Read((MsgGetWorldBossTopTenResult)value, source);
			case 144:
				return Read((MsgGetWorldEventStatsData)value, source);
			case 145:
				return Read((MsgGetWorldEventStatsResult)value, source);
			case 146:
				return Read((MsgGodEatData)value, source);
			case 147:
				return Read((MsgGodEatResult)value, source);
			case 148:
				return Read((MsgGodInheritData)value, source);
			case 149:
				return Read((MsgGodInheritResult)value, source);
			case 150:
				return Read((MsgGuanQiaData)value, source);
			case 151:
				return Read((MsgGuanQiaResult)value, source);
			case 152:
				return Read((MsgGuildSearchData)value, source);
			case 153:
				return Read((MsgGuildSearchResult)value, source);
			case 154:
				return Read((MsgGuildSignInData)value, source);
			case 155:
				return Read((MsgGuildSignInResult)value, source);
			case 156:
				return Read((MsgHarvestMineData)value, source);
			case 157:
				return Read((MsgHarvestMineResult)value, source);
			case 158:
				return Read((MsgJoinGuildData)value, source);
			case 159:
				return Read((MsgJoinGuildDinnerData)value, source);
			case 160:
				return Read((MsgJoinGuildDinnerResult)value, source);
			case 161:
				return Read((MsgJoinGuildResult)value, source);
			case 162:
				return Read((MsgLoginData)value, source);
			case 163:
				return Read((MsgLoginResult)value, source);
			case 164:
				return Read((MsgLotteryDrawData)value, source);
			case 165:
				return Read((MsgLotteryDrawInitData)value, source);
			case 166:
				return Read((MsgLotteryDrawInitResult)value, source);
			case 167:
				return Read((MsgLotteryDrawResult)value, source);
			case 168:
				return Read((MsgModifyGuildNameData)value, source);
			case 169:
				return Read((MsgModifyGuildNameResult)value, source);
			case 170:
				return Read((MsgModifyUserNameData)value, source);
			case 171:
				return Read((MsgModifyUserNameResult)value, source);
			case 172:
				return Read((MsgMopUpFightTowerData)value, source);
			case 173:
				return Read((MsgMopUpFightTowerResult)value, source);
			case 174:
				return Read((MsgMoZunOperateData)value, source);
			case 175:
				return Read((MsgMoZunOperateResult)value, source);
			case 176:
				return Read((MsgNewMailResult)value, source);
			case 177:
				return Read((MsgNewPlayerData)value, source);
			case 178:
				return Read((MsgNewPlayerResult)value, source);
			case 179:
				return Read((MsgNoticeApplePayData)value, source);
			case 180:
				return Read((MsgNoticeApplePayResult)value, source);
			case 181:
				return Read((MsgOneKeyInheritData)value, source);
			case 182:
				return Read((MsgOneKeyInheritResult)value, source);
			case 183:
				return Read((MsgOpenGuildDinnerData)value, source);
			case 184:
				return Read((MsgOpenGuildDinnerResult)value, source);
			case 185:
				return Read((MsgOperateJoinGuildData)value, source);
			case 186:
				return Read((MsgOperateJoinGuildResult)value, source);
			case 187:
				return Read((MsgOperationGuildFightData)value, source);
			case 188:
				return Read((MsgOperationGuildFightResult)value, source);
			case 189:
				return Read((MsgOutGuildMemberData)value, source);
			case 190:
				return Read((MsgOutGuildMemberResult)value, source);
			case 191:
				return Read((MsgPackItemInfoData)value, source);
			case 192:
				return Read((MsgPackItemInfoResult)value, source);
			case 193:
				return Read((MsgPetCyResolveData)value, source);
			case 194:
				return Read((MsgPetCyResolveResult)value, source);
			case 195:
				return Read((MsgPetCyUpData)value, source);
			case 196:
				return Read((MsgPetCyUpResult)value, source);
			case 197:
				return Read((MsgPetExtractData)value, source);
			case 198:
				return Read((MsgPetExtractResult)value, source);
			case 199:
				return Read((MsgQueryPetFightFlgData)value, source);
			case 200:
				return Read((MsgQueryPetFightFlgResult)value, source);
			case 201:
				return Read((MsgRefreshBeastFamData)value, source);
			case 202:
				return Read((MsgRefreshBeastFamResult)value, source);
			case 203:
				return Read((MsgRefreshTeamMemberData)value, source);
			case 204:
				return Read((MsgRefreshTeamMemberResult)value, source);
			case 205:
				return Read((MsgRequestGuildFightAgainstData)value, source);
			case 206:
				return Read((MsgRequestGuildFightAgainstResult)value, source);
			case 207:
				return Read((MsgRequestGuildFightInfoData)value, source);
			case 208:
				return Read((MsgRequestGuildFightInfoResult)value, source);
			case 209:
				return Read((MsgRequestGuildFightOperationsData)value, source);
			case 210:
				return Read((MsgRequestGuildFightOperationsResult)value, source);
			case 211:
				return Read((MsgResetFightTowerData)value, source);
			case 212:
				return Read((MsgResetFightTowerResult)value, source);
			case 213:
				return Read((MsgResetTeamFightData)value, source);
			case 214:
				return Read((MsgResetTeamFightResult)value, source);
			case 215:
				return Read((MsgResolvePetData)value, source);
			case 216:
				return Read((MsgResolvePetResult)value, source);
			case 217:
				return Read((MsgRewardBeastFamData)value, source);
			case 218:
				return Read((MsgRewardBeastFamResult)value, source);
			case 219:
				return Read((MsgRobMoZunOperateData)value, source);
			case 220:
				return Read((MsgRobMoZunOperateResult)value, source);
			case 221:
				return Read((MsgRoleCyUpData)value, source);
			case 222:
				return Read((MsgRoleCyUpResult)value, source);
			case 223:
				return Read((MsgRoleLoginData)value, source);
			case 224:
				return Read((MsgRoleLoginResult)value, source);
			case 225:
				return Read((MsgSellItemData)value, source);
			case 226:
				return Read((MsgSellItemResult)value, source);
			case 227:
				return Read((MsgSendTalMsgData)value, source);
			case 228:
				return Read((MsgSendTalMsgResult)value, source);
			case 229:
				return Read((MsgSetAutoFightInfoData)value, source);
			case 230:
				return Read((MsgSetAutoFightInfoResult)value, source);
			case 231:
				return Read((MsgSetEquipSkillData)value, source);
			case 232:
				return Read((MsgSetEquipSkillResult)value, source);
			case 233:
				return Read((MsgSetFightMatrixData)value, source);
			case 234:
				return Read((MsgSetFightMatrixResult)value, source);
			case 235:
				return Read((MsgSetFightPetData)value, source);
			case 236:
				return Read((MsgSetFightPetResult)value, source);
			case 237:
				return Read((MsgSetFightSceneData)value, source);
			case 238:
				return Read((MsgSetFightSceneResult)value, source);
			case 239:
				return Read((MsgSetGuildMemberJobData)value, source);
			case 240:
				return Read((MsgSetGuildMemberJobResult)value, source);
			case 241:
				return Read((MsgSetGuildMessageData)value, source);
			case 242:
				return Read((MsgSetGuildMessageResult)value, source);
			case 243:
				return Read((MsgSetHelpIdData)value, source);
			case 244:
				return Read((MsgSetHelpIdResult)value, source);
			case 245:
				return Read((MsgSetHelpOutData)value, source);
			case 246:
				return Read((MsgSetHelpOutResult)value, source);
			case 247:
				return Read((MsgSetWingSkinData)value, source);
			case 248:
				return Read((MsgSetWingSkinResult)value, source);
			case 249:
				return Read((MsgShopBuyData)value, source);
			case 250:
				return Read((MsgShopBuyResult)value, source);
			case 251:
				return Read((MsgShopRefreshData)value, source);
			case 252:
				return Read((MsgShopRefreshResult)value, source);
			case 253:
				return Read((MsgSkillData)value, source);
			case 254:
				return Read((MsgSkillResult)value, source);
			case 255:
				return Read((MsgSkillUpLevelData)value, source);
			case 256:
				return Read((MsgSkillUpLevelResult)value, source);
			case 257:
				return Read((MsgStartMineData)value, source);
			case 258:
				return Read((MsgStartMineResult)value, source);
			case 259:
				return Read((MsgStrengthenInheritData)value, source);
			case 260:
				return Read((MsgStrengthenInheritResult)value, source);
			case 261:
				return Read((MsgStrengthenItemData)value, source);
			case 262:
				return Read((MsgStrengthenItemResult)value, source);
			case 263:
				return Read((MsgSummonBeastFamData)value, source);
			case 264:
				return Read((MsgSummonBeastFamResult)value, source);
			// Keys 265 to 285 are Result types of the MsgSync stem with no Data counterpart. The
			// one exception is the nested StructSystemTimes at 282, which belongs to
			// MsgSyncSystemTimesResult at 281.
			case 265:
				return Read((MsgSyncActivityRecoderResult)value, source);
			case 266:
				return Read((MsgSyncActivityUserDataResult)value, source);
			case 267:
				return Read((MsgSyncAthleticPointResult)value, source);
			case 268:
				return Read((MsgSyncContributeResult)value, source);
			case 269:
				return Read((MsgSyncFightInfoResult)value, source);
			case 270:
				return Read((MsgSyncGuildNewDinnerResult)value, source);
			case 271:
				return Read((MsgSyncGuildRequestBackResult)value, source);
			case 272:
				return Read((MsgSyncGuildRequestResult)value, source);
			case 273:
				return Read((MsgSyncMailResult)value, source);
			case 274:
				return Read((MsgSyncPetSoulResult)value, source);
			case 275:
				return Read((MsgSyncRoleCoinResult)value, source);
			case 276:
				return Read((MsgSyncRoleExpResult)value, source);
			case 277:
				return Read((MsgSyncRoleFightPowerResult)value, source);
			case 278:
				return Read((MsgSyncRoleGoldResult)value, source);
			case 279:
				return Read((MsgSyncRoleLevelResult)value, source);
			case 280:
				return Read((MsgSyncRoleTaskStatusResult)value, source);
			case 281:
				return Read((MsgSyncSystemTimesResult)value, source);
			case 282:
				return Read((MsgSyncSystemTimesResult.StructSystemTimes)value, source);
			case 283:
				return Read((MsgSyncTowerCoinResult)value, source);
			case 284:
				return Read((MsgSyncVipExpResult)value, source);
			case 285:
				return Read((MsgSyncWorldBossStatusResult)value, source);
			case 286:
				return Read((MsgSysPackChangeResult)value, source);
			case 287:
				return Read((MsgTeaseWingData)value, source);
			case 288:
				return Read((MsgTeaseWingResult)value, source);
			case 289:
				return Read((MsgUnLoadEquipData)value, source);
			case 290:
				return Read((MsgUnLoadEquipResult)value, source);
			case 291:
				return Read((MsgUpLevelHelpOutData)value, source);
			case 292:
				return Read((MsgUpLevelHelpOutResult)value, source);
			case 293:
				return Read((MsgUseItemData)value, source);
			case 294:
				return Read((MsgUseItemResult)value, source);
			case 295:
				return Read((MsgWorldBossCheerData)value, source);
			case 296:
				return Read((MsgWorldBossCheerResult)value, source);
			case 297:
				return Read((MsgWorldBossReviveData)value, source);
			case 298:
				return Read((MsgWorldBossReviveResult)value, source);
			// MsgWorldTalkMsgResult is the last Msg type, and every key from 300 on reads a
			// structure type.
			case 299:
				return Read((MsgWorldTalkMsgResult)value, source);
			// The prefixes Staruct and Struc sort by their own letters, so keys 300 to 305 come
			// before the first Struct name at 306. For the same reason SturctItemInfo ends up last
			// at 393.
			case 300:
				return Read((StaructResolvePetFragment)value, source);
			case 301:
				return Read((StrucPlatform360)value, source);
			case 302:
				return Read((StrucPlatform39)value, source);
			case 303:
				return Read((StrucPlatformUC)value, source);
			case 304:
				return Read((StrucRoleAthleticRankingInfo)value, source);
			case 305:
				return Read((StrucRoleFighTowerInfo)value, source);
			case 306:
				return Read((StructActivityCharacterData)value, source);
			case 307:
				return Read((StructActivityCharacterFinishInfo)value, source);
			case 308:
				return Read((StructActivityCharacterInfo)value, source);
			case 309:
				return Read((StructActivityData)value, source);
			case 310:
				return Read((StructActivityKeyValueInfo)value, source);
			case 311:
				return Read((StructActivityResultInfo)value, source);
			case 312:
				return Read((StructAllTaskInfo)value, source);
			case 313:
				return Read((StructAllWingInfo)value, source);
			case 314:
				return Read((StructAthleticAwardItem)value, source);
			case 315:
				return Read((StructAthleticEnemy)value, source);
			case 316:
				return Read((StructAthleticPetInfo)value, source);
			case 317:
				return Read((StructAthleticRoleInfo)value, source);
			case 318:
				return Read((StructAttribute)value, source);
			case 319:
				return Read((StructBattlefieldUserInfo)value, source);
			// Like key 61, this case passes value uncast, so any type check for key 320 happens in
			// ReadBoxedBattlefieldUserInfoHordeType, and the returned object is whatever that
			// helper produces.
			case 320:
				return ReadBoxedBattlefieldUserInfoHordeType(value, source);
			case 321:
				return Read((StructBeastFam)value, source);
			case 322:
				return Read((StructBlackMarketGoodsInfo)value, source);
			// structBuff, structChests, structCompoundItem and structFight keep their lowercase
			// first letters. Because the ordering ignores case, they are spread among the Struct
			// names instead of grouped at the end.
			case 323:
				return Read((structBuff)value, source);
			case 324:
				return Read((StructChaMiningInfo)value, source);
			case 325:
				return Read((StructCharacterBase)value, source);
			case 326:
				return Read((StructCharacterGuildRequest)value, source);
			case 327:
				return Read((StructCharacterShopInfo)value, source);
			case 328:
				return Read((structChests)value, source);
			case 329:
				return Read((structCompoundItem)value, source);
			case 330:
				return Read((StructEquipAttribute)value, source);
			case 331:
				return Read((structFight)value, source);
			case 332:
				return Read((StructFightGetEquipInfo)value, source);
			case 333:
				return Read((StructFightInfo)value, source);
			case 334:
				return Read((StructFightRoleInitInfo)value, source);
			// Keys 335 and 336 are consecutive helper calls right after StructFightRoleInitInfo at
			// 334. Each receives value uncast, so this switch does no type checking for either
			// key.
			case 335:
				return ReadBoxedFightRoleInitInfoHordeType(value, source);
			case 336:
				return ReadBoxedFightRoleInitInfoRoleType(value, source);
			case 337:
				return Read((StructGetMine)value, source);
			case 338:
				return Read((StructGodBeast)value, source);
			case 339:
				return Read((StructGodBeastAttribute)value, source);
			case 340:
				return Read((StructGodProperty)value, source);
			case 341:
				return Read((StructGuildAllDinner)value, source);
			case 342:
				return Read((StructGuildDinnerInfo)value, source);
			case 343:
				return Read((StructGuildFightData)value, source);
			// StructGuildFightData has two nested types with their own keys, 344 and 345, and both
			// come ahead of StructGuildInfo at 346.
			case 344:
				return Read((StructGuildFightData.StructGuildFightMember)value, source);
			case 345:
				return Read((StructGuildFightData.StructGuildFightScreen)value, source);
			case 346:
				return Read((StructGuildInfo)value, source);
			case 347:
				return Read((StructGuildMemberInfo)value, source);
			case 348:
				return Read((StructGuildOperationData)value, source);
			case 349:
				return Read((StructGuildOperationData.StructOperation)value, source);
			case 350:
				return Read((StructGuildRequestInfo)value, source);
			case 351:
				return Read((StructGuildRequests)value, source);
			case 352:
				return Read((StructLootInfo)value, source);
			case 353:
				return Read((StructLotteryRewardItem)value, source);
			case 354:
				return Read((StructMail)value, source);
			case 355:
				return Read((StructMailContain)value, source);
			case 356:
				return Read((StructMailItem)value, source);
			case 357:
				return Read((StructMatrix)value, source);
			case 358:
				return Read((StructMining)value, source);
			case 359:
				return Read((StructMoZunActivityInfo)value, source);
			case 360:
				return Read((StructMoZunEneyms)value, source);
			// StructMoZunEneyms.StructEnemy here and StructRobMoZunInfo.StructEnemy at 374 share a
			// short name. They are separate nested types with separate keys and separate Read
			// overloads.
			case 361:
				return Read((StructMoZunEneyms.StructEnemy)value, source);
			case 362:
				return Read((StructMoZunInfo)value, source);
			case 363:
				return Read((StructMoZunScoreRewardRecorde)value, source);
			case 364:
				return Read((StructPayOnceTime)value, source);
			case 365:
				return Read((StructPayRecorde)value, source);
			case 366:
				return Read((StructPetCultivate)value, source);
			case 367:
				return Read((StructPetFightFlg)value, source);
			case 368:
				return Read((StructPromotionConfig)value, source);
			case 369:
				return Read((StructPromotionRankAwardConfig)value, source);
			case 370:
				return Read((StructRankingInfo)value, source);
			case 371:
				return Read((StructResolveGetInfo)value, source);
			// StructRinkingInfo is its own type with its own key, separate from StructRankingInfo
			// at 370 despite the near-identical name.
			case 372:
				return Read((StructRinkingInfo)value, source);
			case 373:
				return Read((StructRobMoZunInfo)value, source);
			case 374:
				return Read((StructRobMoZunInfo.StructEnemy)value, source);
			case 375:
				return Read((StructRoleGodBeast)value, source);
			case 376:
				return Read((StructRoleHelpOut)value, source);
			case 377:
				return Read((StructRoleMatrix)value, source);
			case 378:
				return Read((StructRoleSimpleInfo)value, source);
			case 379:
				return Read((StructRoundInfo)value, source);
			case 380:
				return Read((StructSellItem)value, source);
			case 381:
				return Read((StructShopInfo)value, source);
			case 382:
				return Read((StructShopItemInfo)value, source);
			case 383:
				return Read((StructSkillInfo)value, source);
			case 384:
				return Read((StructSkillProficiency)value, source);
			case 385:
				return Read((StructSweepRewards)value, source);
			case 386:
				return Read((StructSyncTask)value, source);
			case 387:
				return Read((StructTaskInfo)value, source);
			case 388:
				return Read((StructTeamFightData)value, source);
			// StructTeamFightData.TeamFightData is nested inside StructTeamFightData at 388, so it
			// takes the next key even though its short name lacks the Struct prefix.
			case 389:
				return Read((StructTeamFightData.TeamFightData)value, source);
			case 390:
				return Read((StructTiggerBuff)value, source);
			case 391:
				return Read((StructUserRequestGuild)value, source);
			case 392:
				return Read((StructWorldEventsStats)value, source);
			// This is the highest key in the table, and any key above 393 reaches the return after
			// the switch.
			case 393:
				return Read((SturctItemInfo)value, source);
			}
			// Reached only for keys with no case, such as negative numbers or anything above 393.
			// Returning null instead of throwing leaves it to the caller to notice that nothing
			// was read. value and source are left as they were, because no Read ran.
			return null;
		}
	}
}
