/*
 * One row of the guild join-request list. _updateUI draws the applicant's icon, level, name and
 * fight power from a StructGuildRequestInfo and keeps that record. The two buttons then send an
 * accept or reject code for that applicant's ChaId through SociatyModel, which Start fetches
 * together with PalaistraModel.
 */
using teltabex.assistants.ui.comps;
using game.service.data;
using UnityEngine;
using teltabex.display;
using game.common;
using game.common.utils;
using game.modules.sociaty.model;
using game.modules.palaistra.model;
using teltabex.mvc;
namespace game.modules.sociaty.views.comps
{
    public class SociatyRequestListCell : WListItem
    {
        public UILabel txtName;
        public UILabel zhandouli;
        public UISprite spIcon;
        SociatyModel mSocModel;
        PalaistraModel mPalaistraModel;
        protected override void Start()
        {
            base.Start();
            mSocModel = mvcCharge.fetchModel<SociatyModel>();
            mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();
        }
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            StructGuildRequestInfo cellData = objParam as StructGuildRequestInfo;
            // Kept so onTargetClick knows which applicant this row belongs to; it is replaced on
            // every rebind.
            mCellData = cellData;
            spIcon.spriteName = get_mRoleIcon(cellData.ChaProfession, cellData.ChaSex);
            // The level and nickname sit inside a color tag pair, e.g. level 30 gives "LV.30 "
            // followed by the nickname.
            txtName.text = "[ffffff]LV." + cellData.ChaLevel + " " + cellData.ChaNickName + "[-]";
            // The localized fight-power text is wrapped in rich color markup by
            // Utils.getRichColorTextByQuality.
            zhandouli.text = Utils.getRichColorTextByQuality(WLanguage.getText("战斗力：{0}", cellData.ChaFightPower), 15);
        }
        StructGuildRequestInfo mCellData;
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                // "tongyi" sends 1 and "jujue" sends 2 as the operation code for the stored
                // applicant's ChaId.
                case "tongyi":
                    mSocModel.request_MsgOperateJoinGuildData(mCellData.ChaId, 1);
                    break;
                case "jujue":
                    mSocModel.request_MsgOperateJoinGuildData(mCellData.ChaId, 2);
                    break;
            }
        } 
        /// <summary>
        /// Builds the sprite name from a profession prefix and a sex suffix. Unmatched values fall
        /// back to the same text as 1 in each switch: profession 3 with sex 2 gives "fashi_nvs",
        /// and profession 9 with sex 0 gives "zhanshi_nans".
        /// </summary>
        string get_mRoleIcon(int mProfession, int mSex)
        {
            string _str_rank = string.Empty;
            switch (mProfession)
            {
                case 1:
                    _str_rank = "zhanshi_";
                    break;
                case 2:
                    _str_rank = "daoshi_";
                    break;
                case 3:
                    _str_rank = "fashi_";
                    break;
                default:
                    _str_rank = "zhanshi_";
                    break;
            }
            switch (mSex)
            {
                case 1:
                    _str_rank += "nans";
                    break;
                case 2:
                    _str_rank += "nvs";
                    break;
                default:
                    _str_rank += "nans";
                    break;
            }
            return _str_rank;
        }
    }
}
