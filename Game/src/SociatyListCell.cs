/*
 * Fills one row of a guild ranking list from a StructGuildInfo. Start looks up the child widgets
 * by name and hides both rank indicators. Each _updateUI call then writes the level, name and
 * leader line, the member count and the fight power, and reveals exactly one rank indicator.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.service.data;
using teltabex.mvc;

public class SociatyListCell : WListItem
{
	private UILabel mSociatyName ;
	
	private UILabel mSociatyManagerName ;
	
	private UILabel mSociatyFightPower ;
	
	/// <summary>
	/// The sprite badge is used only for ranks 1 to 3; mSociatyPaiMing1 is the numeric label used
	/// for every other rank.
	/// </summary>
	private UISprite mSociatyPaiMing0 ;
	
	private UILabel mSociatyPaiMing1 ;
	
	public UILabel txtUsers ;
	
	protected override void Start ()
	{
		base.Start ();
		
		mSociatyName = getChildComponentByName<UILabel> ("SociatyName");
		
		mSociatyManagerName = getChildComponentByName<UILabel> ("SociatyManagerName");
		
		mSociatyFightPower = getChildComponentByName<UILabel> ("zhandouli");
		
		
		
		mSociatyPaiMing0 = getChildComponentByName<UISprite> ("paiming0");
		mSociatyPaiMing1 = getChildComponentByName<UILabel> ("paiming1");
		
		transform.localEulerAngles = new Vector3 (0, 0, -180);
		
		// Both rank indicators start hidden, so nothing shows until _updateUI picks one.
		mSociatyPaiMing0.gameObject.SetActive (false);
		mSociatyPaiMing1.gameObject.SetActive (false);
	}

	protected override void _updateUI (object objParam)
	{
		base._updateUI (objParam);
		
		// The as cast gives null for any other type, and every line below reads pv without a
		// check, so the caller must pass a StructGuildInfo.
		StructGuildInfo pv = objParam as StructGuildInfo;
		
		mSociatyManagerName.text = WLanguage.getText ("[00ccfc]LV{0} {1}[-](会长:{2})",pv.GuildLevel,pv.GuildName,pv.GuildMasterName);
		
		txtUsers.text = WLanguage.getText ("人数{0}/{1}", pv.GuildRoleCounts, pv.GuildRoleCountsMax);
		
		mSociatyFightPower.text = WLanguage.getText ("战力：{0}", pv.GuildFightPower);
		
		// Each branch turns one indicator on and the other off, so a reused row never shows both.
		// For example, rank 2 shows the com_DiErMing sprite, while rank 7 (or 0) hides the sprite
		// and shows the text "7".
		switch (pv.GuildRanking) {
		case 1:
			mSociatyPaiMing0.gameObject.SetActive (true);
			mSociatyPaiMing1.gameObject.SetActive (false);
			mSociatyPaiMing0.spriteName = "com_DiYiMing";
			break;
		case 2:
			mSociatyPaiMing0.gameObject.SetActive (true);
			mSociatyPaiMing1.gameObject.SetActive (false);
			mSociatyPaiMing0.spriteName = "com_DiErMing";
			break;
		case 3:
			mSociatyPaiMing0.gameObject.SetActive (true);
			mSociatyPaiMing1.gameObject.SetActive (false);
			mSociatyPaiMing0.spriteName = "com_DiSanMing";
			break;	
		default:
			mSociatyPaiMing1.gameObject.SetActive (true);
			mSociatyPaiMing0.gameObject.SetActive (false);
			mSociatyPaiMing1.text = pv.GuildRanking.ToString ();
			break;		
		}
	}
}
