/*
 * Counts the non-god equipment of qualities 1 to 4 and shows the count for each quality on four
 * labels. The count is rebuilt whenever the bag model fires "allItems". Each sell button sends
 * every piece of that quality in one request, and quality 4 asks for confirmation first.
 */
using UnityEngine;
using System.Collections.Generic;

using game.modules.bag.model.vo;
using game.modules.bag.model;
using teltabex.mvc;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.assistants.ui;
using game.common.utils;

namespace game.modules.bag.views
{
	public class BagFastSellWindow : WWindow
	{
		public UILabel txtNum1;
		public UILabel txtNum2;
		public UILabel txtNum3;
		public UILabel txtNum4;
		
		private	Dictionary<int,List<BagItemVO>> m_dicItems;
		private BagModel	m_bagModel;
		override protected void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		override protected void Start ()
		{
			base.Start ();
			m_bagModel = mvcCharge.fetchModel<BagModel>();
			m_bagModel.addDataBinding(_refresh,"allItems");
			_refresh(null);
		}
		private void _refresh(object objData)
		{
			// Rebuilds all four groups from scratch so the counts and the lists used by the sell
			// buttons always match the latest bag data.
			m_dicItems = new Dictionary<int, List<BagItemVO>>();
			m_dicItems.Add(1,new List<BagItemVO>());
			m_dicItems.Add(2,new List<BagItemVO>());
			m_dicItems.Add(3,new List<BagItemVO>());
			m_dicItems.Add(4,new List<BagItemVO>());
			foreach(BagItemVO vo in m_bagModel.allEquips)
			{
				// Quality is used directly as the dictionary key, so only qualities 1 to 4 fit;
				// god equipment is never offered here.
				if(vo.info.ItemQulity < 5&& vo.info.ItemGodFlg == 0)
					m_dicItems[vo.info.ItemQulity].Add(vo);
			}
			txtNum1.text = Utils.getRichColorTextByQuality( WLanguage.getText("白色装备") + ":" +m_dicItems[1].Count,1);
			txtNum2.text = Utils.getRichColorTextByQuality( WLanguage.getText("绿色装备") + ":" +m_dicItems[2].Count,2);
			txtNum3.text = Utils.getRichColorTextByQuality( WLanguage.getText("蓝色装备") + ":" +m_dicItems[3].Count,3);
			txtNum4.text = Utils.getRichColorTextByQuality( WLanguage.getText("紫色装备") + ":" +m_dicItems[4].Count,4);
		}
		override public void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			List<BagItemVO> lis;
			switch(objTarget.name)
			{
			case "bnSell1":
				lis = m_dicItems[1];
				break;
			case "bnSell2":
				lis = m_dicItems[2];
				break;
			case "bnSell3":
				lis = m_dicItems[3];
				break;
			case "bnSell4":
				_sell4();
				return;
			default:
				return;
			}
			if(lis.Count >0)
				m_bagModel.requestSaleItems(lis);
			else
			{
				PopUpTextManager.getInstance().add("[ff0000]"+ WLanguage.getText("无装备可出售")+ "[-]");
			}
		}
		private List<BagItemVO> listVO4 = null;
		/// <summary>
		/// The group is captured when the question is asked, and the callback sells exactly that
		/// captured list.
		/// </summary>
		private void _sell4()
		{
			listVO4 = m_dicItems[4];
			if(listVO4.Count >0)
			{
				MsgBox.ask(WLanguage.getText("您确定要出售紫色装备吗？"),WLanguage.getText("温馨提示"),_callback);
			}
		}
		private void _callback(int button,object objParams)
		{
			// Button 2 is taken as the confirming answer; any other button sells nothing.
			if(button == 2)
			{
				m_bagModel.requestSaleItems(listVO4);
			}
		}
		
		override public void dispose ()
		{
			m_bagModel.removeDataBinding(_refresh,"allItems");
			base.dispose ();
		}
	}
}
