// Stand-in for the NGUI interface library: widgets, panels, the UI root and camera, NGUIMath.
// Plain state only; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] Color mColor = Color.white;
	[SerializeField] Pivot mPivot = Pivot.Center;
	[SerializeField] int mWidth = 100;
	[SerializeField] int mHeight = 100;
	[SerializeField] int mDepth;

	public Color color { get { return mColor; } set { mColor = value; } }
	public float alpha { get { return mColor.a; } set { mColor.a = value; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public int width { get { return mWidth; } set { mWidth = value; } }
	public int height { get { return mHeight; } set { mHeight = value; } }
	public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }
	public void SetDimensions(int w, int h) { mWidth = w; mHeight = h; }

	// Where the pivot sits inside the rectangle, as fractions from the bottom-left.
	public Vector2 pivotOffset
	{
		get
		{
			int p = (int)mPivot;
			return new Vector2(p % 3 * 0.5f, 1f - p / 3 * 0.5f);
		}
	}

	// Bottom-left, top-left, top-right, bottom-right, in the widget's own space.
	public Vector3[] localCorners
	{
		get
		{
			Vector2 o = pivotOffset;
			float x0 = -o.x * mWidth, y0 = -o.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
			return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
		}
	}
}

public class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	[SerializeField] float mFillAmount = 1f;
	public Type type;
	public Flip flip;
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UISprite : UIBasicSprite
{
	// A sprite of a prefab carries its atlas asset; a blank one stands in until code sets another.
	public UIAtlas atlas = Resources.Load<UIAtlas>("atlas");
	public string spriteName;
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }

	[SerializeField] string mText = "";
	public string text { get { return mText; } set { mText = value ?? ""; } }
	public int fontSize = 16;
	public Effect effectStyle;
	public Object ambigiousFont;
	public bool applyGradient;
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
}

public class UIAtlas : MonoBehaviour { }

public class UIPanel : MonoBehaviour
{
	[SerializeField] float mAlpha = 1f;
	public float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int depth;
	public Vector2 clipOffset;
	// Clip rectangle: centre x, y and size z, w; a zero size means no clipping.
	public Vector4 baseClipRegion;

	public Vector2 GetViewSize()
	{
		return baseClipRegion.z > 0 && baseClipRegion.w > 0 ? new Vector2(baseClipRegion.z, baseClipRegion.w) : new Vector2(Screen.width, Screen.height);
	}
}

public class UIRoot : MonoBehaviour
{
	public static List<UIRoot> list = new List<UIRoot>();
	public int manualWidth = 1280;
	public int manualHeight = 720;

	void OnEnable() { list.Add(this); }
	void OnDisable() { list.Remove(this); }
	// As NGUI scales the root: manualHeight UI units span the UI camera's 2 world units.
	void Update() { transform.localScale = Vector3.one * (2f / manualHeight); }
}

// Sits on the UI camera; with one camera it is always the one that saw the last event.
public class UICamera : MonoBehaviour
{
	public static Camera currentCamera;

	void Awake() { if (currentCamera == null) currentCamera = GetComponent<Camera>(); }

	// Sends an event (OnClick, OnPress, OnHover, OnDrop...) to the scripts of an object, as a touch would.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj);
	}
}

public static class NGUIMath
{
	// Bounds of the enabled widgets under `trans`, in its own space.
	public static Bounds CalculateRelativeWidgetBounds(Transform trans)
	{
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		bool any = false;
		foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			foreach (Vector3 c in w.localCorners)
			{
				Vector3 v = trans.InverseTransformPoint(w.transform.TransformPoint(c));
				if (any) b.Encapsulate(v); else { b = new Bounds(v, Vector3.zero); any = true; }
			}
		}
		return b;
	}
}
