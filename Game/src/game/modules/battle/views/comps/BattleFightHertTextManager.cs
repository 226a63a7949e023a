/*
 * Shows floating battle popups one at a time. add clones the txtTemp template, fills it from a VO
 * and queues it. A repeating timer then moves one queued popup per tick into the DisplayObject on
 * the same GameObject and starts its tween. dispose drops the timer and the queue.
 */
using UnityEngine;
using System.Collections.Generic;
using teltabex.assistant.manager;
using teltabex.display;

namespace game.modules.battle.views.comps
{
public class BattleFightHertTextManager : MonoBehaviour
{
	private WTimer m_popupTimer;
	private Queue<BattleFightPopUpText> m_popUpTextQueue;
	private DisplayObject m_container;
	public BattleFightPopUpText txtTemp;
	void Awake()
	{
		m_container = gameObject.GetComponent<DisplayObject>();
		WTimerCallBack callback = new WTimerCallBack();
		callback.onRunning = _popRunning;
		// Each tick shows at most one queued popup, so several texts added in the same frame
		// appear one tick apart instead of overlapping.
		m_popupTimer = new WTimer(100, 0, true, callback);
	}
	public void add(BattleFightPopUpTextVO vo)
	{
		BattleFightPopUpText stv = (BattleFightPopUpText)GameObject.Instantiate(txtTemp);
		stv.setData(vo);
		if (m_popUpTextQueue == null)
			m_popUpTextQueue = new Queue<BattleFightPopUpText>();
		m_popUpTextQueue.Enqueue(stv);
		// Starting the timer on every add restarts the drain if an empty queue stopped it earlier.
		m_popupTimer.start();
	}

	private void _popRunning(System.Object para)
	{
		if (m_popUpTextQueue != null && m_popUpTextQueue.Count > 0)
		{
			BattleFightPopUpText commontip = m_popUpTextQueue.Dequeue();
			m_container.addChild(commontip);
			commontip.y = 40;
			commontip.doTween();
		}
		else
		{
			// Once the queue is empty the timer stops, so it does no work between bursts of
			// popups.
			m_popupTimer.stop();
		}
	}

	public void dispose()
	{
		if (m_popupTimer != null)
		{
			m_popupTimer.dispose();
			m_popupTimer = null;
		}
		m_popUpTextQueue = null;
	}
}
}
