/*
 * Describes one of two set bonuses for a role: the god soul, earned from the total level of four
 * beasts, or the strong soul, earned from equipment strengthening. It shows what the active stage
 * gives and what the next stage needs and gives. show stores which kind to draw, and setData
 * records the role and then draws that kind, so show must come first; without it type stays 0 and
 * the god soul is drawn. Each Get...Des method looks up the stage row, builds color-tagged text
 * from its attribute group, sets Currentjie and Nextjie, and returns whether a stage is active.
 * The _show methods then toggle either the current and next labels or the single locked label.
 */
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.godMonster.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.service.data;
using teltabex.mvc;
using System.Collections.Generic;
namespace game.modules.roleModule.view
{
    public class SoulView : WWindow
    {
        // 神魂
        public UILabel mTitle;
        /// <summary>
        /// 当前
        /// </summary>
        public UILabel mCurrent;
        /// <summary>
        /// 下一个
        /// </summary>
        public UILabel mNext;
        /// <summary>
        /// 当前描述
        /// </summary>
        public UILabel mCurrentDes;
        /// <summary>
        /// 下一个描述
        /// </summary>
        public UILabel mNextDes;
        public UILabel mWeiJihuo;
        private GodMonsterModel mGodMonsterModel;
        private RoleModel mRoleModel;
        /// <summary>
        /// Holds SHEN_HUN or QIANG_HUN; setData draws any value other than QIANG_HUN as god soul.
        /// </summary>
        private int type;//神魂1 强魂2
        public static int SHEN_HUN = 1;
        public static int QIANG_HUN = 2;

        private bool orInit = false;


        private int Currentjie;//当前阶数
        private int Nextjie;//下一阶

        private RoleListVO m_currentRole;//当前角色信息

        protected override void Awake()
        {
            base.Awake();
            mGodMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            mRoleModel = mvcCharge.fetchModel<RoleModel>();
        }
        public override void show(object param = null)
        {
            base.show(param);
            // The parameter must be a boxed int; the unboxing cast throws for null or any other
            // type.
            type = (int)param;
        }
        /// <summary>
        /// 显示神魂
        /// </summary>
        private void _showShenHun()
        {
            string mCurDes;
            string mNexDes;
            if (GetShenhunDes(out mCurDes, out mNexDes))
            {
                mWeiJihuo.gameObject.SetActive(false);
                mCurrent.gameObject.SetActive(true);
                mNext.gameObject.SetActive(true);
                mCurrent.text = WLanguage.getText("当前神魂({0}阶):", Currentjie);
                mNext.text = WLanguage.getText("下阶神魂({0}阶):", Nextjie);
                mTitle.text = WLanguage.getText("神魂");
                mCurrentDes.text = mCurDes;
                mNextDes.text = mNexDes;
            }
            else
            {
                // When no stage is active, only the locked label shows, and it carries the
                // next-stage requirement text from mNexDes.
                mWeiJihuo.text = mNexDes;
                mWeiJihuo.gameObject.SetActive(true);
                mCurrent.gameObject.SetActive(false);
                mNext.gameObject.SetActive(false);
            }


        }
        /// <summary>
        /// 显示强魂
        /// </summary>
        private void _showQiangHun()
        {
            mTitle.text = WLanguage.getText("强魂");
            string mCurDes;
            string mNexDes;
            if (GetQianghunDes(out mCurDes, out mNexDes))
            {
                mWeiJihuo.gameObject.SetActive(false);
                mCurrent.gameObject.SetActive(true);
                mNext.gameObject.SetActive(true);
                mCurrent.text = WLanguage.getText("当前强魂({0}阶):", Currentjie);
                mNext.text = WLanguage.getText("下阶强魂({0}阶):", Nextjie);
                mCurrentDes.text = mCurDes;
                mNextDes.text = mNexDes;
            }
            else
            {
                mWeiJihuo.text = mNexDes;
                mWeiJihuo.gameObject.SetActive(true);
                mCurrent.gameObject.SetActive(false);
                mNext.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 获取强魂当前描述(返回值表示开启强魂没有)
        /// </summary>
        private bool GetQianghunDes(out string mCurDes, out string mNexDes)
        {
            bool flag = false;
            mCurDes = null;
            mNexDes = null;
            string dequipment = string.Empty;
            CQiangHunDBModel qhdb = mvcCharge.fetchModel<CQiangHunDBModel>();
            // The stage row comes from the selected role's equipment, so m_currentRole must
            // already be set by setData.
            CQiangHunVO cqhvo = mvcCharge.fetchModel<RoleModel>().getQiangHunLevel(m_currentRole.roleEquips);
            int qhGrounpId = cqhvo.groupId;
            Currentjie = cqhvo.stage;
            // A group id of 0 or less means no strong soul stage is active; the current text then
            // reduces to a lone closing tag.
            if (qhGrounpId > 0)
            {
                dequipment = "[3cc800] " + WLanguage.getText("全身装备强化等级达到{0}", cqhvo.minLevel);
                List<CAddAttibuteGroupVO> qhList = mRoleModel.GetAddAttibuteGroupList(qhGrounpId);
                foreach (CAddAttibuteGroupVO vo in qhList)
                {
                    dequipment += "\n" + mGodMonsterModel._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue);
                }
                flag = true;
            }
            else
            {
                flag = false;
            }
            mCurDes = dequipment + "[-]";
            string NexDes = string.Empty;
            // nextGroup goes into Nextjie first and is then replaced by a real stage number. A
            // value of 0 means the top stage is already reached.
            int next = Nextjie = cqhvo.nextGroup;
            if (next == 0)
            {
                NexDes = WLanguage.getText("强魂阶级已达最高");
            }
            else
            {
                int nextMin = mRoleModel.GetNextJieMinLevel(cqhvo.nextGroup);
                NexDes = "[ff0000] " + WLanguage.getText("全身装备强化等级达到{0}", nextMin) + "[-][ffffff]";
                // The next stage number comes from the row at the next group's minimum level. For
                // example, if GetNextJieMinLevel gives 40, the row for level 40 supplies Nextjie.
                Nextjie = qhdb.getCQiangHunVO(nextMin).stage;
                List<CAddAttibuteGroupVO> GetDesList = mRoleModel.GetAddAttibuteGroupList(next);
                foreach (CAddAttibuteGroupVO vo in GetDesList)
                {
                    NexDes += "\n" + mGodMonsterModel._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue);
                }
            }
            mNexDes = NexDes + "[-]";
            return flag;
        }

        /// <summary>
        /// 获取神魂当前描述(返回值表示开启神魂没有)
        /// </summary>
        private bool GetShenhunDes(out string mCurDes, out string mNexDes)
        {
            StructRoleGodBeast info = mGodMonsterModel.infoForShow;
            // 是否解锁神魂
            bool flag = false;
            List<StructGodBeast> gdList = new List<StructGodBeast>();
            gdList.Add(info.AzureDragon);
            gdList.Add(info.WhiteTiger);
            gdList.Add(info.VermilionBird);
            gdList.Add(info.BlackTortoise);
            string dequipment = null;
            int totala = 0;
            // The sum of the four beast levels selects the row. For example, levels 3, 5, 2 and 0
            // give 10, and getCShenHunVO(10) then supplies the group, stage and thresholds.
            foreach (StructGodBeast item in gdList)
            {
                totala += item.Level;
            }
            CShenHunDBModel shen = mvcCharge.fetchModel<CShenHunDBModel>();
            CShenHunVO cshvo = shen.getCShenHunVO(totala);
            int shenHunGrounpId = cshvo.groupId;
            Currentjie = cshvo.stage;
            if (shenHunGrounpId > 0)
            {
                dequipment = "[3cc800]" + WLanguage.getText("兽培养总等级达到{0}", cshvo.minLevel);
                List<CAddAttibuteGroupVO> shenHunList = mGodMonsterModel.GetAddAttibuteGroupList(shenHunGrounpId);
                foreach (CAddAttibuteGroupVO vo in shenHunList)
                {
                    dequipment += "\n" + mGodMonsterModel._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue);
                }
                flag = true;
            }
            else
            {
                flag = false;
            }
            // dequipment stays null when no stage is active. Concatenating null yields an empty
            // string, so mCurDes is just the closing tag.
            mCurDes = dequipment + "[-]";
            string NexDes = string.Empty;
            int next=Nextjie = cshvo.nextGroup;
            if (next == 0)
            {
                NexDes = WLanguage.getText("神魂阶级已达最高");
            }
            else
            {
                NexDes = "[3cc800]" + WLanguage.getText("神兽培养总等级达到{0}", cshvo.nextMinLevel) + "[-][ffd200]";
                // As with the strong soul, the next stage number is read from the row found at
                // nextMinLevel, not from the group id.
                Nextjie = shen.getCShenHunVO(cshvo.nextMinLevel).stage;
                List<CAddAttibuteGroupVO> GetDesList = mGodMonsterModel.GetAddAttibuteGroupList(next);
                foreach (CAddAttibuteGroupVO vo in GetDesList)
                {
                    NexDes += "\n" + mGodMonsterModel._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue);
                }
            }
            mNexDes = NexDes + "[-]";
            return flag;
        }


        /// <summary>
        /// 外部调用
        /// </summary>
        /// <param name="vo"></param>
        public void setData(RoleListVO vo)
        {
            m_currentRole = vo;
            if (type == QIANG_HUN)
            {
                _showQiangHun();
            }
            else
            {
                _showShenHun();
            }
        }

        public override void dispose()
        {
            // Drops the role reference so the disposed view holds no role data.
            m_currentRole = null;
            base.dispose();
        }
    }
}
