using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics;
using Data;
using DictionaryInfo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HeroTests : TestGame
    {
        /// <summary>
        /// Formats read back by the tests: the bonus suffix, the energy info, the rename item text
        /// and the skill level line.
        /// </summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "id755", "offense" }, { "id12125", "Energy for {0}" }, { "id2603", "Rename with {0}" }, { "id914", "Level {0} of {1}" },
        };

        /// <summary>
        /// Sets up the hero the tests share: level 3 with 450 xp, energy 30 of 120, skin 1, 2 free
        /// points and 5 monster free points. Hero levels 1 to 4 need 1000 xp per level, so 4 is the
        /// last level and its 4000 is the shown maximum. lowMemory goes into LowMemoryConfig, which
        /// the tests tie to HeroContent using the 2D picture or the 3D model. The model bundle maps
        /// to HeroScene.unity3d, so the bundle lists the scene HeroScene.
        /// </summary>
        private static HeroData Hero(bool lowMemory = true)
        {
            Boot(Texts);
            CoreBase.Params.LowMemoryConfig = lowMemory;
            var hero = City().Hero;
            hero.Level = 3;
            hero.Xp = 450;
            hero.SpellPower = 30;
            hero.SpellPowerMax = 120;
            hero.SkinId = 1;
            hero.FreePoints = 2;
            hero.FreePointsMonster = 5;
            var dictionary = CoreBase.Game.Dictionary;
            for (var level = 1; level <= 4; level++) dictionary.HeroLevels[level] = new HeroLevel { Xp = 1000 * level };
            dictionary.HeroSkinBonuses[1] = new HeroSkinBonus { Type = HeroSkinBonusType.AllUnitsOffenseAll, Value = 12.5f };
            CoreBase.Game.User.Fraction = 1;
            dictionary.HeroSkins[1] = new Dictionary<int, HeroSkin> { { 1, new HeroSkin { Name = "Ragnar", Description = "A jarl", Model = "heroes/hero_1/model.unity3d" } }, { 2, new HeroSkin { Model = "heroes/hero_2/model.unity3d" } } };
            dictionary.Commons[CommonConstants.MaxSpellPowerUpgrade] = new Common { Value = 200 };
            dictionary.Commons[CommonConstants.MetalPerSpellpower] = new Common { Value = 1500 };
            Bundles.Files["heroes/hero_1/model.unity3d"] = new Bundles.BundleFile { Url = "cdn/HeroScene.unity3d" };
            return hero;
        }

        /// <summary>
        /// Low memory, so the screen is 2D. 450 of 4000 xp gives the 0.1125 slider, and 30 of 120
        /// energy gives 0.25.
        /// </summary>
        [Fact]
        public void HeroScreenShowsTheHeroAndItsGearInTwoDimensionsAndOpensASlotsInventory()
        {
            var hero = Hero();
            hero.Armors.Add(new ArmorData { Slot = 2, Icon = "armors/chest", ClassType = MaterialClassType.Magic });
            var content = (Veltelix.HeroContent)IoCSetup.Resolve<HeroContent>();
            content.InitializeResource();

            Assert.False(content.UseModelView);
            Assert.Equal(3, content.Level);
            Assert.Equal("Ragnar", content.Name);
            Assert.Equal("12.5% offense", content.BonusValue);
            Assert.Equal("450", content.ExpText);
            Assert.Equal("4,000", content.ExpMaxText);
            Assert.Equal(0.1125f, content.ExpSliderValue, 4);
            Assert.Equal(0.25f, content.SpellPowerSliderValue);
            Assert.Equal("120", content.PowerMaxText);
            Assert.True(content.FreePointsEnable);
            PlayerLoop.RunFrame();
            Assert.Equal("heroes/hero_1/big_preview.unity3d", content.HeroTexture2D.name);
            Assert.Equal("Hero/ChangeNameIcon", content.HistoryButtonIcon.name);
            Assert.Equal("Hero/ChangeSkinIcon", content.ChangeSkinIcon.name);
            // Slots are gathered from the screen's data contexts and sorted by id. The armor in
            // slot 2 is the second of six, with the Magic class background 3.
            var slots = content.Instance.GetComponentsInChildren<NguiDataContext>().Select(c => c.Context).OfType<Veltelix.HeroView2DEquipmentSlot>().OrderBy(s => s.SlotId).ToList();
            Assert.Equal(6, slots.Count);
            Assert.Equal("armors/chest", slots[1].ItemIcon.name);
            Assert.Equal("materialClassBackground/material_background3", slots[1].ItemClassTypeTexture.name);
            Assert.True(slots[0].IsEmpty);
            Assert.Equal("itembox_add_class_06", slots[0].EmptySlotIcon.name);

            slots[1].Click();
            Assert.Equal(2, ((HeroInventoryPanel)PanelManager.Instance.ActivePanel).Slot);
            PanelManager.Back();

            // Level 4 is the last defined level, and 200 energy equals MaxSpellPowerUpgrade, so
            // both show maximum texts. The plus buttons still open their dialogs.
            hero.Level = 4;
            hero.SpellPower = 200;
            CoreBase.Game.HeroManager.RaiseHeroLevelChanged(4);
            Assert.Equal(Language.Common.Maximum, content.ExpText);
            Assert.Equal("", content.ExpMaxText);
            Assert.Equal(Language.Common.Max, content.PowerMaxText);
            content.PlusClick();
            Assert.IsType<HeroAddExpAlertDialog>(PanelManager.Instance.ActivePanel);
            PanelManager.Back();
            content.PlusSpellPowerClick();
            Assert.IsType<HeroFillEnergyAlertDialog>(PanelManager.Instance.ActivePanel);

            // 3725 s is 1 h 02 min 05 s. 60 frames later the label is 2 s lower, and with 1 s left
            // it settles at 00 00 with no hour field.
            hero.FantomId = 4;
            hero.FantomState = HeroStateType.Fantom;
            hero.FantomTime = 3725;
            CoreBase.Game.HeroManager.RaiseFantomChanged();
            Assert.True(content.HeroFantomVisible);
            PlayerLoop.RunFrame();
            Assert.Equal("1 02 05", content.FantomTimeLabel);
            PlayerLoop.RunFrames(60);
            Assert.Equal("1 02 03", content.FantomTimeLabel);
            hero.FantomTime = 1;
            PlayerLoop.RunFrames(60);
            Assert.Equal("00 00", content.FantomTimeLabel);
        }

        /// <summary>
        /// Each button opens its panel. The skin list has one info text per fraction 1 skin, null
        /// for skin 2, which has no description. The second skill tree is the monster one.
        /// </summary>
        [Fact]
        public void HeroScreenButtonsOpenTheirPanels()
        {
            var hero = Hero();
            AddItem(9, ItemType.HeroRename, 1);
            var content = (Veltelix.HeroContent)IoCSetup.Resolve<HeroContent>();
            content.InitializeResource();

            content.ChangeViewClick();
            Assert.Equal(new[] { "A jarl", null }, PanelManager.Instance.ActivePanel.GetChilds<Veltelix.SkinContentBlockSwipeItem>().Select(p => p.InfoText));
            PanelManager.Back();
            content.SkillsClick();
            var trees = PanelManager.Instance.ActivePanel.GetChilds<Veltelix.SkillTreeItem>();
            Assert.Equal(new[] { false, true }, trees.Select(t => t.IsMonster));
            Assert.Equal("7", trees[1].TreeTabButton.CounterText);
            PanelManager.Back();
            content.HistoryButtonClick();
            Assert.IsType<Veltelix.RenameHeroContent>(PanelManager.Instance.ActivePanel.GetChilds<RenameHeroContent>().Single());
            PanelManager.Back();
            content.PlusSpellPowerClick();
            // The energy dialog's second child must be the bar, and the only bar in it.
            var bar = PanelManager.Instance.ActivePanel.GetChild(1);
            Assert.IsType<Veltelix.HeroSpellPowerBarControl>(bar);
            Assert.Same(bar, PanelManager.Instance.ActivePanel.GetChilds<HeroSpellPowerBarControl>().Single());
        }

        private static Item AddItem(int id, ItemType type, int value)
        {
            return CoreBase.Game.Dictionary.Items[id] = new Item { Id = id, Type = type, Value = value };
        }

        /// <summary>
        /// Xp items and energy items are both listed largest value first.
        /// </summary>
        [Fact]
        public void ItemListsPickTheBestFittingXpItemAndSortEnergyItems()
        {
            var hero = Hero();
            AddItem(1, ItemType.HeroXP, 100);
            AddItem(2, ItemType.HeroXP, 2000);
            AddItem(3, ItemType.HeroXP, 500);
            AddItem(4, ItemType.HeroSpellPoints, 10);
            AddItem(5, ItemType.HeroSpellPoints, 50);
            AddItem(6, ItemType.HeroSpellPoints, 25);

            PanelManager.ShowHeroXpItems();
            var xpList = PanelManager.Instance.ActivePanel.GetChilds<Scroll>().Single();
            Assert.Equal(new[] { 2000, 500, 100 }, xpList.GetChilds<ResourceItem>().Select(i => i.Item.Value));
            var first = xpList.GetChild(0);
            // At 3920 xp only 80 remain to 4000, so the list is rebuilt with another item first.
            // At 3950 the same first child stays.
            hero.Xp = 3920;
            CoreBase.Game.HeroManager.RaiseHeroXpChanged();
            Assert.NotSame(first, xpList.GetChild(0));
            first = xpList.GetChild(0);
            hero.Xp = 3950;
            CoreBase.Game.HeroManager.RaiseHeroXpChanged();
            Assert.Same(first, xpList.GetChild(0));
            ((ResourceItem)first).UseClickHandler();
            Assert.Equal(new object[] { 1, 2 }, Server.GameServer.Requests.Last().Arguments);

            PanelManager.ShowHeroSpellPowerItems();
            var energyList = PanelManager.Instance.ActivePanel.GetChilds<Scroll>().Single();
            Assert.Equal(new[] { 50, 25, 10 }, energyList.GetChilds<ResourceItem>().Select(i => i.Item.Value));
            // The image is null until frames have run, and is then item 5's bundle icon.
            Assert.Null(energyList.GetChilds<ResourceItem>()[0].ImageProperty.GetValue());
            PlayerLoop.RunFrames(6);
            Assert.Equal("items/item_5.unity3d", energyList.GetChilds<ResourceItem>()[0].ImageProperty.GetValue().name);

            var bar = IoCSetup.Resolve<HeroSpellPowerBarControl>();
            bar.InitializeResource();
            // 1500 is MetalPerSpellpower. The bar is energy over the 120 maximum: 30/120 = 0.25,
            // then 60/120 = 0.5 after the change event.
            Assert.Equal("Energy for [de920f]1,500[-]", bar.InfoText);
            Assert.Equal(0.25f, bar.Value);
            hero.SpellPower = 60;
            CoreBase.Game.HeroManager.RaiseHeroSpellPowerChanged();
            Assert.Equal(0.5f, bar.Value);
        }

        /// <summary>
        /// The monster tree, resolved with true, shows the 5 monster free points on itself and on
        /// its tab.
        /// </summary>
        [Fact]
        public void SkillTreeShowsFreePointsAndEachNodeFollowsTheHerosRequirements()
        {
            var hero = Hero();
            var tab = new SkillTreeTabButton();
            var tree = (Veltelix.SkillTreeItem)IoCSetup.Resolve<SkillTreeItem>("Hero/Skills/SkillTree", true);
            tree.TreeTabButton = tab;
            tree.InitializeResource();
            Assert.Equal("5", tree.SkillPoints);
            Assert.Equal("5", tab.CounterText);

            // Skill 7 needs hero level 5. The node is built while inactive and switched on only
            // once its binding is set, so the binding sees its whole setup; a frame then evaluates
            // it.
            CoreBase.Game.Dictionary.HeroSkills[7] = new HeroSkill { MaxLevel = 5, RequiredHeroLevel = 5, Icon = "skills/s7.png" };
            var container = new GameObject("Tree").AddComponent<Veltelix.SkillContentContainer>();
            container.ResearchAnimatorBehaviour = new GameObject("State").AddComponent<Veltelix.ResearchAnimatorBehaviour>();
            container.IconRenderer = new GameObject("Icon").AddComponent<MeshRenderer>();
            container.IconRenderer.sharedMaterial = new Material(Shader.Find("Skill"));
            container.ArrowsEnabledMaterial = new Material(Shader.Find("On"));
            container.ArrowsDisabledMaterial = new Material(Shader.Find("Off"));
            var node = new GameObject("Skill7");
            node.SetActive(false);
            node.transform.SetParent(container.transform, false);
            var arrow = new GameObject("Arrow").AddComponent<MeshRenderer>();
            var arrows = new GameObject("Arrows");
            arrows.transform.SetParent(node.transform, false);
            arrow.transform.SetParent(arrows.transform, false);
            var binding = node.AddComponent<Veltelix.SkillContextBinding>();
            binding.SkillId = 7;
            binding.Level = node.AddComponent<UILabel>();
            node.SetActive(true);
            PlayerLoop.RunFrame();

            var state = container.ResearchAnimatorBehaviour;
            // At level 3 the skill is Blocked and its arrow uses the Off material.
            Assert.Equal(Veltelix.ResearchAnimatorBehaviour.StateType.Blocked, state.State);
            Assert.Equal("Off", arrow.sharedMaterial.shader.name);
            PlayerLoop.RunFrame();
            // The icon is expected a frame after the state, with the .png path turned into a
            // .unity3d texture.
            Assert.Equal("skills/s7.unity3d", container.IconRenderer.material.GetTexture("_ItemIcon").name);
            hero.Level = 5;
            PlayerLoop.RunFrame();
            Assert.Equal(Veltelix.ResearchAnimatorBehaviour.StateType.Available, state.State);
            // Learning 2 of 5 levels turns the node to Learned and writes 2/5 to its label.
            hero.Skills[7] = 2;
            PlayerLoop.RunFrame();
            Assert.Equal(Veltelix.ResearchAnimatorBehaviour.StateType.Learned, state.State);
            Assert.Equal("2/5", binding.Level.text);

            // Clicking the node opens its details, with the level line built from the id914
            // format.
            PlayerLoop.Click(node);
            var details = PanelManager.Instance.ActivePanel;
            var block = details.GetChilds<Veltelix.HeroSkillDescriptionBlock>().Single();
            Assert.Equal("t572", block.SkillName);
            Assert.Equal("[ae9f86]Level [de920f]2[-] of 5[-]", block.AdditionalInfo);
            Assert.Empty(details.GetChilds<VBorderSpacingControl>());
        }

        /// <summary>
        /// The skin page loads the skin's model a frame after asking, named after its bundle path,
        /// and CleanHeroModel drops it. Rename shows the held count of item 9 grouped by thousands.
        /// </summary>
        [Fact]
        public void SkinPageLoadsTheModelPictureAndRenameShowsTheItemAndCount()
        {
            Hero();
            var page = new Veltelix.SkinContentBlockSwipeItem(1);
            page.InitializeResource();
            Assert.Equal("A jarl", page.InfoText);
            page.LoadHeroModel();
            PlayerLoop.RunFrame();
            Assert.Equal("heroes/hero_1/model.unity3d", page.HeroModel.name);
            page.CleanHeroModel();
            Assert.Null(page.HeroModel);

            AddItem(9, ItemType.HeroRename, 1);
            CoreBase.Game.ItemsManager.SetCount(9, 1200);
            var rename = IoCSetup.Resolve<RenameHeroContent>();
            rename.InitializeResource();
            Assert.Equal("x1,200", rename.CountText);
            Assert.Equal("[ae9f86]Rename with [de920f]t43[-][-]", rename.ItemDescription);
        }

        /// <summary>
        /// With low memory off, two Create calls for skin 1 share one helper counted twice. Once
        /// the scene is ready, both callbacks receive that helper.
        /// </summary>
        [Fact]
        public void ModelSceneLoadsOnceIsCountedShownHiddenAndCleaned()
        {
            Hero(lowMemory: false);
            var called = new List<HeroSceneHelper>();
            var first = HeroSceneHelper.Create(1, called.Add);
            var second = HeroSceneHelper.Create(1, called.Add);
            Assert.Same(first, second);
            Assert.Equal(2, first.Counter);
            PlayerLoop.RunFrames(15);
            Assert.Equal(new[] { first, first }, called);
            Assert.True(first.IsReady);
            Assert.Null(GameObject.Find("Hero"));

            var texture = Helper.CreateRenderTexture(640, 480, 1);
            first.SetTexture(texture);
            var scene = GameObject.Find("/Hero");
            Assert.Equal(LayerMask.NameToLayer("Hero"), scene.transform.Find("Slot_1").gameObject.layer);
            Assert.Equal("Unit_Camera", scene.transform.Find("Camera_1/Pivot/Camera").tag);
            Assert.Same(texture, first.CurrentTexture);
            first.Hide();
            Assert.Null(first.CurrentTexture);
            first.Show();
            Assert.True(scene.activeSelf);

            // Each Clean lowers the count. After the first the helper lives on; after the second
            // it is destroyed, which Unity's bool conversion reports as false, and the Hero root
            // is gone.
            first.Clean();
            PlayerLoop.RunFrame();
            Assert.True(first);
            first.Clean();
            PlayerLoop.RunFrame();
            Assert.False(first);
            Assert.Null(GameObject.Find("Hero"));

            // HeroContent now uses the 3D model, and its Clean must remove the Hero root after a
            // frame.
            var content = (Veltelix.HeroContent)IoCSetup.Resolve<HeroContent>();
            content.InitializeResource();
            Assert.True(content.UseModelView);
            PlayerLoop.RunFrames(30);
            Assert.NotNull(content.HeroTexture3D);
            Assert.NotNull(GameObject.Find("/Hero"));
            content.Clean();
            PlayerLoop.RunFrame();
            Assert.Null(GameObject.Find("/Hero"));
        }

        /// <summary>
        /// The research panel sits under a ScalableGUI scaled by 0.5 and is switched on only after
        /// its helper is wired. After six frames the render texture is expected at 2560 × 1440, and
        /// the background widget takes its width and is marked dirty. The skin icon moves to the
        /// NGUI3D layer and the dots material gains _MVP.
        /// </summary>
        [Fact]
        public void ResearchViewRendersIntoItsTextureWithTheSetSize()
        {
            Boot();
            var scalable = new GameObject("ScalableGUI");
            scalable.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            var panel = new GameObject("Research");
            panel.SetActive(false);
            panel.transform.SetParent(scalable.transform, false);
            var helper = panel.AddComponent<Veltelix.ResearchPanel3DHelper>();
            helper.RenderTextureMaterial = new Material(Shader.Find("UI"));
            helper.Meshes = new GameObject("Meshes").transform;
            var dots = new GameObject("Dots").AddComponent<MeshRenderer>();
            dots.sharedMaterial = new Material(Shader.Find("Dots"));
            dots.transform.SetParent(helper.Meshes, false);
            helper.ObjecTransform = helper.Meshes;
            helper.BackgroundTexture = new GameObject("Background").AddComponent<UIRenderTexture>();
            var skin = new GameObject("Skin");
            skin.transform.SetParent(panel.transform, false);
            new GameObject("Icon").transform.SetParent(skin.transform, false);
            panel.SetActive(true);
            PlayerLoop.RunFrames(6);

            var texture = (RenderTexture)helper.RenderTextureMaterial.mainTexture;
            Assert.Equal(2560, texture.width);
            Assert.Equal(1440, texture.height);
            Assert.Equal(2560, helper.BackgroundTexture.width);
            Assert.True(helper.BackgroundTexture.IsDirty);
            var layer = LayerMask.NameToLayer("NGUI3D");
            Assert.Equal(layer, skin.transform.GetChild(0).gameObject.layer);
            Assert.True(dots.sharedMaterial.HasProperty("_MVP"));
        }
    }
}
