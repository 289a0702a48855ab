// A small working replacement for the LeanTween tweening library: only LTRect, move and setEase,
// which the menu scripts call. The host calls LeanTween.update() once a frame.
using System.Collections.Generic;

public enum LeanTweenType
{
	linear,
	easeOutQuad
}

public class LTRect
{
	public float x;

	public float y;

	public float width;

	public float height;

	public LTRect(float x, float y, float width, float height)
	{
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}

	public UnityEngine.Rect rect
	{
		get { return new UnityEngine.Rect(x, y, width, height); }
	}
}

public class LTDescr
{
	public LTRect target;

	public UnityEngine.Vector2 from;

	public UnityEngine.Vector2 to;

	public float time;

	public float passed;

	public LeanTweenType ease = LeanTweenType.linear;

	public LTDescr setEase(LeanTweenType easeType)
	{
		ease = easeType;
		return this;
	}

	/// <summary>
	/// Moves the rect to where the curve stands after deltaTime more seconds; true once it is there.
	/// </summary>
	public bool Advance(float deltaTime)
	{
		passed += deltaTime;
		float t = passed >= time ? 1 : passed / time;
		float eased = ease == LeanTweenType.easeOutQuad ? t * (2 - t) : t;
		target.x = from.x + (to.x - from.x) * eased;
		target.y = from.y + (to.y - from.y) * eased;
		return t >= 1;
	}
}

public static class LeanTween
{
	private static readonly List<LTDescr> tweens = new List<LTDescr>();

	public static LTDescr move(LTRect ltRect, UnityEngine.Vector2 to, float time)
	{
		LTDescr tween = new LTDescr { target = ltRect, from = new UnityEngine.Vector2(ltRect.x, ltRect.y), to = to, time = time };
		tweens.Add(tween);
		return tween;
	}

	public static void update()
	{
		tweens.RemoveAll(tween => tween.Advance(UnityEngine.Time.deltaTime));
	}
}
