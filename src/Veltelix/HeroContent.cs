/*
 * Drives the hero screen. It exposes bindable properties for level, name, experience, spell power,
 * free points, fantom state and textures, and keeps them in step with the current city's hero.
 * CreateControls hooks equipment-block property changes and HeroManager events, which lead either
 * to UpdateData or to per-slot handlers, and Clean removes the HeroManager hooks. UpdateData
 * chooses between two views: a 3D model rendered into a RenderTexture and created after a short
 * delay, or a 2D preview with a slot container. Slot updates and clicks go to whichever view
 * UseModelView selects, and a clicked slot id opens the equipment block's inventory.
 */
using System.Collections.Generic;
using UnityEngine;
using Data;
using System;
using EZData;
using Braredex.Vikings.Server.API;
using Object = UnityEngine.Object;

namespace Veltelix
{
	public class HeroContent : global::HeroContent
	{
		/// <summary>
		/// The 3D scene for the current skin. It is null in 2D mode and until the delayed creation
		/// in UpdateData runs.
		/// </summary>
		private HeroSceneHelper _heroScene;
		/// <summary>
		/// The target the 3D scene renders into, sized to UIWidget. A weak clean keeps it alive
		/// after its scene is gone.
		/// </summary>
		private RenderTexture _renderTexture;
		/// <summary>
		/// Created on the first switch to the 2D view and kept afterwards.
		/// </summary>
		private HeroView2DEquipmentSlotsContainer _slots2DContainer;

		/// <summary>
		/// Each Property backing field here and below holds the bindable value for the public pair
		/// that follows it, and the plain getter and setter only forward to it.
		/// </summary>
		private Property<Texture2D> _privateHeroTexture2DProperty = new Property<Texture2D>();
		public Property<Texture2D> HeroTexture2DProperty { get { return _privateHeroTexture2DProperty; } }
		public Texture2D HeroTexture2D
		{
			get { return HeroTexture2DProperty.GetValue(); }
			set { HeroTexture2DProperty.SetValue(value); }
		}

		private Property<Texture> _privateHeroTexture3DProperty = new Property<Texture>();
		public Property<Texture> HeroTexture3DProperty { get { return _privateHeroTexture3DProperty; } }
		public Texture HeroTexture3D
		{
			get { return HeroTexture3DProperty.GetValue(); }
			set { HeroTexture3DProperty.SetValue(value); }
		}

		/// <summary>
		/// True when the 3D model is shown. It decides where slot updates and slot clicks are
		/// routed.
		/// </summary>
		private Property<bool> _privateUseModelViewProperty = new Property<bool>();
		public Property<bool> UseModelViewProperty { get { return _privateUseModelViewProperty; } }
		public bool UseModelView
		{
			get { return UseModelViewProperty.GetValue(); }
			set { UseModelViewProperty.SetValue(value); }
		}

		private Property<Texture2D> _privateHistoryButtonIconProperty = new Property<Texture2D>();
		public Property<Texture2D> HistoryButtonIconProperty { get { return _privateHistoryButtonIconProperty; } }
		public Texture2D HistoryButtonIcon
		{
			get { return HistoryButtonIconProperty.GetValue(); }
			set { HistoryButtonIconProperty.SetValue(value); }
		}

		private Property<Texture2D> _privateChangeSkinIconProperty = new Property<Texture2D>();
		public Property<Texture2D> ChangeSkinIconProperty { get { return _privateChangeSkinIconProperty; } }
		public Texture2D ChangeSkinIcon
		{
			get { return ChangeSkinIconProperty.GetValue(); }
			set { ChangeSkinIconProperty.SetValue(value); }
		}

		private Property<int> _privateFreePointsProperty = new Property<int>();
		public Property<int> FreePointsProperty { get { return _privateFreePointsProperty; } }
		public int FreePoints
		{
			get { return FreePointsProperty.GetValue(); }
			set { FreePointsProperty.SetValue(value); }
		}

		private Property<int> _privateFreePointsMonsterProperty = new Property<int>();
		public Property<int> FreePointsMonsterProperty { get { return _privateFreePointsMonsterProperty; } }
		public int FreePointsMonster
		{
			get { return FreePointsMonsterProperty.GetValue(); }
			set { FreePointsMonsterProperty.SetValue(value); }
		}

		private Property<int> _privateLevelProperty = new Property<int>();
		public Property<int> LevelProperty { get { return _privateLevelProperty; } }
		public int Level
		{
			get { return LevelProperty.GetValue(); }
			set { LevelProperty.SetValue(value); }
		}

		private Property<string> _privateNameProperty = new Property<string>();
		public Property<string> NameProperty { get { return _privateNameProperty; } }
		public string Name
		{
			get { return NameProperty.GetValue(); }
			set { NameProperty.SetValue(value); }
		}

		private Property<float> _privateExpSliderValueProperty = new Property<float>();
		public Property<float> ExpSliderValueProperty { get { return _privateExpSliderValueProperty; } }
		public float ExpSliderValue
		{
			get { return ExpSliderValueProperty.GetValue(); }
			set { ExpSliderValueProperty.SetValue(value); }
		}

		private Property<float> _privateSpellPowerSliderValueProperty = new Property<float>();
		public Property<float> SpellPowerSliderValueProperty { get { return _privateSpellPowerSliderValueProperty; } }
		public float SpellPowerSliderValue
		{
			get { return SpellPowerSliderValueProperty.GetValue(); }
			set { SpellPowerSliderValueProperty.SetValue(value); }
		}

		private Property<string> _privateExpTextProperty = new Property<string>();
		public Property<string> ExpTextProperty { get { return _privateExpTextProperty; } }
		public string ExpText
		{
			get { return ExpTextProperty.GetValue(); }
			set { ExpTextProperty.SetValue(value); }
		}

		private Property<string> _privateExpMaxTextProperty = new Property<string>();
		public Property<string> ExpMaxTextProperty { get { return _privateExpMaxTextProperty; } }
		public string ExpMaxText
		{
			get { return ExpMaxTextProperty.GetValue(); }
			set { ExpMaxTextProperty.SetValue(value); }
		}

		private Property<string> _privatePowerTextProperty = new Property<string>();
		public Property<string> PowerTextProperty { get { return _privatePowerTextProperty; } }
		public string PowerText
		{
			get { return PowerTextProperty.GetValue(); }
			set { PowerTextProperty.SetValue(value); }
		}

		private Property<string> _privatePowerMaxTextProperty = new Property<string>();
		public Property<string> PowerMaxTextProperty { get { return _privatePowerMaxTextProperty; } }
		public string PowerMaxText
		{
			get { return PowerMaxTextProperty.GetValue(); }
			set { PowerMaxTextProperty.SetValue(value); }
		}

		private Property<bool> _privateHeroFantomVisibleProperty = new Property<bool>();
		public Property<bool> HeroFantomVisibleProperty { get { return _privateHeroFantomVisibleProperty; } }
		public bool HeroFantomVisible
		{
			get { return HeroFantomVisibleProperty.GetValue(); }
			set { HeroFantomVisibleProperty.SetValue(value); }
		}

		private Property<string> _privateFantomTimeLabelProperty = new Property<string>();
		public Property<string> FantomTimeLabelProperty { get { return _privateFantomTimeLabelProperty; } }
		public string FantomTimeLabel
		{
			get { return FantomTimeLabelProperty.GetValue(); }
			set { FantomTimeLabelProperty.SetValue(value); }
		}

		private Property<string> _privateBonusValueProperty = new Property<string>();
		public Property<string> BonusValueProperty { get { return _privateBonusValueProperty; } }
		public string BonusValue
		{
			get { return BonusValueProperty.GetValue(); }
			set { BonusValueProperty.SetValue(value); }
		}

		/// <summary>
		/// Set by UpdateData to FreePoints &gt; 0.
		/// </summary>
		private Property<bool> _privateFreePointsEnableProperty = new Property<bool>();
		public Property<bool> FreePointsEnableProperty { get { return _privateFreePointsEnableProperty; } }
		public bool FreePointsEnable
		{
			get { return FreePointsEnableProperty.GetValue(); }
			set { FreePointsEnableProperty.SetValue(value); }
		}

		private Property<bool> _privateFreePointsMonsterEnableProperty = new Property<bool>();
		public Property<bool> FreePointsMonsterEnableProperty { get { return _privateFreePointsMonsterEnableProperty; } }
		public bool FreePointsMonsterEnable
		{
			get { return FreePointsMonsterEnableProperty.GetValue(); }
			set { FreePointsMonsterEnableProperty.SetValue(value); }
		}

		public HeroContent() : base("Hero/HeroContent")
		{
		}

		public void HistoryButtonClick()
		{
			// Clicks made while a panel is still opening are dropped, so a second tap cannot start
			// another open.
			if (PanelManager.Instance.IsPanelOpening)
				return;

			ButtonClickSound();
			PanelManager.Instance.OpenPanel(typeof(HeroHistoryPanel));
		}

		public void ChangeViewClick()
		{
			if (PanelManager.Instance.IsPanelOpening)
				return;

			ButtonClickSound();
			PanelManager.ShowHeroChangeView(CoreBase.Game.User.CurrentCityId);
		}

		public void PlusClick()
		{
			ButtonClickSound();

			CityData city = CoreBase.Game.User.CurrentCity;

			DictionaryInfo.HeroLevel heroLevel;
			// If HeroLevels has no entry for Level + 1, an alert opens instead of the XP item
			// list. UpdateData treats the same case as the maximum level.
			if (!CoreBase.Game.Dictionary.HeroLevels.TryGetValue(city.Hero.Level + 1, out heroLevel))
			{
				PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroAddExpAlertDialog>());
				return;
			}
			PanelManager.ShowHeroXpItems();
		}

		public void PlusSpellPowerClick()
		{
			ButtonClickSound();

			// Spell power items are offered only when DataHelper allows buying; otherwise the
			// fill-energy alert opens.
			if (DataHelper.IsEnableBuySpellPower())
			{
				PanelManager.ShowHeroSpellPowerItems();
				return;
			}

			PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroFillEnergyAlertDialog>());
		}

		public void CharacteristicsClick()
		{
			ButtonClickSound();

			PanelManager.ShowHeroCharacteristics(CoreBase.Game.User.CurrentCityId);
		}

		public void SkillsClick()
		{
			ButtonClickSound();

			PanelManager.ShowHeroSkillsCategoryPanel(CoreBase.Game.User.CurrentCityId);
		}

		public void HeroFantomDetailBtnClick()
		{
			SoundManager.Instance.PlaySoundByName("open_fantom_window");
			PanelManager.Instance.OpenPanel(typeof(FantomDescriptionPanel));
		}

		public void SceneClicked()
		{
			// An id of 0 means no slot was hit. The id comes from the 3D scene or from the 2D
			// container, depending on UseModelView.
			int id = 0;
			if (UseModelView)
			{
				// The helper is a Unity object, so the bool test also catches a destroyed scene.
				if (!_heroScene) return;
				id = _heroScene.ProcessClick();
			}
			else
			{
				if (_slots2DContainer == null) return;
				id = _slots2DContainer.ProcessClick();	
			}	
		
			if (id == 0) return;

			_equipmentBlock.ShowInventory(id);
		}

		#region Unity Events
		public override void Clean()
		{
			// Removes the same six HeroManager subscriptions that CreateControls adds, then does a
			// full clean that also releases the render texture.
			base.Clean();

			CoreBase.Game.HeroManager.HeroChanged -= HeroManagerOnHeroChanged;
			CoreBase.Game.HeroManager.HeroArmorChanged -= HeroManagerOnHeroArmorChanged;
			CoreBase.Game.HeroManager.HeroLevelChanged -= HeroManagerOnHeroLevelChanged;
			CoreBase.Game.HeroManager.HeroXpChanged -= HeroManagerOnHeroXpChanged;
			CoreBase.Game.HeroManager.HeroSpellPowerChanged -= HeroManagerOnHeroSpellPowerChanged;
			CoreBase.Game.HeroManager.FantomChanged -= HeroManagerOnFantomChanged;

			CleanHeroScene(false);
		}

		protected override void CreateControls()
		{
			CoreBase.Log("HeroContent.CreateControls.begin");

			base.CreateControls();

			// Image and class-type changes share one handler per slot, so a change to either one
			// resends both textures to the active view.
			_equipmentBlock.ChangeNameIconProperty.OnChange += ChangeNameIconHandler;
			_equipmentBlock.ChangeSkinIconProperty.OnChange += ChangeSkinIconHandler;

			_equipmentBlock.WearedArmorImageProperty.OnChange += WearedArmorImageHandler;
			_equipmentBlock.WearedArmorClassTypeProperty.OnChange += WearedArmorImageHandler;

			_equipmentBlock.WearedBootsImageProperty.OnChange += WearedBootsImageHandler;
			_equipmentBlock.WearedBootsClassTypeProperty.OnChange += WearedBootsImageHandler;

			_equipmentBlock.WearedHeadImageProperty.OnChange += WearedHeadImageHandler;
			_equipmentBlock.WearedHeadClassTypeProperty.OnChange += WearedHeadImageHandler;

			_equipmentBlock.WearedWeaponImageProperty.OnChange += WearedWeaponImageHandler;
			_equipmentBlock.WearedWeaponClassTypeProperty.OnChange += WearedWeaponImageHandler;

			_equipmentBlock.WearedAccessoriesLeftImageProperty.OnChange += WearedAccessoriesLeftImageHandler;
			_equipmentBlock.WearedAccessoriesLeftClassTypeProperty.OnChange += WearedAccessoriesLeftImageHandler;

			_equipmentBlock.WearedAccessoriesRightImageProperty.OnChange += WearedAccessoriesRightImageHandler;
			_equipmentBlock.WearedAccessoriesRightClassTypeProperty.OnChange += WearedAccessoriesRightImageHandler;
			
			// Every HeroManager event below ends in UpdateData.
			CoreBase.Game.HeroManager.HeroChanged += HeroManagerOnHeroChanged;
			CoreBase.Game.HeroManager.HeroArmorChanged += HeroManagerOnHeroArmorChanged;
			CoreBase.Game.HeroManager.HeroLevelChanged += HeroManagerOnHeroLevelChanged;
			CoreBase.Game.HeroManager.HeroXpChanged += HeroManagerOnHeroXpChanged;
			CoreBase.Game.HeroManager.HeroSpellPowerChanged += HeroManagerOnHeroSpellPowerChanged;
			CoreBase.Game.HeroManager.FantomChanged += HeroManagerOnFantomChanged;

			// The first fill of all labels, which also picks the 3D or the 2D view.
			UpdateData();
		}

		protected override void AddTopSpacing()
		{
			//Do nothing
		}

		protected override void AddBottonSpacing()
		{
			//Do nothing
		}

		private void SceneCreateCallback(HeroSceneHelper helper)
		{
			// Skips a callback that arrives after the content is gone, for a destroyed helper, or
			// before the helper is ready.
			if (!IsCreated || !helper || !helper.IsReady) return;

			// Ensures a render texture that matches the current widget size, reusing the existing
			// one when the size is unchanged.
			CreateRenderTexture();

			HeroTexture3D = _renderTexture;

			helper.SetInputWidget(UIWidget);
			helper.SetTexture(_renderTexture);

			// Pushes all six equipment textures into the new scene, because UpdateSlotData dropped
			// any slot updates made while _heroScene was not yet set.
			FillSlots();
		}

		protected override void FrameUpdate()
		{
			base.FrameUpdate();

			HeroData heroData = CoreBase.Game.User.CurrentCity.Hero;
			// The timer label refreshes every frame, but only while a hero exists and is not in
			// the Normal fantom state.
			if (heroData == null || heroData.FantomState == HeroStateType.Normal)
				return;

			FantomTimeLabel = Helper.SecondsToString(heroData.FantomTime, " ");
		}
		#endregion

		#region Help Methods

		/// <summary>
		/// Replays every slot handler (armor, boots, head, weapon, then left and right accessory)
		/// so the active view gets all current textures.
		/// </summary>
		private void FillSlots()
		{
			WearedArmorImageHandler();
			WearedBootsImageHandler();
			WearedHeadImageHandler();
			WearedWeaponImageHandler();
			WearedAccessoriesLeftImageHandler();
			WearedAccessoriesRightImageHandler();
		}

		private void UpdateData()
		{
			CityData city = CoreBase.Game.User.CurrentCity;
			HeroData heroData = city.Hero;

			FreePoints = heroData.FreePoints;
			FreePointsMonster = heroData.FreePointsMonster;

			// A count of 0 disables the matching control, and any positive count enables it.
			FreePointsEnable = FreePoints > 0;
			FreePointsMonsterEnable = FreePointsMonster > 0;

			Level = city.Hero.Level;
			Name = DataHelper.GetHeroName(heroData.SkinId, CoreBase.Game.User.Fraction);
			
			DictionaryInfo.HeroSkinBonus heroSkinBonus = CoreBase.Game.Dictionary.HeroSkinBonuses[city.Hero.SkinId];
			// The bonus value is formatted with at most one decimal, followed by a percent sign
			// and the bonus name. For example, 12.5 gives "12.5% " plus the name, and 10 gives
			// "10% " plus the name.
			BonusValue = string.Format("{0:0.#}% " + Language.Liders.Bonuses[(int)heroSkinBonus.Type], heroSkinBonus.Value);

			// A positive FantomId shows the fantom block.
			HeroFantomVisible = heroData.FantomId > 0;
			
			DictionaryInfo.HeroLevel heroLevel;
			// With no entry for the next level, the bar is shown full, the text reads Maximum, and
			// the max label is empty.
			if (!CoreBase.Game.Dictionary.HeroLevels.TryGetValue(Level + 1, out heroLevel))
			{
				ExpSliderValue = 1.0f;
				ExpText = Language.Common.Maximum;
				ExpMaxText = string.Empty;
			}
			else
			{
				ExpSliderValue = city.Hero.Xp / heroLevel.Xp;
				ExpText = Helper.FormatNumberWithSeparator(city.Hero.Xp, ",", false);
				ExpMaxText = Helper.FormatNumberWithSeparator(heroLevel.Xp, ",", false);
			}
			
			// The float cast makes this a real division; for example, 30 of 120 gives 0.25.
			SpellPowerSliderValue = (float)city.Hero.SpellPower / city.Hero.SpellPowerMax;
			PowerText = Helper.FormatNumberWithSeparator(city.Hero.SpellPower, ",", false);

			// PowerMaxText shows Max when spell power equals the common constant
			// MaxSpellPowerUpgrade; otherwise it shows the current maximum.
			float maxPower = CoreBase.Game.Dictionary.Commons[Braredex.Vikings.Server.API.Dictionary.CommonConstants.MaxSpellPowerUpgrade].Value;
			if (city.Hero.SpellPower == maxPower)
				PowerMaxText = Language.Common.Max;
			else
				PowerMaxText = Helper.FormatNumberWithSeparator(city.Hero.SpellPowerMax, ",", false);

			// The view is rebuilt only when no scene exists or the skin id has changed. In 2D mode
			// _heroScene stays null, so every call goes on to SetView2D again.
			if (_heroScene != null && _heroScene.Hero == city.Hero.SkinId)
				return;

			// A weak clean stops any pending delayed creation but keeps the render texture for
			// reuse.
			CleanHeroScene(true);
			HeroTexture3D = null;
			// Without UnitSceneHelper support, the 2D preview is used.
			if (!UnitSceneHelper.Supported)
			{
				UseModelView = false;
				SetView2D();
				return;
			}

			UseModelView = true;
			// The texture is prepared now, and the scene is created 0.3 seconds later under the
			// key HeroContent.Hero. CleanHeroScene stops that key, so a later rebuild or Clean
			// cancels a creation that is still pending.
			CreateRenderTexture();
			Helper.Wait(0.3f, () =>
			{
				// SceneCreateCallback finishes the wiring once the helper reports it is ready.
				_heroScene = HeroSceneHelper.Create(city.Hero.SkinId, SceneCreateCallback);
			}, "HeroContent.Hero");
			
		}

		private void SetView2D()
		{
			HeroData heroData = CoreBase.Game.User.CurrentCity.Hero;
			DictionaryInfo.HeroSkin heroSkin = DataHelper.GetHeroSkin(heroData, CoreBase.Game.User.Fraction);
			string model = heroSkin.Model;
			// The preview bundle sits beside the model: a model path of a/b/hero gives
			// a/b/big_preview.unity3d. A path without a slash gives index -1, and Remove throws.
			int index = model.LastIndexOf('/');
			string assetPath = model.Remove(index) + "/big_preview.unity3d";

			SetImage(HeroTexture2DProperty, assetPath);

			// The container is built once; later calls only refill its slots.
			if (_slots2DContainer == null)
			{
				_slots2DContainer = new HeroView2DEquipmentSlotsContainer();
				_slots2DContainer.OnViewClick += SceneClicked;
				_equipmentBlock.AddChild(_slots2DContainer);

				// The equipment block's Update runs one frame after the new child has been added.
				Helper.Wait1Frame(_equipmentBlock.Update);
			}

			FillSlots();
		}
	
		/// <summary>
		/// Stops any pending delayed creation, then cleans the scene. With weak set, the render
		/// texture is kept; with the default, it is released as well, whether or not a scene
		/// existed.
		/// </summary>
		private void CleanHeroScene(bool weak = false)
		{
			Helper.StopWait("HeroContent.Hero");
		
			if (_heroScene == null)
			{
				if (!weak)
					CleanRenderTexture();
				return;
			}
		
			// The texture is detached before Clean, so the scene no longer holds a reference to
			// it.
			_heroScene.SetTexture(null);
			_heroScene.Clean();
			_heroScene = null;

			if (weak)
				return;

			CleanRenderTexture();
		}
	
		private void CreateRenderTexture()
		{
			// The texture is reused only while it exists and matches the widget's width and
			// height; a resized widget gets a new one.
			if (_renderTexture && _renderTexture.width == UIWidget.width && _renderTexture.height == UIWidget.height)
				return;
		
			CleanRenderTexture();
			_renderTexture = Helper.CreateRenderTexture(UIWidget.width, UIWidget.height, 1);
		}
	
		private void CleanRenderTexture()
		{
			if (_renderTexture == null)
				return;
		
			// The scene is detached and the bound property cleared before release, so neither
			// keeps pointing at the released texture.
			if (_heroScene != null)
			{
				_heroScene.SetTexture(null);
			}

			HeroTexture3D = null;
			_renderTexture.Release();
			_renderTexture = null;
		}
	
		private void ButtonClickSound()
		{
			SoundManager.Instance.PlaySoundByName("click_base");
		}

		public override void SetWeakVisible(bool visible)
		{
			base.SetWeakVisible(visible);

			// Does nothing without a ready scene; the bool test also catches a destroyed helper.
			if (!_heroScene || !_heroScene.IsReady)
				return;

			// When hidden, the scene hides; when shown again, the render texture is reattached.
			if (!visible)
			{
				_heroScene.Hide();
			}
			else
			{
				_heroScene.SetTexture(_renderTexture);
			}
		}

		#endregion

		#region On Invented Item Event Handler
		/// <summary>
		/// Each HeroManager handler ignores its arguments and rebuilds all state through
		/// UpdateData.
		/// </summary>
		private void HeroManagerOnHeroSpellPowerChanged()
		{
			UpdateData();
		}

		private void HeroManagerOnHeroXpChanged()
		{
			UpdateData();
		}

		private void HeroManagerOnHeroChanged(int cityId)
		{
			UpdateData();
		}

		private void HeroManagerOnHeroLevelChanged(int level)
		{
			UpdateData();
		}

		private void HeroManagerOnHeroArmorChanged(int cityId, List<ArmorData> armors)
		{
			UpdateData();
		}

		private void HeroManagerOnFantomChanged()
		{
			UpdateData();
		}
		#endregion


		private void ChangeNameIconHandler()
		{
			HistoryButtonIcon = _equipmentBlock.ChangeNameIcon;
		}

		private void ChangeSkinIconHandler()
		{
			ChangeSkinIcon = _equipmentBlock.ChangeSkinIcon;
		}

		/// <summary>
		/// Sends slot textures to the 3D scene or the 2D container, chosen by UseModelView. If that
		/// target is absent the update is dropped, and FillSlots replays it once a view exists.
		/// </summary>
		private void UpdateSlotData(int slotId, Texture2D texture, Texture2D bgTexture)
		{
			if (UseModelView)
			{
				if (!_heroScene) return;
				_heroScene.SetSlot(slotId, texture, bgTexture, false);
			}
			else
			{
				if (_slots2DContainer == null) return;
				_slots2DContainer.SetSlot(slotId, texture, bgTexture);
			}
		}


		/// <summary>
		/// The handlers use these slot ids: head 1, armor 2, boots 3, weapon 4, left accessory 5,
		/// right accessory 6. These are the same ids the 2D container uses.
		/// </summary>
		private void WearedArmorImageHandler()
		{
			UpdateSlotData(2, _equipmentBlock.WearedArmorImage, _equipmentBlock.WearedArmorClassType);
		}

		private void WearedBootsImageHandler()
		{
			UpdateSlotData(3, _equipmentBlock.WearedBootsImage, _equipmentBlock.WearedBootsClassType);
		}

		private void WearedHeadImageHandler()
		{
			UpdateSlotData(1, _equipmentBlock.WearedHeadImage, _equipmentBlock.WearedHeadClassType);
		}

		private void WearedWeaponImageHandler()
		{
			UpdateSlotData(4, _equipmentBlock.WearedWeaponImage, _equipmentBlock.WearedWeaponClassType);
		}

		private void WearedAccessoriesLeftImageHandler()
		{
			UpdateSlotData(5, _equipmentBlock.WearedAccessoriesLeftImage, _equipmentBlock.WearedAccessoriesLeftClassType);
		}

		private void WearedAccessoriesRightImageHandler()
		{
			UpdateSlotData(6, _equipmentBlock.WearedAccessoriesRightImage, _equipmentBlock.WearedAccessoriesRightClassType);
		}
	}
}
