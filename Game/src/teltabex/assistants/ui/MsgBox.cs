/*
 * Opens message boxes from a prefab. ask and alert differ only in the flag passed to
 * MsgBoxUI.show. _createMsgBoxUI loads, instantiates and shows the prefab, then returns its
 * MsgBoxUI component.
 */
namespace teltabex.assistants.ui
{
	using System;
	using UnityEngine;
	using teltabex.assistants.ui.comps;
	using teltabex.mvc;
	using teltabex.assistants.ui.layers;

	public class MsgBox
	{
		public static teltabex.assistants.ui.comps.MsgBoxUI ask(string strContent, string strTitle = "", MsgBoxDelegate funCallBack = null, string strPrefabName = "", object objParas = null)
		{
			return _createMsgBoxUI(false, strContent, strTitle, funCallBack, strPrefabName, objParas);
		}
		

		public static teltabex.assistants.ui.comps.MsgBoxUI alert(string strContent, string strTitle = "", MsgBoxDelegate funCallBack = null, string strPrefabName = "", object objParas = null)
		{		
			return _createMsgBoxUI(true, strContent, strTitle, funCallBack, strPrefabName, objParas);
		}

		private static teltabex.assistants.ui.comps.MsgBoxUI _createMsgBoxUI(bool bAlert, string strContent, string strTitle, MsgBoxDelegate funCallBack, string strPrefabName,object objParas)
		{

			 // Only an exact empty string gets the localized default title; a null title passes
			 // through unchanged.
			 if (strTitle == string.Empty)
			{
				strTitle = WLanguage.getText("温馨提示");
			}
			
			string strPath = string.IsNullOrEmpty(strPrefabName)?"MsgBoxUI":strPrefabName;
			strPath = MVCCharge.Instance.uiDir + strPath;
			// The path is uiDir plus the prefab name, defaulting to MsgBoxUI; Resources.Load
			// returns null for a missing prefab, and Instantiate then throws.
			GameObject obj = (GameObject)Resources.Load(strPath);
			obj = (GameObject)UnityEngine.Object.Instantiate(obj);
			MsgBoxUI msgui = obj.GetComponent<MsgBoxUI>();
			msgui.show(bAlert, strTitle, strContent, funCallBack,objParas);
			
			return msgui;
		}

		public delegate void MsgBoxDelegate(int button, object objParams);

		/// <summary>
		/// The button codes are distinct powers of two.
		/// </summary>
		public const int NO = 1;
		public const int OK = 4;
		public const int YES = 2;
	}
}
