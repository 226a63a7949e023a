/*
 * Character creation screen. The horizontal offset of the scrolled roles panel decides which of
 * three professions is chosen, and a toggle sets the sex and restyles the three portraits. A
 * generated or typed name is validated before LoginModel.requestCreateRole is called with
 * profession, name and sex.
 */
using System;
using teltabex;
using game.modules.loginModule.models;
using teltabex.mvc;
using teltabex.display;
using teltabex.components;
using game.common.commands;
using teltabex.assistants.ui;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using UnityEngine;

namespace game.modules.loginModule.views
{
	public class CreateRoleWindow : WWindow
	{
		public DisplayObject bnLeft;
		public DisplayObject bnRight;
		
		public UILabel txtName;
		
		public UIToggle sex1;
		public UIToggle sex2;
		
		public UIScrollView rolesView;
		public DisplayObject roles;
		
		int m_nSex;
		
		public CreateRoleWindow():base()
		{
			
		}
		
		/// <summary>
		/// Applies sex 1 before listening to the toggle, and evaluates the arrows once so they
		/// match the starting scroll position.
		/// </summary>
		protected override void Start()
		{
			base.Start();
			setSex(1);
			EventDelegate.Add(sex1.onChange,Toggle);
			
			rolesView.onStoppedMoving = _onStoppedMoveing;
			_onStoppedMoveing();
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			_reandomName();
		}
		
		/// <summary>
		/// An offset above -100 is the first profession (only the right arrow), below -800 the
		/// third (only the left), and anything between is the second; at -450 both arrows show.
		/// getCurrentIndex uses the same thresholds, so change both together.
		/// </summary>
		private void _onStoppedMoveing()
		{
			if(roles.x > -100) //职业1-
			{
				bnLeft.visible = false;
				bnRight.visible = true;
			}
			else if(roles.x < -800) //职业3-
			{
				bnLeft.visible = true;
				bnRight.visible = false;
			}
			else//职业2-
			{
				bnLeft.visible = true;
				bnRight.visible = true;
			}
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch(objTarget.name)
			{
			case "BnStart":
				_createRole();
				break;
			case "BnRandom":
				_reandomName();
				break;
			}
		}
		
		/// <summary>
		/// An invalid name shows a red popup using NGUI colour tags and sends nothing.
		/// </summary>
		private void _createRole()
		{
			string strName = txtName.text;
			if(Utils.checkStringIsValidName(strName))
			{
				mvcCharge.fetchModel<LoginModel>().requestCreateRole(getCurrentIndex(),strName,m_nSex);
			}else
			{
				PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText("不可接受的名字")+"[-]");
			}
			
		}
		
		/// <summary>
		/// UnityEngine.Random.Range with ints excludes the upper bound, so indices run from 1 to
		/// counts-1. The family name and the given name come from two independent draws.
		/// </summary>
		private void _reandomName()
		{
			CRandomNameDBModel rdb = mvcCharge.fetchModel<CRandomNameDBModel>();
			int i = UnityEngine.Random.Range(1,rdb.counts);
			CRandomNameVO rvo = rdb.getCRandomNameVO(i);
			
			i = UnityEngine.Random.Range(1,rdb.counts);
			CRandomNameVO rvo2 = rdb.getCRandomNameVO(i);
			txtName.text = rvo.familyName + rvo2.name;
		}
		
		private int getCurrentIndex()
		{
			int index;
			if(roles.x > -100) //职业1-
			{
				index = 1;
			}
			else if(roles.x < -800) //职业3-
			{
				index = 3;
			}
			else//职业2-
			{
				index = 2;
			}
			return index;
		}
		
		/// <summary>
		/// sex1 switched on means sex 1, and off means sex 2.
		/// </summary>
		private void Toggle()
		{
			bool val = UIToggle.current.value;
			if(val)
			{
				setSex(1);
			}
			else
			{
				setSex(2);
			}
		}
		
		/// <summary>
		/// Finds the portraits by the names item0 to item2; a missing object makes GetComponent
		/// fail with a null reference.
		/// </summary>
		private void setSex(int sex)
		{
			m_nSex = sex;
			for(int i=0;i<3;++i)
			{
				//关键代码，用户对路径不熟悉时，这段代码请勿修改
				CreateRoleItem cri = GameObject.Find("item"+i).GetComponent<CreateRoleItem>();
				cri.setSex(sex);
			}
		}
	}
}
