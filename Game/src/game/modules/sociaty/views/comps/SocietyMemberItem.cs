/*
 * One row of the guild member list. _updateUI draws the member's icon, VIP level, description and
 * online state from a StructGuildMemberInfo. setJobInfo then finds the viewing player's own member
 * record and uses the pair of the viewer's job and this member's job to pick the job sprite and
 * which of the up, down and remove buttons show. Clicks on those buttons send job changes or a
 * removal through SociatyModel. Removal always asks for confirmation, and so does one case of
 * promotion.
 */
using teltabex.assistants.ui.comps;
using game.modules.sociaty.model;
using game.service.data;
using game.common.utils;
using teltabex.display;
using game.common;
using teltabex.mvc;
using game.modules.mainModule.model;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.components;
namespace game.modules.sociaty.views.comps
{
    public class SocietyMemberItem : WListItem
    {
        public WButton bnDown;
        public WButton bnUp;
        public WButton bnRemove;
        public UILabel txtDesc;
        public UILabel txtOnline;
        public UISprite spIcon;
        public UISprite spJob;
        public DisplayObject spVip;
        public UILabel txtVip;
        SociatyModel socModel;
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // Fetched on every bind, so the click handlers have the model once the row has been
            // drawn; dispose clears it.
            socModel = mvcCharge.fetchModel<SociatyModel>();
            StructGuildMemberInfo cellData = objParam as StructGuildMemberInfo;
            spIcon.spriteName = get_mRoleIcon(cellData.Profession, cellData.Sex);
            // A VIP level of 0 or less leaves the VIP label and badge as they were.
            if (cellData.VipLevel > 0)
            {
                txtVip.text = cellData.VipLevel + "";
                spVip.visible = true;
            }
            // {0} to {3} are filled with level, name, fight power and guild contribution, and the
            // middle line is tinted by a color tag.
            txtDesc.text = WLanguage.getText("LV{0} {1}\n[19d4e7]战力：{2}[-]\n本盟贡献：{3}",
                cellData.RoleLevel, cellData.RoleName, cellData.FightPower, cellData.GuildContribute);
            // OnlineFlg 1 shows a green online text; any other value is treated as offline.
            if (cellData.OnlineFlg == 1)
            {
                txtOnline.text = "[47e51c]" + WLanguage.getText("在线") + "[-]";
            }
            else
            {
                // Offline duration is server time minus OfflineTime, formatted by
                // Utils.getAroundTime and shown in grey.
                txtOnline.text = "[DDDDDD]" + WLanguage.getText("离线:{0}", Utils.getAroundTime(ServerTime.getServerTime() - cellData.OfflineTime)) + "[-]";
            }
            setJobInfo(cellData.GuildJob);
        }

        void setJobInfo(int job)
        {
            // The viewer is found by matching MainModel.roleId against each member's CharacterId
            // in the current MemberResult list.
            int myId = mvcCharge.fetchModel<MainModel>().roleId;
            StructGuildMemberInfo mydata = socModel.MemberResult.Member.Find(a => a.CharacterId == myId);
            // If the viewer is not in the list, all three buttons are hidden and the job sprite is
            // cleared.
            if (mydata == null)
            {
                bnDown.visible = false;
                bnUp.visible = false;
                bnRemove.visible = false;
                spJob.spriteName = null;
                return;
            }
            // The key is "viewerJob_memberJob", e.g. viewer job 2 and member job 1 give "2_1"; the
            // dictionary indexer throws KeyNotFoundException for a pair missing from dicJobStruct.
            string key = mydata.GuildJob + "_" + job;
            SocietyJobStructVO data = socModel.dicJobStruct[key];
            spJob.spriteName = data.jobspName;
            bnDown.visible = data.down;
            bnUp.visible = data.up;
            bnRemove.visible = data.remove;
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // data is the record bound to this row by the list.
            StructGuildMemberInfo _data = data as StructGuildMemberInfo;
            switch (objTarget.name)
            {
                case "bnUp":
                    // Promoting a member whose job is 1 while the viewer's own job is 2 needs
                    // confirmation, and dialog button 2 confirms. All other promotions are sent at
                    // once with operation 0.
                    if (socModel.societyInfo.MemberJob == 2 && _data.GuildJob == 1)
                    {
                        MsgBox.ask(WLanguage.getText("你确定要禅让盟主职位给{0}吗?", _data.RoleName), "", delegate(int button, object objParams)
                        {
                            if (button == 2)
                            {
                                socModel.requestSetMemberJob(0, _data.CharacterId);
                            }
                        }, "");
                    }
                    else
                    {
                        socModel.requestSetMemberJob(0, _data.CharacterId);
                    }
                    break;
                case "bnDown":
                    // Demotion is sent without confirmation, with operation 1.
                    socModel.requestSetMemberJob(1, _data.CharacterId);
                    break;
                case "bnRemove":
                    // The answer goes to _dicideRemove, which sends the removal only on button 2.
                    MsgBox.ask("你确定要将该成员踢出血盟吗?", "", _dicideRemove, "");
                    break;
            }
        }
        void _dicideRemove(int button, object objParams)
        {
            if (button == 2)
            {
                // Reads the row's data when the answer arrives, so the member removed is the one
                // bound to the row at that moment.
                StructGuildMemberInfo _data = data as StructGuildMemberInfo;
                socModel.requestRemoveMember(_data.CharacterId);
            }
        }
        /// <summary>
        /// Same profession-prefix plus sex-suffix mapping as the join-request row: unmatched values
        /// fall back to the choices for 1, e.g. profession 2 with sex 1 gives "daoshi_nans".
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
        public override void dispose()
        {
            socModel = null;
            base.dispose();
        }
    }
}
