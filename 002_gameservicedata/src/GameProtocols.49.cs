using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
namespace game.service.data
{
	public sealed partial class GameProtocols : TypeModel
	{
		/// <summary>
		/// Reads one message for the model's numeric type key. The key picks the concrete type, and
		/// value is cast to that type before the matching Read overload runs. A null value passes
		/// through the cast as null. A non-null value of any other type throws
		/// InvalidCastException, so callers must pair each key with an instance of exactly the type
		/// listed under it.
		/// </summary>
		protected internal override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			// Keys run from 0 to 393 with no gaps. Each number is bound to one type, so this
			// mapping must stay in step with whatever the model uses to turn a type into a key.
			// Inserting or reordering a case without the same change there would make bytes of one
			// message be read as another type.
			switch (key)
			{
			// Top-level types are listed in name order, so Data and Result pairs usually sit on
			// adjacent keys. Where a name sorts between a pair, the pair is split: for example, 41
			// is MsgEqiupWishData and 44 is MsgEqiupWishResult, with the Reset pair on 42 and 43
			// between them.
			case 0:
				return this.Read((MsgAccountNoticeResult)value, source);
			case 1:
				return this.Read((MsgAddFightBossTimesData)value, source);
			case 2:
				return this.Read((MsgAddFightBossTimesResult)value, source);
			case 3:
				return this.Read((MsgAttributeData)value, source);
			case 4:
				return this.Read((MsgAttributeResult)value, source);
			case 5:
				return this.Read((MsgBaptizeItemChangeData)value, source);
			case 6:
				return this.Read((MsgBaptizeItemChangeResult)value, source);
			case 7:
				return this.Read((MsgBaptizeItemData)value, source);
			case 8:
				return this.Read((MsgBaptizeItemResult)value, source);
			case 9:
				return this.Read((MsgBeastFamClearCDData)value, source);
			case 10:
				return this.Read((MsgBeastFamClearCDResult)value, source);
			case 11:
				return this.Read((MsgBlackMarketInitData)value, source);
			case 12:
				return this.Read((MsgBlackMarketInitResult)value, source);
			case 13:
				return this.Read((MsgBombMineData)value, source);
			case 14:
				return this.Read((MsgBombMineResult)value, source);
			case 15:
				return this.Read((MsgBuyArenaSurplustimesData)value, source);
			case 16:
				return this.Read((MsgBuyArenaSurplustimesResult)value, source);
			case 17:
				return this.Read((MsgBuyBlackMarketGoodsData)value, source);
			case 18:
				return this.Read((MsgBuyBlackMarketGoodsResult)value, source);
			case 19:
				return this.Read((MsgBuyCoinData)value, source);
			case 20:
				return this.Read((MsgBuyCoinResult)value, source);
			case 21:
				return this.Read((MsgClearTimeMineData)value, source);
			case 22:
				return this.Read((MsgClearTimeMineResult)value, source);
			case 23:
				return this.Read((MsgCompoundItemData)value, source);
			case 24:
				return this.Read((MsgCompoundItemResult)value, source);
			case 25:
				return this.Read((MsgCompoundPetData)value, source);
			case 26:
				return this.Read((MsgCompoundPetResult)value, source);
			case 27:
				return this.Read((MsgConvertCDKeyData)value, source);
			case 28:
				return this.Read((MsgConvertCDKeyResult)value, source);
			case 29:
				return this.Read((MsgCreateGuildData)value, source);
			case 30:
				return this.Read((MsgCreateGuildResult)value, source);
			case 31:
				return this.Read((MsgDeleteMailData)value, source);
			case 32:
				return this.Read((MsgDeleteMailResult)value, source);
			case 33:
				return this.Read((MsgEmployMinerData)value, source);
			case 34:
				return this.Read((MsgEmployMinerResult)value, source);
			case 35:
				return this.Read((MsgEnergyLotteryData)value, source);
			case 36:
				return this.Read((MsgEnergyLotteryResult)value, source);
			case 37:
				return this.Read((MsgEnterInWordBossData)value, source);
			case 38:
				return this.Read((MsgEnterInWordBossResult)value, source);
			case 39:
				return this.Read((MsgEnterOutWordBossData)value, source);
			case 40:
				return this.Read((MsgEnterOutWordBossResult)value, source);
			case 41:
				return this.Read((MsgEqiupWishData)value, source);
			case 42:
				return this.Read((MsgEqiupWishResetData)value, source);
			case 43:
				return this.Read((MsgEqiupWishResetResult)value, source);
			case 44:
				return this.Read((MsgEqiupWishResult)value, source);
			case 45:
				return this.Read((MsgEquipmentData)value, source);
			case 46:
				return this.Read((MsgEquipmentResult)value, source);
			case 47:
				return this.Read((MsgEventsBuffResult)value, source);
			case 48:
				return this.Read((MsgEventsData)value, source);
			case 49:
				return this.Read((MsgEventsInfoResult)value, source);
			case 50:
				return this.Read((MsgEventsResult)value, source);
			case 51:
				return this.Read((MsgExitGuildData)value, source);
			case 52:
				return this.Read((MsgExitGuildResult)value, source);
			case 53:
				return this.Read((MsgExtendPackageData)value, source);
			case 54:
				return this.Read((MsgExtendPackageResult)value, source);
			case 55:
				return this.Read((MsgFastFightBossData)value, source);
			case 56:
				return this.Read((MsgFastFightBossResult)value, source);
			case 57:
				return this.Read((MsgFastFightData)value, source);
			case 58:
				return this.Read((MsgFastFightResult)value, source);
			case 59:
				return this.Read((MsgFightData)value, source);
			case 60:
				return this.Read((MsgFightResult)value, source);
			// Unlike its neighbours, this key hands value on uncast to a separate helper. Any type
			// check for key 61 happens inside _61, not here.
			case 61:
				return this._61(value, source);
			case 62:
				return this.Read((MsgFinishRoleTaskData)value, source);
			case 63:
				return this.Read((MsgFinishRoleTaskResult)value, source);
			case 64:
				return this.Read((MsgGetActivityAwardData)value, source);
			case 65:
				return this.Read((MsgGetActivityAwardResult)value, source);
			case 66:
				return this.Read((MsgGetActivityInfoData)value, source);
			case 67:
				return this.Read((MsgGetActivityInfoResult)value, source);
			case 68:
				return this.Read((MsgGetAthleticInfoData)value, source);
			case 69:
				return this.Read((MsgGetAthleticInfoResult)value, source);
			case 70:
				return this.Read((MsgGetAthleticRankingInfoData)value, source);
			case 71:
				return this.Read((MsgGetAthleticRankingInfoResult)value, source);
			case 72:
				return this.Read((MsgGetAutoFightIngoData)value, source);
			case 73:
				return this.Read((MsgGetAutoFightIngoResult)value, source);
			case 74:
				return this.Read((MsgGetBeastFamData)value, source);
			case 75:
				return this.Read((MsgGetBeastFamResult)value, source);
			case 76:
				return this.Read((MsgGetCharacterDetailedData)value, source);
			case 77:
				return this.Read((MsgGetCharacterDetailedResult)value, source);
			case 78:
				return this.Read((MsgGetCoiLoginRewardData)value, source);
			case 79:
				return this.Read((MsgGetCoiLoginRewardResult)value, source);
			case 80:
				return this.Read((MsgGetFightMatrixData)value, source);
			case 81:
				return this.Read((MsgGetFightMatrixResult)value, source);
			case 82:
				return this.Read((MsgGetFightTowerData)value, source);
			case 83:
				return this.Read((MsgGetFightTowerRankingData)value, source);
			case 84:
				return this.Read((MsgGetFightTowerRankingResult)value, source);
			case 85:
				return this.Read((MsgGetFightTowerResult)value, source);
			case 86:
				return this.Read((MsgGetFightTowerReWardData)value, source);
			case 87:
				return this.Read((MsgGetFightTowerReWardResult)value, source);
			case 88:
				return this.Read((MsgGetFiveStarCommentData)value, source);
			case 89:
				return this.Read((MsgGetFiveStarCommentResult)value, source);
			case 90:
				return this.Read((MsgGetGodBeastData)value, source);
			case 91:
				return this.Read((MsgGetGodBeastEatData)value, source);
			case 92:
				return this.Read((MsgGetGodBeastEatResult)value, source);
			case 93:
				return this.Read((MsgGetGodBeastResult)value, source);
			case 94:
				return this.Read((MsgGetGuildDinnerData)value, source);
			case 95:
				return this.Read((MsgGetGuildDinnerResult)value, source);
			case 96:
				return this.Read((MsgGetGuildInfoData)value, source);
			case 97:
				return this.Read((MsgGetGuildInfoListData)value, source);
			case 98:
				return this.Read((MsgGetGuildInfoListResult)value, source);
			case 99:
				return this.Read((MsgGetGuildInfoResult)value, source);
			case 100:
				return this.Read((MsgGetGuildMemberData)value, source);
			case 101:
				return this.Read((MsgGetGuildMemberResult)value, source);
			case 102:
				return this.Read((MsgGetGuildRankingData)value, source);
			case 103:
				return this.Read((MsgGetGuildRankingResult)value, source);
			case 104:
				return this.Read((MsgGetHelpOutData)value, source);
			case 105:
				return this.Read((MsgGetHelpOutResult)value, source);
			case 106:
				return this.Read((MsgGetMailData)value, source);
			case 107:
				return this.Read((MsgGetMailInfoData)value, source);
			case 108:
				return this.Read((MsgGetMailInfoResult)value, source);
			case 109:
				return this.Read((MsgGetMailResult)value, source);
			case 110:
				return this.Read((MsgGetMineInfoData)value, source);
			case 111:
				return this.Read((MsgGetMineInfoResult)value, source);
			case 112:
				return this.Read((MsgGetMonthLifeCardData)value, source);
			case 113:
				return this.Read((MsgGetMonthLifeCardResult)value, source);
			case 114:
				return this.Read((MsgGetMoZunRanking56Data)value, source);
			case 115:
				return this.Read((MsgGetMoZunRanking56Result)value, source);
			// Nested types get keys of their own right after their outer type. Here 114 and 115
			// are the outer request and result, and 116 is the nested ranking entry. The same
			// layout holds at 121, 126, 282, 344 to 345, 349, 361, 374 and 389.
			case 116:
				return this.Read((MsgGetMoZunRanking56Result.StructRankingInfo)value, source);
			case 117:
				return this.Read((MsgGetPayRecorderData)value, source);
			case 118:
				return this.Read((MsgGetPayRecorderResult)value, source);
			case 119:
				return this.Read((MsgGetPetInfoData)value, source);
			case 120:
				return this.Read((MsgGetPetInfoResult)value, source);
			case 121:
				return this.Read((MsgGetPetInfoResult.MsgGetPetInfo)value, source);
			case 122:
				return this.Read((MsgGetPromotionsConfigData)value, source);
			case 123:
				return this.Read((MsgGetPromotionsConfigResult)value, source);
			case 124:
				return this.Read((MsgGetReTalMsgData)value, source);
			case 125:
				return this.Read((MsgGetReTalMsgResult)value, source);
			case 126:
				return this.Read((MsgGetReTalMsgResult.StructMassage)value, source);
			case 127:
				return this.Read((MsgGetRoleEnergyData)value, source);
			case 128:
				return this.Read((MsgGetRoleEnergyResult)value, source);
			case 129:
				return this.Read((MsgGetRoleTaskData)value, source);
			case 130:
				return this.Read((MsgGetRoleTaskResult)value, source);
			case 131:
				return this.Read((MsgGetShopData)value, source);
			case 132:
				return this.Read((MsgGetShopResult)value, source);
			case 133:
				return this.Read((MsgGetTeamFightData)value, source);
			case 134:
				return this.Read((MsgGetTeamFightResult)value, source);
			case 135:
				return this.Read((MsgGetVipExpData)value, source);
			case 136:
				return this.Read((MsgGetWingInfoData)value, source);
			case 137:
				return this.Read((MsgGetWingInfoResult)value, source);
			case 138:
				return this.Read((MsgGetWorldBossFightCheerData)value, source);
			case 139:
				return this.Read((MsgGetWorldBossFightCheerResult)value, source);
			case 140:
				return this.Read((MsgGetWorldBossInfoData)value, source);
			case 141:
				return this.Read((MsgGetWorldBossInfoResult)value, source);
			case 142:
				return this.Read((MsgGetWorldBossTopTenData)value, source);
			case 143:
				return this.Read((MsgGetWorldBossTopTenResult)value, source);
			case 144:
				return this.Read((MsgGetWorldEventStatsData)value, source);
			case 145:
				return this.Read((MsgGetWorldEventStatsResult)value, source);
			case 146:
				return this.Read((MsgGodEatData)value, source);
			case 147:
				return this.Read((MsgGodEatResult)value, source);
			case 148:
				return this.Read((MsgGodInheritData)value, source);
			case 149:
				return this.Read((MsgGodInheritResult)value, source);
			case 150:
				return this.Read((MsgGuanQiaData)value, source);
			case 151:
				return this.Read((MsgGuanQiaResult)value, source);
			case 152:
				return this.Read((MsgGuildSearchData)value, source);
			case 153:
				return this.Read((MsgGuildSearchResult)value, source);
			case 154:
				return this.Read((MsgGuildSignInData)value, source);
			case 155:
				return this.Read((MsgGuildSignInResult)value, source);
			case 156:
				return this.Read((MsgHarvestMineData)value, source);
			case 157:
				return this.Read((MsgHarvestMineResult)value, source);
			case 158:
				return this.Read((MsgJoinGuildData)value, source);
			case 159:
				return this.Read((MsgJoinGuildDinnerData)value, source);
			case 160:
				return this.Read((MsgJoinGuildDinnerResult)value, source);
			case 161:
				return this.Read((MsgJoinGuildResult)value, source);
			case 162:
				return this.Read((MsgLoginData)value, source);
			case 163:
				return this.Read((MsgLoginResult)value, source);
			case 164:
				return this.Read((MsgLotteryDrawData)value, source);
			case 165:
				return this.Read((MsgLotteryDrawInitData)value, source);
			case 166:
				return this.Read((MsgLotteryDrawInitResult)value, source);
			case 167:
				return this.Read((MsgLotteryDrawResult)value, source);
			case 168:
				return this.Read((MsgModifyGuildNameData)value, source);
			case 169:
				return this.Read((MsgModifyGuildNameResult)value, source);
			case 170:
				return this.Read((MsgModifyUserNameData)value, source);
			case 171:
				return this.Read((MsgModifyUserNameResult)value, source);
			case 172:
				return this.Read((MsgMopUpFightTowerData)value, source);
			case 173:
				return this.Read((MsgMopUpFightTowerResult)value, source);
			case 174:
				return this.Read((MsgMoZunOperateData)value, source);
			case 175:
				return this.Read((MsgMoZunOperateResult)value, source);
			case 176:
				return this.Read((MsgNewMailResult)value, source);
			case 177:
				return this.Read((MsgNewPlayerData)value, source);
			case 178:
				return this.Read((MsgNewPlayerResult)value, source);
			case 179:
				return this.Read((MsgNoticeApplePayData)value, source);
			case 180:
				return this.Read((MsgNoticeApplePayResult)value, source);
			case 181:
				return this.Read((MsgOneKeyInheritData)value, source);
			case 182:
				return this.Read((MsgOneKeyInheritResult)value, source);
			case 183:
				return this.Read((MsgOpenGuildDinnerData)value, source);
			case 184:
				return this.Read((MsgOpenGuildDinnerResult)value, source);
			case 185:
				return this.Read((MsgOperateJoinGuildData)value, source);
			case 186:
				return this.Read((MsgOperateJoinGuildResult)value, source);
			case 187:
				return this.Read((MsgOperationGuildFightData)value, source);
			case 188:
				return this.Read((MsgOperationGuildFightResult)value, source);
			case 189:
				return this.Read((MsgOutGuildMemberData)value, source);
			case 190:
				return this.Read((MsgOutGuildMemberResult)value, source);
			case 191:
				return this.Read((MsgPackItemInfoData)value, source);
			case 192:
				return this.Read((MsgPackItemInfoResult)value, source);
			case 193:
				return this.Read((MsgPetCyResolveData)value, source);
			case 194:
				return this.Read((MsgPetCyResolveResult)value, source);
			case 195:
				return this.Read((MsgPetCyUpData)value, source);
			case 196:
				return this.Read((MsgPetCyUpResult)value, source);
			case 197:
				return this.Read((MsgPetExtractData)value, source);
			case 198:
				return this.Read((MsgPetExtractResult)value, source);
			case 199:
				return this.Read((MsgQueryPetFightFlgData)value, source);
			case 200:
				return this.Read((MsgQueryPetFightFlgResult)value, source);
			case 201:
				return this.Read((MsgRefreshBeastFamData)value, source);
			case 202:
				return this.Read((MsgRefreshBeastFamResult)value, source);
			case 203:
				return this.Read((MsgRefreshTeamMemberData)value, source);
			case 204:
				return this.Read((MsgRefreshTeamMemberResult)value, source);
			case 205:
				return this.Read((MsgRequestGuildFightAgainstData)value, source);
			case 206:
				return this.Read((MsgRequestGuildFightAgainstResult)value, source);
			case 207:
				return this.Read((MsgRequestGuildFightInfoData)value, source);
			case 208:
				return this.Read((MsgRequestGuildFightInfoResult)value, source);
			case 209:
				return this.Read((MsgRequestGuildFightOperationsData)value, source);
			case 210:
				return this.Read((MsgRequestGuildFightOperationsResult)value, source);
			case 211:
				return this.Read((MsgResetFightTowerData)value, source);
			case 212:
				return this.Read((MsgResetFightTowerResult)value, source);
			case 213:
				return this.Read((MsgResetTeamFightData)value, source);
			case 214:
				return this.Read((MsgResetTeamFightResult)value, source);
			case 215:
				return this.Read((MsgResolvePetData)value, source);
			case 216:
				return this.Read((MsgResolvePetResult)value, source);
			case 217:
				return this.Read((MsgRewardBeastFamData)value, source);
			case 218:
				return this.Read((MsgRewardBeastFamResult)value, source);
			case 219:
				return this.Read((MsgRobMoZunOperateData)value, source);
			case 220:
				return this.Read((MsgRobMoZunOperateResult)value, source);
			case 221:
				return this.Read((MsgRoleCyUpData)value, source);
			case 222:
				return this.Read((MsgRoleCyUpResult)value, source);
			case 223:
				return this.Read((MsgRoleLoginData)value, source);
			case 224:
				return this.Read((MsgRoleLoginResult)value, source);
			case 225:
				return this.Read((MsgSellItemData)value, source);
			case 226:
				return this.Read((MsgSellItemResult)value, source);
			case 227:
				return this.Read((MsgSendTalMsgData)value, source);
			case 228:
				return this.Read((MsgSendTalMsgResult)value, source);
			case 229:
				return this.Read((MsgSetAutoFightInfoData)value, source);
			case 230:
				return this.Read((MsgSetAutoFightInfoResult)value, source);
			case 231:
				return this.Read((MsgSetEquipSkillData)value, source);
			case 232:
				return this.Read((MsgSetEquipSkillResult)value, source);
			case 233:
				return this.Read((MsgSetFightMatrixData)value, source);
			case 234:
				return this.Read((MsgSetFightMatrixResult)value, source);
			case 235:
				return this.Read((MsgSetFightPetData)value, source);
			case 236:
				return this.Read((MsgSetFightPetResult)value, source);
			case 237:
				return this.Read((MsgSetFightSceneData)value, source);
			case 238:
				return this.Read((MsgSetFightSceneResult)value, source);
			case 239:
				return this.Read((MsgSetGuildMemberJobData)value, source);
			case 240:
				return this.Read((MsgSetGuildMemberJobResult)value, source);
			case 241:
				return this.Read((MsgSetGuildMessageData)value, source);
			case 242:
				return this.Read((MsgSetGuildMessageResult)value, source);
			case 243:
				return this.Read((MsgSetHelpIdData)value, source);
			case 244:
				return this.Read((MsgSetHelpIdResult)value, source);
			case 245:
				return this.Read((MsgSetHelpOutData)value, source);
			case 246:
				return this.Read((MsgSetHelpOutResult)value, source);
			case 247:
				return this.Read((MsgSetWingSkinData)value, source);
			case 248:
				return this.Read((MsgSetWingSkinResult)value, source);
			case 249:
				return this.Read((MsgShopBuyData)value, source);
			case 250:
				return this.Read((MsgShopBuyResult)value, source);
			case 251:
				return this.Read((MsgShopRefreshData)value, source);
			case 252:
				return this.Read((MsgShopRefreshResult)value, source);
			case 253:
				return this.Read((MsgSkillData)value, source);
			case 254:
				return this.Read((MsgSkillResult)value, source);
			case 255:
				return this.Read((MsgSkillUpLevelData)value, source);
			case 256:
				return this.Read((MsgSkillUpLevelResult)value, source);
			case 257:
				return this.Read((MsgStartMineData)value, source);
			case 258:
				return this.Read((MsgStartMineResult)value, source);
			case 259:
				return this.Read((MsgStrengthenInheritData)value, source);
			case 260:
				return this.Read((MsgStrengthenInheritResult)value, source);
			case 261:
				return this.Read((MsgStrengthenItemData)value, source);
			case 262:
				return this.Read((MsgStrengthenItemResult)value, source);
			case 263:
				return this.Read((MsgSummonBeastFamData)value, source);
			case 264:
				return this.Read((MsgSummonBeastFamResult)value, source);
			case 265:
				return this.Read((MsgSyncActivityRecoderResult)value, source);
			case 266:
				return this.Read((MsgSyncActivityUserDataResult)value, source);
			case 267:
				return this.Read((MsgSyncAthleticPointResult)value, source);
			case 268:
				return this.Read((MsgSyncContributeResult)value, source);
			case 269:
				return this.Read((MsgSyncFightInfoResult)value, source);
			case 270:
				return this.Read((MsgSyncGuildNewDinnerResult)value, source);
			case 271:
				return this.Read((MsgSyncGuildRequestBackResult)value, source);
			case 272:
				return this.Read((MsgSyncGuildRequestResult)value, source);
			case 273:
				return this.Read((MsgSyncMailResult)value, source);
			case 274:
				return this.Read((MsgSyncPetSoulResult)value, source);
			case 275:
				return this.Read((MsgSyncRoleCoinResult)value, source);
			case 276:
				return this.Read((MsgSyncRoleExpResult)value, source);
			case 277:
				return this.Read((MsgSyncRoleFightPowerResult)value, source);
			case 278:
				return this.Read((MsgSyncRoleGoldResult)value, source);
			case 279:
				return this.Read((MsgSyncRoleLevelResult)value, source);
			case 280:
				return this.Read((MsgSyncRoleTaskStatusResult)value, source);
			case 281:
				return this.Read((MsgSyncSystemTimesResult)value, source);
			case 282:
				return this.Read((MsgSyncSystemTimesResult.StructSystemTimes)value, source);
			case 283:
				return this.Read((MsgSyncTowerCoinResult)value, source);
			case 284:
				return this.Read((MsgSyncVipExpResult)value, source);
			case 285:
				return this.Read((MsgSyncWorldBossStatusResult)value, source);
			case 286:
				return this.Read((MsgSysPackChangeResult)value, source);
			case 287:
				return this.Read((MsgTeaseWingData)value, source);
			case 288:
				return this.Read((MsgTeaseWingResult)value, source);
			case 289:
				return this.Read((MsgUnLoadEquipData)value, source);
			case 290:
				return this.Read((MsgUnLoadEquipResult)value, source);
			case 291:
				return this.Read((MsgUpLevelHelpOutData)value, source);
			case 292:
				return this.Read((MsgUpLevelHelpOutResult)value, source);
			case 293:
				return this.Read((MsgUseItemData)value, source);
			case 294:
				return this.Read((MsgUseItemResult)value, source);
			case 295:
				return this.Read((MsgWorldBossCheerData)value, source);
			case 296:
				return this.Read((MsgWorldBossCheerResult)value, source);
			case 297:
				return this.Read((MsgWorldBossReviveData)value, source);
			case 298:
				return this.Read((MsgWorldBossReviveResult)value, source);
			case 299:
				return this.Read((MsgWorldTalkMsgResult)value, source);
			case 300:
				return this.Read((StaructResolvePetFragment)value, source);
			case 301:
				return this.Read((StrucPlatform360)value, source);
			case 302:
				return this.Read((StrucPlatform39)value, source);
			case 303:
				return this.Read((StrucPlatformUC)value, source);
			case 304:
				return this.Read((StrucRoleAthleticRankingInfo)value, source);
			case 305:
				return this.Read((StrucRoleFighTowerInfo)value, source);
			case 306:
				return this.Read((StructActivityCharacterData)value, source);
			case 307:
				return this.Read((StructActivityCharacterFinishInfo)value, source);
			case 308:
				return this.Read((StructActivityCharacterInfo)value, source);
			case 309:
				return this.Read((StructActivityData)value, source);
			case 310:
				return this.Read((StructActivityKeyValueInfo)value, source);
			case 311:
				return this.Read((StructActivityResultInfo)value, source);
			case 312:
				return this.Read((StructAllTaskInfo)value, source);
			case 313:
				return this.Read((StructAllWingInfo)value, source);
			case 314:
				return this.Read((StructAthleticAwardItem)value, source);
			case 315:
				return this.Read((StructAthleticEnemy)value, source);
			case 316:
				return this.Read((StructAthleticPetInfo)value, source);
			case 317:
				return this.Read((StructAthleticRoleInfo)value, source);
			case 318:
				return this.Read((StructAttribute)value, source);
			case 319:
				return this.Read((StructBattlefieldUserInfo)value, source);
			// Like key 61, keys 320, 335 and 336 go through their own helpers with the uncast
			// value.
			case 320:
				return this._320(value, source);
			case 321:
				return this.Read((StructBeastFam)value, source);
			case 322:
				return this.Read((StructBlackMarketGoodsInfo)value, source);
			// This type name starts with a lowercase letter but keeps its place in the sequence.
			// Renaming it to start with a capital could change where it sorts, so any rename needs
			// the key list updated too.
			case 323:
				return this.Read((structBuff)value, source);
			case 324:
				return this.Read((StructChaMiningInfo)value, source);
			case 325:
				return this.Read((StructCharacterBase)value, source);
			case 326:
				return this.Read((StructCharacterGuildRequest)value, source);
			case 327:
				return this.Read((StructCharacterShopInfo)value, source);
			case 328:
				return this.Read((structChests)value, source);
			case 329:
				return this.Read((structCompoundItem)value, source);
			case 330:
				return this.Read((StructEquipAttribute)value, source);
			case 331:
				return this.Read((structFight)value, source);
			case 332:
				return this.Read((StructFightGetEquipInfo)value, source);
			case 333:
				return this.Read((StructFightInfo)value, source);
			case 334:
				return this.Read((StructFightRoleInitInfo)value, source);
			case 335:
				return this._335(value, source);
			case 336:
				return this._336(value, source);
			case 337:
				return this.Read((StructGetMine)value, source);
			case 338:
				return this.Read((StructGodBeast)value, source);
			case 339:
				return this.Read((StructGodBeastAttribute)value, source);
			case 340:
				return this.Read((StructGodProperty)value, source);
			case 341:
				return this.Read((StructGuildAllDinner)value, source);
			case 342:
				return this.Read((StructGuildDinnerInfo)value, source);
			case 343:
				return this.Read((StructGuildFightData)value, source);
			case 344:
				return this.Read((StructGuildFightData.StructGuildFightMember)value, source);
			case 345:
				return this.Read((StructGuildFightData.StructGuildFightScreen)value, source);
			case 346:
				return this.Read((StructGuildInfo)value, source);
			case 347:
				return this.Read((StructGuildMemberInfo)value, source);
			case 348:
				return this.Read((StructGuildOperationData)value, source);
			case 349:
				return this.Read((StructGuildOperationData.StructOperation)value, source);
			case 350:
				return this.Read((StructGuildRequestInfo)value, source);
			case 351:
				return this.Read((StructGuildRequests)value, source);
			case 352:
				return this.Read((StructLootInfo)value, source);
			case 353:
				return this.Read((StructLotteryRewardItem)value, source);
			case 354:
				return this.Read((StructMail)value, source);
			case 355:
				return this.Read((StructMailContain)value, source);
			case 356:
				return this.Read((StructMailItem)value, source);
			case 357:
				return this.Read((StructMatrix)value, source);
			case 358:
				return this.Read((StructMining)value, source);
			case 359:
				return this.Read((StructMoZunActivityInfo)value, source);
			case 360:
				return this.Read((StructMoZunEneyms)value, source);
			case 361:
				return this.Read((StructMoZunEneyms.StructEnemy)value, source);
			case 362:
				return this.Read((StructMoZunInfo)value, source);
			case 363:
				return this.Read((StructMoZunScoreRewardRecorde)value, source);
			case 364:
				return this.Read((StructPayOnceTime)value, source);
			case 365:
				return this.Read((StructPayRecorde)value, source);
			case 366:
				return this.Read((StructPetCultivate)value, source);
			case 367:
				return this.Read((StructPetFightFlg)value, source);
			case 368:
				return this.Read((StructPromotionConfig)value, source);
			case 369:
				return this.Read((StructPromotionRankAwardConfig)value, source);
			case 370:
				return this.Read((StructRankingInfo)value, source);
			case 371:
				return this.Read((StructResolveGetInfo)value, source);
			case 372:
				return this.Read((StructRinkingInfo)value, source);
			case 373:
				return this.Read((StructRobMoZunInfo)value, source);
			case 374:
				return this.Read((StructRobMoZunInfo.StructEnemy)value, source);
			case 375:
				return this.Read((StructRoleGodBeast)value, source);
			case 376:
				return this.Read((StructRoleHelpOut)value, source);
			case 377:
				return this.Read((StructRoleMatrix)value, source);
			case 378:
				return this.Read((StructRoleSimpleInfo)value, source);
			case 379:
				return this.Read((StructRoundInfo)value, source);
			case 380:
				return this.Read((StructSellItem)value, source);
			case 381:
				return this.Read((StructShopInfo)value, source);
			case 382:
				return this.Read((StructShopItemInfo)value, source);
			case 383:
				return this.Read((StructSkillInfo)value, source);
			case 384:
				return this.Read((StructSkillProficiency)value, source);
			case 385:
				return this.Read((StructSweepRewards)value, source);
			case 386:
				return this.Read((StructSyncTask)value, source);
			case 387:
				return this.Read((StructTaskInfo)value, source);
			case 388:
				return this.Read((StructTeamFightData)value, source);
			case 389:
				return this.Read((StructTeamFightData.TeamFightData)value, source);
			case 390:
				return this.Read((StructTiggerBuff)value, source);
			case 391:
				return this.Read((StructUserRequestGuild)value, source);
			case 392:
				return this.Read((StructWorldEventsStats)value, source);
			case 393:
				return this.Read((SturctItemInfo)value, source);
			}
			// Any key outside 0 to 393 falls out of the switch and yields null. Nothing is read
			// from source in that case, and no exception is thrown.
			return null;
		}
	}
}
