/*
 * Static registry of sprites that switch together between city atlases. Each instance that has a
 * UISprite registers in Awake, taking the current atlas if one is loaded, and unregisters on
 * destroy. checkState(n) records the state and, when the atlas path changes, loads the atlas from
 * Resources, assigns it to every registered part and unloads unused assets. checkState() picks 2
 * from 6:00 to 17:59 local time and 1 otherwise, then records the state as 0.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace game.modules.mainModule.views.comp{
	public class MainCityPart : MonoBehaviour
	{
		UISprite m_ui;
		static List<MainCityPart> m_listParts = new List<MainCityPart>();

		static string m_currentAtlasUrl = "Atlas/uis/city";
		static UIAtlas m_currentAtlas;

		void Awake(){
			m_ui =  gameObject.GetComponent<UISprite>();
			if( m_ui != null)
				addPart(this);
		}
		
		public void setAtlas(UIAtlas atlas){
			if(m_ui != null) m_ui.atlas = atlas;
			
		}
		
		void OnDestroy()
		{
			m_ui = null;
			removePart(this);
		}

		public static void addPart(MainCityPart p){
			m_listParts.Add(p);
			if( m_currentAtlas != null) p.setAtlas(m_currentAtlas);
		}

		public static void removePart(MainCityPart p){
			if(m_listParts.Contains(p))
				m_listParts.Remove(p);
		}

		static int m_stateType = 0;
		public static int stateType{
			get{
				return m_stateType;
			}
		}

		public static void setInitState(int n){
			m_stateType = n;
		}

		public static void checkState(){
			DateTime dt = DateTime.Now;
			if(dt.Hour >= 6 && dt.Hour < 18){
				checkState(2);
			}else{
				checkState(1);	
			}

			// This is written after the inner call so that stateType reports auto mode, not the
			// atlas it chose.
			m_stateType = 0;
		}

		public static void checkState(int nState){
			string aUrl;
			switch(nState){
			case 1:
				aUrl = "Atlas/uis/city";
				break;
			case 2:
				aUrl = "Atlas/uis/city2";
				break;
			default:
				aUrl = "Atlas/uis/city"+nState;
				break;
			}
			m_stateType = nState;
			m_stateType = nState;
			// The starting path equals state 1's path, so requesting state 1 first loads nothing
			// and m_currentAtlas stays null.
			if(aUrl == m_currentAtlasUrl) return;

			m_currentAtlasUrl = aUrl;
			UIAtlas atlas = Resources.Load<UIAtlas>(aUrl);
			foreach(MainCityPart mp in m_listParts){
				mp.setAtlas(atlas);
			}
			m_currentAtlas = atlas;

			Resources.UnloadUnusedAssets();
		}

		public static void refreshIfAutoState(){
			if(m_stateType==0){
				checkState();
			}
		}
	}
}
