/*
 * Shows a currency value from EquipModel (RongLianZhi) and requests draws from it. The two draw
 * buttons call EquipModel, and ShowAwardItems later takes the loot list, lays out one cloned
 * ItemCell per entry, plays the effects and pushes one pop-up line per entry. Start binds the
 * currency label to RongLianZhi and the two cost labels to the player level in MainModel, and
 * dispose removes both bindings. The fixed preview cells and the glow effects share indexes: slots
 * 0, 1 and 2 go with equipment ids 500071, 500072 and 500073 in InitCanAwardItem, ShowAwardItems
 * and onTargetClick alike.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using teltabex.mvc;
using game.modules.equip.model;
using game.modules.config.models;
using game.service.data;
using game.common.components;
using game.modules.config.models.dbvo;
using teltabex.display;
using teltabex.commands;
using teltabex.vo;
using game.modules.bag.model.vo;
using game.modules.guide;
using game.common.utils;
using teltabex.assistants.ui;
using game.modules.mainModule.model;

public class GodConvertWindow : WWindow {

	public UILabel qihunzhi;
	public UILabel danci_qihunzhi;
	public UILabel shilianchou_qihunzhi;
	EquipModel mEquipModel;
	CEnergySystemDBModel mCEnergySystemDBModel;
	MainModel mMainModel;
	/// <summary>
	/// Preview cells for the three fixed rewards. Slot 0 also gives the parent: every spawned award
	/// cell is placed under mItemCells[0]'s parent.
	/// </summary>
	public ItemCell[] mItemCells=new ItemCell[3];

	public ItemCell mAwardItem;
	/// <summary>
	/// Cells cloned for the current result, kept so that ClearCopyAwardItems can destroy them
	/// before the next result is drawn.
	/// </summary>
	List<ItemCell> mlistAwardCells = new List<ItemCell>();
	List<StructLootInfo> mLootInfolist =new List<StructLootInfo>();

	/// <summary>
	/// Glow effects paired by index with mItemCells. ShowAwardItems turns one on when a drawn item
	/// matches that slot's id.
	/// </summary>
	public WMovieClip[] mShenYUEfect=new WMovieClip[3];
	public WMovieClip castingEff;
	protected override void Start()
	{
		base.Start();
		mMainModel = mvcCharge.fetchModel<MainModel>();
		mEquipModel=mvcCharge.fetchModel<EquipModel>();
		mCEnergySystemDBModel  = mvcCharge.fetchModel<CEnergySystemDBModel>();
		qihunzhi.text=WLanguage.getText("[00baff]器魂值：[-]{0}",mEquipModel.RongLianZhi.ToString());
		mEquipModel.addDataBinding(Updateronglianzhi,"RongLianZhi");
		mMainModel.addDataBinding(RefreshbyLevel, "level");
		// Fills the two cost labels from the current level when the window opens. After that, the
		// level binding keeps them in step.
		RefreshbyLevel(null);
		InitCanAwardItem();
	}

	void InitCanAwardItem()
	{
		CEquipmentVO mlootEquip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500071);
		mItemCells[0].setIcon(mlootEquip.icon);
		mItemCells[0].setQuality(mlootEquip.baseQuality);
		mlootEquip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500072);
		mItemCells[1].setIcon(mlootEquip.icon);
		mItemCells[1].setQuality(mlootEquip.baseQuality);
		mlootEquip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500073);
		mItemCells[2].setIcon(mlootEquip.icon);
		mItemCells[2].setQuality(mlootEquip.baseQuality);

	}



	/// <summary>
	/// Looks up the level's row in CEnergySystemDBModel. danci_qihunzhi gets oneTimeEnergy and
	/// shilianchou_qihunzhi gets tenTimeEnergy. objData is ignored, so this can be called with
	/// null.
	/// </summary>
	void RefreshbyLevel(object objData)
	{
		danci_qihunzhi.text = WLanguage.getText("[00baff]器魂值：[-]{0}", mCEnergySystemDBModel.getCEnergySystemVO(mMainModel.level).oneTimeEnergy);
		shilianchou_qihunzhi.text = WLanguage.getText("[00baff]器魂值：[-]{0}", mCEnergySystemDBModel.getCEnergySystemVO(mMainModel.level).tenTimeEnergy);
	}
	/// <summary>
	/// Binding callback for RongLianZhi. param carries the new value and is formatted into the
	/// label as is.
	/// </summary>
	void Updateronglianzhi(object param)
	{
		qihunzhi.text = WLanguage.getText("[00baff]器魂值：[-]{0}", param);
	}
	/// <summary>
	/// DestroyImmediate removes the old clones at once, so they are gone before ShowAwardItems lays
	/// out the new ones in the same call.
	/// </summary>
	void ClearCopyAwardItems()
	{
		foreach (ItemCell it in mlistAwardCells)
		{
			DestroyImmediate(it.gameObject);
		}
		mlistAwardCells.Clear();
	}
	public void ShowAwardItems(object param)
	{
		ClearCopyAwardItems();
		// The param must be a List<StructLootInfo>. Its order sets each cell's slot index i for
		// SetPosition.
		mLootInfolist = param as List<StructLootInfo>;
		if (mLootInfolist.Count > 0)
		{
			// The casting effect plays only when at least one entry came back.
			doCasting();
			CEquipmentDBModel mCEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
			for (int i = 0; i < mLootInfolist.Count; i++)
			{
				CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(mLootInfolist.ElementAt(i).ItemId);
				if (mItemData != null)
				{
					// The quality shown comes from the loot entry, not from the config's
					// baseQuality, unlike the preview cells.
					CreateAwardItem(mItemData, i, mLootInfolist.Count, mLootInfolist.ElementAt(i).ItemQuality);//创建物品
					if (mItemData.id == 500071)//物品显示炫光
					{
						mShenYUEfect[0].visible=true;
						mShenYUEfect[0].gotoAndPlay(0);
					}else if (mItemData.id == 500072)
					{
						mShenYUEfect[1].visible=true;
						mShenYUEfect[1].gotoAndPlay(0);
					}else if (mItemData.id == 500073)
					{
						mShenYUEfect[2].visible=true;
						mShenYUEfect[2].gotoAndPlay(0);
					}
				}
				else
				{
					// An id with no config row still gets a blank cell, so the other cells keep
					// the positions computed for the full count.
					CreateAwardItem(i, mLootInfolist.Count);
				}


			}
		}
		// Runs even for an empty list, so the player always gets a pop-up line.
		ShowAwardText();
	}
	/// <summary>
	/// Pushes one pop-up per loot entry, with the item name coloured by the entry's quality.
	/// Entries whose id has no config row get a red error line, and an empty list gets a single red
	/// line instead.
	/// </summary>
	public void ShowAwardText()
	{
		if (mLootInfolist.Count > 0)
		{
			CEquipmentDBModel mCEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
			for (int i = 0; i < mLootInfolist.Count; i++)
			{
				CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(mLootInfolist.ElementAt(i).ItemId);
				if (mItemData != null)
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}", Utils.getRichColorTextByQuality(mItemData.name,mLootInfolist.ElementAt(i).ItemQuality)));

				}
				else
				{
					PopUpTextManager.getInstance().add("[ff2f2f]"+WLanguage.getText("获得物品有错")+"[-]");
				}


			}
		}
		else
		{
			PopUpTextManager.getInstance().add("[ff2f2f]" + WLanguage.getText("没有获得物品") + "[-]");
		}



	}
	//创建物品cell
	private void CreateAwardItem(CEquipmentVO mItemData, int i, int type,int quality)
	{

		// Clones the mAwardItem template. The clone is named awarditem_<id> so that onTargetClick
		// can parse the id back out.
		ItemCell mItem = Instantiate(mAwardItem) as ItemCell;
		mItem.setIcon(mItemData.icon);
		mItem.setQuality(quality);
		mItem.transform.parent = mItemCells[0].transform.parent;
		mItem.transform.localScale = new Vector3(1, 1, 1);
		SetPosition(mItem, type, i);
		mItem.name = "awarditem_" + mItemData.id;
		mItem.gameObject.SetActive(true);
		mlistAwardCells.Add(mItem);

	}
	//创建物品cell（无掉密）
	private void CreateAwardItem( int i, int type)
	{

		ItemCell mItem = Instantiate(mAwardItem) as ItemCell;
		// A blank icon and quality 0 mark a slot whose id had no config row. Its name carries no
		// id, so a click on it parses id 0.
		mItem.setIcon(string.Empty);
		mItem.setQuality(0);
		mItem.transform.parent = mItemCells[0].transform.parent;
		mItem.transform.localScale = new Vector3(1, 1, 1);
		SetPosition(mItem, type, i);
		mItem.name = "awarditem_";
		mItem.gameObject.SetActive(true);
		mlistAwardCells.Add(mItem);

	}
	//设置坐标
	private void SetPosition(ItemCell mItem, int type, int i)
	{
		// Lays cells out in rows of five around (0,160), alternating right and left of centre;
		// type is the total count and i the slot. Example with 3 items: i=0 gives w=1, q=false, so
		// x=45-45=0; i=1 gives w=-1, so x=-90; i=2 gives w=3, so x=90. With 2 items, t=2 is even,
		// so q=true and the -45 shift is dropped, giving x=45 and x=-45.
		Vector3 mStartPos = new Vector3(0, 160, 0);
		int v = ((i / 5 + 1) % 2) != 0 ? ((i / 5 + 1)) : -(i / 5);
		int w = ((i - i / 5 * 5) % 2) == 0 ? (i % 5 + 1) : -1 * ((i - 1) % 5 + 1);
		bool q = false;

		//奇数开始横坐标减
		if (type - (i / 5 + 1) * 5 > 0)
			q = false;
		else
		{
			int t = type - i / 5 * 5;
			if (t % 2 == 0)
				q = true;
			else
				q = false;
		}
		int h = (type - 1) / 5 + 1;
		// h is the row count. An odd count moves every row down 50, so one row sits at y=160. With
		// 10 items, h=2: row 0 (v=1) sits at 210 and row 1 (v=-1) at 110.
		mItem.transform.localPosition = new Vector3(mStartPos.x + w * 45 + (q ? 0 : -45), mStartPos.y + v * 50 + (h % 2 == 0 ? 0 : -50), 0);
	}
	public override void onTargetClick(DisplayObject objTarget) {
		base.onTargetClick (objTarget);
		switch (objTarget.name) {
		case "Btn_danci":
			mEquipModel.rquest_MsgEnergyLotteryData(0);
			break;
		case "Btn_slhilianchou":
			mEquipModel.rquest_MsgEnergyLotteryData(1);
			break;
		// Each preview cell opens the item tip for its fixed id, the same ids that
		// InitCanAwardItem shows.
		case "ItemCell1":
			CEquipmentDBModel mCEquipmentDBModel = this.mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(500071);

			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow",mItemData));
			break;
		case "ItemCell2":
			CEquipmentDBModel mCEquipmentDBModel2 = this.mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO mItemData2 = mCEquipmentDBModel2.getCEquipmentVO(500072);

			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", mItemData2));
			break;
		case "ItemCell3":
			CEquipmentDBModel mCEquipmentDBModel3 = this.mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO mItemData3 = mCEquipmentDBModel3.getCEquipmentVO(500073);

			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", mItemData3));
			break;
		}
		// Checked after the switch, for spawned award cells. The text after the first underscore
		// is parsed as the id; when it is not a number, id stays 0 and is passed to the config
		// lookup as is.
		if (objTarget.name.StartsWith("awarditem_"))
		{
			int id = 0;
			int.TryParse(objTarget.name.Substring(objTarget.name.IndexOf('_') + 1), out id);
			//打开物品详情
			CEquipmentDBModel mCEquipmentDBModel = this.mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(id);
			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", mItemData));

		}
	}



	/// <summary>
	/// Shows and restarts the casting clip. ShowAwardItems calls it before building the cells.
	/// </summary>
	public void doCasting()
	{
		castingEff.visible = true;
		castingEff.playClip("effect");
	}

	/// <summary>
	/// Removes the two bindings added in Start, using the same callbacks and property names.
	/// </summary>
	public override void dispose()
	{
		base.dispose();
		mEquipModel.removeDataBinding(Updateronglianzhi,"RongLianZhi");
		mMainModel.removeDataBinding(RefreshbyLevel, "level");
	}
	
}
