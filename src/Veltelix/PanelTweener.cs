/*
 * Animates a panel in from, and out to, a fixed horizontal scroll position while fading it, both
 * over 0.25 seconds. Each show or hide starts two tweens that share OnTweenFinish. Stop and
 * FireDone run only after both tweens have finished.
 */
using UnityEngine;
using Veltelix;

namespace Veltelix
{
	public class PanelTweener : global::PanelTweener
	{
		/// <summary>
		/// Scroll x the panel slides from on show and to on hide; y keeps its current value.
		/// </summary>
		const float POSITION_CENTER_X_LEFT = 76.8f;

		private TweenScrollPosition _position;
		private TweenAlpha _alpha;
		private int _tweenCounter;
		private bool _isShow;

		public PanelTweener(DynamicPanel panel, System.Action<DynamicControl> action)
			: base(panel, action)
		{
			Duration = 0.25f;
		}

		protected override bool ShowInternal()
		{
			// Set before the tweens start so that OnTweenFinish counts down from 2.
			_tweenCounter = 2; // One for TweenAlpha, one TweenScrollPosition
			_isShow = true;

			var targetPos = UIPanel.scrollPosition;
			var startPos = new Vector2(POSITION_CENTER_X_LEFT, targetPos.y);
			UIPanel.scrollPosition = startPos;

			_position = TweenScrollPosition.Begin(Control.Instance, Duration, targetPos);
			_position.animationCurve = new AnimationCurve(
				new Keyframe(0, 0, 0, Mathf.PI / 2),
				new Keyframe(1, 1, 0, 0));
			_position.onFinished.Add(new EventDelegate(OnTweenFinish));
			
			_alpha = Control.Instance.AddComponent<TweenAlpha>();
			_alpha.value = 0;
			Control.UIPanel.alpha = _alpha.from = 0f;
			_alpha.to = 1f;
			_alpha.duration = Duration;
			_alpha.animationCurve =
				new AnimationCurve(new Keyframe(0, 0, 0, 0f), new Keyframe(1, 1f, Mathf.PI / 2f, 0f));
			Control.UIPanel.InvalidateAlpha(true);
			_alpha.onFinished.Add(new EventDelegate(OnTweenFinish));

			return true;
		}

		private void OnTweenFinish()
		{
			--_tweenCounter;
			// Example: the first finished tween leaves the counter at 1 and returns; the second
			// brings it to 0 and completes.
			if (_tweenCounter > 0) return;

			Stop();
			FireDone();
		}

		protected override bool HideInternal()
		{
			base.HideInternal();
			// An uncreated control returns false and starts no tweens.
			if (!Control.IsCreated)
			{
				return false;
			}

			_tweenCounter = 2; // One for TweenAlpha, one TweenScrollPosition
			_isShow = false;

			_position = TweenScrollPosition.Begin(Panel.Instance, Duration, new Vector2(POSITION_CENTER_X_LEFT, UIPanel.scrollPosition.y));
			_position.onFinished.Add(new EventDelegate(OnTweenFinish));

			// Have to remove this TweenAlpha so it will not affect later changes in CampProduction
			// panel, for example. Also, there will not be two tweens at that moment.
			_alpha = Control.Instance.GetComponent<TweenAlpha>();
			if (_alpha)
			{
				Object.Destroy(_alpha);
			}

			_alpha = Control.Instance.AddComponent<TweenAlpha>();
			_alpha.value = 0f;
			Control.UIPanel.alpha = _alpha.from = 1f;
			_alpha.to = 0f;
			_alpha.duration = Duration;
			_alpha.animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, Mathf.PI / 2), new Keyframe(1, 1, 0, 0));
			_alpha.onFinished.Add(new EventDelegate(OnTweenFinish));

			return true;
		}

		public override void Stop()
		{
			// Destroys both tweens and clears the references, so a later call only repeats the
			// base Stop.
			base.Stop();
			if (_position != null)
			{
				Object.Destroy(_position);
			}
			_position = null;
			if (_alpha != null)
			{
				Object.Destroy(_alpha);
			}
			_alpha = null;
		}
	}
}
