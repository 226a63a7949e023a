/*
 * Shows the most recent battle log lines from BattleControl in a UITextList. The list is cleared
 * and refilled on each showLog call. The component registers itself as a custom singleton on Start
 * and unregisters on dispose.
 */
using System;
using System.Collections.Generic;
using game.modules.battle.views.scripts;
using teltabex.mvc;
using teltabex.display;

namespace game.modules.battle.views.comps
{
public class BattleLogOutput : WComponent
{
	public UILabel txtMsg;
	public UITextList txtList;
	private int m_nMaxMsgs = -1;

    protected override void Start() {
        base.Start();
        this.regesterAsCustomSingleton();
	}

	public void showLog()
	{
		if (m_nMaxMsgs < 1)
		{
			layout();
		}

		txtList.Clear();

		List<string> lstLogs = BattleControl.Instance.getAllLog();

		int nTotalMsg = lstLogs.Count;
		// Only the last m_nMaxMsgs entries are shown. With 25 logs and a limit of 10, i runs from
		// 15 to 24. With 4 logs, Max(0,-6) gives 0, so all four are shown.
		for (int i = Math.Max(0, nTotalMsg - m_nMaxMsgs); i < nTotalMsg; ++i)
		{
			txtList.Add(lstLogs[i]);
		}

		txtList.scrollValue = 1;
	}

	public void layout()
	{
		m_nMaxMsgs = 10;
	}

    public override void dispose()
    {
        this.unregisterAsCustomSingleton();
        base.dispose();
    }
}
}
