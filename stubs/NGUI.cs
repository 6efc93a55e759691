// Plain stand-in for NGUI's tweens: records its settings and how it was played; nothing animates.
using UnityEngine;

public class UITweener : MonoBehaviour {
	public enum Method { EaseInOut }
	public enum Style { Once, PingPong }

	public Method method;
	public Style style;
	public float duration;
	public bool? playedForward;

	public void Play(bool forward) => playedForward = forward;
}

public class TweenScale : UITweener {
	public Vector3 from;
	public Vector3 to;
}
