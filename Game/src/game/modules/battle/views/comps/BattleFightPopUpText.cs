/*
 * A single floating combat text. setData stores the VO, and the manager later calls doTween.
 * doTween first fills the labels and adjusts the start position from the VO's type and value. It
 * then adds one-shot tweens: a scale pulse for crits, a fade, and a rise. The position tween's
 * finish callback calls _onFinished.
 */
using UnityEngine;
using teltabex.display;

namespace game.modules.battle.views.comps
{
public class BattleFightPopUpText : DisplayObject
{
	public UILabel txtType;
	public UILabel txtValue;
	private BattleFightPopUpTextVO vo;


	public void setData(BattleFightPopUpTextVO data)
	{
		vo = data;
	}
	public void doTween()
	{
		// _setText must run first because it can shift vo.selfPosition, which the position tween
		// below reads as its start point.
		_setText();
		if (vo.isCrit)//暴击
		{
			// Crits pop from scale 1 to 1.3 over 0.2 with a bounce, alongside the fade and rise.
			TweenScale ts = gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(1f, 1f, 1f);
			ts.to = new Vector3(1.3f, 1.3f, 1f);
			ts.duration = 0.2f;
			ts.method = UITweener.Method.BounceIn;
			ts.style = UITweener.Style.Once;
			ts.PlayForward();
		}
		TweenAlpha ta = gameObject.AddComponent<TweenAlpha>();
		ta.from = 1f;
		ta.to = 0f;
		// With the values BattleUnit sends (delay 1, duration 0.5, posDuration 1.5), the text
		// stays opaque for the first second and fades out just as the rise ends.
		ta.duration = vo.alphaDuration;
		ta.delay = vo.alphaDelay;
		ta.method = UITweener.Method.EaseOut;
		ta.style = UITweener.Style.Once;
		ta.PlayForward();

		TweenPosition tp = gameObject.AddComponent<TweenPosition>();
		Vector3 v3 = vo.selfPosition;
		tp.from = v3;
		// The target is the start plus posOffset in x and y, keeping z. For example, a start of
		// (135,-188) with offset (0,150) rises to (135,-38).
		tp.to = new Vector3(v3.x + vo.posOffset.x, v3.y + vo.posOffset.y, v3.z);
		tp.duration = vo.posDuration;
		tp.method = UITweener.Method.EaseInOut;
		tp.style = UITweener.Style.Once;
		tp.PlayForward();
		EventDelegate.Add(tp.onFinished, _onFinished);
	}

	private void _setText()
	{
		string symbol = string.Empty;
		// vo.type comes either from a buff show type in BattleUnit.calcBuffsValue or as 98/99 from
		// BattleUnit._showHP. Types 4, 98 and 99 keep txtValue's current colour. An unlisted type
		// also keeps it and shows an empty symbol.
		switch (vo.type)
		{
			case 1:
				symbol = "D";
				txtValue.color = new Color(60 / 255f, 200 / 255f, 0, 1);
				break;
			case 2:
				symbol = "Z";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 3:
				symbol = "L";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 4:
				symbol = "Y";
				break;
			case 5:
				symbol = "F";
				txtValue.color = new Color(0, 186 / 255f, 1, 1);
				break;
			case 6:
				symbol = "E";
				txtValue.color = new Color(0, 186 / 255f, 1, 1);
				break;
			case 7:
				symbol = "B";
				txtValue.color = new Color(0, 186 / 255f, 1, 1);
				break;
			case 8:
				symbol = "C";
				txtValue.color = new Color(0, 186 / 255f, 1, 1);
				break;
			case 9:
				symbol = "G";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 10:
				symbol = "H";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 11:
				symbol = "K";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 12:
				symbol = "M";
				txtValue.color = new Color(1, 0, 0, 1);
				break;
			case 13:
				symbol = "P";
				txtValue.color = new Color(0, 1, 0, 1);
				break;
			case 98:
				symbol = "<";
				break;
			case 99:
				symbol = ">";
				break;
		}
		gameObject.SetActive(true);
		txtType.text = symbol;
		txtValue.text = vo.Value;
		// A value of "0" is blanked, so it is treated like a missing value by the shift below.
		if (vo.Value=="0")
		{
			txtValue.text = string.Empty;
		}
		// An empty value moves the start 70 to the right. Otherwise type 0 moves it 30 to the
		// left. Both shifts change the point the position tween starts from.
		if (txtValue.text == string.Empty)
		{
			vo.selfPosition.x +=70;
		}
		else if (vo.type == 0)
		{
			vo.selfPosition.x -=30;
		}
		
		txtValue.applyGradient = vo.applyGradient;
		txtValue.gradientTop = vo.gradientTop;
		txtValue.gradientBottom = vo.gradientBottom;
	}
	/// <summary>
	/// Runs from the position tween's onFinished, which doTween registers.
	/// </summary>
	void _onFinished()
	{
		Destroy(this);
	}
	
}
}
