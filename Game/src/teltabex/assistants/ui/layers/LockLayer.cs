/*
 * A single screen-blocking layer. Each lockScreen call stacks a new full-layer trigger collider on
 * the container, filed under its LockType, and shows the lockScreen prefab with a label naming the
 * types that are still locked. unlockScreen removes one collider of the given type, the prefab is
 * hidden once no collider remains, and unlockAll drops everything at once. Instance sets a static
 * flag around the constructor, so constructing the layer any other way throws.
 */
using System.Collections.Generic;
using UnityEngine;
using teltabex.display;

namespace teltabex.assistants.ui.layers{
	public class LockLayer : WLayer{

		public enum LockType{
			COMUNICATION,
			DISPLAY
			
			}


		List<BoxCollider> m_listBoxC;

		Dictionary<LockType,List<BoxCollider>> m_dicBoxC;
		DisplayObject m_block;
		UILabel txtState;
		
		List<string> m_listTags;

		static LockLayer m_instance;
		static bool m_bBuildabled = false;
		
		/// <summary>
		/// Built with a UIPanel container instead of a sized UIWidget.
		/// </summary>
		public LockLayer() : base("LockLayer",true)
		{
			if(m_bBuildabled)
			{
				m_instance = this;
				_init();
			}else{
				throw new System.Exception("LockLayer是单例模式，请使用LockLayer.Instance获取该实例！");
			}
		}

		public static LockLayer Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new LockLayer();
					m_bBuildabled = false;
				}
				return m_instance;
			}
		}

		private void _init(){

			m_listTags = new List<string>();

			m_listBoxC = new List<BoxCollider>();
			m_dicBoxC = new Dictionary<LockType,List<BoxCollider>>();
			// The lockScreen prefab is loaded and instantiated once per instance, and it stays
			// hidden and unclickable until the first lock.
			GameObject go = Resources.Load<GameObject>("ui/lockScreen");
			go = Object.Instantiate(go) as GameObject;

			m_block = go.GetComponent<DisplayObject>();
			m_block.visible = false;
			m_block.mouseEnabled = false;

			txtState = m_block.getChildComponentByName<UILabel>("txtState");
			txtState.text = string.Empty;
		}

		protected override void _doAdjustSize()
		{
			base._doAdjustSize();
		}

		public void lockScreen(LockType t,string strTag)
		{
			m_listTags.Add(strTag);

			if(m_block.parent != container.gameObject)
			{
				@add(m_block);
			}

			// Locks nest: locking COMUNICATION twice leaves two colliders, and the screen stays
			// blocked until both are unlocked.
			BoxCollider boxC = container.gameObject.AddComponent<BoxCollider>();
			boxC.isTrigger = true;
			boxC.size = new Vector3(WLayer.width,WLayer.height,0);
			if(!m_dicBoxC.ContainsKey(t))
			{
				m_dicBoxC.Add(t,new List<BoxCollider>());
			}
			m_dicBoxC[t].Add(boxC);

			m_listBoxC.Add(boxC);

			m_block.visible = true;
			
			_showStateText();
		}

		public void unlockScreen(LockType t,string strTag)
		{
			if(m_listTags.Contains(strTag))
			{
				m_listTags.Remove(strTag);
			}

			// The oldest collider of that type is removed whatever the tag is; the tag only leaves
			// m_listTags. A type with no colliders left changes nothing except the text.
			if(m_dicBoxC.ContainsKey(t) && m_dicBoxC[t].Count > 0)
			{
				BoxCollider boxC = m_dicBoxC[t][0];
				m_dicBoxC[t].RemoveAt(0);

				m_listBoxC.Remove(boxC);
				Object.Destroy(boxC);
			}

			if(m_listBoxC.Count == 0)
			{
				m_block.visible = false;
			}

			_showStateText();
		}



		private void _showStateText()
		{
			string s = string.Empty;
			// Joins with commas the descriptions of every type that still has at least one
			// collider, so with both types locked both texts appear.
			foreach(KeyValuePair<LockType,List<BoxCollider>> pairs in m_dicBoxC)
			{
				if(pairs.Value.Count > 0)
				{
					if(s != string.Empty){
						s += ",";
					}
					s += _getLockTypeDesc(pairs.Key);
				}
			}

			txtState.text = s;
		}

		private string _getLockTypeDesc(LockType lockType)
		{
			switch(lockType)
			{
				case LockType.COMUNICATION:
					return "通信中";
				case LockType.DISPLAY:
					return "加载中";
				default:
					return "...";
			}
		}

		public void unlockAll()
		{
			m_listTags.Clear();
			m_dicBoxC = new Dictionary<LockType,List<BoxCollider>>();

			if(m_listBoxC != null && m_listBoxC.Count > 0)
			{
				foreach(BoxCollider bc in m_listBoxC)
				{
					Object.Destroy(bc);
				}

				m_listBoxC = new List<BoxCollider>();
			}
			
			m_block.visible = false;
			
			txtState.text = string.Empty;
		}

		public override void dispose()
		{
			m_instance = null;
			m_listBoxC = null;
			m_dicBoxC = null;
			m_block = null;
			txtState = null;
			m_listTags = null;
			
			base.dispose();
		}

	}
}
