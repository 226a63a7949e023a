/*
 * Writes a protobuf message to a ProtoBuf.ProtoWriter by turning an integer type key into a cast
 * to one concrete message class, so that the matching strongly typed Write overload of this
 * partial GameProtocols model runs. ProtoBuf.Meta.TypeModel calls the protected Serialize override
 * with the key it resolved for the value's type. The switch holds 394 cases, keys 0 through 393.
 * Each case does one cast and one Write call and then leaves the switch. A key with no case falls
 * to default and writes nothing.
 */
using ProtoBuf.Meta;

namespace game.service.data
{
	public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Overrides TypeModel.Serialize, where key selects the concrete type and value arrives
		/// boxed as object. The method returns nothing and builds no result of its own: all output
		/// goes into dest through the Write overload that the chosen case calls. The pairing of key
		/// and type in this switch must match how the rest of the model assigns keys. If value's
		/// runtime type cannot be cast to the type listed for key, the cast throws
		/// InvalidCastException before anything is written to dest.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
		{
			// Dispatch is on key alone and never on value.GetType(). Two types that share a shape
			// can therefore still need separate keys, and a value given the wrong key either fails
			// the cast or is written under another type's overload if the cast happens to succeed.
			switch (key) {
			// Cases run in ascending key order, and the type names run in case-insensitive
			// alphabetical order with the same keys. For example, key 0 is MsgAccountNoticeResult
			// and key 393 is SturctItemInfo. When reading or editing a case, use this ordering to
			// find the key of a given type.
			case 0:
				// The static type of the cast picks which Write overload is bound when the code
				// compiles. Changing only the cast in a case therefore also changes which
				// serializer runs for that key.
				Write((MsgAccountNoticeResult)value, dest);
				break;
			case 1:
				Write((MsgAddFightBossTimesData)value, dest);
				break;
			case 2:
				Write((MsgAddFightBossTimesResult)value, dest);
				break;
			case 3:
				Write((MsgAttributeData)value, dest);
				break;
			case 4:
				Write((MsgAttributeResult)value, dest);
				break;
			case 5:
				Write((MsgBaptizeItemChangeData)value, dest);
				break;
			case 6:
				Write((MsgBaptizeItemChangeResult)value, dest);
				break;
			case 7:
				Write((MsgBaptizeItemData)value, dest);
				break;
			case 8:
				Write((MsgBaptizeItemResult)value, dest);
				break;
			case 9:
				Write((MsgBeastFamClearCDData)value, dest);
				break;
			// Keys 41 to 44 show the ordering at work. MsgEqiupWishData sorts before
			// MsgEqiupWishResetData, and that sorts before MsgEqiupWishResetResult, because "Rese"
			// sorts before "Resu". MsgEqiupWishResult therefore comes last at 44, not right after
			// 41.
			case 10:
				Write((MsgBeastFamClearCDResult)value, dest);
				break;
			case 11:
				Write((MsgBlackMarketInitData)value, dest);
				break;
			case 12:
				Write((MsgBlackMarketInitResult)value, dest);
				break;
			case 13:
				Write((MsgBombMineData)value, dest);
				break;
			case 14:
				Write((MsgBombMineResult)value, dest);
				break;
			case 15:
				Write((MsgBuyArenaSurplustimesData)value, dest);
				break;
			case 16:
				// Keys 60 and 61 differ only in the cast, which is first to MsgFightResult and
				// then to its nested FightResult. Sending a FightResult value with key 60 reaches
				// the FightResult overload only if that type can be cast to MsgFightResult.
				// Otherwise the cast throws.
				Write((MsgBuyArenaSurplustimesResult)value, dest);
				// A nested type takes the key right after its containing type, because
				// "MsgFightResult.FightResult" sorts directly after "MsgFightResult". The nested
				// types at 116, 121, 126 and 282 follow the same rule.
				break;
			case 17:
				Write((MsgBuyBlackMarketGoodsData)value, dest);
				break;
			case 18:
				Write((MsgBuyBlackMarketGoodsResult)value, dest);
				break;
			case 19:
				Write((MsgBuyCoinData)value, dest);
				break;
			case 20:
				Write((MsgBuyCoinResult)value, dest);
				break;
			case 21:
				Write((MsgClearTimeMineData)value, dest);
				break;
			case 22:
				Write((MsgClearTimeMineResult)value, dest);
				break;
			case 23:
				Write((MsgCompoundItemData)value, dest);
				break;
			case 24:
				Write((MsgCompoundItemResult)value, dest);
				break;
			case 25:
				Write((MsgCompoundPetData)value, dest);
				break;
			case 26:
				Write((MsgCompoundPetResult)value, dest);
				break;
			case 27:
				Write((MsgConvertCDKeyData)value, dest);
				break;
			case 28:
				Write((MsgConvertCDKeyResult)value, dest);
				break;
			case 29:
				Write((MsgCreateGuildData)value, dest);
				break;
			case 30:
				Write((MsgCreateGuildResult)value, dest);
				break;
			case 31:
				Write((MsgDeleteMailData)value, dest);
				break;
			case 32:
				Write((MsgDeleteMailResult)value, dest);
				break;
			case 33:
				Write((MsgEmployMinerData)value, dest);
				break;
			case 34:
				Write((MsgEmployMinerResult)value, dest);
				break;
			// StructRankingInfo nested in MsgGetMoZunRanking56Result is a different type from the
			// top-level StructRankingInfo at key 370. The two have separate keys and separate
			// Write overloads, so the qualified name in this cast must stay as it is.
			case 35:
				Write((MsgEnergyLotteryData)value, dest);
				break;
			case 36:
				Write((MsgEnergyLotteryResult)value, dest);
				// The nested type is named MsgGetPetInfo but sits under MsgGetPetInfoResult. Its
				// key follows its container at 120, not the request type MsgGetPetInfoData at 119.
				break;
			case 37:
				Write((MsgEnterInWordBossData)value, dest);
				break;
			case 38:
				// The nested StructMassage is written by its own overload at key 126, right after
				// its container MsgGetReTalMsgResult at 125.
				Write((MsgEnterInWordBossResult)value, dest);
				break;
			case 39:
				Write((MsgEnterOutWordBossData)value, dest);
				break;
			case 40:
				Write((MsgEnterOutWordBossResult)value, dest);
				break;
			case 41:
				// Key 135 casts to MsgGetVipExpData and the next key, 136, already moves on to
				// MsgGetWingInfoData. In this switch, not every type name ending in Data has a key
				// for a Result type of the same stem.
				Write((MsgEqiupWishData)value, dest);
				break;
			case 42:
				Write((MsgEqiupWishResetData)value, dest);
				break;
			case 43:
				Write((MsgEqiupWishResetResult)value, dest);
				break;
			case 44:
				Write((MsgEqiupWishResult)value, dest);
				break;
			case 45:
				Write((MsgEquipmentData)value, dest);
				break;
			case 46:
				Write((MsgEquipmentResult)value, dest);
				break;
			case 47:
				Write((MsgEventsBuffResult)value, dest);
				break;
			case 48:
				Write((MsgEventsData)value, dest);
				break;
			case 49:
				Write((MsgEventsInfoResult)value, dest);
				break;
			case 50:
				Write((MsgEventsResult)value, dest);
				break;
			case 51:
				Write((MsgExitGuildData)value, dest);
				break;
			case 52:
				Write((MsgExitGuildResult)value, dest);
				break;
			case 53:
				Write((MsgExtendPackageData)value, dest);
				break;
			case 54:
				Write((MsgExtendPackageResult)value, dest);
				break;
			// MsgNewMailResult at 176 has no MsgNewMailData key beside it. The alphabetical run
			// moves straight on to MsgNewPlayerData at 177.
			case 55:
				Write((MsgFastFightBossData)value, dest);
				break;
			case 56:
				Write((MsgFastFightBossResult)value, dest);
				break;
			case 57:
				Write((MsgFastFightData)value, dest);
				break;
			case 58:
				Write((MsgFastFightResult)value, dest);
				break;
			case 59:
				Write((MsgFightData)value, dest);
				break;
			case 60:
				Write((MsgFightResult)value, dest);
				break;
			case 61:
				Write((MsgFightResult.FightResult)value, dest);
				break;
			case 62:
				Write((MsgFinishRoleTaskData)value, dest);
				break;
			case 63:
				Write((MsgFinishRoleTaskResult)value, dest);
				break;
			case 64:
				Write((MsgGetActivityAwardData)value, dest);
				break;
			case 65:
				Write((MsgGetActivityAwardResult)value, dest);
				break;
			case 66:
				Write((MsgGetActivityInfoData)value, dest);
				break;
			case 67:
				Write((MsgGetActivityInfoResult)value, dest);
				break;
			case 68:
				Write((MsgGetAthleticInfoData)value, dest);
				break;
			case 69:
				Write((MsgGetAthleticInfoResult)value, dest);
				break;
			case 70:
				Write((MsgGetAthleticRankingInfoData)value, dest);
				break;
			case 71:
				Write((MsgGetAthleticRankingInfoResult)value, dest);
				break;
			case 72:
				Write((MsgGetAutoFightIngoData)value, dest);
				break;
			case 73:
				Write((MsgGetAutoFightIngoResult)value, dest);
				break;
			case 74:
				Write((MsgGetBeastFamData)value, dest);
				break;
			case 75:
				Write((MsgGetBeastFamResult)value, dest);
				break;
			case 76:
				Write((MsgGetCharacterDetailedData)value, dest);
				break;
			case 77:
				Write((MsgGetCharacterDetailedResult)value, dest);
				break;
			case 78:
				Write((MsgGetCoiLoginRewardData)value, dest);
				break;
			case 79:
				Write((MsgGetCoiLoginRewardResult)value, dest);
				break;
			case 80:
				Write((MsgGetFightMatrixData)value, dest);
				break;
			case 81:
				Write((MsgGetFightMatrixResult)value, dest);
				break;
			case 82:
				Write((MsgGetFightTowerData)value, dest);
				break;
			case 83:
				Write((MsgGetFightTowerRankingData)value, dest);
				break;
			case 84:
				Write((MsgGetFightTowerRankingResult)value, dest);
				// Keys 265 through 286 all cast to types whose names end in Result, running from
				// MsgSyncActivityRecoderResult to MsgSysPackChangeResult, with the nested
				// StructSystemTimes at 282 among them.
				break;
			case 85:
				Write((MsgGetFightTowerResult)value, dest);
				break;
			case 86:
				Write((MsgGetFightTowerReWardData)value, dest);
				break;
			case 87:
				Write((MsgGetFightTowerReWardResult)value, dest);
				break;
			case 88:
				Write((MsgGetFiveStarCommentData)value, dest);
				break;
			case 89:
				Write((MsgGetFiveStarCommentResult)value, dest);
				break;
			case 90:
				// StructSystemTimes nested in MsgSyncSystemTimesResult takes 282, directly after
				// its container at 281 and before MsgSyncTowerCoinResult at 283.
				Write((MsgGetGodBeastData)value, dest);
				break;
			case 91:
				Write((MsgGetGodBeastEatData)value, dest);
				break;
			case 92:
				Write((MsgGetGodBeastEatResult)value, dest);
				break;
			case 93:
				Write((MsgGetGodBeastResult)value, dest);
				break;
			case 94:
				Write((MsgGetGuildDinnerData)value, dest);
				break;
			case 95:
				Write((MsgGetGuildDinnerResult)value, dest);
				break;
			case 96:
				// StaructResolvePetFragment sorts before StrucPlatform360 because "Sta" comes
				// before "Str". That is why it opens the Stru/Struct block at 300 rather than
				// sitting among the Struct names.
				Write((MsgGetGuildInfoData)value, dest);
				break;
			case 97:
				Write((MsgGetGuildInfoListData)value, dest);
				break;
			case 98:
				Write((MsgGetGuildInfoListResult)value, dest);
				break;
			case 99:
				Write((MsgGetGuildInfoResult)value, dest);
				break;
			case 100:
				Write((MsgGetGuildMemberData)value, dest);
				break;
			case 101:
				Write((MsgGetGuildMemberResult)value, dest);
				break;
			case 102:
				Write((MsgGetGuildRankingData)value, dest);
				break;
			// HordeType nested in StructBattlefieldUserInfo is separate from the HordeType nested
			// in StructFightRoleInitInfo at 335. Each has its own key and cast, so the containing
			// type in the name decides which overload runs.
			case 103:
				Write((MsgGetGuildRankingResult)value, dest);
				break;
			// The lowercase name structBuff sits between StructBlackMarketGoodsInfo and
			// StructChaMiningInfo. This shows the key order ignores case. The same holds for
			// structChests at 328, structCompoundItem at 329 and structFight at 331.
			case 104:
				Write((MsgGetHelpOutData)value, dest);
				break;
			case 105:
				Write((MsgGetHelpOutResult)value, dest);
				break;
			case 106:
				Write((MsgGetMailData)value, dest);
				break;
			case 107:
				Write((MsgGetMailInfoData)value, dest);
				break;
			// StructFightRoleInitInfo holds two nested types, HordeType at 335 and RoleType at
			// 336. Both come right after their container at 334, in alphabetical order of the
			// nested name.
			case 108:
				Write((MsgGetMailInfoResult)value, dest);
				break;
			case 109:
				Write((MsgGetMailResult)value, dest);
				break;
			case 110:
				Write((MsgGetMineInfoData)value, dest);
				break;
			// StructGuildFightData has two nested types: StructGuildFightMember at 344 and
			// StructGuildFightScreen at 345. Both follow the container at 343, in alphabetical
			// order of the nested name.
			case 111:
				Write((MsgGetMineInfoResult)value, dest);
				break;
			case 112:
				Write((MsgGetMonthLifeCardData)value, dest);
				// The nested StructOperation follows its container StructGuildOperationData at
				// 348. The top-level StructGuildRequestInfo resumes the sequence at 350.
				break;
			case 113:
				Write((MsgGetMonthLifeCardResult)value, dest);
				break;
			case 114:
				Write((MsgGetMoZunRanking56Data)value, dest);
				break;
			case 115:
				Write((MsgGetMoZunRanking56Result)value, dest);
				break;
			case 116:
				Write((MsgGetMoZunRanking56Result.StructRankingInfo)value, dest);
				// StructEnemy appears twice, nested in StructMoZunEneyms here and in
				// StructRobMoZunInfo at 374. They are distinct types with distinct keys, and a
				// value must be sent with the key of the container it was declared in.
				break;
			case 117:
				Write((MsgGetPayRecorderData)value, dest);
				break;
			case 118:
				Write((MsgGetPayRecorderResult)value, dest);
				break;
			case 119:
				Write((MsgGetPetInfoData)value, dest);
				// Top-level StructRankingInfo at 370 is a different type from
				// MsgGetMoZunRanking56Result.StructRankingInfo at 116. The two keys must not be
				// swapped.
				break;
			case 120:
				// StructRinkingInfo is a separate type from StructRankingInfo at 370, and it has
				// its own key and overload.
				Write((MsgGetPetInfoResult)value, dest);
				break;
			// StructRobMoZunInfo.StructEnemy takes key 374, right after StructRobMoZunInfo at 373.
			// It is not interchangeable with StructMoZunEneyms.StructEnemy at 361.
			case 121:
				Write((MsgGetPetInfoResult.MsgGetPetInfo)value, dest);
				break;
			case 122:
				Write((MsgGetPromotionsConfigData)value, dest);
				break;
			case 123:
				Write((MsgGetPromotionsConfigResult)value, dest);
				break;
			case 124:
				Write((MsgGetReTalMsgData)value, dest);
				break;
			case 125:
				Write((MsgGetReTalMsgResult)value, dest);
				break;
			// The nested TeamFightData comes after its container StructTeamFightData at 388. Its
			// short name matches the end of the container's name, but only the qualified cast
			// tells the two apart.
			case 126:
				Write((MsgGetReTalMsgResult.StructMassage)value, dest);
				break;
			case 127:
				// SturctItemInfo is the highest key, 393, because "Stu" sorts after every "Str"
				// name. The switch therefore covers keys 0 to 393, 394 values in all.
				Write((MsgGetRoleEnergyData)value, dest);
				break;
			case 128:
				Write((MsgGetRoleEnergyResult)value, dest);
				break;
			case 129:
				Write((MsgGetRoleTaskData)value, dest);
				break;
			case 130:
				Write((MsgGetRoleTaskResult)value, dest);
				break;
			case 131:
				Write((MsgGetShopData)value, dest);
				break;
			case 132:
				Write((MsgGetShopResult)value, dest);
				break;
			case 133:
				Write((MsgGetTeamFightData)value, dest);
				break;
			case 134:
				Write((MsgGetTeamFightResult)value, dest);
				break;
			case 135:
				Write((MsgGetVipExpData)value, dest);
				break;
			case 136:
				Write((MsgGetWingInfoData)value, dest);
				break;
			case 137:
				Write((MsgGetWingInfoResult)value, dest);
				break;
			case 138:
				Write((MsgGetWorldBossFightCheerData)value, dest);
				break;
			case 139:
				Write((MsgGetWorldBossFightCheerResult)value, dest);
				break;
			case 140:
				Write((MsgGetWorldBossInfoData)value, dest);
				break;
			case 141:
				Write((MsgGetWorldBossInfoResult)value, dest);
				break;
			case 142:
				Write((MsgGetWorldBossTopTenData)value, dest);
				break;
			case 143:
				Write((MsgGetWorldBossTopTenResult)value, dest);
				break;
			case 144:
				Write((MsgGetWorldEventStatsData)value, dest);
				break;
			case 145:
				Write((MsgGetWorldEventStatsResult)value, dest);
				break;
			case 146:
				Write((MsgGodEatData)value, dest);
				break;
			case 147:
				Write((MsgGodEatResult)value, dest);
				break;
			case 148:
				Write((MsgGodInheritData)value, dest);
				break;
			case 149:
				Write((MsgGodInheritResult)value, dest);
				break;
			case 150:
				Write((MsgGuanQiaData)value, dest);
				break;
			case 151:
				Write((MsgGuanQiaResult)value, dest);
				break;
			case 152:
				Write((MsgGuildSearchData)value, dest);
				break;
			case 153:
				Write((MsgGuildSearchResult)value, dest);
				break;
			case 154:
				Write((MsgGuildSignInData)value, dest);
				break;
			case 155:
				Write((MsgGuildSignInResult)value, dest);
				break;
			case 156:
				Write((MsgHarvestMineData)value, dest);
				break;
			case 157:
				Write((MsgHarvestMineResult)value, dest);
				break;
			case 158:
				Write((MsgJoinGuildData)value, dest);
				break;
			case 159:
				Write((MsgJoinGuildDinnerData)value, dest);
				break;
			case 160:
				Write((MsgJoinGuildDinnerResult)value, dest);
				break;
			case 161:
				Write((MsgJoinGuildResult)value, dest);
				break;
			case 162:
				Write((MsgLoginData)value, dest);
				break;
			case 163:
				Write((MsgLoginResult)value, dest);
				break;
			case 164:
				Write((MsgLotteryDrawData)value, dest);
				break;
			case 165:
				Write((MsgLotteryDrawInitData)value, dest);
				break;
			case 166:
				Write((MsgLotteryDrawInitResult)value, dest);
				break;
			case 167:
				Write((MsgLotteryDrawResult)value, dest);
				break;
			case 168:
				Write((MsgModifyGuildNameData)value, dest);
				break;
			case 169:
				Write((MsgModifyGuildNameResult)value, dest);
				break;
			case 170:
				Write((MsgModifyUserNameData)value, dest);
				break;
			case 171:
				Write((MsgModifyUserNameResult)value, dest);
				break;
			case 172:
				Write((MsgMopUpFightTowerData)value, dest);
				break;
			case 173:
				Write((MsgMopUpFightTowerResult)value, dest);
				break;
			case 174:
				Write((MsgMoZunOperateData)value, dest);
				break;
			case 175:
				Write((MsgMoZunOperateResult)value, dest);
				break;
			case 176:
				Write((MsgNewMailResult)value, dest);
				break;
			case 177:
				Write((MsgNewPlayerData)value, dest);
				break;
			case 178:
				Write((MsgNewPlayerResult)value, dest);
				break;
			case 179:
				Write((MsgNoticeApplePayData)value, dest);
				break;
			case 180:
				Write((MsgNoticeApplePayResult)value, dest);
				break;
			case 181:
				Write((MsgOneKeyInheritData)value, dest);
				break;
			case 182:
				Write((MsgOneKeyInheritResult)value, dest);
				break;
			case 183:
				Write((MsgOpenGuildDinnerData)value, dest);
				break;
			case 184:
				Write((MsgOpenGuildDinnerResult)value, dest);
				break;
			case 185:
				Write((MsgOperateJoinGuildData)value, dest);
				break;
			case 186:
				Write((MsgOperateJoinGuildResult)value, dest);
				break;
			case 187:
				Write((MsgOperationGuildFightData)value, dest);
				break;
			case 188:
				Write((MsgOperationGuildFightResult)value, dest);
				break;
			case 189:
				Write((MsgOutGuildMemberData)value, dest);
				break;
			case 190:
				Write((MsgOutGuildMemberResult)value, dest);
				break;
			case 191:
				Write((MsgPackItemInfoData)value, dest);
				break;
			case 192:
				Write((MsgPackItemInfoResult)value, dest);
				break;
			case 193:
				Write((MsgPetCyResolveData)value, dest);
				break;
			case 194:
				Write((MsgPetCyResolveResult)value, dest);
				break;
			case 195:
				Write((MsgPetCyUpData)value, dest);
				break;
			case 196:
				Write((MsgPetCyUpResult)value, dest);
				break;
			case 197:
				Write((MsgPetExtractData)value, dest);
				break;
			case 198:
				Write((MsgPetExtractResult)value, dest);
				break;
			case 199:
				Write((MsgQueryPetFightFlgData)value, dest);
				break;
			case 200:
				Write((MsgQueryPetFightFlgResult)value, dest);
				break;
			case 201:
				Write((MsgRefreshBeastFamData)value, dest);
				break;
			case 202:
				Write((MsgRefreshBeastFamResult)value, dest);
				break;
			case 203:
				Write((MsgRefreshTeamMemberData)value, dest);
				break;
			case 204:
				Write((MsgRefreshTeamMemberResult)value, dest);
				break;
			case 205:
				Write((MsgRequestGuildFightAgainstData)value, dest);
				break;
			case 206:
				Write((MsgRequestGuildFightAgainstResult)value, dest);
				break;
			case 207:
				Write((MsgRequestGuildFightInfoData)value, dest);
				break;
			case 208:
				Write((MsgRequestGuildFightInfoResult)value, dest);
				break;
			case 209:
				Write((MsgRequestGuildFightOperationsData)value, dest);
				break;
			case 210:
				Write((MsgRequestGuildFightOperationsResult)value, dest);
				break;
			case 211:
				Write((MsgResetFightTowerData)value, dest);
				break;
			case 212:
				Write((MsgResetFightTowerResult)value, dest);
				break;
			case 213:
				Write((MsgResetTeamFightData)value, dest);
				break;
			case 214:
				Write((MsgResetTeamFightResult)value, dest);
				break;
			case 215:
				Write((MsgResolvePetData)value, dest);
				break;
			case 216:
				Write((MsgResolvePetResult)value, dest);
				break;
			case 217:
				Write((MsgRewardBeastFamData)value, dest);
				break;
			case 218:
				Write((MsgRewardBeastFamResult)value, dest);
				break;
			case 219:
				Write((MsgRobMoZunOperateData)value, dest);
				break;
			case 220:
				Write((MsgRobMoZunOperateResult)value, dest);
				break;
			case 221:
				Write((MsgRoleCyUpData)value, dest);
				break;
			case 222:
				Write((MsgRoleCyUpResult)value, dest);
				break;
			case 223:
				Write((MsgRoleLoginData)value, dest);
				break;
			case 224:
				Write((MsgRoleLoginResult)value, dest);
				break;
			case 225:
				Write((MsgSellItemData)value, dest);
				break;
			case 226:
				Write((MsgSellItemResult)value, dest);
				break;
			case 227:
				Write((MsgSendTalMsgData)value, dest);
				break;
			case 228:
				Write((MsgSendTalMsgResult)value, dest);
				break;
			case 229:
				Write((MsgSetAutoFightInfoData)value, dest);
				break;
			case 230:
				Write((MsgSetAutoFightInfoResult)value, dest);
				break;
			case 231:
				Write((MsgSetEquipSkillData)value, dest);
				break;
			case 232:
				Write((MsgSetEquipSkillResult)value, dest);
				break;
			case 233:
				Write((MsgSetFightMatrixData)value, dest);
				break;
			case 234:
				Write((MsgSetFightMatrixResult)value, dest);
				break;
			case 235:
				Write((MsgSetFightPetData)value, dest);
				break;
			case 236:
				Write((MsgSetFightPetResult)value, dest);
				break;
			case 237:
				Write((MsgSetFightSceneData)value, dest);
				break;
			case 238:
				Write((MsgSetFightSceneResult)value, dest);
				break;
			case 239:
				Write((MsgSetGuildMemberJobData)value, dest);
				break;
			case 240:
				Write((MsgSetGuildMemberJobResult)value, dest);
				break;
			case 241:
				Write((MsgSetGuildMessageData)value, dest);
				break;
			case 242:
				Write((MsgSetGuildMessageResult)value, dest);
				break;
			case 243:
				Write((MsgSetHelpIdData)value, dest);
				break;
			case 244:
				Write((MsgSetHelpIdResult)value, dest);
				break;
			case 245:
				Write((MsgSetHelpOutData)value, dest);
				break;
			case 246:
				Write((MsgSetHelpOutResult)value, dest);
				break;
			case 247:
				Write((MsgSetWingSkinData)value, dest);
				break;
			case 248:
				Write((MsgSetWingSkinResult)value, dest);
				break;
			case 249:
				Write((MsgShopBuyData)value, dest);
				break;
			case 250:
				Write((MsgShopBuyResult)value, dest);
				break;
			case 251:
				Write((MsgShopRefreshData)value, dest);
				break;
			case 252:
				Write((MsgShopRefreshResult)value, dest);
				break;
			case 253:
				Write((MsgSkillData)value, dest);
				break;
			case 254:
				Write((MsgSkillResult)value, dest);
				break;
			case 255:
				Write((MsgSkillUpLevelData)value, dest);
				break;
			case 256:
				Write((MsgSkillUpLevelResult)value, dest);
				break;
			case 257:
				Write((MsgStartMineData)value, dest);
				break;
			case 258:
				Write((MsgStartMineResult)value, dest);
				break;
			case 259:
				Write((MsgStrengthenInheritData)value, dest);
				break;
			case 260:
				Write((MsgStrengthenInheritResult)value, dest);
				break;
			case 261:
				Write((MsgStrengthenItemData)value, dest);
				break;
			case 262:
				Write((MsgStrengthenItemResult)value, dest);
				break;
			case 263:
				Write((MsgSummonBeastFamData)value, dest);
				break;
			case 264:
				Write((MsgSummonBeastFamResult)value, dest);
				break;
			case 265:
				Write((MsgSyncActivityRecoderResult)value, dest);
				break;
			case 266:
				Write((MsgSyncActivityUserDataResult)value, dest);
				break;
			case 267:
				Write((MsgSyncAthleticPointResult)value, dest);
				break;
			case 268:
				Write((MsgSyncContributeResult)value, dest);
				break;
			case 269:
				Write((MsgSyncFightInfoResult)value, dest);
				break;
			case 270:
				Write((MsgSyncGuildNewDinnerResult)value, dest);
				break;
			case 271:
				Write((MsgSyncGuildRequestBackResult)value, dest);
				break;
			case 272:
				Write((MsgSyncGuildRequestResult)value, dest);
				break;
			case 273:
				Write((MsgSyncMailResult)value, dest);
				break;
			case 274:
				Write((MsgSyncPetSoulResult)value, dest);
				break;
			case 275:
				Write((MsgSyncRoleCoinResult)value, dest);
				break;
			case 276:
				Write((MsgSyncRoleExpResult)value, dest);
				break;
			case 277:
				Write((MsgSyncRoleFightPowerResult)value, dest);
				break;
			case 278:
				Write((MsgSyncRoleGoldResult)value, dest);
				break;
			case 279:
				Write((MsgSyncRoleLevelResult)value, dest);
				break;
			case 280:
				Write((MsgSyncRoleTaskStatusResult)value, dest);
				break;
			case 281:
				Write((MsgSyncSystemTimesResult)value, dest);
				break;
			case 282:
				Write((MsgSyncSystemTimesResult.StructSystemTimes)value, dest);
				break;
			case 283:
				Write((MsgSyncTowerCoinResult)value, dest);
				break;
			case 284:
				Write((MsgSyncVipExpResult)value, dest);
				break;
			case 285:
				Write((MsgSyncWorldBossStatusResult)value, dest);
				break;
			case 286:
				Write((MsgSysPackChangeResult)value, dest);
				break;
			case 287:
				Write((MsgTeaseWingData)value, dest);
				break;
			case 288:
				Write((MsgTeaseWingResult)value, dest);
				break;
			case 289:
				Write((MsgUnLoadEquipData)value, dest);
				break;
			case 290:
				Write((MsgUnLoadEquipResult)value, dest);
				break;
			case 291:
				Write((MsgUpLevelHelpOutData)value, dest);
				break;
			case 292:
				Write((MsgUpLevelHelpOutResult)value, dest);
				break;
			case 293:
				Write((MsgUseItemData)value, dest);
				break;
			case 294:
				Write((MsgUseItemResult)value, dest);
				break;
			case 295:
				Write((MsgWorldBossCheerData)value, dest);
				break;
			case 296:
				Write((MsgWorldBossCheerResult)value, dest);
				break;
			case 297:
				Write((MsgWorldBossReviveData)value, dest);
				break;
			case 298:
				Write((MsgWorldBossReviveResult)value, dest);
				break;
			case 299:
				Write((MsgWorldTalkMsgResult)value, dest);
				break;
			case 300:
				Write((StaructResolvePetFragment)value, dest);
				break;
			case 301:
				Write((StrucPlatform360)value, dest);
				break;
			case 302:
				Write((StrucPlatform39)value, dest);
				break;
			case 303:
				Write((StrucPlatformUC)value, dest);
				break;
			case 304:
				Write((StrucRoleAthleticRankingInfo)value, dest);
				break;
			case 305:
				Write((StrucRoleFighTowerInfo)value, dest);
				break;
			case 306:
				Write((StructActivityCharacterData)value, dest);
				break;
			case 307:
				Write((StructActivityCharacterFinishInfo)value, dest);
				break;
			case 308:
				Write((StructActivityCharacterInfo)value, dest);
				break;
			case 309:
				Write((StructActivityData)value, dest);
				break;
			case 310:
				Write((StructActivityKeyValueInfo)value, dest);
				break;
			case 311:
				Write((StructActivityResultInfo)value, dest);
				break;
			case 312:
				Write((StructAllTaskInfo)value, dest);
				break;
			case 313:
				Write((StructAllWingInfo)value, dest);
				break;
			case 314:
				Write((StructAthleticAwardItem)value, dest);
				break;
			case 315:
				Write((StructAthleticEnemy)value, dest);
				break;
			case 316:
				Write((StructAthleticPetInfo)value, dest);
				break;
			case 317:
				Write((StructAthleticRoleInfo)value, dest);
				break;
			case 318:
				Write((StructAttribute)value, dest);
				break;
			case 319:
				Write((StructBattlefieldUserInfo)value, dest);
				break;
			case 320:
				Write((StructBattlefieldUserInfo.HordeType)value, dest);
				break;
			case 321:
				Write((StructBeastFam)value, dest);
				break;
			case 322:
				Write((StructBlackMarketGoodsInfo)value, dest);
				break;
			case 323:
				Write((structBuff)value, dest);
				break;
			case 324:
				Write((StructChaMiningInfo)value, dest);
				break;
			case 325:
				Write((StructCharacterBase)value, dest);
				break;
			case 326:
				Write((StructCharacterGuildRequest)value, dest);
				break;
			case 327:
				Write((StructCharacterShopInfo)value, dest);
				break;
			case 328:
				Write((structChests)value, dest);
				break;
			case 329:
				Write((structCompoundItem)value, dest);
				break;
			case 330:
				Write((StructEquipAttribute)value, dest);
				break;
			case 331:
				Write((structFight)value, dest);
				break;
			case 332:
				Write((StructFightGetEquipInfo)value, dest);
				break;
			case 333:
				Write((StructFightInfo)value, dest);
				break;
			case 334:
				Write((StructFightRoleInitInfo)value, dest);
				break;
			case 335:
				Write((StructFightRoleInitInfo.HordeType)value, dest);
				break;
			case 336:
				Write((StructFightRoleInitInfo.RoleType)value, dest);
				break;
			case 337:
				Write((StructGetMine)value, dest);
				break;
			case 338:
				Write((StructGodBeast)value, dest);
				break;
			case 339:
				Write((StructGodBeastAttribute)value, dest);
				break;
			case 340:
				Write((StructGodProperty)value, dest);
				break;
			case 341:
				Write((StructGuildAllDinner)value, dest);
				break;
			case 342:
				Write((StructGuildDinnerInfo)value, dest);
				break;
			case 343:
				Write((StructGuildFightData)value, dest);
				break;
			case 344:
				Write((StructGuildFightData.StructGuildFightMember)value, dest);
				break;
			case 345:
				Write((StructGuildFightData.StructGuildFightScreen)value, dest);
				break;
			case 346:
				Write((StructGuildInfo)value, dest);
				break;
			case 347:
				Write((StructGuildMemberInfo)value, dest);
				break;
			case 348:
				Write((StructGuildOperationData)value, dest);
				break;
			case 349:
				Write((StructGuildOperationData.StructOperation)value, dest);
				break;
			case 350:
				Write((StructGuildRequestInfo)value, dest);
				break;
			case 351:
				Write((StructGuildRequests)value, dest);
				break;
			case 352:
				Write((StructLootInfo)value, dest);
				break;
			case 353:
				Write((StructLotteryRewardItem)value, dest);
				break;
			case 354:
				Write((StructMail)value, dest);
				break;
			case 355:
				Write((StructMailContain)value, dest);
				break;
			case 356:
				Write((StructMailItem)value, dest);
				break;
			case 357:
				Write((StructMatrix)value, dest);
				break;
			case 358:
				Write((StructMining)value, dest);
				break;
			case 359:
				Write((StructMoZunActivityInfo)value, dest);
				break;
			case 360:
				Write((StructMoZunEneyms)value, dest);
				break;
			case 361:
				Write((StructMoZunEneyms.StructEnemy)value, dest);
				break;
			case 362:
				Write((StructMoZunInfo)value, dest);
				break;
			case 363:
				Write((StructMoZunScoreRewardRecorde)value, dest);
				break;
			case 364:
				Write((StructPayOnceTime)value, dest);
				break;
			case 365:
				Write((StructPayRecorde)value, dest);
				break;
			case 366:
				Write((StructPetCultivate)value, dest);
				break;
			case 367:
				Write((StructPetFightFlg)value, dest);
				break;
			case 368:
				Write((StructPromotionConfig)value, dest);
				break;
			case 369:
				Write((StructPromotionRankAwardConfig)value, dest);
				break;
			case 370:
				Write((StructRankingInfo)value, dest);
				break;
			case 371:
				Write((StructResolveGetInfo)value, dest);
				break;
			case 372:
				Write((StructRinkingInfo)value, dest);
				break;
			case 373:
				Write((StructRobMoZunInfo)value, dest);
				break;
			case 374:
				Write((StructRobMoZunInfo.StructEnemy)value, dest);
				break;
			case 375:
				Write((StructRoleGodBeast)value, dest);
				break;
			case 376:
				Write((StructRoleHelpOut)value, dest);
				break;
			case 377:
				Write((StructRoleMatrix)value, dest);
				break;
			case 378:
				Write((StructRoleSimpleInfo)value, dest);
				break;
			case 379:
				Write((StructRoundInfo)value, dest);
				break;
			case 380:
				Write((StructSellItem)value, dest);
				break;
			case 381:
				Write((StructShopInfo)value, dest);
				break;
			case 382:
				Write((StructShopItemInfo)value, dest);
				break;
			case 383:
				Write((StructSkillInfo)value, dest);
				break;
			case 384:
				Write((StructSkillProficiency)value, dest);
				break;
			case 385:
				Write((StructSweepRewards)value, dest);
				break;
			case 386:
				Write((StructSyncTask)value, dest);
				break;
			case 387:
				Write((StructTaskInfo)value, dest);
				break;
			case 388:
				Write((StructTeamFightData)value, dest);
				break;
			case 389:
				Write((StructTeamFightData.TeamFightData)value, dest);
				break;
			case 390:
				Write((StructTiggerBuff)value, dest);
				break;
			case 391:
				Write((StructUserRequestGuild)value, dest);
				break;
			case 392:
				Write((StructWorldEventsStats)value, dest);
				break;
			case 393:
				Write((SturctItemInfo)value, dest);
				break;
			// Any key outside 0 to 393, including a negative one, reaches default. Serialize then
			// returns without writing to dest or raising an error, and value is ignored.
			default:
				break;
			}
		}
	}
}
