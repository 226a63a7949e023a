/*
 * Root display component that sets up the UI stage on Awake and drives per-frame work. Awake
 * records a start time, fits the UIRoot and camera to the screen, adds the layer containers and
 * runs the overridable static setup. Update re-sorts child depths when the shared
 * DisplayObject.indexIsChanged flag is set, then ticks EnterFrame. dispose clears the EnterFrame
 * and timer singletons before disposing the layers.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using Games.Scripts.tencentsdk;
using Games.Scripts.vivosdk;
using teltabex.assistants.ui.layers;
using teltabex.assistants.manager;
using teltabex.assistant.manager;
using game.common;
using game.modules.platform.commands;

namespace teltabex
{
	public class WMain: WComponent
	{
		private const string author = "此软件由示例工作室开发，未授权不可使用";	

		private System.DateTime m_dtLastUpdate;

		public WMain ()
		{
		}

		protected override void Awake ()
		{
			base.Awake ();
			m_dtLastUpdate = System.DateTime.Now;

			_adjustStageSize ();
			_initUI ();
			_initStatics ();
		}
		
		private void _adjustStageSize ()
		{
			UIRoot ui = gameObject.GetComponent<UIRoot> ();
			int manualWidth = UnityEngine.Screen.width;
			int manualHeight = UnityEngine.Screen.height;
			float scale;
			float hScale = 1.7786458333333333333333333333333f;
			// Uses the unadjusted screen width. For 1080 wide by 1920 high it is about 0.9995, so
			// adjustedX is about 0.00025 and the viewport stays centred; taller screens give a
			// value above 1 and a negative x.
			float adjustedWidth = manualHeight / (hScale * manualWidth);
			float adjustedX = (1 - adjustedWidth) / 2;
			//保证横版最小16:9；
			float realScale = (float)manualHeight / manualWidth;
			if (realScale < hScale) {
				// For example, at 1080x1920 realScale is 1.7778, which is below hScale, so
				// manualWidth becomes (int)(1920/1.77865) = 1079.
				manualWidth = (int)(manualHeight / hScale);
			}
		
			// Because scale is manualWidth/768, WLayer.width comes out at about 768 and the height
			// follows the aspect ratio: 1079 gives a scale of about 1.405 and a height of about
			// 1367.
			scale = manualWidth / 768f;			
			ui.manualWidth = manualWidth;
			ui.manualHeight = manualHeight;
			WLayer.scale = scale;//为了1920*1080 1334*768 vivo LG Nexus 1920 x 1200 这几个分辨率下合适
			WLayer.width = System.Convert.ToInt32(manualWidth / scale);
			WLayer.height = System.Convert.ToInt32( manualHeight / scale) ;
			Camera camera = getChildComponentByName<Camera> ("Camera");
			Rect rect = camera.rect;
			rect.x = adjustedX;
			rect.width = adjustedWidth;
			camera.rect = rect;
		}

		protected virtual void _initUI ()
		{
			mvcCharge.viewClass = typeof(WView);

			addChild (NormalLayer.Instance.container);
			addChild (PopLayer.Instance.container);
			addChild (TopLayer.Instance.container);
			addChild (GuideLayer.Instance.container);
			addChild (LoadingLayer.Instance.container);
			addChild (MsgBoxLayer.Instance.container);
			addChild (TipLayer.Instance.container);
			addChild (LockLayer.Instance.container);
		}
		
		protected virtual void _deleteUI ()
		{
			NormalLayer.Instance.dispose ();
			PopLayer.Instance.dispose ();
			TopLayer.Instance.dispose ();
			GuideLayer.Instance.dispose ();
			LoadingLayer.Instance.dispose ();
			MsgBoxLayer.Instance.dispose ();
			TipLayer.Instance.dispose ();
			LockLayer.Instance.dispose ();
		}

		//只初始化一次
		protected virtual void _initStatics ()
		{			
		}

		//只清除一次
		protected virtual void _removeStatics ()
		{
			EnterFrame.Instance.removeAll ();
			WTimerManager.Instance.disposeAll ();
		}

		protected virtual void Update ()
		{
			if (DisplayObject.indexIsChanged) {
				try {
					// The flag is cleared before re-sorting, so if _setChildrenDepth throws,
					// depths are not retried until something sets the flag again.
					DisplayObject.indexIsChanged = false;
					_setChildrenDepth (0);
				} catch (System.Exception ex) {
					NGUIDebug.Log ("设置层出错:" + ex.Message);
				}
			}
			
			
			EnterFrame.Instance.update ();			
		}
			
		public override void dispose ()
		{
			base.dispose ();
			NGUIDebug.Log ("********************主逻辑被释放1**********************");
			_removeStatics ();
			_deleteUI ();			
		}

	}
}
