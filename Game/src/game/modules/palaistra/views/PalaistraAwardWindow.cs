/*
 * Lists arena rewards by rank for one award type and scrolls to the row holding the player's rank.
 * show reads the type and rank from the window's data. AddContent clones a template label once per
 * award row, sorted by rankingLow, and records where the player's row landed; show then moves the
 * scroll view there. A row with both bounds 0 is shown last as a kill reward, and except for type
 * 888 the footer gives the daily reward hour from the world event table.
 */
using game.modules.config.models.dbvo;
using game.modules.config.models;
using System.Collections.Generic;
using UnityEngine;
using teltabex.display;
using teltabex.mvc;
using game.common.vo;
using teltabex.assistants.ui.comps;
using game.modules.palaistra.model;
using teltabex.assistants.ui;
using System;

namespace game.modules.palaistra.views
{
    public class PalaistraAwardWindow :WWindow
    {
        public DisplayObject mLabel;
        public UIScrollView mList;
        public UILabel mAwardSendTime;
        public UILabel txtTitle;
        /// <summary>
        /// Player's rank; rows whose range includes it get their own colour and set mRankPosition.
        /// </summary>
        private int mRank;
        /// <summary>
        /// Local position of the label for the player's row, set while AddContent runs and read by
        /// show right after.
        /// </summary>
        private Vector3 mRankPosition;
        private Vector3 mCenterPosition = Vector3.zero;
        /// <summary>
        /// The data must be an AwardWindowDataVO; AddContent has to run before the scroll step
        /// because it sets mRankPosition.
        /// </summary>
        public override void show(object param = null)
        {
            base.show(param);
            AwardWindowDataVO tVo = dataFromShow as AwardWindowDataVO;
            mRank = tVo.myRank;
            AddContent(tVo.type);

            if (mRank > 0)
            {
                // The view and its clip offset move by opposite amounts so the clipped area stays
                // on the same content: for a row at y = -120 the view goes to y 120 and the offset
                // to -120, and RestrictWithinBounds pulls it back if that overshoots.
                mList.transform.localPosition = new Vector3(0, -mRankPosition.y, 0);
                mList.GetComponent<UIPanel>().clipOffset = new Vector2(0, mRankPosition.y);
                mList.RestrictWithinBounds(true);
            }
            
            // Type 888 skips the send time, sets its own title and leaves the method early.
            if (tVo.type == 888)
            {
                mAwardSendTime.text = string.Empty;
                txtTitle.text = WLanguage.getText("排行奖励");
                return;
            }

            CWorldEventsDBModel data = mvcCharge.fetchModel<CWorldEventsDBModel>();
            Dictionary<int, ObjectVO> dic = data.getCollection();
            foreach (KeyValuePair<int, ObjectVO> kv in dic)
            {
                CWorldEventsVO vo = kv.Value as CWorldEventsVO;
                if (vo.eventMainType == 2)
                {
                    // Uses the first world event of main type 2: TimeSpan.Parse of an endTime such
                    // as "21:00:00" gives 21 as the hour. If no event matches, the label keeps its
                    // text.
                    mAwardSendTime.text = WLanguage.getText("每日{0}点发放奖励", TimeSpan.Parse(vo.endTime).Hours);
                    break;
                }
            }
        }

        /// <summary>
        /// Splits the rows of the given type into ranged rows and one special row with both bounds
        /// 0, where a later special row replaces an earlier one; it then adds one label per ranged
        /// row.
        /// </summary>
        private void AddContent(int type)
        {
            CArenaAwardDBModel db = mvcCharge.fetchModel<CArenaAwardDBModel>();
            List<CArenaAwardVO> list = new List<CArenaAwardVO>();
            CArenaAwardVO special = null;
            foreach (KeyValuePair<int, ObjectVO> kv in db.getCollection())
            {
                CArenaAwardVO template = kv.Value as CArenaAwardVO;
                if (template.arenaType == type)
                {
                    if (template.rankingLow == 0 && template.rankingMax == 0)
                    {
                        special = template;
                    }
                    else
                    {
                        list.Add(template);
                    }
                }
            }
            // Sorted by rankingLow, so rows run from the best rank down.
            list.Sort(_sortFun);

            Vector3 position = mLabel.transform.localPosition;
            // The template label stays hidden and only its clones are shown; they are added to its
            // parent.
            mLabel.visible = false;
            GameObject content = mLabel.parent;
            for (int i = 0; i < list.Count; i++)
            {
                CArenaAwardVO tVo = list[i];
                string str = string.Empty;
                // The row holding mRank has no closing colour tag, so its colour runs on through
                // the reward text; other rows close the tag after the rank.
                if (mRank >= tVo.rankingLow && mRank <= tVo.rankingMax)
                {
                    // A single-rank row shows one number, and any other row shows low-high, for
                    // example 4-10.
                    str = "[3cc800]" + WLanguage.getText("第{0}名", tVo.rankingLow == tVo.rankingMax ? tVo.rankingLow.ToString() : tVo.rankingLow + "-" + tVo.rankingMax)+":";
                }
                else
                {
                    str = "[00baff]" + WLanguage.getText("第{0}名", tVo.rankingLow == tVo.rankingMax ? tVo.rankingLow.ToString() : tVo.rankingLow + "-" + tVo.rankingMax) + ":[-]";
                }
                if (tVo != null)
                {
                    if (tVo.money > 0)
                    {
                        str += WLanguage.getText("银币:{0}", tVo.money);
                    }
                    if (tVo.gold > 0)
                    {
                        str += " " + WLanguage.getText("元宝:{0}" , tVo.gold );
                    }
                    if (tVo.athleticPoint > 0)
                    {
                        str += " " + WLanguage.getText("竞技点:{0}", tVo.athleticPoint);
                    }

                    if (tVo.itemCounts > 0)
                    {
                        CEquipmentVO cequip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(tVo.itemTempletId);
                        if (cequip != null)
                        {
                            str += " " + cequip.name+ "：" + tVo.itemCounts;
                        }
                    }
                }
                
                DisplayObject label = Instantiate(mLabel) as DisplayObject;
                label.GetComponent<UILabel>().text = str;
                content.GetComponent<DisplayObject>().addChild(label);
                // Rows are 40 units apart below the template: row 0 sits at its y and row 3 at y -
                // 120.
                label.transform.localPosition = new Vector3(position.x, position.y-i * 40, position.z);
                label.visible = true;
                if (mRank >= tVo.rankingLow && mRank <= tVo.rankingMax)
                {
                    mRankPosition = label.transform.localPosition;
                }
            }

            if (special != null)
            {
                string specialDes = _getSpecialDesc(special);
                DisplayObject label = Instantiate(mLabel) as DisplayObject;
                label.GetComponent<UILabel>().text = specialDes;
                content.GetComponent<DisplayObject>().addChild(label);
                // Placed after the last ranged row, at y - list.Count * 40.
                label.transform.localPosition = new Vector3(position.x, position.y - list.Count * 40, position.z);
                label.visible = true;
            }
        }

        //击杀奖励
        private string _getSpecialDesc(CArenaAwardVO mdata)
        {
            string sbStr = string.Empty;
            sbStr =  "[00baff]" + WLanguage.getText("击杀奖励：") + "[-]";
            if (mdata != null)
            {
                if (mdata.money > 0)
                {
                    sbStr += WLanguage.getText("银币:{0}" , mdata.money);
                }
                if (mdata.gold > 0)
                {
                    sbStr += " " + WLanguage.getText("元宝:{0}", mdata.gold);
                }
                if (mdata.athleticPoint > 0)
                {
                    sbStr += " " + WLanguage.getText("竞技点:{0}", mdata.athleticPoint);
                }
                if (mdata.itemCounts > 0)
                {
                    CEquipmentVO cequip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(mdata.itemTempletId);
                    if (cequip != null)
                    {
                        sbStr += " " +cequip.name + "：" + mdata.itemCounts;
                    }
                }
            }
            return sbStr;
        }

       

        /// <summary>
        /// Ascending order by rankingLow; rows sharing a lower bound compare equal.
        /// </summary>
        private int _sortFun(CArenaAwardVO v1 ,CArenaAwardVO v2 )
        {
            if (v1.rankingLow < v2.rankingLow)
            {
                return -1;
            }
            else if (v1.rankingLow > v2.rankingLow)
            {
                return 1;
            }
            return 0;
        }
    }
}
