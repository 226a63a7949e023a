/*
 * Pops up the draw results. show chooses one centred slot or a ten-slot grid, feeds the reward ids
 * to the dynamic list, and starts a 0.3 s scale tween after a 0.4 s delay. When the tween
 * finishes, the modal backdrop becomes opaque and the shine clip plays from frame 1. The OK button
 * hides the view.
 */
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.mvc;
using teltabex.display;
using UnityEngine;


namespace game.modules.lotteryDraw.view.comp
{
	public class LotteryResultView : WComponent
	{
		public WDynamicList listItems;
		public WMovieClip mcShine;
		public TweenScale tweenScale;
		public DisplayObject objModal;

		private List<Vector2> m_vtPos;
		private Vector2 m_onePos;

		protected override void Awake()
		{
			base.Awake();
			// Ten fixed slots in two rows of five, at y 178 and y 0; within each row the fourth
			// and fifth entries are x 282 then 140, so list order is not left to right.
			m_vtPos = new List<Vector2>();
			m_vtPos.Add(new Vector2(-282f, 178f));
			m_vtPos.Add(new Vector2(-140f, 178f));
			m_vtPos.Add(new Vector2(0f, 178f));
			m_vtPos.Add(new Vector2(282f, 178f));
			m_vtPos.Add(new Vector2(140f, 178f));
			m_vtPos.Add(new Vector2(-282f, 0));
			m_vtPos.Add(new Vector2(-140f, 0));
			m_vtPos.Add(new Vector2(0f, 0));
			m_vtPos.Add(new Vector2(282f, 0));
			m_vtPos.Add(new Vector2(140f, 0));
			// Single-result position, centred.
			m_onePos = new Vector2(0, 64f);

			tweenScale.enabled = false;
			tweenScale.AddOnFinished(_onTweenEnd);
		}
		
		public void show(List<int> ar)
		{
			visible = true;
			objModal.alpha = 0f;
			if (ar.Count == 1)
			{
				// One reward gets the centred slot; any other count uses the grid, which defines
				// only indexes 0 to 9.
				this.listItems.setArrangeMethod(_getItem1Pos);
			}
			else
			{
				this.listItems.setArrangeMethod(_getItemPos);
			}

			this.listItems.setDataSource(ar.ToArray());
			
			tweenScale.enabled = true;
			tweenScale.ResetToBeginning();
			tweenScale.duration = 0.3f;
			tweenScale.delay = 0.4f;
			tweenScale.PlayForward();

			// The shine stays hidden and stopped until _onTweenEnd, so it only plays once the
			// panel has scaled in.
			mcShine.visible = false;
			mcShine.stop();
		}

		private void _onTweenEnd()
		{
			this.objModal.alpha = 1.0f;
			mcShine.visible = true;
			mcShine.gotoAndPlay(1);
		}

		private Vector2 _getItem1Pos(int i)
		{
			return m_onePos;
		}

		private Vector2 _getItemPos(int i)
		{
			return m_vtPos[i];
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
				case "bnOK":
					visible = false;
					break;
			}
		}
	}
}
