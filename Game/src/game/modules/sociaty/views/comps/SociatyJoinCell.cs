/*
 * Renders one guild in the join list and sends join or cancel requests for it. _updateUI hides the
 * cell for null data; otherwise it fills the labels from a StructGuildInfo and chooses between the
 * bnJoin and bnJoin1 buttons by looking the guild up in the model's myRequestedSociaties. Clicks
 * read the cell's current data back as StructGuildInfo and pass it to requestJoinGuild, with true
 * for joining and false for cancelling.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.sociaty.model;
using game.service.data;
using teltabex.display;
using game.modules.sociaty.views.comps;
using teltabex.mvc;
using System.Collections.Generic;

namespace game.modules.sociaty.views.comps
{
	public class SociatyJoinCell : WListItem
	{
		public UILabel txtName;
		
		public UILabel txtLeaderName;
		
		public UILabel txtDesc;
		
		public UILabel txtMemberCount;
		
		public UILabel txtPower;
		
		public SociatyJoinWindow myParent;
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			if (objParam == null) {
				visible = false;
				return;
			}

			visible = true;
			
			StructGuildInfo gp = objParam as StructGuildInfo;
			
			txtName.text= WLanguage.getText ("[00ccfc]LV{0} {1}[-](会长:{2})", gp.GuildLevel, gp.GuildName, gp.GuildMasterName);
			txtLeaderName.text = gp.GuildMasterName;
			txtDesc.text = gp.GuildIntro;
			txtMemberCount.text = WLanguage.getText ("人数{0}/{1}", gp.GuildRoleCounts, gp.GuildRoleCountsMax);
			txtPower.text = WLanguage.getText ("战力：{0}", gp.GuildFightPower);
			
			// The join button is hidden only when the member count exactly equals the maximum.
			if (gp.GuildRoleCounts == gp.GuildRoleCountsMax)
				getChildByName ("bnJoin").visible = false;
			else
				getChildByName ("bnJoin").visible = true;

			List<StructUserRequestGuild> ls = mvcCharge.fetchModel<SociatyModel> ().myRequestedSociaties;
			UISprite s = getChildComponentByName<UISprite> ("bnJoin");

			// A guild we have already asked to join shows bnJoin1 in place of bnJoin. This uses
			// SetActive, which is separate from the visible flag set above.
			if (ls.Find (delegate(StructUserRequestGuild a) {

				return a.GuildId == gp.GuildId;
			}) != null) {

				getChildObjectByName ("bnJoin").SetActive (false);
				getChildObjectByName ("bnJoin1").SetActive (true);
			} else {
				getChildObjectByName ("bnJoin").SetActive (true);
				getChildObjectByName ("bnJoin1").SetActive (false);

			}
		}

		private StructGuildInfo getStruct()
		{
			return data as StructGuildInfo;
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
				
				case "bnJoin":
					mvcCharge.fetchModel<SociatyModel> ().requestJoinGuild (getStruct (), true);
					break;
				case "bnCancel":
					mvcCharge.fetchModel<SociatyModel> ().requestJoinGuild (getStruct (), false);
					break;
				
			}
		}
	}
}
