// Stand-in for the NGUI interface library: toggles, inputs, scroll views, text lists, event listeners
// and EventDelegate. Plain state and events; touches come through UICamera.Notify.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback mCallback;
	public bool oneShot;

	public EventDelegate(Callback call) { mCallback = call; }
	public bool isValid { get { return mCallback != null; } }
	public bool Execute() { if (mCallback == null) return false; mCallback(); return true; }

	// Runs the delegates in the list as it was at the call; one removed meanwhile is skipped.
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate d in list.ToArray())
		{
			if (d == null || !list.Contains(d)) continue;
			try { d.Execute(); }
			catch (Exception e) { Debug.LogException(e); }
			if (d.oneShot) list.Remove(d);
		}
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		foreach (EventDelegate d in list) if (d != null && d.mCallback == callback) return d;
		EventDelegate ed = new EventDelegate(callback) { oneShot = oneShot };
		list.Add(ed);
		return ed;
	}

	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		return Add(list, callback);
	}

	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		int i = list.FindIndex(d => d != null && d.mCallback == callback);
		if (i < 0) return false;
		list.RemoveAt(i);
		return true;
	}
}

public class UIToggle : MonoBehaviour
{
	public static UIToggle current;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public bool startsActive;
	bool mIsActive, mStarted;

	// Before Start the value is the starting state; from Start on a change calls onChange.
	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set { if (!mStarted) startsActive = value; else Set(value); }
	}

	void Start()
	{
		mIsActive = !startsActive;
		mStarted = true;
		Set(startsActive);
	}

	void Set(bool state)
	{
		if (mIsActive == state) return;
		mIsActive = state;
		UIToggle before = current;
		current = this;
		EventDelegate.Execute(onChange);
		current = before;
	}

	void OnClick() { if (enabled) value = !value; }
}

public class UIInput : MonoBehaviour
{
	[SerializeField] string mValue = "";
	public UILabel label;
	// The label shows what is typed.
	public string value { get { return mValue; } set { mValue = value ?? ""; if (label != null) label.text = mValue; } }
}

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public OnDragNotification onStoppedMoving;
	Vector3 mStart, mLastPos;

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }

	void Awake() { mStart = transform.localPosition; }

	// Brings the content back to where it started, moving the clip region with it.
	public void ResetPosition()
	{
		Vector3 d = mStart - transform.localPosition;
		transform.localPosition = mStart;
		UIPanel p = panel;
		if (p != null) p.clipOffset -= (Vector2)d;
	}

	// Nothing pulls the content back inside the clip region here.
	public bool RestrictWithinBounds(bool instant) { return false; }

	// A touch dragging the view (NGUI's UIDragScrollView calls these; here the player does): the content
	// follows the pointer along its movement, the clip region with it. With no momentum it stops on release.
	public void Press(bool pressed)
	{
		mLastPos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
		if (!pressed && onStoppedMoving != null) onStoppedMoving();
	}

	public void Drag()
	{
		Vector3 p = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
		Vector3 d = transform.InverseTransformPoint(p) - transform.InverseTransformPoint(mLastPos);
		mLastPos = p;
		if (movement == Movement.Horizontal) d.y = 0;
		if (movement == Movement.Vertical) d.x = 0;
		MoveRelative(d);
	}

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null) p.clipOffset -= (Vector2)relative;
	}
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	void Awake()
	{
		for (Transform t = transform.parent; scrollView == null && t != null; t = t.parent)
			scrollView = t.GetComponent<UIScrollView>();
	}
}

public class UITextList : MonoBehaviour
{
	public int paragraphHistory = 100;
	public float scrollValue;
	readonly List<string> mParagraphs = new List<string>();

	public UILabel textLabel;
	public string[] paragraphs { get { return mParagraphs.ToArray(); } }
	public void Clear() { mParagraphs.Clear(); show(); }
	public void Add(string text)
	{
		mParagraphs.Add(text);
		if (mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
		show();
	}
	// The paragraphs show in the text label, found among the children when unset.
	void show()
	{
		if (textLabel == null) textLabel = GetComponentInChildren<UILabel>();
		if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs.ToArray());
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);

	public VoidDelegate onClick;
	public BoolDelegate onHover;
	public BoolDelegate onPress;
	public ObjectDelegate onDrop;

	void OnClick() { if (onClick != null) onClick(gameObject); }
	void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
	void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
	void OnDrop(GameObject go) { if (onDrop != null) onDrop(gameObject, go); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener l = go.GetComponent<UIEventListener>();
		return l != null ? l : go.AddComponent<UIEventListener>();
	}
}
