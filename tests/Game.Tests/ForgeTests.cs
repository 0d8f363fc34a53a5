/*
 * Drives the forge and jewelry screens through the test game. Each test calls Boot with only the
 * texts it needs and writes game data straight into CoreBase.Game and its city. It then resolves
 * panels and blocks through IoCSetup and checks their bound properties, the active panel and the
 * requests collected on Server.GameServer. Texts not given to Boot appear in the expected strings
 * as keys such as t8266, and colour tags such as [ae9f86] are part of the expected text.
 * PlayerLoop.RunFrame is called before any icon is checked, since icons are expected only after a
 * frame.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Boot, City and Server come from TestGame and are used here unqualified.
    /// </summary>
    public class ForgeTests : TestGame
    {
        /// <summary>
        /// Builds a jewel named Ruby and registers it in the dictionary under the given type.
        /// Grades 0 to 6 each get 3600 s and a cost of 100 per grade, so grade 1 takes 3600 s and
        /// costs 100. Each material class from Simple to Legendary gets one melee damage boost of
        /// 2.5 times its index plus one. For six classes that gives the +2.5% to +15% the stash
        /// test expects.
        /// </summary>
        private static Jewel Stone(int type)
        {
            var jewel = new Jewel { Name = "Ruby" };
            for (var grade = 0; grade <= 6; grade++) jewel.JewelLevels[grade] = new JewelLevel { Time = 3600 * grade, Cost = 100 * grade, Icon = "Jewels/ruby" + grade };
            for (var grade = MaterialClassType.Simple; grade <= MaterialClassType.Legendary; grade++)
            {
                jewel.JewelsBoosts[grade] = new List<JewelBoost> { new JewelBoost { Type = CharacterType.MeleeDamage, Value = 2.5 * ((int)grade + 1) } };
            }
            // The chained assignment stores the jewel under the type and returns that same jewel.
            return CoreBase.Game.Dictionary.Jewels[type] = jewel;
        }

        /// <summary>
        /// The panel caption is the id691 format filled with id2524. A cancel must reach the server
        /// only after a Yes. A No must close just the alert, go back to the craft panel and play
        /// window_close.
        /// </summary>
        [Fact]
        public void ForgeIsCaptionedWithItsBuildingAndACancelIsSentOnlyAfterAYes()
        {
            Boot(new Dictionary<string, string> { { "id691", "Building {0}" }, { "id2524", "Forge" }, { "id805", "Crafting" } });
            City().Craft = new CraftData { Key = 77, Id = 2 };
            var panel = (CaptionPanel)PanelManager.Instance.OpenPanel(typeof(CraftArmorPanel));
            Assert.Equal("Building Forge", panel.Caption);
            var layer = (Veltelix.CraftProgressLayer)panel.GetChilds<CraftProgressLayer>().Single();
            Assert.Equal("[ae9f86]Crafting[-] [de920f]t12919[-]", layer.Caption);

            // Taken before the first cancel, so the No branch can be shown to add no request.
            var requests = Server.GameServer.Requests.Count;
            layer.CancelClick();
            var alert = (AlertDialog)PanelManager.Instance.ActivePanel;
            Assert.Equal("Building Forge", alert.CaptionControl.Caption);
            alert.NoClick();
            Assert.Same(panel, PanelManager.Instance.ActivePanel);
            Assert.Equal("window_close", SoundManager.Instance.LastSound);
            Assert.Equal(requests, Server.GameServer.Requests.Count);
            layer.CancelClick();
            ((AlertDialog)PanelManager.Instance.ActivePanel).YesClick();
            var cancel = Server.GameServer.Requests.Last();
            Assert.Equal("Craft.CancelCraft", cancel.Method);
            // 77L because the key is expected as a long: object arrays are compared element by
            // element, and a boxed int 77 is not equal to a boxed long 77.
            Assert.Equal(new object[] { 1, 77L }, cancel.Arguments);
            Assert.Same(panel, PanelManager.Instance.ActivePanel);
        }

        /// <summary>
        /// An armor with two material slots. The second slot is expected at full alpha with its
        /// frame flag off. The third is dimmed to 0.5 with the flag on.
        /// </summary>
        [Fact]
        public void MaterialSlotsShowTheirAvailabilityAndThePickerTheGradesAndCounts()
        {
            Boot(new Dictionary<string, string> { { "id1999", "Usual" } });
            var block = (Veltelix.CraftArmorSelectMaterialBlock)IoCSetup.Resolve<CraftArmorSelectMaterialBlock>(new Armor { MaterialSlots = 2 });
            block.InitializeResource();
            var helper = block.Instance.GetComponent<CraftMaterialSlotsHelper>();
            Assert.False(block.Slot2FrameEnable);
            Assert.Equal(1f, helper.SecondTexture.alpha);
            Assert.True(block.Slot3FrameEnable);
            Assert.Equal(0.5f, helper.ThirdTexture.alpha);

            // Only Usual is stocked. The picker's count backgrounds widen with their text: 88 for
            // x12,345 against 54 for x0. Legendary stays as t2003 because Boot got no text for it.
            CoreBase.Game.User.Materials[MaterialClassType.Usual] = 12345;
            // Opened for the second slot with nothing picked yet; the dialog is expected at (0,
            // -226).
            var dialog = (Veltelix.SelectMaterialDialog)IoCSetup.Resolve<SelectMaterialDialog>(MaterialSlot.Second, new Dictionary<MaterialSlot, ICraftSelected>());
            dialog.InitializeResource();
            Assert.Equal("Usual", dialog.UsualQualityText);
            Assert.Equal("t2003", dialog.LegendaryQualityText);
            Assert.Equal(new Vector3(0, -226), dialog.Position);
            var helpers = dialog.Instance.GetComponentsInChildren<CraftSelectedMaterialHelper>();
            Assert.Equal("x12,345", ((UILabel)helpers[1].Count).text);
            Assert.Equal(88, helpers[1].Background.width);
            Assert.Equal("x0", ((UILabel)helpers[0].Count).text);
            Assert.Equal(54, helpers[0].Background.width);
        }

        /// <summary>
        /// A type 3 stash holds 12345 Simple and 2 Magic stones. Its six grade blocks show their
        /// counts in grade order, at alpha 1 where there are stones and 0.5 where there are none.
        /// Clicked fires only for a block that has stones and passes id, grade and count.
        /// </summary>
        [Fact]
        public void StashTilesShowEachGradesCountAndPassClicksOfFullGrades()
        {
            Boot();
            Stone(3);
            var data = new JewelData { Type = 3 };
            data.Classes[MaterialClassType.Simple] = 12345;
            data.Classes[MaterialClassType.Magic] = 2;
            var element = new Veltelix.JewelStashElement(data);
            element.InitializeResource();
            var clicks = new List<string>();
            element.Clicked += (id, grade, count) => clicks.Add(id + " " + grade + " " + count);
            element.Create();

            var tile = (Veltelix.JewelStashElementTile)element.GetChild(0);
            Assert.Equal("t8266", tile.Name);
            var blocks = tile.GetChild(0).GetChilds<Veltelix.JewelElementClassBlock>();
            Assert.Equal(new[] { "x12,345", "x0", "x0", "x2", "x0", "x0" }, blocks.Select(b => b.InStockCount));
            // Count backgrounds are sized to their label: 56 for x12,345 and 43 for x0.
            Assert.Equal(new[] { 56, 43 }, blocks.Take(2).Select(b => b.Instance.transform.Find("CountBlock/Background").GetComponent<UIWidget>().width));
            Assert.Equal(new[] { 1f, 0.5f, 0.5f, 1f, 0.5f, 0.5f }, blocks.Select(b => b.AlphaValue));
            Assert.Equal("#2059CD", blocks[3].FrameColor);
            // The grade icon is read only after a frame; grade 0 uses the Jewels/ruby0 icon from
            // Stone.
            PlayerLoop.RunFrame();
            Assert.Equal("Jewels/ruby0", blocks[0].Icon.name);
            // Block 1 is empty, so its click raises nothing; block 3 is Magic with 2 stones,
            // giving the one expected entry.
            blocks[1].Click();
            blocks[3].Click();
            Assert.Equal(new[] { "3 Magic 2" }, clicks);

            var bonuses = tile.GetChild(1);
            Assert.Equal(Language.Forge_Dialog.BonusesOfMaterialsForCraft[(int)CharacterType.MeleeDamage].Value, ((Veltelix.JewelElementBonusContainer)bonuses).Title);
            // The values are Stone's boosts, 2.5 × (index + 1), shown as percents with no decimals
            // for whole numbers.
            Assert.Equal(new[] { "+2.5%", "+5%", "+7.5%", "+10%", "+12.5%", "+15%" }, bonuses.GetChilds<Veltelix.JewelElementBonus>().Select(b => b.Value));
            // The second bonus is dimmed like its grade block, which has no stones.
            Assert.Equal(0.5f, bonuses.GetChilds<Veltelix.JewelElementBonus>()[1].AlphaValue);
            // Remove drops the tile's instance. A second Create must then build exactly one tile
            // and not add another.
            element.Remove();
            Assert.Null(tile.Instance);
            element.Create();
            Assert.Single(element.GetChilds<Veltelix.JewelStashElementTile>());
        }

        /// <summary>
        /// Three small shields (one player item and two monster items) and 1234 helmets. The shield
        /// group sits at (-232, -11) and shows x3. Its count background is 40 wide against 64 for
        /// the helmets' x1,234. Opening its sub-categories grows it from 194 to 330 high.
        /// </summary>
        [Fact]
        public void InlaySlotsSitInPlaceGrowWithTheirGroupsAndOpenTheirLists()
        {
            Boot();
            var city = City();
            city.Armors.Add(new ArmorData { ProtectionType = ProtectionType.SmallShield, ArmorCategory = ArmorCategory.PlayerItem });
            city.Armors.Add(new ArmorData { ProtectionType = ProtectionType.SmallShield, ArmorCategory = ArmorCategory.MonsterItem });
            city.Armors.Add(new ArmorData { ProtectionType = ProtectionType.SmallShield, ArmorCategory = ArmorCategory.MonsterItem });
            for (var i = 0; i < 1234; i++) city.Armors.Add(new ArmorData { ProtectionType = ProtectionType.Helmet });
            var content = IoCSetup.Resolve<JewelryInlayContent>(true, "BuildingsPanel/Jewelry/Inlay/JewelryInlayContent");
            content.InitializeResource();
            var shield = (Veltelix.JewelryInlayCategory)content.GetChilds<Scroll>().Single().GetChilds<JewelryInlayCategory>().Single(c => c.CategoryType == ProtectionType.SmallShield);
            Assert.Equal(new Vector3(-232, -11), shield.Position);
            Assert.Equal("x3", shield.InStockCount);
            var helmet = content.GetChilds<Scroll>().Single().GetChilds<JewelryInlayCategory>().Single(c => c.CategoryType == ProtectionType.Helmet);
            Assert.Equal(new[] { 40, 64 }, new[] { shield, helmet }.Select(c => c.Instance.transform.Find("Content/Panel/IconBlock/CountBlock/Background").GetComponent<UIWidget>().width));
            Assert.Equal(194, shield.UIWidget.height);

            shield.OpenSubCategories();
            Assert.Equal(330, shield.UIWidget.height);
            // The rows split the shields by category: one player item, then the two monster items,
            // with the second row marked MonsterCategory.
            var rows = shield.GetChilds<JewelryInlaySubCategory>().Single().GetChilds<Veltelix.JewelryArmorCategory>();
            Assert.Equal(new[] { "x1", "x2" }, rows.Select(r => r.InStockCount));
            Assert.True(rows[1].MonsterCategory);
            // Clicking the monster row opens the armor list, which holds one child beyond the two
            // monster shields.
            rows[1].Click();
            var list = PanelManager.Instance.ActivePanel;
            Assert.IsType<JewelryArmorsPanel>(list);
            Assert.Equal(2, list.ChildCount - 1);
        }

        /// <summary>
        /// A level 2 Jewelry building with a fusing speed bonus of 20, 50 silver, and a type 3
        /// stash of 5 Simple, 2 Usual and 1 Legendary.
        /// </summary>
        [Fact]
        public void FusingTakesTheBuildingsBonusFollowsStonesAndSilverAndColoursTheGrades()
        {
            Boot(new Dictionary<string, string> { { "id1998", "Simple" }, { "id1999", "Usual" } });
            var city = City();
            Stone(3);
            var building = new Building { Type = BuildingType.Jewelry };
            building.Levels[2] = new BuildingLevel();
            building.Levels[2].Bonuses[BuildingBonusType.JewelryGemFusingSpeed] = 20;
            city.Buildings[1] = new BuildingData { Level = 2, Building = building };
            city.Silver = 50;
            var data = new JewelData { Type = 3 };
            data.Classes[MaterialClassType.Simple] = 5;
            data.Classes[MaterialClassType.Usual] = 2;
            data.Classes[MaterialClassType.Legendary] = 1;
            CoreBase.Game.User.Jewels.Add(data);

            var content = IoCSetup.Resolve<JewelryCombintionContent>();
            content.InitializeResource();
            var fusing = (Veltelix.JewelryCombinationBlock)content.CombinationBlock;
            Assert.True(fusing.FuseTextEnabled);
            var grades = content.GetChilds<Veltelix.JewelStashElement>().Single().GetChild(0).GetChild(0).GetChilds<Veltelix.JewelElementClassBlock>();
            // Picking Simple: the expected 50:00 (3000 s) matches grade 1's 3600 s from Stone
            // divided by 1.2 for the bonus of 20, and the cost of 100 is grade 1's. With only 50
            // silver the cost is tagged red and the buttons are off. Four stones are expected to
            // go in, and the result is Usual.
            grades[0].Click();
            Assert.Equal("50:00", fusing.CombineTimeText);
            Assert.False(fusing.IsButtonsEnabled);
            Assert.Equal("[f32727]100", fusing.CombineResourceText);
            Assert.Equal(4, fusing.JewelsCount);
            Assert.Equal("[ae9f86]Ruby[-]\n[898989]Usual[-]", fusing.ResultName);
            Assert.Equal("materialClassBackground/material_background1", fusing.ResultMaterialClass.name);
            var ready = (Veltelix.ReadyToCombineBlock)content.GetChilds<ReadyToCombineBlock>().Single();
            Assert.Equal("[636363]Simple[-]", ready.InputMaterialClassText);
            Assert.Equal("[898989]Usual[-]", ready.OutputMaterialClassText);
            Assert.Equal("[ae9f86]t8266[-]", ready.OutputMaterialName);

            // The resources event redraws the block: 200 silver covers the 100, so the cost loses
            // its red tag and combining is allowed.
            city.Silver = 200;
            CoreBase.Game.CityManager.RaiseResourcesChanged();
            Assert.True(fusing.IsButtonsEnabled);
            Assert.Equal("[ae9f86]100", fusing.CombineResourceText);
            fusing.CombineClick();
            Assert.Equal("Jewelry.Combine", Server.GameServer.Requests.Last().Method);

            // Usual holds only 2 stones, below the 4 expected for Simple, so the buttons go off
            // and the ready block is removed. Legendary, the last grade, shows the max class error
            // instead.
            grades[1].Click();
            Assert.False(fusing.IsButtonsEnabled);
            Assert.Empty(content.GetChilds<ReadyToCombineBlock>());
            grades[5].Click();
            Assert.StartsWith("[ae9f86]", content.GetChilds<MaxJewelClassErrorBlock>().Single().Text);
            Assert.Empty(content.GetChilds<ReadyToCombineBlock>());

            // With no jewels the content shows the get-stones background. Its width is read after
            // Update, and its info button opens an Attention dialog.
            CoreBase.Game.User.Jewels.Clear();
            var empty = IoCSetup.Resolve<JewelryCombintionContent>();
            empty.InitializeResource();
            var getStones = empty.GetChilds<JewelryGetStonesBackground>().Single();
            getStones.Update();
            Assert.Equal(596, getStones.PreferableSize.X);
            getStones.InfoClick();
            Assert.Equal(Language.Message.Attention, PanelManager.Instance.ActivePanel.GetChilds<DialogCaptionControl>().Single().Caption);
        }
    }
}
