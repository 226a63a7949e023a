/*
 * Tests the game's framework layer without a player process. A model fetched through the MVCCharge
 * singleton is made and initialised once and sends commands. A data binding fires on updateBinding
 * until it is removed. A WTimer advances only while the test drives frames through FrameLoop.Tick
 * and EnterFrame.update. WJson decodes nested JSON into Hashtable and ArrayList.
 */
using System.Collections;
using game.service.http;
using teltabex.assistant.manager;
using teltabex.assistants.manager;
using teltabex.mvc;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ProbeModel : WModel
	{
		public int initCount;
		public int level;
		protected override void _initModel() { initCount++; }
	}

	public class ProbeCommand : WCommand
	{
		/// <summary>
		/// Static, so it holds the last parameter from any test; the test reads it straight after
		/// sendCommand.
		/// </summary>
		public static object got;
		public override void execute(object param)
		{
			got = param;
			base.execute(param);
		}
	}

	public class FrameworkTests
	{
		[Fact]
		public void ModelIsMadeOnceAndSendsCommands()
		{
			ProbeModel m = MVCCharge.Instance.fetchModel<ProbeModel>();
			// The second fetch must return the same object, and an initCount of 1 shows that
			// _initModel ran once for both fetches.
			Assert.Same(m, MVCCharge.Instance.fetchModel<ProbeModel>());
			Assert.Equal(1, m.initCount);
			m.sendCommand<ProbeCommand>("param");
			Assert.Equal("param", ProbeCommand.got);
		}

		[Fact]
		public void BindingFiresUntilRemoved()
		{
			ProbeModel m = new ProbeModel();
			int calls = 0;
			object seen = null;
			WModel.BindingDataDelegate h = v => { calls++; seen = v; };
			m.addDataBinding(h, "level");
			m.level = 5;
			// Pushes the current value (5) to each handler bound to "level"; after
			// removeDataBinding the second push must not reach h, so calls stays 1.
			m.updateBinding("level");
			m.removeDataBinding(h, "level");
			m.updateBinding("level");
			Assert.Equal(1, calls);
			Assert.Equal(5, seen);
		}

		[Fact]
		public void TimerTicksAndEndsThroughFrames()
		{
			int ticks = 0, ends = 0;
			WTimerCallBack cb = new WTimerCallBack();
			cb.onRunning = p => ticks++;
			cb.onEnd = p => ends++;
			// Ten frames of 0.1 s give one second of game time; with the arguments 100 and 3 the
			// test expects exactly three onRunning calls, one onEnd, and running false afterwards.
			WTimer t = new WTimer(100, 3, true, cb);
			for (int i = 0; i < 10; i++)
			{
				FrameLoop.Tick(0.1f);
				EnterFrame.Instance.update();
			}
			Assert.Equal(3, ticks);
			Assert.Equal(1, ends);
			Assert.False(t.running);
		}

		[Fact]
		public void JsonDecodesNestedObjectsAndArrays()
		{
			Hashtable h = (Hashtable)WJson.jsonDecode("{\"a\":{\"b\":[1,{\"c\":\"x\"}]},\"n\":2}");
			ArrayList b = (ArrayList)((Hashtable)h["a"])["b"];
			// Numbers are compared through ToString, so the check holds whatever numeric type the
			// decoder gives them.
			Assert.Equal("1", b[0].ToString());
			Assert.Equal("x", ((Hashtable)b[1])["c"]);
			Assert.Equal("2", h["n"].ToString());
		}
	}
}
