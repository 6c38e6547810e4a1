// Stand-in for Unity's UI (UnityEngine.UI): Image with sprite, fill and alpha fades, Text, and
// Button, whose click the host wires as the scene would.
using System;

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1;
		float fadeFrom, fadeTo, fadeTime, fadeDuration;
		public Sprite sprite;
		internal float alpha = 1;

		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Max(0, Math.Min(1, value)); }
		}

		/// <summary>Changes the alpha to the given value over the duration in seconds.</summary>
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			fadeFrom = this.alpha;
			fadeTo = alpha;
			fadeTime = 0;
			fadeDuration = duration;
			if (duration <= 0)
				this.alpha = alpha;
		}

		internal override void Tick(float deltaTime)
		{
			if (fadeTime >= fadeDuration)
				return;
			fadeTime = Math.Min(fadeDuration, fadeTime + deltaTime);
			alpha = fadeFrom + (fadeTo - fadeFrom) * fadeTime / fadeDuration;
		}
	}

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
		/// <summary>The click the scene wires to this button.</summary>
		public Action onClick;
	}
}
