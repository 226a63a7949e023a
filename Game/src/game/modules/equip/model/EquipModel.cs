/*
 * Keeps the client side of equipment operations. Request methods send socket messages carrying the
 * role id from MainModel, and replies come back to handlers registered in _initModel. On a reply
 * whose Result is "TRUE", a handler either stores the data in a public field and calls
 * updateBinding with that field's name, or passes it to a command. On other replies, most handlers
 * show red popup text. The class also computes coin costs, inherited strengthen levels and
 * attribute scores locally, and builds localized attribute, slot and profession text through
 * WLanguage.getText. Because every request reads _mainModel, _initModel must run before any
 * request is sent.
 */
using teltabex.mvc;
namespace game.modules.equip.model
{
    using game.common.model;
    using game.modules.bag.model;
    using game.modules.bag.model.vo;
    using game.modules.config.models;
    using game.modules.config.models.dbvo;
    using game.modules.equip.commands;
    using game.modules.mainModule.model;
    using game.service;
    using game.service.data;
    using game.service.protocols;
    using game.service.socket;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using teltabex.assistants.ui;

    public class EquipModel : BradaVikModel
    {
        /// <summary>
        /// These per-point weights equal the literal factors CalcScore applies: HP to type 1, MP to
        /// type 2, ATTACK to type 3, DEFENCE and DEFENCE_MAGIC to types 4 and 5, MISS to type 7,
        /// CRIT to type 8 and SPEED to type 10.
        /// </summary>
        public const float ATTACK = 8f;
        public const float CRIT = 2.7f;
        public const float DEFENCE = 4f;
        public const float DEFENCE_MAGIC = 4f;
        public const float HP = 1f;
        public const float MISS = 3.2f;
        public const float MP = 0.5f;
        public const float SPEED = 1.7f;
        /// <summary>
        /// Holds the last EQUIP_QHCC_DATA reply. Every reply overwrites it, failed ones included,
        /// but the binding is notified only on success.
        /// </summary>
        public MsgStrengthenInheritResult strengInherit;
        public Dictionary<int, int> xiLianProps;
        /// <summary>
        /// Holds the equipment info from the last successful EQUIP_WISH reply and is published
        /// through the "wishBackData" binding.
        /// </summary>
        public SturctItemInfo wishBackData;
        /// <summary>
        /// Set in _initModel. Every request method reads roleId from it, so requests need
        /// initialisation to have run first.
        /// </summary>
        private MainModel _mainModel;
        /// <summary>
        /// Holds the GET_XILIAN reply, and the next field holds the GET_XILIANREPLACE reply. Both
        /// are assigned even when Result is not "TRUE", so a failed reply replaces the previous
        /// value without a binding update.
        /// </summary>
        public MsgBaptizeItemResult XilianItemInfo;
        public MsgBaptizeItemChangeResult XilianReplaceInfo;
        /// <summary>
        /// Set by the GET_RONGLIAN_VALUE reply and by a successful EQUIP_RONGHE reply. Both paths
        /// notify the "RongLianZhi" binding.
        /// </summary>
        public int RongLianZhi = 0;

        public EquipModel()
            : base()
        {
        }

        /// <summary>
        /// The cost is the square of the source item's god property level times 5000. For example,
        /// level 3 gives 3*3*5000 = 45000, and level 0 costs nothing.
        /// </summary>
        public int calcGodccCostCoins(BagItemVO mFrom)
        {
            int level = mFrom.info.Attribute.GodProperty.Level;
            return ((level * level) * 0x1388);
        }

        /// <summary>
        /// The cost is 0 when the source's level requirement is at or above the target's. Otherwise
        /// it is 3000*(streng/10)^2*gap, scaled by 0.1 and truncated. For example, streng 10 moving
        /// from requirement 40 to 60 gives 3000*1*20 = 60000, then 6000.
        /// </summary>
        public int calcQhccCostCoins(BagItemVO mFormData, BagItemVO mTo)
        {
            if (mFormData.cdata.levelRequire >= mTo.cdata.levelRequire)
            {
                return 0;
            }
            float fromStreng = (float)mFormData.info.ItemStreng;
            float fromLevelRequire = mFormData.cdata.levelRequire;
            float toLevelRequire = mTo.cdata.levelRequire;
            float f = (3000f * Mathf.Pow(fromStreng / 10f, 2f)) * (toLevelRequire - fromLevelRequire);
            f *= 0.1f;
            return (int)f;
        }

        /// <summary>
        /// Equal level requirements keep the strengthen level unchanged. A higher target loses 1%
        /// of the level per requirement step, rounded up. A lower target keeps the level, capped at
        /// the target template's strengthenlevelmax. The result is never below 0.
        /// </summary>
        public int calcQhccTargetLv(BagItemVO mFormData, BagItemVO mTo)
        {
            int levelRequire = mTo.cdata.levelRequire;
            int fromLevelRequire = mFormData.cdata.levelRequire;
            if (levelRequire == fromLevelRequire)
            {
                return mFormData.info.ItemStreng;
            }
            int fromStreng = mFormData.info.ItemStreng;
            float keepRatio = 0f;
            int targetLv = 0;
            if (levelRequire > fromLevelRequire)
            {
                // For example, streng 12 with a gap of 20 gives ratio 0.8, then 9.6, and the
                // ceiling makes it 10. A gap of 100 or more makes the ratio zero or negative, and
                // the clamp below turns the result into 0.
                keepRatio = 1f - ((levelRequire - fromLevelRequire) * 0.01f);
                float keptStreng = fromStreng * keepRatio;
                targetLv = (int)Math.Ceiling((double)keptStreng);
            }
            else
            {
                // The target's template supplies the cap, so the kept level cannot exceed what the
                // target allows.
                CEquipmentVO cequipmentVO = base.mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(mTo.info.ItemTempletId);
                targetLv = Mathf.Min(fromStreng, cequipmentVO.strengthenlevelmax);
            }
            if (targetLv < 0)
            {
                targetLv = 0;
            }
            return targetLv;
        }

        /// <summary>
        /// Multiplies the value by the type's factor and truncates. For example, type 7 with value
        /// 10 gives 32, and type 2 with value 3 gives (int)1.5 = 1. Types 6, 9, 11 and any unlisted
        /// type score 0.
        /// </summary>
        public int CalcScore(int type, int value)
        {
            int score = 0;
            switch (type)
            {
                case 1:
                    score = value;
                    break;

                case 2:
                    score = (int)(value * 0.5f);
                    break;

                case 3:
                    score = (int)(value * 8f);
                    break;

                case 4:
                    score = (int)(value * 4f);
                    break;

                case 5:
                    score = (int)(value * 4f);
                    break;

                case 6:
                case 9:
                case 11:
                    break;

                case 7:
                    score = (int)(value * 3.2f);
                    break;

                case 8:
                    score = (int)(value * 2.7f);
                    break;

                case 10:
                    score = (int)(value * 1.7f);
                    break;
            }
            return score;
        }

        /// <summary>
        /// Uses only each attribute's MinValue. An empty array gives 0.
        /// </summary>
        public int CalcScoreTotal(StructAttribute[] tmpAtt)
        {
            int total = 0;
            foreach (StructAttribute attribute in tmpAtt)
            {
                total += this.CalcScore(attribute.Type, attribute.MinValue);
            }
            return total;
        }

        /// <summary>
        /// Handles the EQUIP_RONGHE reply. On success it re-requests the bag, stores the new Energy
        /// total and shows one popup for each nonzero gain (GetEnergy, StrengthenItems). It then
        /// wraps the returned equipment with _createBagItem and sends it to
        /// EquipCompoundResultCommand.
        /// </summary>
        private void _GetMsgCompoundItemResult(SocketReceivedCommandCell cell)
        {
            MsgCompoundItemResult result = cell.getData<MsgCompoundItemResult>();
            if (result.Result == "TRUE")
            {
                BagModel model = base.mvcCharge.fetchModel<BagModel>();
                model.requestBagInfo();
                this.RongLianZhi = result.Energy;
                base.updateBinding("RongLianZhi");
                if (result.GetEnergy > 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("获得熔铸值：{0}", new object[] { result.GetEnergy }));
                }
                if (result.StrengthenItems > 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("获得强化石：{0}", new object[] { result.StrengthenItems }));
                }
                BagItemVO outObj = this._createBagItem(result.EquipmentInfo);
                base.sendCommand<EquipCompoundResultCommand>(outObj);
            }
            else
            {
                // This failure path ignores ResultMsg and shows a fixed localized message inside
                // the same [FF2F2F]...[-] colour markup the other handlers use.
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("装备熔铸失败", new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Marks the item as role equipment, copies its position and resolves its template by
        /// ItemTempletId. BlessValue is the sum of ItemWishValues; for example, wish values 2, 5
        /// and 0 give 7.
        /// </summary>
        public BagItemVO _createBagItem(SturctItemInfo it)
        {
            BagItemVO rvo = new BagItemVO();
            rvo.info = it;
            rvo.dataType = BagItemVO.EquipDataType.ROLE;
            rvo.position = it.Position;
            rvo.cdata = base.mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(it.ItemTempletId);
            int blessValue = 0;
            foreach (int wishValue in it.ItemWishValues)
            {
                blessValue += wishValue;
            }
            rvo.BlessValue = blessValue;
            return rvo;
        }

        /// <summary>
        /// Handles the reply to command 220. On success it re-requests both the RongLianZhi total
        /// and the bag contents from the server, then hands LootInfo to
        /// ShowGodConvertAwardItemsCommand.
        /// </summary>
        private void _MsgEnergyLotteryResult(SocketReceivedCommandCell cell)
        {
            MsgEnergyLotteryResult result = cell.getData<MsgEnergyLotteryResult>();
            if (result.Result == "TRUE")
            {
                this.RequestRonglianZhiInfo();
                BagModel model = base.mvcCharge.fetchModel<BagModel>();
                model.requestBagInfo();
                base.sendCommand<ShowGodConvertAwardItemsCommand>(result.LootInfo);
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg, new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Handles the GOD_EAT_DATA reply. Success shows a localized popup and forwards the whole
        /// result to GodDevourResultCommand.
        /// </summary>
        private void _MsgGodEatResult(SocketCommandCell cell)
        {
            MsgGodEatResult result = cell.getData<MsgGodEatResult>();
            if (result.Result == "TRUE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("吞噬完成", new object[0]));
                base.sendCommand<GodDevourResultCommand>(result);
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg, new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Handles the GOD_INHERIT_DATA reply. This is the only handler that shows failure in a
        /// MsgBox alert instead of popup text.
        /// </summary>
        private void _MsgGodInheritResult(SocketCommandCell cell)
        {
            MsgGodInheritResult result = cell.getData<MsgGodInheritResult>();
            if (result.Result == "TRUE")
            {
                base.sendCommand<RefreshEquipGodinheritWindowCommand>(result);
            }
            else
            {
                MsgBox.alert(result.ResultMsg, string.Empty, null, string.Empty, null);
            }
        }

        /// <summary>
        /// Handles the EQUIP_QHCC_DATA reply. It stores into strengInherit before notifying, so
        /// bound views read the new value when "strengInherit" fires.
        /// </summary>
        private void _MsgQhccResult(SocketCommandCell cell)
        {
            this.strengInherit = cell.getData<MsgStrengthenInheritResult>();
            if (this.strengInherit.Result == "TRUE")
            {
                base.updateBinding("strengInherit");
            }
            else
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(this.strengInherit.ResultMsg, new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Handles the GET_RONGLIAN_VALUE reply. A failed reply is ignored without any message, and
        /// RongLianZhi keeps its old value.
        /// </summary>
        private void _OnHandleRongLianZhiInfo(SocketReceivedCommandCell cell)
        {
            MsgGetRoleEnergyResult result = cell.getData<MsgGetRoleEnergyResult>();
            if (result.Result == "TRUE")
            {
                this.RongLianZhi = result.Energy;
                base.updateBinding("RongLianZhi");
            }
        }

        /// <summary>
        /// Handles the STRENGTHEN_EQUIP reply. The popup reports the StrengthenCounts value that
        /// the server returns.
        /// </summary>
        private void _onStrengthenEquip(SocketCommandCell cell)
        {
            MsgStrengthenItemResult result = cell.getData<MsgStrengthenItemResult>();
            if (result.Result == "TRUE")
            {
                base.sendCommand<RefreshStrengthenWindowCommand>(result);
                PopUpTextManager.getInstance().add(WLanguage.getText("强化完成{0}次！", new object[] { result.StrengthenCounts }));
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg, new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Handles the GET_XILIAN reply. On failure, ResultMsg is shown as it arrives, without
        /// going through WLanguage.getText.
        /// </summary>
        private void _onXiLianBack(SocketReceivedCommandCell cell)
        {
            this.XilianItemInfo = cell.getData<MsgBaptizeItemResult>();
            if (this.XilianItemInfo.Result == "TRUE")
            {
                base.updateBinding("XilianItemInfo");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + this.XilianItemInfo.ResultMsg + "[-]");
            }
        }

        /// <summary>
        /// Handles the GET_XILIANREPLACE reply. On failure it shows a fixed localized message
        /// instead of ResultMsg.
        /// </summary>
        private void _onXiLianOK(SocketReceivedCommandCell cell)
        {
            this.XilianReplaceInfo = cell.getData<MsgBaptizeItemChangeResult>();
            if (this.XilianReplaceInfo.Result == "TRUE")
            {
                base.updateBinding("XilianReplaceInfo");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("替换出错", new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Picks a format key by attribute type, and only minV goes into the text. The numbering
        /// differs from getEquipAddPropStr: here types 3, 5 and 7 share one key. An unlisted type
        /// formats an empty key.
        /// </summary>
        private string _getEquipMainProp(int type, int minV, int maxV)
        {
            string str = string.Empty;
            switch (type)
            {
                case 1:
                    str = "生命：{0}";
                    break;

                case 2:
                    str = "魔法：{0}";
                    break;

                case 3:
                    str = "攻击：{0}";
                    break;

                case 4:
                    str = "物防：{0}";
                    break;

                case 5:
                    str = "攻击：{0}";
                    break;

                case 6:
                    str = "魔防：{0}";
                    break;

                case 7:
                    str = "攻击：{0}";
                    break;

                case 8:
                    str = "命中：{0}";
                    break;

                case 9:
                    str = "躲闪：{0}";
                    break;

                case 10:
                    str = "暴击：{0}";
                    break;

                case 11:
                    str = "韧性：{0}";
                    break;

                case 12:
                    str = "攻速：{0}";
                    break;
            }
            return WLanguage.getText(str, new object[] { minV.ToString() });
        }

        /// <summary>
        /// Reads the template for the id and reports the first base stat found in a fixed order:
        /// physical, magic and Sc attack, physical and magic defence, then HP, MP, hit, crit,
        /// block, dodge and fight speed. For ranged stats only the minimum is shown, although a
        /// positive max alone also selects that branch. Returns null when nothing matches.
        /// </summary>
        public string GetEquipMainAttByTabel(int id)
        {
            CEquipmentDBModel model = base.mvcCharge.fetchModel<CEquipmentDBModel>();
            CEquipmentVO cequipmentVO = model.getCEquipmentVO(id);
            string str = null;
            if ((cequipmentVO.basePhysicalAttack > 0) || (cequipmentVO.basePhysicalAttackMax > 0))
            {
                str = WLanguage.getText("物攻：{0}", new object[] { cequipmentVO.basePhysicalAttack });
            }
            else if ((cequipmentVO.baseMagicAttack > 0) || (cequipmentVO.baseMagicAttackMax > 0))
            {
                str = WLanguage.getText("魔攻：{0}", new object[] { cequipmentVO.baseMagicAttack });
            }
            else if ((cequipmentVO.baseScAttack > 0) || (cequipmentVO.baseScAttackMax > 0))
            {
                str = WLanguage.getText("道攻：{0}", new object[] { cequipmentVO.baseScAttack });
            }
            else if ((cequipmentVO.basePhysicalDefense > 0) || (cequipmentVO.basePhysicalDefenseMax > 0))
            {
                str = WLanguage.getText("物防：{0}", new object[] { cequipmentVO.basePhysicalDefense });
            }
            else if ((cequipmentVO.baseMagicDefense > 0) || (cequipmentVO.baseMagicDefenseMax > 0))
            {
                str = WLanguage.getText("魔防：{0}", new object[] { cequipmentVO.baseMagicDefense });
            }
            else if (cequipmentVO.baseHpAdditional > 0)
            {
                str = WLanguage.getText("HP：{0}", new object[] { cequipmentVO.baseHpAdditional });
            }
            else if (cequipmentVO.baseMpAdditional > 0)
            {
                str = WLanguage.getText("MP：{0}", new object[] { cequipmentVO.baseMpAdditional });
            }
            else if (cequipmentVO.baseHitAdditional > 0)
            {
                str = WLanguage.getText("命中：{0}", new object[] { cequipmentVO.baseHitAdditional });
            }
            else if (cequipmentVO.baseCritAdditional > 0)
            {
                str = WLanguage.getText("暴击：{0}", new object[] { cequipmentVO.baseCritAdditional });
            }
            else if (cequipmentVO.baseBlockAdditional > 0)
            {
                str = WLanguage.getText("抗暴：{0}", new object[] { cequipmentVO.baseBlockAdditional });
            }
            else if (cequipmentVO.baseDodgeAdditional > 0)
            {
                str = WLanguage.getText("闪避：{0}", new object[] { cequipmentVO.baseDodgeAdditional });
            }
            else if (cequipmentVO.baseFightSpeed > 0)
            {
                str = WLanguage.getText("攻速：{0}", new object[] { cequipmentVO.baseFightSpeed });
            }
            return str;
        }

        /// <summary>
        /// Formats the attribute by its MinValue only.
        /// </summary>
        public string getEquipAddProp(StructAttribute att)
        {
            return this.getEquipAddProp(att.Type, att.MinValue);
        }

        /// <summary>
        /// Joins the label, a full-width colon and the value without a format key. For example,
        /// type 4 with value 15 gives the type-4 label followed by "：15".
        /// </summary>
        public string getEquipAddProp(int type, int value)
        {
            return (this.getEquipAddPropStr(type) + "：" + value);
        }

        /// <summary>
        /// Returns label keys for attribute types 1 to 11. Any other type localizes an empty key.
        /// </summary>
        public string getEquipAddPropStr(int type)
        {
            string str = string.Empty;
            switch (type)
            {
                case 1:
                    str = "生命";
                    break;

                case 2:
                    str = "魔法";
                    break;

                case 3:
                    str = "攻击";
                    break;

                case 4:
                    str = "物防";
                    break;

                case 5:
                    str = "魔防";
                    break;

                case 6:
                    str = "命中";
                    break;

                case 7:
                    str = "躲闪";
                    break;

                case 8:
                    str = "暴击";
                    break;

                case 9:
                    str = "韧性";
                    break;

                case 10:
                    str = "攻速";
                    break;

                case 11:
                    str = "幸运";
                    break;
            }
            return WLanguage.getText(str, new object[0]);
        }

        /// <summary>
        /// Types 1 to 8 format the value as a percentage. Any other type returns a localized
        /// message that carries the type number instead.
        /// </summary>
        public string getEquipGodProp(int type, int value)
        {
            string str = string.Empty;
            switch (type)
            {
                case 1:
                    str = "攻击增加:{0}%";
                    break;

                case 2:
                    str = "魔防增加:{0}%";
                    break;

                case 3:
                    str = "暴击增加:{0}%";
                    break;

                case 4:
                    str = "物防增加:{0}%";
                    break;

                case 5:
                    str = "生命吸取增加:{0}%";
                    break;

                case 6:
                    str = "闪避增加:{0}%";
                    break;

                case 7:
                    str = "每回合回血:{0}%";
                    break;

                case 8:
                    str = "增加经验:{0}%";
                    break;

                default:
                    return WLanguage.getText("不明属性类型:{0}", new object[] { type });
            }
            return WLanguage.getText(str, new object[] { value });
        }

        public string getEquipMainProp(StructAttribute att)
        {
            return this._getEquipMainProp(att.Type, att.MinValue, att.MaxValue);
        }

        /// <summary>
        /// Previews the attribute after one more strengthen level. The table id is 10000000 +
        /// (strengthLv + 1) + lv*1000; for example, strengthLv 4 and lv 3 give 10003005. A missing
        /// row returns the localized maximum text.
        /// </summary>
        public string getEquipMainPropByNextStrongLevel(StructAttribute att, int strengthLv, int lv)
        {
            CItemStrengthenDBModel model = base.mvcCharge.fetchModel<CItemStrengthenDBModel>();
            int strengthenId = 10000000;
            strengthenId += strengthLv + 1;
            strengthenId += lv * 0x3e8;
            CItemStrengthenVO cItemStrengthenVO = model.getCItemStrengthenVO(strengthenId);
            if (cItemStrengthenVO == null)
            {
                return WLanguage.getText("已经最高", new object[0]);
            }
            int minTempletValue = att.MinTempletValue;
            int maxTempletValue = att.MaxTempletValue;
            int minValue = att.MinValue;
            int maxValue = att.MaxValue;
            // The ratio is percent/10000; for example, 500 gives 0.05. Each bound rises by its
            // template value times the ratio, truncated but at least 1. So a template value of 10
            // at 0.05 gives 0.5, which truncates to 0 and is raised to 1.
            float ratio = ((float)cItemStrengthenVO.percent) / 10000f;
            int minRise = (int)(minTempletValue * ratio);
            if (minRise < 1)
            {
                minRise = 1;
            }
            int nextMinValue = minValue + minRise;
            int maxRise = (int)(maxTempletValue * ratio);
            if (maxRise < 1)
            {
                maxRise = 1;
            }
            int nextMaxValue = maxValue + maxRise;
            // Only nextMinValue shows in the text, because _getEquipMainProp formats minV alone.
            return this._getEquipMainProp(att.Type, nextMinValue, nextMaxValue);
        }

        /// <summary>
        /// Returns slot label keys by position. Positions 6 and 7 share one key, 8 and 9 share
        /// another, and any unlisted position falls back to the key for 0.
        /// </summary>
        public string GetEquipPositionStr(int Position)
        {
            string str = null;
            switch (Position)
            {
                case 0:
                    str = "武器";
                    break;

                case 1:
                    str = "防具";
                    break;

                case 2:
                    str = "头盔";
                    break;

                case 3:
                    str = "腰带";
                    break;

                case 4:
                    str = "靴子";
                    break;

                case 5:
                    str = "项链";
                    break;

                case 6:
                case 7:
                    str = "戒指";
                    break;

                case 8:
                case 9:
                    str = "手镯";
                    break;

                default:
                    str = "武器";
                    break;
            }
            return WLanguage.getText(str, new object[0]);
        }

        /// <summary>
        /// Builds the god property id by decimal concatenation: "1", then the position, then the
        /// level padded to two digits. For example, position 3 with level 7 gives 1307, and with
        /// level 25 gives 1325. A level of 100 or more matches neither branch and keeps the id at
        /// -1. A string that fails to parse, such as one with a negative level, makes TryParse set
        /// the id to 0.
        /// </summary>
        public string GetGodAttByTabel(int EquipPosition, int GodAttLevel)
        {
            int godPropertyId = -1;
            if (((GodAttLevel / 10) > 0) && ((GodAttLevel / 10) < 10))
            {
                string str = "1" + EquipPosition + GodAttLevel;
                int.TryParse(str, out godPropertyId);
            }
            else if ((GodAttLevel / 10) == 0)
            {
                string str2 = "1" + EquipPosition + "0" + GodAttLevel;
                int.TryParse(str2, out godPropertyId);
            }
            CGodPropertyDBModel model = base.mvcCharge.fetchModel<CGodPropertyDBModel>();
            CGodPropertyVO cgodPropertyVO = model.getCGodPropertyVO(godPropertyId);
            return this.getEquipGodProp(cgodPropertyVO.godType, cgodPropertyVO.godValue);
        }

        /// <summary>
        /// Returns profession label keys for 1 to 3. Any other value gets the shared fallback key.
        /// </summary>
        public string JudgeProfession(int i)
        {
            string str = string.Empty;
            switch (i)
            {
                case 1:
                    str = "战士";
                    break;

                case 2:
                    str = "道士";
                    break;

                case 3:
                    str = "法师";
                    break;

                default:
                    str = "通用";
                    break;
            }
            return WLanguage.getText(str, new object[0]);
        }

        /// <summary>
        /// Registers one callback per reply command, then requests the current RongLianZhi.
        /// _mainModel is fetched before that request because RequestRonglianZhiInfo reads roleId
        /// from it.
        /// </summary>
        protected override void _initModel()
        {
            base._initModel();
            this._mainModel = base.mvcCharge.fetchModel<MainModel>();
            base.addSocketCallBack(SocketCommands.STRENGTHEN_EQUIP, new SocketService.SocketCallBackDelegate(this._onStrengthenEquip));
            base.addSocketCallBack(SocketCommands.GET_XILIAN, new SocketService.SocketCallBackDelegate(this._onXiLianBack));
            base.addSocketCallBack(SocketCommands.GET_XILIANREPLACE, new SocketService.SocketCallBackDelegate(this._onXiLianOK));
            base.addSocketCallBack(SocketCommands.EQUIP_RONGHE, new SocketService.SocketCallBackDelegate(this._GetMsgCompoundItemResult));
            base.addSocketCallBack(SocketCommands.GET_RONGLIAN_VALUE, new SocketService.SocketCallBackDelegate(this._OnHandleRongLianZhiInfo));
            base.addSocketCallBack(SocketCommands.GOD_INHERIT_DATA, new SocketService.SocketCallBackDelegate(this._MsgGodInheritResult));
            base.addSocketCallBack(SocketCommands.EQUIP_QHCC_DATA, new SocketService.SocketCallBackDelegate(this._MsgQhccResult));
            base.addSocketCallBack(SocketCommands.GOD_EAT_DATA, new SocketService.SocketCallBackDelegate(this._MsgGodEatResult));
            // Lottery replies use the raw command number 220, the same number
            // rquest_MsgEnergyLotteryData sends with.
            base.addSocketCallBack(220, new SocketService.SocketCallBackDelegate(this._MsgEnergyLotteryResult));
            base.addSocketCallBack(SocketCommands.EQUIP_WISH, new SocketService.SocketCallBackDelegate(this._WishResult));
            this.RequestRonglianZhiInfo();
        }

        /// <summary>
        /// Handles the EQUIP_WISH reply. Only a successful reply replaces wishBackData, so a
        /// failure leaves the previous item info in place.
        /// </summary>
        private void _WishResult(SocketReceivedCommandCell cell)
        {
            MsgEqiupWishResult result = cell.getData<MsgEqiupWishResult>();
            if (result.Result == "TRUE")
            {
                this.wishBackData = result.EquipmentInfo;
                base.updateBinding("wishBackData");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg, new object[0]) + "[-]");
            }
        }

        /// <summary>
        /// Checks bag space before sending: type 0 checks with 0 spaces and any other type with 10.
        /// If checkBagFull reports full, only a popup is shown and nothing is sent.
        /// </summary>
        public void rquest_MsgEnergyLotteryData(int type)
        {
            BagModel model = base.mvcCharge.fetchModel<BagModel>();
            int numSpace = (type == 0) ? 0 : 10;
            if (model.checkBagFull(numSpace))
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("背包没有足够的空间", new object[0]));
            }
            else
            {
                MsgEnergyLotteryData data = new MsgEnergyLotteryData();
                data.CharacterId = this._mainModel.roleId;
                data.LotteryType = type;
                base.sendSocket(220, data);
            }
        }

        /// <summary>
        /// The god item goes in GodItemId and the items it consumes go in ItemIdList, in the list's
        /// order. The reply is handled by _MsgGodEatResult.
        /// </summary>
        public void request_MsgGodEatData(int GodId, List<int> EquipIdList)
        {
            MsgGodEatData data = new MsgGodEatData();
            data.CharacterId = this._mainModel.roleId;
            data.GodItemId = GodId;
            data.ItemIdList.AddRange(EquipIdList);
            base.sendSocket(SocketCommands.GOD_EAT_DATA, data);
        }

        public void request_MsgGodInheritData(int FormId, int ToId)
        {
            MsgGodInheritData data = new MsgGodInheritData();
            data.CharacterId = this._mainModel.roleId;
            data.InheritFromId = FormId;
            data.InheritToId = ToId;
            base.sendSocket(SocketCommands.GOD_INHERIT_DATA, data);
        }

        /// <summary>
        /// The reply arrives through EQUIP_QHCC_DATA in _MsgQhccResult and is stored in
        /// strengInherit.
        /// </summary>
        public void request_MsgQhccData(int FormId, int ToId)
        {
            MsgStrengthenInheritData data = new MsgStrengthenInheritData();
            data.CharacterId = this._mainModel.roleId;
            data.InheritFromId = FormId;
            data.InheritToId = ToId;
            base.sendSocket(SocketCommands.EQUIP_QHCC_DATA, data);
        }

        public void requestEquipWish(int equipID, int position)
        {
            MsgEqiupWishData data = new MsgEqiupWishData();
            data.CharacterId = this._mainModel.roleId;
            data.ItemId = equipID;
            data.WishPosition = position;
            base.sendSocket(SocketCommands.EQUIP_WISH, data);
        }

        /// <summary>
        /// The main item's id goes first in ItemIdList, followed by the list's items in order. The
        /// reply is handled by _GetMsgCompoundItemResult.
        /// </summary>
        public void requestMsgCompoundItemData(BagItemVO mainIt, List<BagItemVO> list)
        {
            MsgCompoundItemData data = new MsgCompoundItemData();
            data.CharacterId = this._mainModel.roleId;
            data.ItemIdList.Add(mainIt.info.ItemId);
            foreach (BagItemVO gvo in list)
            {
                data.ItemIdList.Add(gvo.info.ItemId);
            }
            base.sendSocket(SocketCommands.EQUIP_RONGHE, data);
        }

        /// <summary>
        /// Called from _initModel and after each successful lottery. The reply updates RongLianZhi
        /// in _OnHandleRongLianZhiInfo.
        /// </summary>
        public void RequestRonglianZhiInfo()
        {
            MsgGetRoleEnergyData data = new MsgGetRoleEnergyData();
            data.CharacterId = this._mainModel.roleId;
            base.sendSocket(SocketCommands.GET_RONGLIAN_VALUE, data);
        }

        /// <summary>
        /// count is sent as StrengthenCounts, and the reply goes to _onStrengthenEquip.
        /// </summary>
        public void requestStrengthenEquip(int equipid, int count)
        {
            MsgStrengthenItemData data = new MsgStrengthenItemData();
            data.CharacterId = this._mainModel.roleId;
            data.ItemId = equipid;
            data.StrengthenCounts = count;
            base.sendSocket(SocketCommands.STRENGTHEN_EQUIP, data);
        }

        /// <summary>
        /// The reply lands in XilianReplaceInfo through _onXiLianOK.
        /// </summary>
        public void requestXiLianReplace(int id)
        {
            MsgBaptizeItemChangeData data = new MsgBaptizeItemChangeData();
            data.CharacterId = this._mainModel.roleId;
            data.ItemId = id;
            base.sendSocket(SocketCommands.GET_XILIANREPLACE, data);
        }

        /// <summary>
        /// type goes into LockAtt and typeIDs into AttributeTypeId. A null list adds no ids. The
        /// reply lands in XilianItemInfo.
        /// </summary>
        public void requestXiLianResult(int id, List<int> typeIDs, int type)
        {
            MsgBaptizeItemData data = new MsgBaptizeItemData();
            data.CharacterId = this._mainModel.roleId;
            data.ItemId = id;
            data.LockAtt = type;
            if (typeIDs != null)
            {
                data.AttributeTypeId.AddRange(typeIDs);
            }
            base.sendSocket(SocketCommands.GET_XILIAN, data);
        }
    }
}
