/*
 * Lists the player's guild members and handles leaving the guild. show fetches SociatyModel, sets
 * the list arrangement, binds "MemberResult" and requests the members. _onMemberBack sorts the
 * reply by job and fills the list. dispose requests the player's society again and removes the
 * binding. The exit button reads the cached MemberResult to choose between a warning and a
 * confirmation box.
 */
using System;
using System.Collections.Generic;
using game.modules.sociaty.views.comps;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.components;
using teltabex.display;
using game.modules.sociaty.model;
using teltabex.mvc;
using game.modules.mainModule.model;

namespace game.modules.sociaty.views
{
	/// <summary>
	/// 公会成员
	/// </summary>
	public class SocietyMemberWindow:WWindow
	{
		public WDynamicList list;
		public WButton bnExitSociety;
		SociatyModel md;
		public override void show(object param=null)
		{
            base.show(param);
			md = mvcCharge.fetchModel<SociatyModel>();
			list.setArrangeMethod(-190, true);
			md.addDataBinding(_onMemberBack,"MemberResult");
            md.requestSocietyMember();
		}
		/// <summary>
		/// 显示添加至显示对象上
		/// </summary>
		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(gameObject);
		}
		void _onMemberBack(object objData)
        {
            MsgGetGuildMemberResult msg = objData as MsgGetGuildMemberResult;
            List<StructGuildMemberInfo> members = msg.Member;
            // Sorts members by GuildJob in descending order, so jobs 2, 0, 1 come out as 2, 1, 0.
            // Equal jobs compare as 0, and List.Sort is not stable, so their relative order may
            // change.
            members.Sort(delegate(StructGuildMemberInfo a, StructGuildMemberInfo b)
            {
                if (a.GuildJob > b.GuildJob)
                    return -1;
                if (a.GuildJob < b.GuildJob)
                    return 1;
                return 0;
            });
			list.setDataSource(members.ToArray());
		}
		public override void dispose()
        {
            // Asks for the player's society again as the window closes, before the member binding
            // is removed.
            md.requestMySociety();
			mvcCharge.fetchModel<SociatyModel>().removeDataBinding(_onMemberBack,"MemberResult");
            base.dispose();
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			if(objTarget.name == "bnExitSociety")
            {
                List<StructGuildMemberInfo> list = md.MemberResult.Member;
                StructGuildMemberInfo myRecord = list.Find(aaa => aaa.CharacterId == this.mvcCharge.fetchModel<MainModel>().roleId);
                // A member with GuildJob 2 only gets a popup text while other members remain. When
                // that member is the only one, the box asks to dissolve the guild. Every other job
                // gets the plain exit question, and both boxes call _onsureQuit.
                if (myRecord.GuildJob == 2 && md.MemberResult.Member.Count > 1)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("盟主退盟前，请禅让盟主职位"));
                }
                else if (myRecord.GuildJob == 2 && md.MemberResult.Member.Count == 1)
                {
                    MsgBox.ask(WLanguage.getText("你确定要解散血盟吗？"), string.Empty, _onsureQuit, string.Empty, null);
                }
                else
                {
                    MsgBox.ask(WLanguage.getText("你确定要退出血盟吗？"), string.Empty, _onsureQuit, string.Empty, null);
                }
			}
		}
	    private void _onsureQuit(int button, object objParams)
	    {
	        // Only a button value of 2 sends the exit request and hides the window; any other
	        // value does nothing.
	        if (button == 2)
	        {
                md.request_MsgExitGuildData();               
                this.hide();
	            
	        }
	    }
	}
}
