/*
 * Provides a numeric spinner clamped to [minValue, maxValue]. Clicks on bnAdd or bnSub step by
 * stepValue, bnMax and bnMin jump to the bounds, and holding a button repeats the step through an
 * EnterFrame callback. Every change passes through _changeValue, which clamps the value, redraws
 * the label and decides whether to notify onValueChanged.
 */
using UnityEngine;

using teltabex.display;
using teltabex.components;
using teltabex.assistants.manager;

namespace game.common.components {
	public class NumberStepper : DisplayObject {
		private const string author = "此代码仅供Example Studio使用，在任何地方出现都是盗窃！by Sample Dev 2016/08/17";

		public WButton bnAdd;
		public WButton bnSub;

		public UILabel txtValue;

		/// <summary>
		/// Value, min and max all default to 0, so the stepper stays at 0 until bounds are set.
		/// </summary>
		private float m_dValue = 0f;
		private float m_dMax = 0f;
		private float m_dMin = 0f;

		public float stepValue = 1f;

		/// <summary>
		/// Counts ticks since the current press began and drives the hold-to-repeat timing.
		/// </summary>
		private int m_nDelay = 0;

		public delegate void OnValueChanged(float value);
		public OnValueChanged onValueChanged = null;

		public delegate string ValueStringFunction(float value);
		public ValueStringFunction valueStringFunction = null;

		public float minValue
		{
			get
			{
				return m_dMin;
			}
			set
			{
				// Setting a bound re-clamps the value; listeners are notified only if clamping
				// moved it.
				m_dMin = value;
				_changeValue ();
			}
		}
		
		public float maxValue
		{
			get
			{
				return m_dMax;
			}
			set
			{
				m_dMax = value;
				_changeValue ();
			}
		}

		public float currentValue
		{
			get
			{
				return m_dValue;
			}
			set
			{
				m_dValue = value;
				// Forced, so listeners hear every assignment even when the value does not change.
				_changeValue (true);
			}
		}

		protected override void Awake() {
			base.Awake ();
			// Presses only start and stop the hold-to-repeat; single steps come from
			// onTargetClick.
			if (bnAdd) {
				addPressListener (bnAdd.gameObject, _onAddPress);
			}

			if (bnSub != null) {
				addPressListener (bnSub.gameObject, _onSubPress);
			}
		}

		private void _onSubPress(GameObject go, bool state) {
			if (state) {
				// Repeat starts only when a step is possible, and release always unregisters it.
				if (m_dValue > m_dMin) {
					m_nDelay = 0;
					EnterFrame.Instance.add(_onSubPressing);
				}
			} else {
				EnterFrame.Instance.remove(_onSubPressing);
			}
		}

		private void _onSubPressing(object objParam) {
			// Hiding the stepper ends the repeat even if no release arrives.
			if (!this.visible) {
				EnterFrame.Instance.remove(_onSubPressing);
				return;
			}

			m_nDelay ++;
			// No step for the first 29 ticks, then one step on every 5th tick: ticks 30, 35, 40
			// and so on.
			if (m_nDelay < 30 || m_nDelay % 5 != 0) {
				return;
			}
			if (m_dValue > m_dMin) {
				this.currentValue -= stepValue;
			}
		}

		private void _onAddPress(GameObject go, bool state) {
			if (state) {
				if (m_dValue < m_dMax) {
					m_nDelay = 0;
					EnterFrame.Instance.add(_onAddPressing);
				}
			} else {
				EnterFrame.Instance.remove(_onAddPressing);
			}
		}

		private void _onAddPressing(object objParam) {
			if (!this.visible) {
				EnterFrame.Instance.remove(_onAddPressing);
				return;
			}

			m_nDelay ++;
			if (m_nDelay < 30 || m_nDelay % 5 != 0) {
				return;
			}
			if (m_dValue < m_dMax) {
				this.currentValue += stepValue;
			}
		}

		/// <summary>
		/// A value of 12 with max 10 becomes 10 and notifies even without force. A value already in
		/// range notifies only when bForceChange is set.
		/// </summary>
		private void _changeValue(bool bForceChange = false) {
			bool flag = false;

			if (m_dValue > m_dMax) {
				m_dValue = m_dMax;
				flag = true;
			} else if (m_dValue < m_dMin) {
				m_dValue = m_dMin;
				flag = true;
			}

			if (txtValue != null) {				
				if (valueStringFunction != null) {
					txtValue.text = valueStringFunction(m_dValue);
				} else {
					txtValue.text = m_dValue + string.Empty;
				}
			}

			flag = flag || bForceChange;
			if (flag && onValueChanged != null) {
				onValueChanged(m_dValue);
			}
		}
		
		/// <summary>
		/// bnAdd and bnSub step once, bnMax and bnMin jump to a bound, and any other name is
		/// ignored.
		/// </summary>
		public override void onTargetClick(DisplayObject objTarget) {
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "bnAdd":
				if (m_dValue < m_dMax) {
					this.currentValue += stepValue;
				}
				break;
			case "bnSub":
				if (m_dValue > m_dMin) {
					this.currentValue -= stepValue;
				}
				break;
			case "bnMax":
				if (m_dValue != m_dMax) {
					this.currentValue = m_dMax;
				}
				break;
			case "bnMin":
				if (m_dValue != m_dMin) {
					this.currentValue = m_dMin;
				}
				break;
			}
		}

		/// <summary>
		/// Unregisters both repeat callbacks so that a stepper disposed mid-press stops being
		/// ticked.
		/// </summary>
		public override void dispose() {
			EnterFrame.Instance.remove(_onAddPressing);
			EnterFrame.Instance.remove (_onSubPressing);
			base.dispose ();
		}
	}
}
