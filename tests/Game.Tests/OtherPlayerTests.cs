/*
 * Tests the panels that show another player: the stats, hero, armour-detail and mail tabs, and the
 * contact removal that asks first. They also cover how alert dialogs and panels tween in and out,
 * effects that hide while their panel is covered, and a few skin constants. Each test boots a
 * fresh game through TestGame and drives frames with PlayerLoop. Server calls are checked through
 * Server.GameServer.Requests, so an expected request is always its last entry, and a declined
 * action must leave the count unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics;
using Data;
using DictionaryInfo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class OtherPlayerTests : TestGame
    {
        /// <summary>
        /// Boots the game, then builds a player statistic for user 77 named Bjorn, with a hero at
        /// skin 1 and level 2, one power statistic and one armour in slot 2 that holds one jewel.
        /// Because Boot runs on each call, a second call starts a new CoreBase. Low-memory config
        /// and disabled show tweens make panels open at once without frames being run. The skin
        /// dictionaries are filled after Boot so the booted game data holds them.
        /// </summary>
        private static UserStatistic Player(int allianceId)
        {
            Boot(new Dictionary<string, string> { { "id755", "offense" } });
            CoreBase.Params.LowMemoryConfig = true;
            PanelManager.Instance.EnableShowTween = false;
            CoreBase.Game.Dictionary.HeroSkinBonuses[1] = new HeroSkinBonus { Type = HeroSkinBonusType.AllUnitsOffenseAll, Value = 12.5f };
            CoreBase.Game.Dictionary.HeroSkins[0] = new Dictionary<int, HeroSkin> { { 1, new HeroSkin { Name = "Ivar", Model = "heroes/hero_1/model.unity3d" } } };
            var statistic = new UserStatistic { AllianceId = allianceId };
            statistic.User.Id = 77;
            statistic.User.Name = "Bjorn";
            statistic.Hero.SkinId = 1;
            statistic.Hero.Level = 2;
            statistic.Statistics[StatisticType.MaxLevelOfPower] = 12345;
            var armor = new ArmorData { Slot = 2, Icon = "armors/chest", ClassType = MaterialClassType.Magic };
            armor.Jewels[0] = new ArmorJewelData { JewelryType = 3, ClassType = MaterialClassType.Epic };
            statistic.Hero.Armors.Add(armor);
            return statistic;
        }

        /// <summary>
        /// Opens EnemyPlayerPanel with the statistic under the "userStatistic" key, which is how
        /// the panel gets the player it shows.
        /// </summary>
        private static DynamicPanel Open(UserStatistic statistic)
        {
            var data = new PanelData();
            data.Set("userStatistic", statistic);
            return PanelManager.Instance.OpenPanel(typeof(EnemyPlayerPanel), data);
        }

        [Fact]
        public void PlayerPanelShowsStatsAndHeroAndRemovesAContactOnlyAfterAYes()
        {
            // Alliance 0 is the case without a clan; the alliance-5 player near the end gives the
            // contrasting layout.
            var statistic = Player(0);
            var panel = Open(statistic);
            Assert.Equal("Bjorn", ((CaptionPanel)panel).Caption);
            var tabs = panel.GetChilds<TabControl>().Single();
            Assert.Equal(3, tabs.TabCount);
            var stats = tabs.GetChilds<EnemyPlayerStatsControl>().Single();
            var line = stats.GetChilds<EnemyStatisticItem>().Single();
            // The only statistic line is MaxLevelOfPower. Its name is key id5375 at its default
            // table text "t5375", and 12345 is shown with a thousands separator.
            Assert.Equal("t5375", line.Name);
            Assert.Equal("12,345", line.Value);
            var buttons = (Veltelix.HorizontalButtonsContainer)stats.GetChilds<HorizontalButtonsContainer>().Single();
            var contact = buttons.GetChilds<StatsContactBlock>().Single();
            // With no alliance the button row shows its decor and the contact block has no
            // spacing. The alliance-5 player at the end shows the opposite, decor hidden and
            // spacing 50.
            Assert.True(buttons.IsDecorVisible);
            Assert.Equal(0, contact.Spacing);

            var hero = tabs.GetChilds<EnemyHeroTabControl>().Single();
            Assert.Single(hero.GetChilds<DynamicControl>());
            var heroControl = hero.GetChilds<EnemyPlayerHeroControl>().Single();
            Assert.Equal("Ivar", heroControl.HeroName);
            // Looks through every data context under the hero model, inactive ones included, for
            // the equipment slot whose SlotId matches the armour's slot 2.
            var chest = heroControl.Instance.GetComponentsInChildren<NguiDataContext>(true).Select(c => c.Context).OfType<Veltelix.HeroView2DEquipmentSlot>().Single(s => s.SlotId == 2);
            Assert.Equal("armors/chest", chest.ItemIcon.name);
            Assert.False(chest.IsEditable);
            chest.Click();
            // Another player's armour is read-only, so a click opens the armour details instead of
            // any editor. Back returns to the player panel before the contact checks.
            Assert.IsType<Veltelix.EnemyArmorDetailsContent>(PanelManager.Instance.ActivePanel);
            PanelManager.Back();

            // The request count is taken before the click so the No answer can be shown to send
            // nothing.
            var requests = Server.GameServer.Requests.Count;
            contact.RemoveContactClick();
            var alert = (AlertDialog)PanelManager.Instance.ActivePanel;
            Assert.True(alert.CaptionControl.CloseButtonVisible);
            alert.NoClick();
            Assert.Same(panel, PanelManager.Instance.ActivePanel);
            Assert.Equal(requests, Server.GameServer.Requests.Count);
            // After No the dialog is gone, so the click is repeated to reach the Yes path. Only
            // Yes sends Contacts.Remove, with the user id as a long.
            contact.RemoveContactClick();
            ((AlertDialog)PanelManager.Instance.ActivePanel).YesClick();
            Assert.Equal("Contacts.Remove", Server.GameServer.Requests.Last().Method);
            Assert.Equal(77L, Server.GameServer.Requests.Last().Arguments[0]);

            var mail = tabs.GetChilds<EnemyPlayerMailControl>().Single();
            Assert.Single(mail.GetChilds<DynamicControl>());
            mail.Field.Text = "Skal";
            mail.SendClick();
            // The mail tab sends the target user id and the typed text as the request's whole
            // argument list.
            Assert.Equal(new object[] { 77L, "Skal" }, Server.GameServer.Requests.Last().Arguments);

            PanelManager.Back();
            // Player boots again here, and the new panel belongs to a player in alliance 5.
            var inClan = Open(Player(5));
            var clanButtons = (Veltelix.HorizontalButtonsContainer)inClan.GetChilds<TabControl>().Single().GetChilds<EnemyPlayerStatsControl>().Single().GetChilds<HorizontalButtonsContainer>().Single();
            Assert.False(clanButtons.IsDecorVisible);
            Assert.Equal(50, clanButtons.GetChilds<StatsContactBlock>().Single().Spacing);
        }
    
        [Fact]
        public void ArmorDetailsTakeTheGradesNameAndColourAndJewelTilesTheirJewels()
        {
            // Opens the armour details directly with the "armor" key, apart from the player panel.
            var statistic = Player(0);
            var data = new PanelData();
            data.Set("armor", statistic.Hero.Armors[0]);
            var details = PanelManager.Instance.OpenPanel(typeof(EnemyArmorDetailsContent), data);
            // Besides the caption, the panel has exactly one dynamic child, the scroll that holds
            // the blocks below.
            Assert.Single(details.GetChilds<DynamicControl>(), c => !(c is PanelCaptionControl));
            var scroll = details.GetChilds<Scroll>().Single();
            var description = scroll.GetChilds<EnemyArmorDescriptionBlock>().Single();
            // Both quality lines use the armour's Magic class, which shows as text t2001 in NGUI
            // colour tags.
            Assert.Equal("[2059cd]t2001[-]", description.ItemQuality);
            Assert.Equal("[2059cd]t2001[-]", description.JewelQuality);
            var tiles = scroll.GetChilds<EnemyArmorJewelBlock>().Single().GetChilds<Veltelix.EnemyArmorJewelTile>();
            // The block always shows four jewel tiles. Only index 0 is filled, from the Epic jewel
            // of type 3. The empty tiles have no class background.
            Assert.Equal(4, tiles.Count);
            Assert.Equal("[6e3cc5]t8266[-]", tiles[0].Name);
            Assert.Equal("materialClassBackground/material_background3", tiles[0].ItemClass.name);
            Assert.True(tiles[1].IsEmpty);
            Assert.Null(tiles[1].ItemClass);
        }

        [Fact]
        public void DialogsAndPanelsSlideAndFadeInAndOut()
        {
            // The tween is left on here, unlike the other tests, because the slide and fade are
            // under test.
            Boot();
            PanelManager.OpenAlertDialog("Caption", "Text", PanelManager.Back, "Yes", PanelManager.Back, "No", false);
            var dialog = (AlertDialog)PanelManager.Instance.ActivePanel;
            var window = dialog.Instance.transform.Find("window").GetComponent<UIPanel>();
            // A dialog starts 72 units low on its window panel at alpha 0 and reports
            // IsPanelOpening. After 4 frames it is partway and after 10 frames it has reached 0
            // and full alpha.
            Assert.Equal(72f, window.scrollPosition.y, 3);
            Assert.Equal(0f, dialog.UIPanel.alpha);
            Assert.True(PanelManager.Instance.IsPanelOpening);
            PlayerLoop.RunFrames(4);
            Assert.InRange(window.scrollPosition.y, 1f, 71f);
            Assert.InRange(dialog.UIPanel.alpha, 0.01f, 0.99f);
            PlayerLoop.RunFrames(6);
            Assert.Equal(0f, window.scrollPosition.y, 3);
            Assert.Equal(1f, dialog.UIPanel.alpha, 3);
            Assert.False(PanelManager.Instance.IsPanelOpening);

            // No slides the dialog back toward positive y. The object stays active mid-tween and
            // is destroyed only once the tween ends.
            dialog.NoClick();
            PlayerLoop.RunFrames(4);
            Assert.True(window.scrollPosition.y > 1);
            Assert.True(dialog.Instance.activeSelf);
            PlayerLoop.RunFrames(6);
            Assert.False(dialog.IsCreated);

            PanelManager.OpenAlertDialog("Caption", "Text", PanelManager.Back, "Yes", PanelManager.Back, "No", false);
            dialog = (AlertDialog)PanelManager.Instance.ActivePanel;
            window = dialog.Instance.transform.Find("window").GetComponent<UIPanel>();
            PlayerLoop.RunFrames(10);
            dialog.YesClick();
            PlayerLoop.RunFrames(4);
            // Yes leaves toward negative y, the opposite way from No, and fades while doing so.
            Assert.True(window.scrollPosition.y < -1);
            Assert.True(dialog.UIPanel.alpha < 1);

            var panel = PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
            // Full panels slide in on x from 76.8 instead of on y, and fade the same way.
            Assert.Equal(76.8f, panel.UIPanel.scrollPosition.x, 3);
            Assert.Equal(0f, panel.UIPanel.alpha);
            PlayerLoop.RunFrames(10);
            Assert.Equal(0f, panel.UIPanel.scrollPosition.x, 3);
            Assert.Equal(1f, panel.UIPanel.alpha, 3);
            PanelManager.Back();
            PlayerLoop.RunFrames(4);
            Assert.InRange(panel.UIPanel.scrollPosition.x, 1f, 76f);
            PlayerLoop.RunFrames(6);
            Assert.False(panel.Instance.activeSelf);

            // The return value is ignored and the asserts use the earlier panel reference, so the
            // reopened panel is the same instance and is tweening again. Going back mid-tween
            // clears IsPanelOpening at once.
            PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
            PlayerLoop.RunFrames(2);
            Assert.InRange(panel.UIPanel.scrollPosition.x, 1f, 76f);
            PanelManager.Back();
            Assert.False(PanelManager.Instance.IsPanelOpening);
        }

        [Fact]
        public void EffectsShowOnlyWhileTheirPanelIsActive()
        {
            Boot();
            PanelManager.Instance.EnableShowTween = false;
            var owner = PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
            var effect = new GameObject("Effect");
            var glow = new GameObject("Glow").AddComponent<MeshRenderer>();
            glow.transform.SetParent(effect.transform, false);
            // The glow object is inactive, yet the helper still toggles its renderer's enabled
            // flag, so it reaches renderers on inactive children too.
            glow.gameObject.SetActive(false);
            var helper = new Veltelix.ControlsEffectHelper(effect.transform, owner);

            PanelManager.Instance.OpenPanel(typeof(AboutGamePanel));
            // A panel over the owner hides the effect, and going back to the owner shows it again.
            // After Clean the helper no longer follows panel changes, so the glow stays enabled.
            Assert.False(glow.enabled);
            PanelManager.Back();
            Assert.True(glow.enabled);
            helper.Clean();
            PanelManager.Instance.OpenPanel(typeof(AboutGamePanel));
            Assert.True(glow.enabled);
        }

        [Fact]
        public void TiersShowInRomanNumeralsAndTheSkinSetsSizesAndColours()
        {
            Boot();
            var consts = UIConsts.Instance;
            Assert.IsType<Veltelix.UIConsts>(consts);
            // UnitTier.None gives an empty string. Real tiers and Helper.ToRomanString give Roman
            // numerals, as in 4 to "IV" and 14 to "XIV".
            Assert.Equal(string.Empty, consts.GetTierNumberString(UnitTier.None));
            Assert.Equal("IV", consts.GetTierNumberString(UnitTier.Tier4));
            Assert.Equal("XIV", Helper.ToRomanString(14));
            Assert.Equal(582, consts.ConnectionErrorDialogHeight);
            Assert.True(consts.NeedWarningScroll);
            Assert.Equal("de920f", consts.UserInfoControlAllianceColor);
        }

        [Fact]
        public void DignityPanelOpensWithoutItsTopSpacing()
        {
            Boot();
            var panel = PanelManager.Instance.OpenPanel(typeof(DignitySelectPanel));
            Assert.IsType<Veltelix.DignitySelectPanel>(panel);
            Assert.Empty(panel.GetChilds<VBorderSpacingControl>());
            Assert.Equal(Language.Common.ChangeTitle, ((CaptionPanel)panel).Caption);
        }
    }
}
