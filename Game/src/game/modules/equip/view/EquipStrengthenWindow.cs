/*
 * Shows the strengthening panel for one equipment item and sends a strengthen request once coin,
 * material and level checks pass. show stores the BagItemVO it receives, and HandleData fills the
 * item cell, the current and next main property, the target level StrenLevel and the coin cost.
 * HandleData then calls Refresh (through _updateItems), which looks up the material row for
 * StrenLevel, fills up to three material slots and sets m_bCostsFull. Start binds Refresh to
 * BagModel's "allItems" so that material counts redraw whenever the bag changes, and dispose
 * removes that binding. _doStrengthen reads strengLevel, m_cvo, m_nCoinsCost and m_bCostsFull, so
 * HandleData must have run before any button click is handled.
 */
using System;
using System.Collections.Generic;
using teltabex;
using teltabex.assistants.ui;
using teltabex.components;
using teltabex.display;
using game.service.data;
using game.common;
using game.common.components;
using game.modules.bag.model;
using teltabex.mvc;
using game.modules.bag.model.vo;
using game.modules.roleModule.model.vo;
using game.service;
using game.modules.mainModule.commands;
using game.modules.equip.model;
using game.modules.config.models;
using game.modules.equip.commands;
using game.modules.roleModule.model;
using game.modules.config.models.dbvo;
using game.modules.equip.model.vo;
using game.common.consts;
using teltabex.commands;
using game.modules.mainModule.model;
using teltabex.assistants.ui.comps;
using teltabex.vo;
using teltabex.assistants;
using game.modules.loginModule.commands;

namespace game.modules.equip.view
{
    /// <summary>
    /// 强化窗口 
    ///
    /// </summary>
    public class EquipStrengthenWindow : WWindow
	{
        /// <summary>
        /// Effect clip that _layoutStar moves onto the slot just filled and plays when the level
        /// rises by exactly one.
        /// </summary>
        public WMovieClip starEff;
		//record money cost
		private int m_nCoinsCost = 0;
		
		/// <summary>
		/// Item passed to show. Its cdata strengthen bases scale the material needs, and its
		/// info.ItemId is what _doStrengthen sends.
		/// </summary>
		public BagItemVO CurrentLevelInfo;
	
		/// <summary>
		/// Level whose cost row is shown. It is the current level plus one while below the maximum,
		/// and the current level once the maximum is reached. A result of 0 is raised to 1 so the
		/// table lookup never uses 0.
		/// </summary>
		private int StrenLevel;
		
		/// <summary>
		/// The "texiao" child found in Start. ShowVictoryEffect makes it visible and plays it.
		/// </summary>
		WMovieClip mWMovieClip;
		
		bool orInti = false;
		
		public UILabel txtCurrentLv;
		
        /// <summary>
        /// Equipment records of the material slots, filled by Refresh. onTargetClick opens them in
        /// a tip window when a slot is clicked.
        /// </summary>
        private CEquipmentVO item0VO;
        private CEquipmentVO item1VO;
		private CEquipmentVO item2VO;
        
	    /// <summary>
	    /// Disabled by _doStrengthen when a request is sent, and enabled again at the end of
	    /// HandleData.
	    /// </summary>
	    public WButton bnAuto;
        public WButton bnStrength;
        public UILabel txtAuto;

        static Dictionary<string, int> ep;
		

        public EquipStrengthenWindow()
        {
        }

		/// <summary>
		/// param must be a BagItemVO, or the cast throws. HandleData already reaches Refresh
		/// through _updateItems, so Refresh runs twice on each show.
		/// </summary>
		public override void show(object param)
		{
			base.show (param);
			

			CurrentLevelInfo = (BagItemVO)param;	

			HandleData(CurrentLevelInfo);
			Refresh(null);
		}
		
		
		public override void hide ()
		{
			// Items worn by a role or pet refresh worn-equipment info through a command. Any other
			// type, such as a bag item, asks BagModel for fresh bag info instead.
			BagItemVO.EquipDataType type = (dataFromShow as BagItemVO).dataType;
            if (type == BagItemVO.EquipDataType.ROLE || type == BagItemVO.EquipDataType.PET)
            {
                this.sendCommand<RefreshEquipsInfoOnwareCommand>(null);
            }
            else
            {
                BagModel bModel = this.mvcCharge.fetchModel<BagModel>();
                bModel.requestBagInfo();
            }

			base.hide();
		}
		
		protected override void Start ()
		{
			base.Start();
			
			// Keeps the material counts live: every "allItems" change calls Refresh. dispose
			// removes the same binding.
			BagModel pModel1 = this.mvcCharge.fetchModel<BagModel>();
			pModel1.addDataBinding(Refresh, "allItems");
			mWMovieClip = getChildComponentByName<WMovieClip>("texiao");
		}
		
		void ShowVictoryEffect()
		{
			mWMovieClip.visible=true;
			mWMovieClip.playClip("myTexiao");
		}


        /// <summary>
        /// True only when every material slot Refresh displayed has enough items. Refresh sets it
        /// back to true before checking the slots.
        /// </summary>
        bool m_bCostsFull;
        /// <summary>
        /// Equipment record of the current item, set by HandleData. _doStrengthen reads its
        /// strengthenlevelmax.
        /// </summary>
        CEquipmentVO m_cvo;
        /// <summary>
        /// Current strengthen level of the item. It stays -1 when HandleData receives something
        /// other than a BagItemVO.
        /// </summary>
        int strengLevel;
		
        /// <summary>
        /// ObjParam is not read, so the method works both as the bag binding callback and as a
        /// direct call. All three slots are hidden first, then filled in order from the row for
        /// StrenLevel. Filling stops at the first expend id equal to 0, and the list is shifted so
        /// the shown slots stay centred: one slot puts x at 140, two at 70, three at 0.
        /// </summary>
        void Refresh(object ObjParam)
        {
            m_bCostsFull = true;
            getChildByName("list/item0").visible = false;
            getChildByName("list/item1").visible = false;
            getChildByName("list/item2").visible = false;
            //level item show
            CStrengthenExpendDBModel DBModel = mvcCharge.fetchModel<CStrengthenExpendDBModel>();
            CStrengthenExpendVO expendVO = DBModel.getCStrengthenExpendVO(StrenLevel);
            BagModel bagModel = this.mvcCharge.fetchModel<BagModel>();
            CEquipmentDBModel equipDBM = mvcCharge.fetchModel<CEquipmentDBModel>();
            

            CEquipmentVO vo = null;
            //item0
            vo = equipDBM.getCEquipmentVO(expendVO.expendItemId);
			this.getChildComponentByName<UISprite>("list/item0").spriteName = vo.icon;
			item0VO=vo;
            // Need is scaled by 10000 with integer division, so it truncates. For example, a
            // multiple of 25000 and a base of 30 give 750000 / 10000 = 75.
            int need0 = expendVO.levelItemNumMultiple * CurrentLevelInfo.cdata.strengthenbase / 10000;
            int owned0 = bagModel.getItemCounts(expendVO.expendItemId);
            // A green "owned/need" label means the slot is covered. A red label also clears
            // m_bCostsFull, which later blocks _doStrengthen.
            if (owned0 >= need0)
            {
                this.getChildComponentByName<UILabel>("list/item0/txtNum").text = "[00FF00]" + owned0 + "/" + need0;
            }
            else
            {
                this.getChildComponentByName<UILabel>("list/item0/txtNum").text = "[FF0000]" + owned0 + "/" + need0;
                m_bCostsFull = false;
            }
            getChildByName("list/item0").visible = true;

            // An expend id of 0 means the row has no second material, so only slot 0 stays
            // visible.
            if (expendVO.expendItemId1 == 0)
            {
                getChildByName("list").x = 140;
                return;
            }
            //item1
            vo = equipDBM.getCEquipmentVO(expendVO.expendItemId1);
            this.getChildComponentByName<UISprite>("list/item1").spriteName = vo.icon;
			item1VO=vo;
            int need1 =expendVO.levelItemNumMultiple1 * CurrentLevelInfo.cdata.strengthenbase1 / 10000;
            int owned1 = bagModel.getItemCounts(expendVO.expendItemId1);
            if (owned1 >= need1)
            {
                this.getChildComponentByName<UILabel>("list/item1/txtNum").text = "[00FF00]" + owned1 + "/" + need1;
            }
            else
            {
                this.getChildComponentByName<UILabel>("list/item1/txtNum").text = "[FF0000]" + owned1 + "/" + need1;
                m_bCostsFull = false;
            }
            getChildByName("list/item1").visible = true;

            // A row without a third material leaves two slots visible.
            if (expendVO.expendItemId2 == 0)
            {
                getChildByName("list").x = 70;
                return;
            }
            getChildByName("list").x = 0;
            //item2
            vo = equipDBM.getCEquipmentVO(expendVO.expendItemId2);
            this.getChildComponentByName<UISprite>("list/item2").spriteName = vo.icon;
			item2VO=vo;
            int need2 =expendVO.levelItemNumMultiple2 * CurrentLevelInfo.cdata.strengthenbase2 / 10000;
            int owned2 = bagModel.getItemCounts(expendVO.expendItemId2);
            if (owned2 >= need2)
            {
                this.getChildComponentByName<UILabel>("list/item2/txtNum").text = "[00FF00]" + owned2 + "/" + need2;
            }
            else
            {
                this.getChildComponentByName<UILabel>("list/item2/txtNum").text = "[FF0000]" + owned2 + "/" + need2;
                m_bCostsFull = false;
            }
            getChildByName("list/item2").visible = true;
            
        }

		public void showFailed()
		{
			
			SturctItemInfo structItemInfo = CurrentLevelInfo.info ;
			structItemInfo.ItemStrengFailedTime ++;
			
			CStrengthenExpendDBModel DBModel = mvcCharge.fetchModel<CStrengthenExpendDBModel>();
			CStrengthenExpendVO expendVO = DBModel.getCStrengthenExpendVO(structItemInfo.ItemStreng + 1);
		}
		
	
		/// <summary>
		/// info must be a BagItemVO; any other value leaves eqVO null before the item cell is
		/// filled. When orWin is true, the victory effect plays after all labels are updated.
		/// </summary>
		public void HandleData(object info,bool orWin=false)
		{

            CEquipmentVO eqVO = null;
            strengLevel = -1;

            int q = 1;
            int god = -1;
            StructAttribute baseAtt = null;
            SturctItemInfo info2 = null;
            BagItemVO iData = null;
            if (info is BagItemVO)
            {
                iData = (BagItemVO)info;
                info2 = iData.info;



                eqVO = iData.cdata;
                q = info2.ItemQulity;
                strengLevel = info2.ItemStreng;
                god = info2.ItemGodFlg;
                // If reading the first base attribute throws, for example because the list is
                // empty, baseAtt stays null and is passed to EquipModel as null.
                try
                {
                    baseAtt = iData.info.Attribute.BaseAttribute[0];
                }
                catch (Exception e)
                {

                }
                


            }
            m_cvo = eqVO;

            ItemCell item = this.getChildComponentByName<ItemCell>("ItemCell_0");
            item.setIcon(eqVO.icon);
            // The strengthen badge is only switched on here, for a nonzero level. setStrong still
            // receives the number as text, for example "0".
            if (strengLevel != 0)
            {
                item.setStrongVisible(true);
            }
            item.setStrong(strengLevel + string.Empty);
            item.setDescription("LV." + eqVO.levelRequire);
            item.setQuality(q);
            //祝福值红色条
            item.setBlessValue(iData.BlessValue/2);
            item.setBaseStandaloneDepth(15);
            txtCurrentLv.text = WLanguage.getText("当前强化等级：{0}/{1}", strengLevel, eqVO.strengthenlevelmax);
            if (god == 1)
            {
                item.showGodEffect(true, info2.Attribute.GodProperty.Level);
            }
            else
            {
                item.showGodEffect(false, 0);
            }

            EquipModel equipModel = mvcCharge.fetchModel<EquipModel>();
            string str = equipModel.getEquipMainProp(baseAtt);
			string str2 = equipModel.getEquipMainPropByNextStrongLevel(baseAtt, strengLevel, eqVO.levelRequire);

            this.getChildComponentByName<UILabel>("CurrentAtt").text = str;


            // Example: level 5 with maximum 10 gives sl 6, so the costs of reaching level 6 are
            // shown. Level 10 with maximum 10 keeps sl at 10 and replaces the next-level text with
            // the max-reached message.
            int sl = strengLevel;
			if (strengLevel < eqVO.strengthenlevelmax) 
			{
				sl ++;
			} 
			else 
			{
				str2=WLanguage.getText("已达最高");
			}
			
			StrenLevel = sl == 0 ? 1 : sl;
            this.getChildComponentByName<UILabel>("NextLevelAtt").text = str2;

            //经验条已经银币消耗
            CStrengthenExpendDBModel xDB = mvcCharge.fetchModel<CStrengthenExpendDBModel>();
            CStrengthenExpendVO expendVO = xDB.getCStrengthenExpendVO(StrenLevel);
            _updateItems(expendVO);
            // Coin cost is strengthenMoneyBase / 10000 × levelMoneyMultiple, truncated to int. For
            // example, a base of 5000 gives 0.5, and 0.5 × 300 = 150 coins.
            float tMoney = eqVO.strengthenMoneyBase;
            tMoney = tMoney / 10000f;
            tMoney = tMoney * expendVO.levelMoneyMultiple;
			m_nCoinsCost= (int)tMoney;
            string str3 = string.Empty;
            MainModel mModel = this.mvcCharge.fetchModel<MainModel>();
            // The cost is drawn red when the player has fewer coins than it. _doStrengthen makes
            // the same comparison and refuses the request.
            if (mModel.coin < m_nCoinsCost)
            {
                str3 = "[ff0000]" + WLanguage.getText("银币：{0}", m_nCoinsCost) + "[-]";
            }
            else
            {
                str3 = WLanguage.getText("银币：{0}", m_nCoinsCost);
            }
            this.getChildComponentByName<UILabel>("jinbi/txtNum").text = str3;
			// This is the only place in this file that enables the auto button again after
			// _doStrengthen disabled it.
			bnAuto.mouseEnabled=true;
			
			if(orWin) 
			{
				ShowVictoryEffect();
			}
		}
		/// <summary>
		/// Stays -1 until _layoutStar first runs, so that first call never plays starEff.
		/// </summary>
		int lastStrenLevel = -1;
		/// <summary>
		/// 排列星星的技能代码
		/// </summary>
		/// <param name="strengLevel"></param>
		void _layoutStar(int strengLevel)
		{
			//播放特效
			string frameLabel = "star";
			int epo = 0;
			int epy = -61;
			// Every 10 levels form a tier: 0–10 use star sprites, 11–20 moon, and 21–39 sun. A
			// full tier, such as level 10 or 20, still shows the previous tier with all ten slots
			// filled. Levels of 40 and above match no case, so the sprites are left unchanged and
			// the star offsets are kept. tierSlot is the position within the tier; level 23 gives
			// tier 2 and slot 3.
			int tierSlot = strengLevel % 10;
			switch(strengLevel/10)
			{
			case 0://星星
                this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_XingXingDiKuang";
                this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_XingXing";
				frameLabel="star";
				break;
			case 1://月亮
				if(tierSlot==0)
				{
                    this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_XingXingDiKuang";
                    this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_XingXing";
					frameLabel="star";
				}
				else
				{
                    this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_YueLiangDiKuang";
                    this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_YueLiang";
					frameLabel="moon";
					// Each tier has its own effect offset: star uses (0, -61), moon (-2, -62) and
					// sun (0, -63).
					epo = -2;
					epy=-62;
				}
				break;
			case 2://太阳
				if(tierSlot==0)
				{
                    this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_YueLiangDiKuang";
                    this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_YueLiang";
					frameLabel="moon";
					epo = -2;
					epy=-62;
				}
				else
				{
					frameLabel = "sun";
                    this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_TaiYangDiKuang";
                    this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_TaiYang";
                    epo = 0;
					epy = -63;
				}
				break;
			case 3://太阳
                frameLabel = "sun";
                this.getChildComponentByName<UISprite>("strongLevelBg").spriteName = "com_TaiYangDiKuang";
                this.getChildComponentByName<UISprite>("strongLevelStar").spriteName = "com_TaiYang";
                epo = 0;
                epy = -63;
				break;

			}


			if(lastStrenLevel != -1)
			{
				// Only a rise of exactly one from the previous call moves and plays the effect.
				// Jumps and drops just record the new level. Example: level 13 gives moon,
				// tierSlot 3, and x = -2 + 31 × 2 - 139 = -79.
				if(strengLevel -lastStrenLevel == 1)
				{
                    starEff.visible = true;
                    // Slot pitch is 31 px starting at -139. tierSlot 0 maps to slot 9, so level 10
                    // gives 31*9-139 = 140 plus the tier offset.
                    starEff.x = epo + 31 * (tierSlot == 0 ? 9 : tierSlot - 1) - 139;
                    starEff.y = epy;
                    starEff.playClip(frameLabel);
				}
			}
			
			lastStrenLevel = strengLevel;
			
			// Replaces the "current/max" text that HandleData wrote with the current level alone.
			txtCurrentLv.text = WLanguage.getText("当前强化等级：{0}", strengLevel);
		}
		
		
		
		/// <summary>
		/// Redraws the slots through Refresh, which fetches the row for StrenLevel itself.
		/// </summary>
		void _updateItems(CStrengthenExpendVO mExpendVO)
		{
			Refresh(null);
		}

        public void refreshItems()
        {

            CStrengthenExpendDBModel DBModel = mvcCharge.fetchModel<CStrengthenExpendDBModel>();
            CStrengthenExpendVO expendVO = DBModel.getCStrengthenExpendVO(StrenLevel);

            BagModel bagModel = this.mvcCharge.fetchModel<BagModel>();
            CEquipmentDBModel equipDBM = mvcCharge.fetchModel<CEquipmentDBModel>();

            CEquipmentVO vo = equipDBM.getCEquipmentVO(expendVO.expendItemId);
            
            int need0 =expendVO.levelItemNumMultiple * this.CurrentLevelInfo.cdata.strengthenbase / 10000;
            int owned0 = bagModel.getItemCounts(expendVO.expendItemId);


            if (expendVO.expendItemId1 == 0)
            {
                return;
            }
      
            int need1 = expendVO.levelItemNumMultiple1 * this.CurrentLevelInfo.cdata.strengthenbase1 / 10000;
            int owned1 = bagModel.getItemCounts(expendVO.expendItemId1);

            if (expendVO.expendItemId2 == 0)
            {
                return;
            }
         
            int need2 = expendVO.levelItemNumMultiple2 * this.CurrentLevelInfo.cdata.strengthenbase2 / 10000;
            int owned2 = bagModel.getItemCounts(expendVO.expendItemId2);
    
        }

      
        /// <summary>
        /// Dispatches on the clicked child's name. bnStrength asks for one strengthening and bnAuto
        /// asks for five in a single request; 10005 is the help entry id.
        /// </summary>
        public override void onTargetClick(DisplayObject obj)
		{
            base.onTargetClick(obj);
            string name = obj.name;
            switch (name)
            {
                case "bnStrength":
                  
				_doStrengthen();
                    break;
                case "bnHelp":
                    sendCommand<ShowHelpWindowCommand>(10005);
                    break;
                case "item0":
                    _showItemInfo(item0VO);
                    break;
                case "item1":
                    _showItemInfo(item1VO);
                    break;
                case "item2":
                    _showItemInfo(item2VO);
                    break;
				case "bnAuto":
					_doStrengthen(5);
					break;
            }
        }

        /// <summary>
        /// Checks run in order: maximum level, then coins, then materials. The first check that
        /// fails shows a red popup and returns false without sending anything. On success the
        /// button sound plays, bnAuto stays disabled until HandleData runs again, and EquipModel
        /// receives the item id and count.
        /// </summary>
        bool _doStrengthen(int count = 1)
        {
            if (strengLevel >= m_cvo.strengthenlevelmax)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("已达最高强化等级") + "[-]");
                return false;
            }
            MainModel mainModule = this.mvcCharge.fetchModel<MainModel>();
            if (mainModule.coin < m_nCoinsCost)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("银币不足") + "[-]");
                return false;
            }

            if (!m_bCostsFull)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("材料不足，矿石可从矿山获取") + "[-]");
                return false;
            }

            int ItemTypeID = -1;
            ItemTypeID = CurrentLevelInfo.info.ItemId;

            SE.playSE("snd/strength");
            bnAuto.mouseEnabled = false;
            EquipModel eModel = this.mvcCharge.fetchModel<EquipModel>();
            eModel.requestStrengthenEquip(ItemTypeID, count);
            return true;
        }
        

        /// <summary>
        /// cvo is null for a slot Refresh has never filled.
        /// </summary>
        private void _showItemInfo(CEquipmentVO cvo)
        {
            this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", cvo));
        }
        
        
        /// <summary>
        /// Removes the "allItems" binding added in Start before the base class tears the window
        /// down.
        /// </summary>
        public override void dispose()
        {
			orInti = false;
			
            
           
            BagModel pModel = this.mvcCharge.fetchModel<BagModel>();
            pModel.removeDataBinding(Refresh, "allItems");
            base.dispose();
        }
    }
}
