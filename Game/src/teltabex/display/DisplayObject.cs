/*
 * Wraps a GameObject for NGUI UI with accessors for position, scale, rotation, alpha, visibility
 * and collider-based clickability. Child lookup and attachment give a DisplayObject to any child
 * that lacks one, and helpers add or remove UIEventListener callbacks. adjustDepth walks the
 * hierarchy depth-first, orders siblings by index through CompareTo and hands out consecutive
 * widget or panel depths; objects with a standaloneDepth are gathered into buckets instead.
 * localToRoot and rootToLocal convert points by summing local positions up to the UIRoot.
 */
using UnityEngine;

namespace teltabex.display
{
	public class DisplayObject: MonoBehaviour,System.IComparable
	{
		/// <summary>
		/// Set to true by every write through the index property.
		/// </summary>
		public static bool indexIsChanged = false;
		
		private bool m_bStarted = false;

		/// <summary>
		/// Values above zero take the object out of the normal depth sequence when adjustDepth is
		/// given a standalones dictionary.
		/// </summary>
		public int standaloneDepth = 0;
		
		/// <summary>
		/// Only a target set before Start makes clicks call its onTargetClick; setting it later
		/// adds no listener.
		/// </summary>
		public DisplayObject clickNotifyTarget = null;
		
		private DisplayObject[] m_children = null;

		private bool m_bDisposed = false;

		/// <summary>
		/// Sibling order key used by CompareTo. A value of -1 means unassigned, and child lookups
		/// then fill it with the child position.
		/// </summary>
		protected int _index = -1;

		#region 属性
		public bool started{
			get{
				return m_bStarted;
			}
		}

		public static DisplayObject Create(string strName = null)
		{
			// The GameObject keeps Unity's default name when strName is null or empty.
			GameObject tmp = new GameObject();
			
			if(!string.IsNullOrEmpty(strName)){
				tmp.name = strName;
			}
			
			DisplayObject dp = tmp.AddComponent<DisplayObject>();
			
			return dp;
		}

		// 模拟组件的接口作用
		public bool mouseEnabled {
			// Toggles the BoxCollider only: without one, setting does nothing and reading gives
			// false.
			set{
				BoxCollider boxC = GetComponent<BoxCollider>();
				if(boxC != null)
				{
					boxC.enabled = value;
				}
			}
			
			get{
				BoxCollider boxC = GetComponent<BoxCollider>();
				if(boxC != null)
				{
					return boxC.enabled;
				}
				return false;
			}
		}

		public float alpha{
			set{
				// A UIWidget takes priority over a UIPanel; with neither, setting is ignored and
				// reading returns 1.
				UIWidget widget = gameObject.GetComponent<UIWidget>();
				if(widget != null){
					widget.alpha = value;
				}else
				{
					UIPanel panel = gameObject.GetComponent<UIPanel>();
					if(panel){
						panel.alpha = value;
					}
				}
			}
			
			get{
				UIWidget widget = gameObject.GetComponent<UIWidget>();
				if(widget != null){
					return widget.alpha;
				}else
				{
					
					UIPanel panel = gameObject.GetComponent<UIPanel>();
					if(panel){
						return panel.alpha;
					}
					
					return 1;
				}
			}
		}
		
		public float x{
			set{
				Vector3 originVector = gameObject.transform.localPosition;
				originVector.x = value;
				
				gameObject.transform.localPosition = originVector;
			}
			
			get{
				return gameObject.transform.localPosition.x;
			}
		}
		
		public float y{
			set{
				Vector3 originVector = gameObject.transform.localPosition;
				originVector.y = value;
				
				gameObject.transform.localPosition = originVector;
			}
			
			get{
				return gameObject.transform.localPosition.y;
			}
		}
		
		public float scaleX{
			set{
				Vector3 originVector = gameObject.transform.localScale;
				originVector.x = value;
				
				gameObject.transform.localScale = originVector;
			}
			
			get{
				return gameObject.transform.localScale.x;
			}
		}
		
		public float scaleY{
			set{
				Vector3 originVector = gameObject.transform.localScale;
				originVector.y = value;
				
				gameObject.transform.localScale = originVector;
			}
			
			get{
				return gameObject.transform.localScale.y;
			}
		}
		
		/// <summary>
		/// Only the z Euler angle is exposed; the x and y angles are kept.
		/// </summary>
		public float rotation{
			set{
				Vector3 originVector = gameObject.transform.localEulerAngles;
				originVector.z = value;
				
				gameObject.transform.localEulerAngles = originVector;
			}
			
			get{
				return gameObject.transform.localEulerAngles.z;
			}
		}

		public DisplayObject[] children{
			get{
				// The array is built on the first read, attaching a DisplayObject to any child
				// that lacks one. Children added later appear only after _setChildrenDepth
				// replaces the array.
				if(m_children == null){
					Transform tf = gameObject.transform;
					int n = tf.childCount;
					
					m_children = new DisplayObject[n];
					
					for(int i = 0; i < n;i++){
						GameObject childTmp = tf.GetChild(i).gameObject;
						
						DisplayObject objChild = childTmp.GetComponent<DisplayObject>();
						if(objChild == null){
							objChild = childTmp.AddComponent<DisplayObject>();
						}
						if(objChild.index < 0){
							objChild.index = i;
						}
						
						m_children[i] = objChild;
					}
				}
				return m_children;
			}
		}

		public bool disposed{
			get{
				return m_bDisposed;
			}
		}
		
		public int index{
			set{
				_index = value;

				// Any write, even of the same value, raises the static flag; adjustDepth assigns
				// _index directly and so does not.
				indexIsChanged = true;
			}
			
			get{
				return _index;
			}
		}

		/**
		 *  设置/获取可视状态
		 **/
		public virtual bool visible{
			set{
				gameObject.SetActive(value);
			}
			
			get{
				return gameObject.activeSelf;
			}
		}

		public GameObject parent{
			set{
				Transform tmp = gameObject.transform;
				// Moving to a new parent resets local position, rotation and scale and copies the
				// parent's layer. Assigning the current parent leaves the transform alone.
				if(tmp.parent != value.transform){
					tmp.parent = value.transform;
					tmp.localPosition = Vector3.zero;
					tmp.localRotation = Quaternion.identity;
					tmp.localScale = Vector3.one;
					gameObject.layer = value.layer;
				}
			}
			
			get{
				if(gameObject.transform.parent == null)
					return null;
				return gameObject.transform.parent.gameObject;
			}
		}
		#endregion
		
		#region unity 
		protected virtual void Awake () {
			
			// GetComponents also counts subclasses, so any two DisplayObject-derived components on
			// one GameObject throw.
			DisplayObject[] dps = gameObject.GetComponents<DisplayObject>();
			if(dps.Length > 1)
			{
				throw new System.Exception(name + "[" + GetType() +"]You should not place more than one [DisplayObject] on the same object!");
			}
		}
		
		protected virtual void Start(){
			
			m_bStarted = true;
			m_bDisposed = false;

			if(clickNotifyTarget != null)
				addClickListener(gameObject,_clickNotifyTarget);
		}
		
		private void _clickNotifyTarget(GameObject go)
		{
			if(clickNotifyTarget != null){
				clickNotifyTarget.onTargetClick(this);
			}
		}
		
		public virtual void onTargetClick(DisplayObject objTarget)
		{
			
		}
		
		#endregion

		/**
		 * 获取子组件
		 */
		public T getChildComponentByName<T>(string strName) where T:UnityEngine.Component{
			GameObject go = getChildObjectByName(strName);
			if(go == null)
				return null;
			// Returns null when the child is not found or has no T.
			T comp = (T)go.GetComponent<T>();
			return comp;
		}

		public DisplayObject getChildAt(int idx)
		{
			if(idx < 0 || idx >= children.Length)
			{
				return null;
			}

			return children[idx];
		}

		/**
		 * 获取子对象
		 */
		public DisplayObject getChildByName(string strName)
		{
			GameObject obj = getChildObjectByName(strName);
			
			if(obj == null)
				return null;
			
			DisplayObject target = obj.GetComponent<DisplayObject>();
			if(target == null){
				target = obj.AddComponent<DisplayObject>();
			}

			return target;
		}

		public GameObject getChildObjectByName(string strName)
		{
			// Transform.FindChild matches a direct child by name, or a slash-separated path.
			Transform tmp = gameObject.transform.FindChild(strName);
			if(tmp){
				return tmp.gameObject;
			}
			return null;
		}

		public DisplayObject addChildGameObject(GameObject goChild)
		{
			// The index is the child count before attaching plus one; for example, 3 children give
			// index 4, so the new child sorts after them.
			return addChildGameObjectAt(goChild,gameObject.transform.childCount+1);
		}

		public DisplayObject addChildGameObjectAt(GameObject goChild,int idx)
		{
			DisplayObject objChild = goChild.GetComponent<DisplayObject>();
			if(objChild == null){
				objChild = goChild.AddComponent<DisplayObject>();
			}
			addChildAt(objChild,idx);
			
			return objChild;
		}

		public void addChild(DisplayObject child)
		{
			addChildAt(child,gameObject.transform.childCount+1);
		}

		public void addChildAt(DisplayObject child,int idx){
			// Only the index is recorded here; widget depths change only through adjustDepth.
			child.parent = gameObject;
			child.index = idx;
		}

		public void simulateClick()
		{
			// UIEventListener.Get attaches a listener if none exists. With no onClick handler, the
			// click is logged and dropped.
			UIEventListener uiel = UIEventListener.Get(gameObject);	
			if(uiel.onClick == null)
			{
				NGUIDebug.Log("模拟点击失败,name:" + uiel.name + ",onClick is null");
				return;
			}
			uiel.onClick(gameObject);

		}

		public void addClickListener(GameObject objTarget,UIEventListener.VoidDelegate funCallBack)
		{
			UIEventListener uiel = UIEventListener.Get(objTarget);
			uiel.onClick += funCallBack;
		}



		public void removeClickListener(GameObject objTarget,UIEventListener.VoidDelegate funCallBack)
		{
			// The remove helpers use GetComponent, so they never create a listener, and they do
			// nothing when none is present.
			UIEventListener uiel = objTarget.GetComponent<UIEventListener>();
			if(uiel != null)
				uiel.onClick -= funCallBack;
		}
		
		public void addPressListener(GameObject objTarget,UIEventListener.BoolDelegate funCallBack)
		{
			UIEventListener uiel = UIEventListener.Get(objTarget);
			uiel.onPress += funCallBack;
		}
		
		public void removePressListener(GameObject objTarget,UIEventListener.BoolDelegate funCallBack)
		{
			UIEventListener uiel = objTarget.GetComponent<UIEventListener>();
			if(uiel != null)
				uiel.onPress -= funCallBack;
		}
		
		public void addHoverListener(GameObject objTarget,UIEventListener.BoolDelegate funCallBack)
		{
			UIEventListener uiel = UIEventListener.Get(objTarget);
			uiel.onHover += funCallBack;
		}
		
		public void removeHoverListener(GameObject objTarget,UIEventListener.BoolDelegate funCallBack)
		{
			UIEventListener uiel = objTarget.GetComponent<UIEventListener>();
			if(uiel != null)
				uiel.onHover -= funCallBack;
		}

		/**
		 *  递归调整层级
		 **/
		public virtual int adjustDepth(int dp,int idx,System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<DisplayObject>> standalones = null){
			
			// Sets the sibling position without raising indexIsChanged. A standalone object takes
			// no depth, but its children still continue from dp; for example, dp 5 on a plain node
			// with two plain leaves gives depths 5, 6 and 7 and returns 8.
			_index = idx;
			
			if(standalones != null && standaloneDepth > 0){
				System.Collections.Generic.List<DisplayObject> list = null;
				// Standalone objects are grouped into one list per standaloneDepth value, in
				// traversal order.
				standalones.TryGetValue(standaloneDepth,out list);
				if(list == null){
					list = new System.Collections.Generic.List<DisplayObject>();
					standalones.Add(standaloneDepth,list);
				}
				
				list.Add(this);
			}else{
				_setDepth(dp);
				dp++;
			}
			return _setChildrenDepth(dp,standalones);
		}
		
		protected int _setChildrenDepth(int dp,System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<DisplayObject>> standalones)
		{
			
			Transform tmp = gameObject.transform;
			int n = tmp.childCount;
			if(n > 0){
				DisplayObject[] childs = new DisplayObject[n];
				
				for(int i = 0; i < n;i++){
					GameObject childTmp = tmp.GetChild(i).gameObject;
					
					DisplayObject objChild = childTmp.GetComponent<DisplayObject>();
					if(objChild == null){
						objChild = childTmp.AddComponent<DisplayObject>();
					}
					if(objChild.index < 0){
						objChild.index = i;
					}
					
					childs[i] = objChild;
				}

				// Sibling depth follows index order, not transform order. Array.Sort is unstable,
				// so siblings with equal indexes have no fixed order.
				if(n > 1)
					System.Array.Sort(childs);

				for(int i = 0; i < n;i++){
					DisplayObject child = childs[i];
					dp = child.adjustDepth(dp,i,standalones);
				}
				
				m_children = childs;
			}
			
			return dp;
		}

		public virtual int adjustDepthWithStandalone(int dp)
		{
			// Gives this object alone one depth, without touching its children, and returns the
			// next free value.
			_setDepth(dp);
			dp++;
			return dp;
		}

		protected void _setDepth(int dp)
		{
			// The widget depth is preferred. An object with neither a UIWidget nor a UIPanel is
			// skipped, yet it still consumes a depth number in adjustDepth.
			UIWidget widget = gameObject.GetComponent<UIWidget>();
			if(widget != null){
				widget.depth = dp;
			}else
			{
				UIPanel panel = gameObject.GetComponent<UIPanel>();
				if(panel){
					panel.depth = dp;
				}
			}
		}
		
		private int _getRealDepth(GameObject go)
		{
			UIWidget widget = go.GetComponent<UIWidget>();
			if(widget != null){
				return widget.depth;
			}else
			{
				UIPanel panel = go.GetComponent<UIPanel>();
				if(panel){
					return panel.depth;
				}
			}
			return 0;
		}


		public int getRealDepth()
		{
			return _getRealDepth(gameObject);
		}

		public int CompareTo(object obj)
		{
			DisplayObject dp = (DisplayObject)obj;
			// Sorts ascending by index, so a smaller index comes first.
			if(dp.index > _index)
			{
				return -1;
			}else if(dp.index == _index){
				return 0;
			}
			
			return 1;
		}
		

		protected virtual void OnDestroy()
		{
			// The flag stops dispose from running again when the destroy it requested triggers
			// OnDestroy.
			if(!m_bDisposed){
				dispose();
			}
		}

		public Vector2 localToRoot(float tx,float ty)
		{
			Vector2 v2 = new Vector2(tx,ty);
			
			// Adds the local x and y of this object and of each DisplayObject ancestor, stopping
			// at a UIRoot or at a parent without a DisplayObject; scale and rotation are ignored.
			// For example, (10,0) on an object at x 50 under a parent at x 100 below the UIRoot
			// gives (160,0).
			return _addParentPos(v2,this);
		}
		
		private Vector2 _addParentPos(Vector2 v2,DisplayObject dp)
		{
			if(dp == null || dp.GetComponent<UIRoot>()!=null){
				return v2;
			}
			
			v2.x += dp.x;
			v2.y += dp.y;
			
			if(dp.parent != null){
				v2 = _addParentPos(v2,dp.parent.GetComponent<DisplayObject>());
			}
			
			return v2;
		}

		public Vector2 rootToLocal(float tx,float ty)
		{
			Vector2 v2 = new Vector2(tx,ty);
			
			// Subtracts the same chain of positions, so it reverses localToRoot for the same
			// object.
			return _reduceParentPos(v2,this);
		}
		
		private Vector2 _reduceParentPos(Vector2 v2,DisplayObject dp)
		{
			if(dp == null || dp.GetComponent<UIRoot>()!=null){
				return v2;
			}
			
			v2.x -= dp.x;
			v2.y -= dp.y;
			
			if(dp.parent != null){
				v2 = _reduceParentPos(v2,dp.parent.GetComponent<DisplayObject>());
			}
			
			return v2;
		}

		public virtual void dispose()
		{
		
			m_bDisposed = true;
			// Destroys the whole GameObject with its children, not just this component.
			DestroyObject(gameObject);
		}
	}

}
