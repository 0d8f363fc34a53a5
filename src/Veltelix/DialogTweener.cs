/*
 * Animates a dialog in and out with NGUI tweens lasting 0.25 seconds. Showing slides the child
 * panel named window from an offset of a tenth of the screen height into its current scroll
 * position, and sets up a fade-in on the dialog. Hiding slides the window back out and replaces
 * that fade with a fade-out. Each finished slide calls Stop and then FireDone.
 */
using UnityEngine;
using System;
using Veltelix;

namespace Veltelix
{
	internal class DialogTweener : global::DialogTweener
	{
		private TweenScrollPosition _tween;

		public DialogTweener(DynamicDialog dialog, Action<DynamicControl> action)
			: base(dialog, action)
		{
			Duration = 0.25f;
		}

		protected override bool ShowInternal()
		{
			UIPanel panel = Control.Instance.transform.Find("window").GetComponent<UIPanel>();

			Vector2 targetPos = panel.scrollPosition;
			// Example: a 1080-pixel screen at Scale 2 gives a start offset of 54.
			float startPosY = Screen.height / PanelManager.Instance.Scale * 0.1f;
			Vector2 startPos = new Vector2(targetPos.x, startPosY);
			panel.scrollPosition = startPos;
			_tween = TweenScrollPosition.Begin(panel.gameObject, Duration, targetPos);
			_tween.animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, Mathf.PI / 2), new Keyframe(1, 1, 0, 0));
			_tween.onFinished.Add(new EventDelegate(delegate()
			{
				panel.scrollPosition = targetPos;
				Stop();
				FireDone();
			}));

			// Settings for the next animation
			Transform shading = Control.Instance.transform.Find("shading");
			shading.GetComponent<UIWidget>().alpha = 1;
			
			// This TweenAlpha stays on the dialog until HideInternal destroys it and adds its own.
			TweenAlpha tweenAlpha = Control.Instance.AddComponent<TweenAlpha>();
			tweenAlpha.value = 0;
			Control.UIPanel.alpha = tweenAlpha.from = 0f;
			tweenAlpha.to = 1f;
			tweenAlpha.duration = Duration;
			tweenAlpha.animationCurve =
				new AnimationCurve(new Keyframe(0, 0, 0, 0), new Keyframe(1, 1, Mathf.PI / 2, 0));

			return true;
		}

		protected override bool HideInternal()
		{
			base.HideInternal();
			if (!Panel.IsCreated)
			{
				return false;
			}

			float startPosY = Screen.height / PanelManager.Instance.Scale * 0.1f;

			if (Panel.Data.DialogSuccessResult)
			{
				// A successful dialog slides out with the opposite sign to a dismissed one.
				startPosY = -startPosY;
			}

			UIPanel panel = Control.Instance.transform.Find("window").GetComponent<UIPanel>();

			TweenScrollPosition tween = TweenScrollPosition.Begin(panel.gameObject, Duration, new Vector2(panel.scrollPosition.x, startPosY));
			tween.onFinished.Add(new EventDelegate(delegate()
			{
				Stop();
				FireDone();
			}));
			
			// Have to remove this TweenAlpha so it will not affect later changes in CampProduction
			// panel, for example. Also, there will not be two tweens at that moment.
			var tweenAlpha = Control.Instance.GetComponent<TweenAlpha>();
			if (tweenAlpha)
			{
				UnityEngine.Object.Destroy(tweenAlpha);
			}
		
			// Settings for the next hide animation
			tweenAlpha = Control.Instance.AddComponent<TweenAlpha>();
			Control.UIPanel.alpha = tweenAlpha.from = 1f;
			tweenAlpha.to = 0f;
			tweenAlpha.duration = Duration;
			tweenAlpha.animationCurve =
				new AnimationCurve(new Keyframe(0, 0, 0, Mathf.PI / 2), new Keyframe(1, 1, 0, 0));

			return true;
		}

		public override void Stop()
		{
			// Only the slide tween started by ShowInternal is tracked and destroyed here; alpha
			// tweens stay on the dialog.
			base.Stop();
			if (_tween != null)
			{
				UnityEngine.Object.Destroy(_tween);
			}
			_tween = null;
		}
	}
}
