/*
 * Adapts shared panels to this skin. On each map position change, UpPanel formats colour-tagged
 * coordinates, checks whether the home city is in view and points a distance arrow at it. While
 * the kingdoms view is current, it also turns a second arrow toward the user's kingdom and fades
 * it with a restartable coroutine. The other classes mostly replace base steps with empty
 * overrides, other texts or colour tags, and WorldSendUnitsPanelHelper puts the hero block into
 * the scroll.
 */
using Data;
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;
using System;
using System.Collections;
using System.Collections.Generic;
using Veltelix;

namespace Veltelix
{
	public class UpPanel : global::UpPanel
	{
		private readonly EZData.Property<GameObject> _privateKingdomDistanceGameObjectProperty = new EZData.Property<GameObject>();
		private readonly Property<bool> _privateIsHomeKingdomProperty = new Property<bool>();

	    /// <summary>
	    /// Last visibility chosen for the kingdom arrow; a fade starts only when a newly computed
	    /// value differs from it.
	    /// </summary>
	    private bool isDistanceGameObjectVisible = true;
	    /// <summary>
	    /// Handle of the running fade, kept so that a reversed fade can stop it first.
	    /// </summary>
	    private Coroutine distanceGameObjectShowAnimation;

		public EZData.Property<GameObject> KingdomDistanceGameObjectProperty
		{
			get { return this._privateKingdomDistanceGameObjectProperty; }
		}

		public GameObject KingdomDistanceGameObject
		{
			get { return this.KingdomDistanceGameObjectProperty.GetValue(); }
			set { this.KingdomDistanceGameObjectProperty.SetValue(value); }
		}

		public EZData.Property<bool> IsHomeKingdomProperty
		{
			get { return this._privateIsHomeKingdomProperty; }
		}

		public bool IsHomeKingdom
		{
			get { return this.IsHomeKingdomProperty.GetValue(); }
			set { this.IsHomeKingdomProperty.SetValue(value); }
		}

		protected override Vector3 GetHidePosition()
		{
			return new Vector3(-384f, 47f, 0f);
		}

		protected override bool IsHomeVisible(Vector2 globalCityPoint)
		{
			// Example: coordinates (0.5, -1.5) count as visible and (0.5, -2.5) do not; y reaches
			// down to -2 but only up to 1.
			return globalCityPoint.x < 1f && globalCityPoint.x > -1f && globalCityPoint.y < 1f && globalCityPoint.y > -2f;
		}

		protected override void RunHideDistanceAnimation()
		{
		}

		protected override string GetCurrentPosition(Point position)
		{
			// Example: position (12, 34) gives the x and y labels in one colour and the values 12
			// and 34 in the other, using NGUI [rrggbb]...[-] tags.
			return
				"[de920f]x:[-] [ae9f86]" + position.X + "[-] " +
				"[de920f]y:[-] [ae9f86]" + position.Y + "[-]";
		}

        protected override void UpdateOutdoorPosition()
        {
            base.UpdateOutdoorPosition();
            if (KingdomsView.Instance)
            {
                if (ViewSwitcher.Instance.CurrentViewType == GUILocationType.Kingdoms)
                {
                    // Removing before adding keeps repeated calls from subscribing the handler
                    // twice.
                    KingdomsView.Instance.PositionChanged -= KingdomsPositionChanged;
                    KingdomsView.Instance.PositionChanged += KingdomsPositionChanged;
                }
                else
                {
                    KingdomsView.Instance.PositionChanged -= KingdomsPositionChanged;
                }
            }
        }

        private void KingdomsPositionChanged(Vector3 position)
        {
            if (KingdomsView.Instance && KingdomDistanceGameObject)
            {
                var positionInWorldSpace = KingdomsView.Instance.PositionOfKingdom(CoreBase.Game.User.CurrentCity.KingdomId);
                var positionOnScreen = CameraHelper.Instance.TargetCamera.WorldToViewportPoint(positionInWorldSpace);
                var positionOfNguiEmptyObject = Ngui.Camera.WorldToViewportPoint(KingdomDistanceGameObject.transform.position);
                // The angle is taken between the viewport points of the kingdom and of the arrow
                // anchor, with x negated, and the arrow is turned by its negative.
                var rotation = Mathf.Atan2(positionOnScreen.y - positionOfNguiEmptyObject.y, -positionOnScreen.x + positionOfNguiEmptyObject.x) * Mathf.Rad2Deg;
                var dx = positionInWorldSpace.x - position.x;
                var dy = positionInWorldSpace.y - position.y;
                // Uses world x and y only. Beyond 0.2 the arrow should show, and below 0.001 it is
                // made transparent at once, without a fade.
                var distanceInWorldSpace = Mathf.Sqrt(dx*dx + dy*dy);
                var newVisibility = distanceInWorldSpace > 0.2f;
                KingdomDistanceGameObject.transform.FindChild("DistanceArrow").rotation = Quaternion.AngleAxis(-rotation, Vector3.forward);
                if (distanceInWorldSpace < 0.001f)
                    KingdomDistanceGameObject.GetComponent<UIWidget>().alpha = 0;
                if (newVisibility != isDistanceGameObjectVisible)
                {
                    isDistanceGameObjectVisible = newVisibility;
                    if (distanceGameObjectShowAnimation != null)
                    {
                        KingdomsView.Instance.StopCoroutine(distanceGameObjectShowAnimation);
                        distanceGameObjectShowAnimation = null;
                    }
                    // Any fade in progress is stopped before the new one starts, and both run on
                    // KingdomsView's coroutine host.
                    distanceGameObjectShowAnimation = KingdomsView.Instance.StartCoroutine(DistanceGameObjectAlphaAnimation(isDistanceGameObjectVisible));
                }
            }
        }

        private IEnumerator DistanceGameObjectAlphaAnimation(bool doShow, float duration = 0.25f)
        {
            if(KingdomDistanceGameObject != null)
            {
                var widget = KingdomDistanceGameObject.GetComponent<UIWidget>();
                // Starting the time from the current alpha lets a fade resume part-way. Example:
                // showing from alpha 0.4 starts at 0.1 s of 0.25 s, and hiding from alpha 0.4
                // starts at 0.15 s.
                var time = (doShow ? widget.alpha : 1 - widget.alpha) * duration;
                while (time <= duration)
                {
                    float t = Mathf.Clamp01(time / duration);
                    widget.alpha = doShow ? t : 1 - t;
                    time += Time.deltaTime;
                    yield return null;
                    // Stops once the target object is gone; the final alpha is then set only if
                    // the widget still exists.
                    if (KingdomDistanceGameObject == null)
                        break;                                        
                }
                if(widget)
                    widget.alpha = doShow ? 1 : 0;
            }
            distanceGameObjectShowAnimation = null;
        }

		protected override void UpdateState(bool disableFullscreen = false)
		{
			// While a panel covers the scene, the full state is hidden only when show tweens are
			// off; otherwise nothing changes here.
			if (PanelManager.Instance.IsAnyPanelVisible && !PanelManager.Instance.IsSceneVisible)
			{
				if (!PanelManager.Instance.EnableShowTween)
				{
					this.FullStateVisible = false;
				}
			}
			else
			{
				base.UpdateState(disableFullscreen);
			}
		}

		protected override void Instance_PositionChanged(Point position)
		{
			Point cityPoint = UpPanel.GetCityPoint();
			// Nothing is updated until both the new position and the home city point exist.
			if (position == null || cityPoint == null)
			{
				return;
			}

			this.CurrentPosition = this.GetCurrentPosition(position);
			this.IsHomeKingdom = KingdomView_v2.Instance.CurrentKingdomId ==
				CoreBase.Game.User.GetUserBaseKingdomId();

			if (this.IsHomeKingdom)
			{
				if (this.DistanceGameObject == null)
				{
					return;
				}

				Vector2 coords = KingdomView_v2.Instance.GetCoords(cityPoint);
				bool isHomeVisible = this.IsHomeVisible(coords);
				// UpdateVisible gets true when the home city is out of view.
				this.UpdateVisible(!isHomeVisible);
				if (isHomeVisible)
				{
					// Hides the distance only once its widget has faded to zero alpha.
					if (this.DistanceGameObject.GetComponent<UIWidget>().alpha <= 0f)
					{
						this.HideDistance();
					}

					return;
				}

				this.DistanceVisible = true;
				this.DistanceLabel = string.Format(Language.WatchTower_Dialog.League,
					Mathf.RoundToInt(cityPoint.DistanceTo(position)));
				this.RunHideDistanceAnimation();

				// Example: offsets (3, 4) give about 53.13 degrees, applied to the arrow as -53.13
				// about z.
				int xOffset = position.X - cityPoint.X;
				int yOffset = position.Y - cityPoint.Y;
				float angle = Mathf.Atan2(yOffset, xOffset) * Mathf.Rad2Deg;
				this.DistanceGameObject.transform.FindChild("DistanceArrow").
				     rotation = Quaternion.AngleAxis(-angle, Vector3.forward);
			}
			else
			{
				// Outside the home kingdom the distance stays visible, with a generic to-city
				// label.
				this.DistanceVisible = true;
				this.UpdateVisible(true);
				this.DistanceLabel = Language.Common.ToCity;
				this.RunHideDistanceAnimation();
			}
		}
	}

    /// <summary>
    /// Both hooks are empty, so no controls are added before or after the main content.
    /// </summary>
    public class VipAccountInfoPanel : global::VipAccountInfoPanel
	{
		protected override void AddControlsBeforeMainContent(DynamicControl bg)
		{
		}

		protected override void AddControlsAfterMainContent(DynamicControl bg)
		{
		}
	}

	internal class VipAccountNewLevelDialog : global::VipAccountNewLevelDialog
	{
		public VipAccountNewLevelDialog() : base("EmptyDialogWithShadingWithoutDecor")
		{
		}
	}

	public class VipAccountPanel : global::VipAccountPanel
	{
		protected override void AddBeforeScrollSpacing(DynamicControl bg)
		{
		}

		protected override void AddAfterScrollSpacing(DynamicControl bg)
		{
		}
	}

	public class WorldSendUnitItem : global::WorldSendUnitItem
	{
		public WorldSendUnitItem(Data.UnitData unit, bool isClickable = false, bool isHeroSelected = false) : base(unit, isClickable,
			isHeroSelected)
		{
		}

		protected override void UpdateSlider(int selectedUnits = 0)
		{
			// Reuses any existing slider and re-initialises it with the selection, the available
			// count and a colour-tagged label for the units the player has.
			this.Slider = this.Slider ?? new SliderContext();
			this.Slider.Init(selectedUnits, this.Unit.Count, 0, this,
				this.UpdateCount, "[ae9f86]" + Language.BuildingInfo.YouHave + "[-][de920f] {0}[-]");
		}
	}

	public class WorldSendUnitsPanel : global::WorldSendUnitsPanel
	{
		protected override void ShowNoMoreThanWarriorsAlert(int maxUnits)
		{
			// Only unit transfers get the embassy wording and the count dialog; other march types
			// keep the base alert.
			if (this._marchType != Braredex.Vikings.Server.API.MarchType.UnitTransfusion)
			{
				base.ShowNoMoreThanWarriorsAlert(maxUnits);
			}
			else
			{
				string dialogText = Language.Embassy_Dialog.TownCannotHostSelectedNumberWarriors;
				string buttonOkText = Language.Embassy_Dialog.AvailableForArmy;
				string format = "{0}";
				PanelManager.OpenNoMoreCountDialog(dialogText, buttonOkText, format, maxUnits);
			}
		}

		protected override void SendMarsh(Dictionary<UnitId, Int32> units,
			bool force = false, bool noHeroAlertFlag = false)
		{
			base.SendMarsh(units, force, noHeroAlertFlag);
			CoreBase.Game.UnitsManager.Changed -= this.UnitsChangedHandler;
		}
	}

	/// <summary>
	/// Of these hooks, only AddBackground, GetParentForHeroBlock, AddHeroBlockToScroll and
	/// FormatUnitsNumber do anything; the rest are empty.
	/// </summary>
	public class WorldSendUnitsPanelHelper : IWorldSendUnitsPanelHelper
	{
		public DynamicControl AddBackground(DynamicControl layout)
		{
			var background = new BackgroundControl();
			layout.AddChild<BackgroundControl>(background);
			return background;
		}

		public void AddBottomBorder(DynamicControl layout)
		{
		}

		public void AddHeroSeparator(DynamicControl layout)
		{
		}

		public void AddUnitSeparator(DynamicControl layout)
		{
		}

		public void AddScrollTopBorder(DynamicControl layout)
		{
		}

		public DynamicControl GetParentForHeroBlock(Scroll scroll, DynamicControl bg)
		{
			// The hero block goes into the scroll instead of the background.
			return scroll;
		}

		public void AddScrollSpacing(DynamicControl scroll)
		{
		}

		public void AddHeroBlockToBackground(global::WorldSendUnitsPanel worldSendUnitsPanel)
		{
		}

		public void AddHeroBlockToScroll(global::WorldSendUnitsPanel worldSendUnitsPanel)
		{
			worldSendUnitsPanel.AddHeroBlock();
		}

		public string FormatUnitsNumber(string num)
		{
			return "[de920f]" + num + "[-]";
		}
	}

	public class WorldWonderPanel : global::WorldWonderPanel
	{
		protected override void PrepareTabs()
		{
			// Tabs are prepared once; later calls return while _tabs is set.
			if (this._tabs != null)
			{
				return;
			}
			base.PrepareTabs();
		}
	}
}
