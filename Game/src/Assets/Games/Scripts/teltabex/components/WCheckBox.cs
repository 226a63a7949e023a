/*
 * A toggle component: clicking flips Selected, which shows or hides the child named selectedState
 * and calls every handler added through MClickEvent with the new state. When the object has no
 * BoxCollider, Awake adds a trigger collider sized from its UIWidget so that clicks can reach it.
 */
using UnityEngine;

namespace Assets.Games.Scripts.teltabex.components
{
	public class WCheckBox:global::teltabex.mvc.WComponent
	{
		// 是否被选中
		private bool m_isSelected;
		//被选中标记
		private GameObject m_selectedState;

		private object m_objData;

		private ClickEvent mClickEvent;

		#region MonoBehaviour
	
		protected override void Awake ()
		{
			base.Awake ();

			// An existing collider keeps its own size and trigger setting.
			BoxCollider boxC = gameObject.GetComponent<BoxCollider> ();	
			if (boxC == null) {
				boxC = gameObject.AddComponent<BoxCollider> ();
				boxC.isTrigger = true;
		
				Vector2 size = GetComponent<UIWidget> ().localSize;
		
				boxC.size = new Vector3 (size.x, size.y, 0);
			}

			addClickListener (gameObject, onClick);

			m_isSelected = false;
			m_selectedState = getChildObjectByName ("selectedState");
			if (m_selectedState != null) {
				m_selectedState.SetActive(m_isSelected);
			}
		}

		#endregion

		private void onClick (GameObject go)
		{
			Selected = !Selected;
		}

		// 设置选中事件
		public ClickEvent MClickEvent {
			// The setter combines with +=, so each assignment adds another handler instead of
			// replacing the earlier ones.
			set {
				mClickEvent += value;
			}
			get {
				return mClickEvent;
			}
		}





		// 获取选中状态
		public bool Selected {
			// Handlers run on every set, even when the value does not change and when Selected is
			// set from code.
			set {
				m_isSelected = value;

				if (m_selectedState != null) {
					m_selectedState.SetActive (m_isSelected);
				}
				
				if (mClickEvent != null) {
					mClickEvent (m_isSelected);
				}
			}
			
			get {
				return m_isSelected;
			}
		}

		// 获取数据源
		public object data
		{
			set{
				if(m_objData != value){
					m_objData = value;

				}
			}

			get{
				return m_objData;
			}
		}
		// 点击事件代理
		public delegate void ClickEvent(bool orSelect);
	}
	
}
