/*
 * Shows an enemy player's hero in one of two views. Where UnitSceneHelper.Supported is true, a
 * HeroSceneHelper renders a 3D model into a RenderTexture that this control owns. Otherwise a 2D
 * preview image is shown with a HeroView2DEquipmentSlotsContainer. UseModelView records the chosen
 * view, and both clicks and equipment slot updates are routed to it. The six equipment slots are
 * fed by change handlers on the worn image and class-type properties. FillSlots pushes them again
 * whenever a view becomes ready, because updates sent before then are dropped. The 3D scene is
 * created after a 0.3 s wait under the key "EnemyPlayerHeroControl.Hero", and CleanHeroScene
 * cancels that wait.
 */
using UnityEngine;

namespace Veltelix
{
	internal class EnemyPlayerHeroControl : global::EnemyPlayerHeroControl
	{
		/// <summary>
		/// Bindable view state: the 2D preview, the render texture shown for the 3D view, the
		/// chosen view, and the skin bonus text.
		/// </summary>
		private readonly EZData.Property<Texture2D>	_privateHeroTexture2DProperty	= new EZData.Property<Texture2D> ();
		private readonly EZData.Property<Texture>	_privateHeroTexture3DProperty	= new EZData.Property<Texture> ();
		private readonly EZData.Property<bool>		_privateUseModelViewProperty	= new EZData.Property<bool> ();
		private readonly EZData.Property<string>	_privateBonusValueProperty		= new EZData.Property<string> ();

		/// <summary>
		/// _heroScene is assigned only when the delayed creation runs. _renderTexture is created
		/// and released by this control. _slots2DContainer exists only in the 2D view.
		/// </summary>
		private Data.UserStatistic						_userStatistic;
		private HeroSceneHelper							_heroScene;
		private RenderTexture							_renderTexture;
		private HeroView2DEquipmentSlotsContainer	_slots2DContainer;

		/// <summary>
		/// With a hero present, the bonus text shows the skin bonus value with at most one decimal
		/// and a percent sign, then the localized bonus type: 12.5 gives "12.5% " plus the name,
		/// and 10 gives "10% ". When HeroLevels has no entry for the next level, the experience
		/// text reads Maximum and the maximum text is emptied.
		/// </summary>
		public							EnemyPlayerHeroControl (Data.UserStatistic userStatistic) : base (userStatistic)
		{
			this._userStatistic = userStatistic;
			var hero = userStatistic.Hero;
			if (hero != null)
			{
				var skinBonus = CoreBase.Game.Dictionary.HeroSkinBonuses[hero.SkinId];
				this.BonusValue = string.Format ("{0:0.#}% " + (string)Language.Liders.Bonuses[(int)skinBonus.Type], skinBonus.Value);
				if (!CoreBase.Game.Dictionary.HeroLevels.ContainsKey (hero.Level + 1))
				{
					this.CurrentExpText = Language.Common.Maximum;
					this.ExpMaxText = string.Empty;
				}
			}
		}

		public EZData.Property<Texture2D> HeroTexture2DProperty
		{
			get { return this._privateHeroTexture2DProperty; }
		}

		public Texture2D HeroTexture2D
		{
			get { return this.HeroTexture2DProperty.GetValue (); }
			set { this.HeroTexture2DProperty.SetValue (value); }
		}

		public EZData.Property<Texture> HeroTexture3DProperty
		{
			get { return this._privateHeroTexture3DProperty; }
		}

		public Texture HeroTexture3D
		{
			get { return this.HeroTexture3DProperty.GetValue (); }
			set { this.HeroTexture3DProperty.SetValue (value); }
		}

		public EZData.Property<bool> UseModelViewProperty
		{
			get { return this._privateUseModelViewProperty; }
		}

		public bool UseModelView
		{
			get { return this.UseModelViewProperty.GetValue (); }
			set { this.UseModelViewProperty.SetValue (value); }
		}

		public EZData.Property<string> BonusValueProperty
		{
			get { return this._privateBonusValueProperty; }
		}

		public string BonusValue
		{
			get { return this.BonusValueProperty.GetValue (); }
			set { this.BonusValueProperty.SetValue (value); }
		}

		/// <summary>
		/// Asks the active view which slot was hit. It returns early when that view does not exist
		/// yet, and 0 means nothing was hit. Codes 1 to 6 open helm, chest, boots, weapon, belt and
		/// amulet, and any other code opens the weapon.
		/// </summary>
		public void SceneClicked ()
		{
			var type = 0;
			if (this.UseModelView)
			{
				if (!this._heroScene) return;
				type = this._heroScene.ProcessClick ();
			}
			else
			{
				if (this._slots2DContainer == null) return;
				type = this._slots2DContainer.ProcessClick ();
			}

			if (type == 0) return;
			switch (type)
			{
				case 1:
					this.HelmClick ();
					break;
				case 2:
					this.ChestClick ();
					break;
				case 3:
					this.BootsClick ();
					break;
				case 4:
					this.WeaponClick ();
					break;
				case 5:
					this.BeltClick ();
					break;
				case 6:
					this.AmuletClick ();
					break;
				default:
					this.WeaponClick ();
					break;
			}
		}

		/// <summary>
		/// Cleans the base first, then disposes of the hero scene and releases the render texture.
		/// </summary>
		public override void Clean ()
		{
			base.Clean ();
			this.CleanHeroScene ();
		}

		/// <summary>
		/// Does nothing further until the scene exists and is ready. Hiding calls Hide, and showing
		/// again hands the scene the current render texture.
		/// </summary>
		public override void SetWeakVisible (bool visible)
		{
			base.SetWeakVisible (visible);
			if (!this._heroScene || !this._heroScene.IsReady)
				return;
			if (!visible)
			{
				this._heroScene.Hide ();
				return;
			}
			this._heroScene.SetTexture (this._renderTexture);
		}

		/// <summary>
		/// Left empty; this class builds its hero view in CreateControls instead.
		/// </summary>
		protected override void LoadHeroModel (Data.HeroData hero)
		{
		}

		/// <summary>
		/// Uses userStatistic.Hero without a null check, so it needs a hero, unlike the
		/// constructor.
		/// </summary>
		protected override string GetHeroName (Data.UserStatistic userStatistic)
		{
			return DataHelper.GetHeroName (userStatistic.Hero.SkinId, userStatistic.User.Fraction);
		}

		/// <summary>
		/// Each slot's image and class-type properties share one handler, so a change to either
		/// refreshes that slot. FillSlots then pushes the current values once.
		/// </summary>
		protected override void LoadItems ()
		{
			base.LoadItems ();
			this.WearedArmorImageProperty.OnChange += this.WearedArmorImageHandler;
			this.WearedArmorClassTypeProperty.OnChange += this.WearedArmorImageHandler;
			this.WearedBootsImageProperty.OnChange += this.WearedBootsImageHandler;
			this.WearedBootsClassTypeProperty.OnChange += this.WearedBootsImageHandler;
			this.WearedHeadImageProperty.OnChange += this.WearedHeadImageHandler;
			this.WearedHeadClassTypeProperty.OnChange += this.WearedHeadImageHandler;
			this.WearedWeaponImageProperty.OnChange += this.WearedWeaponImageHandler;
			this.WearedWeaponClassTypeProperty.OnChange += this.WearedWeaponImageHandler;
			this.WearedAccessoriesLeftImageProperty.OnChange += this.WearedAccessoriesLeftImageHandler;
			this.WearedAccessoriesLeftClassTypeProperty.OnChange += this.WearedAccessoriesLeftImageHandler;
			this.WearedAccessoriesRightImageProperty.OnChange += this.WearedAccessoriesRightImageHandler;
			this.WearedAccessoriesRightClassTypeProperty.OnChange += this.WearedAccessoriesRightImageHandler;
			this.FillSlots ();
		}

		/// <summary>
		/// Stops the pending delayed creation first, so the scene cannot be created after cleanup.
		/// The scene's texture is cleared before Clean. A weak cleanup keeps the render texture; a
		/// full cleanup releases it even when no scene was ever created.
		/// </summary>
		private void CleanHeroScene (bool weak = false)
		{
			Helper.StopWait ("EnemyPlayerHeroControl.Hero");

			if (this._heroScene == null)
			{
				if (!weak) this.CleanRenderTexture ();
				return;
			}
			this._heroScene.SetTexture (null);
			this._heroScene.Clean ();
			this._heroScene = null;
			if (weak) return;

			this.CleanRenderTexture ();
		}

		/// <summary>
		/// Clears the 3D binding first. Without scene support the 2D view is set up at once.
		/// Otherwise the render texture is made now, and the scene is created 0.3 s later under the
		/// wait key that CleanHeroScene cancels.
		/// </summary>
		protected override void CreateControls ()
		{
			this.HeroTexture3D = null;

			if (!UnitSceneHelper.Supported)
			{
				this.UseModelView = false;
				this.SetView2D ();
			}
			else
			{
				this.UseModelView = true;
				this.CreateRenderTexture ();
				Helper.Wait (0.3f,
							 () =>
							 {
								 this._heroScene = HeroSceneHelper.Create (this._userStatistic.Hero.SkinId, this.SceneCreateCallback, this._userStatistic.User.Fraction);
							 }, "EnemyPlayerHeroControl.Hero");
			}
		}

		/// <summary>
		/// UpdateSlotData drops updates while the active view is missing, so this runs after
		/// loading, after the 2D view is set up and after the scene is ready.
		/// </summary>
		private void FillSlots ()
		{
			this.WearedArmorImageHandler ();
			this.WearedBootsImageHandler ();
			this.WearedHeadImageHandler ();
			this.WearedWeaponImageHandler ();
			this.WearedAccessoriesLeftImageHandler ();
			this.WearedAccessoriesRightImageHandler ();
		}

		/// <summary>
		/// The preview path replaces the last segment of the skin's model path: "a/b/model.unity3d"
		/// becomes "a/b/big_preview.unity3d", so the model path must contain a '/'. The slot
		/// container is created only once; its clicks go to SceneClicked, and Update runs one frame
		/// later.
		/// </summary>
		private void SetView2D ()
		{
			var skin = DataHelper.GetHeroSkin (this._userStatistic.Hero, this._userStatistic.User.Fraction);
			var path = skin.Model.Remove (skin.Model.LastIndexOf ('/')) + "/big_preview.unity3d";

			this.SetImage (this.HeroTexture2DProperty, path, false);

			if (this._slots2DContainer == null)
			{
				this._slots2DContainer = new HeroView2DEquipmentSlotsContainer ();
				this._slots2DContainer.OnViewClick += this.SceneClicked;
				this.AddChild<HeroView2DEquipmentSlotsContainer> (this._slots2DContainer);
				Helper.Wait1Frame (this.Update);
			}

			this.FillSlots ();
		}

		/// <summary>
		/// Ignores a callback that arrives after the control is no longer created, or with a
		/// missing or unready helper. CreateRenderTexture is called again to match the widget's
		/// current size and does nothing when the size is unchanged. The texture is then bound,
		/// input is wired to this widget and the slots are filled.
		/// </summary>
		private void SceneCreateCallback (HeroSceneHelper helper)
		{
			if (!this.IsCreated || !helper || !helper.IsReady)
				return;

			this.CreateRenderTexture ();
			this.HeroTexture3D = this._renderTexture;
			helper.SetInputWidget (this.UIWidget);
			helper.SetTexture (this._renderTexture);
			this.FillSlots ();
		}

		/// <summary>
		/// Keeps the existing texture while its width and height equal the widget's. Otherwise the
		/// old one is released and a new one is made at the widget size.
		/// </summary>
		private void CreateRenderTexture ()
		{
			if (this._renderTexture != null && this._renderTexture.width == this.UIWidget.width && this._renderTexture.height == this.UIWidget.height)
				return;
			this.CleanRenderTexture ();

			this._renderTexture = Helper.CreateRenderTexture (this.UIWidget.width, this.UIWidget.height, 1);
		}

		/// <summary>
		/// Detaches the texture from the scene and from the bound property before Release, so
		/// neither keeps a reference to the released texture.
		/// </summary>
		private void CleanRenderTexture ()
		{
			if (this._renderTexture == null) return;
			if (this._heroScene != null)
			{
				this._heroScene.SetTexture (null);
			}
			this.HeroTexture3D = null;
			this._renderTexture.Release ();
			this._renderTexture = null;
		}

		/// <summary>
		/// Sends the slot to the 3D scene or to the 2D container, according to UseModelView.
		/// Nothing is sent while that target is missing.
		/// </summary>
		private void UpdateSlotData (int slotId, Texture2D texture, Texture2D bgTexture)
		{
			if (this.UseModelView)
			{
				if (!this._heroScene) return;
				this._heroScene.SetSlot (slotId, texture, bgTexture, false, true);
			}
			else
			{
				if (this._slots2DContainer == null) return;
				this._slots2DContainer.SetSlot (slotId, texture, bgTexture, true);
			}
		}

		/// <summary>
		/// Slot ids are head 1, armor 2, boots 3, weapon 4, left accessory 5 and right accessory 6;
		/// the class-type value is passed as the slot background.
		/// </summary>
		private void WearedArmorImageHandler ()
		{
			this.UpdateSlotData (2, this.WearedArmorImage, this.WearedArmorClassType);
		}

		private void WearedBootsImageHandler ()
		{
			this.UpdateSlotData (3, this.WearedBootsImage, this.WearedBootsClassType);
		}

		private void WearedHeadImageHandler ()
		{
			this.UpdateSlotData (1, this.WearedHeadImage, this.WearedHeadClassType);
		}

		private void WearedWeaponImageHandler ()
		{
			this.UpdateSlotData (4, this.WearedWeaponImage, this.WearedWeaponClassType);
		}

		private void WearedAccessoriesLeftImageHandler ()
		{
			this.UpdateSlotData (5, this.WearedAccessoriesLeftImage, this.WearedAccessoriesLeftClassType);
		}

		private void WearedAccessoriesRightImageHandler ()
		{
			this.UpdateSlotData (6, this.WearedAccessoriesRightImage, this.WearedAccessoriesRightClassType);
		}
	}
}
