/*
 * Daily login reward tile that binds a reward illustration and two item objects, and shows a hint
 * with a bonus name when an item is tapped. CreateControls loads the image, resolves the hint,
 * subscribes to changes of both item objects and marks the reward animation as running. Whenever
 * an item object is assigned, its handler registers that object as a hint target. When the panel
 * starts cleaning, FrameLateUpdate rewinds and stops the delay tweens once. Clean undoes the
 * subscriptions and releases the hint.
 */
namespace Veltelix
{
	public class DailyLoginBonusBlock : global::DailyLoginBonusBlock
	{
		private readonly EZData.Property<UnityEngine.Texture2D> _privateImageProperty			= new EZData.Property<UnityEngine.Texture2D> ();
		private readonly EZData.Property<UnityEngine.GameObject> _privateFirstItemGameObjectProperty	= new EZData.Property<UnityEngine.GameObject> ();
		private readonly EZData.Property<UnityEngine.GameObject> _privateSecondItemGameObjectProperty	= new EZData.Property<UnityEngine.GameObject> ();

		/// <summary>
		/// Created in CreateControls and cleared in Clean; both change handlers skip hint
		/// registration while it is null.
		/// </summary>
		private HintControl	_hint;
		/// <summary>
		/// Set in CreateControls and cleared after the tweens are stopped, so the reset in
		/// FrameLateUpdate runs at most once per creation.
		/// </summary>
		private bool		_rewardAnimationInProgress;

		public DailyLoginBonusBlock () {}

		public EZData.Property<UnityEngine.Texture2D> ImageProperty
		{
			get { return this._privateImageProperty; }
		}

		public UnityEngine.Texture2D Image
		{
			get { return this.ImageProperty.GetValue (); }
			set { this.ImageProperty.SetValue (value); }
		}

		public EZData.Property<UnityEngine.GameObject> FirstItemGameObjectProperty
		{
			get { return this._privateFirstItemGameObjectProperty; }
		}

		public UnityEngine.GameObject FirstItemGameObject
		{
			get { return this.FirstItemGameObjectProperty.GetValue (); }
			set { this.FirstItemGameObjectProperty.SetValue (value); }
		}

		public EZData.Property<UnityEngine.GameObject> SecondItemGameObjectProperty
		{
			get { return this._privateSecondItemGameObjectProperty; }
		}

		public UnityEngine.GameObject SecondItemGameObject
		{
			get { return this.SecondItemGameObjectProperty.GetValue (); }
			set { this.SecondItemGameObjectProperty.SetValue (value); }
		}

		/// <summary>
		/// Removes both change handlers before releasing the hint, so a late item change cannot
		/// register a target on a cleaned hint.
		/// </summary>
		public override void Clean ()
		{
			base.Clean ();

			if (this.FirstItemGameObjectProperty != null) this.FirstItemGameObjectProperty.OnChange -= this.FirstItemGameObjectChangeHandler;
			if (this.SecondItemGameObjectProperty != null) this.SecondItemGameObjectProperty.OnChange -= this.SecondItemGameObjectChangeHandler;

			if (this._hint == null)
				return;
			this._hint.Clean ();
			this._hint = null;
		}

		/// <summary>
		/// The hint is resolved before the change handlers are attached, so a change fired right
		/// after subscribing already finds it.
		/// </summary>
		protected override void CreateControls ()
		{
			base.CreateControls ();
			this.SetImage (this.ImageProperty, "resources/illustration/calendar/reward.unity3d", false);
			this._hint = IoCSetup.Resolve<HintControl> (this.Instance);
			
			this.FirstItemGameObjectProperty.OnChange += this.FirstItemGameObjectChangeHandler;
			this.SecondItemGameObjectProperty.OnChange += this.SecondItemGameObjectChangeHandler;
			this._rewardAnimationInProgress = true;
		}

		/// <summary>
		/// Once the panel is cleaning, every TweenAnimationDelay under the instance is rewound to
		/// its start and disabled, and the flag is cleared so this happens only once.
		/// </summary>
		protected override void FrameLateUpdate ()
		{
			base.FrameLateUpdate ();

			if (this._rewardAnimationInProgress && this.IsPanelCleaning)
			{
				var delays = this.Instance.GetComponentsInChildren<TweenAnimationDelay> ();
				foreach (var tween in delays)
				{
					tween.ResetToBeginning ();
					tween.enabled = false;
				}
				this._rewardAnimationInProgress = false;
			}
		}

		private void FirstItemGameObjectChangeHandler ()
		{
			if (this._hint != null)
			{
				// Registers the first item object as both target and anchor; a tap shows the first
				// bonus name. The 5f and -1 values are passed through unchanged.
				this._hint.RegisterTarget (this.FirstItemGameObject, this.FirstItemGameObject, this, () => this.ItemClickHandler (this.FirstBonusName), null, 5f, -1, -1);
			}
		}

		private void SecondItemGameObjectChangeHandler ()
		{
			if (this._hint != null)
			{
				this._hint.RegisterTarget (this.SecondItemGameObject, this.SecondItemGameObject, this, () => this.ItemClickHandler (this.SecondBonusName), null, 5f, -1, -1);
			}
		}

		/// <summary>
		/// Does nothing while CoreBase.Game is null. Otherwise it passes the bonus name to the hint
		/// as "text", wrapped in an NGUI colour tag.
		/// </summary>
		private void ItemClickHandler (string name)
		{
			if (CoreBase.Game == null)
				return;
			var data = new PanelData ();
			data.Set ("text", "[15dbcb]" + name + "[-]");
			this._hint.SetData (data);
		}
	}
}
