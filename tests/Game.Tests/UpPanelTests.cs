/*
 * Tests the top panel and two world panels. The top panel shows distance or a "to city" label, an
 * arrow on the kingdom and map views, and a resource panel flag tied to an open panel.
 * WorldSendUnitsPanel clamps, sums and sends units or shows a limit dialog. Wonder and VIP panels
 * are checked for their layout and for reuse. The send test depends on the order of steps, because
 * the panel follows unit changes only while open.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UpPanelTests : TestGame
    {
        /// <summary>
        /// id12916 formats the distance and id807 is the away-kingdom label, read back as
        /// Language.Common.ToCity.
        /// </summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "id12916", "{0} leagues" }, { "id807", "To city" },
        };

        [Fact]
        public void TopPanelShowsDistanceAtHomeToCityElsewhereAndAnArrowOnTheMap()
        {
            Boot(Texts, 12);
            var upPanel = (Veltelix.UpPanel)Ngui.gui.UpPanel;
            var view = KingdomsMapTests.BuildMap();
            CoreBase.Game.User.CurrentCity.Point = new Point(100, 200);
            var kingdom = new GameObject("Kingdom").AddComponent<KingdomView_v2>();
            kingdom.CurrentKingdomId = 1;
            CoreBase.Instance.StartCoroutine(ViewSwitcher.Instance.SwitchView(kingdom));

            kingdom.LookAt(new Point(130, 240));
            // The city is at (100, 200), so looking at (130, 240) is a (30, 40) offset, 50
            // leagues. The arrow's z rotation is 360 minus atan2(40, 30) in degrees.
            Assert.Equal("[de920f]x:[-] [ae9f86]130[-] [de920f]y:[-] [ae9f86]240[-]", upPanel.CurrentPosition);
            Assert.True(upPanel.IsHomeKingdom);
            Assert.True(upPanel.DistanceVisible);
            Assert.Equal("50 leagues", upPanel.DistanceLabel);
            Assert.Equal(1f, upPanel.DistanceGameObject.GetComponent<UIWidget>().alpha);
            Assert.Equal(360 - Mathf.Atan2(40, 30) * Mathf.Rad2Deg, upPanel.DistanceGameObject.transform.Find("DistanceArrow").rotation.eulerAngles.z, 3);

            kingdom.LookAt(new Point(101, 201));
            // One unit away on each axis the distance is hidden. In another kingdom the label
            // shows the "To city" text instead of a distance.
            Assert.False(upPanel.DistanceVisible);
            kingdom.CurrentKingdomId = 2;
            kingdom.LookAt(new Point(10, 20));
            Assert.True(upPanel.DistanceVisible);
            Assert.Equal(Language.Common.ToCity, upPanel.DistanceLabel);

            CoreBase.Instance.StartCoroutine(ViewSwitcher.Instance.SwitchView(view));
            PlayerLoop.RunFrames(15);
            var widget = upPanel.KingdomDistanceGameObject.GetComponent<UIWidget>();
            // On the map view the kingdom-distance widget is transparent while no other kingdom is
            // looked at.
            Assert.Equal(0f, widget.alpha);
            PanelManager.Instance.OpenPanel(typeof(CompetitionInfoPanel));
            // The resource panel flag is set only while CompetitionInfoPanel is open.
            Assert.True(upPanel.KingdomsViewResPanelEnable);
            PanelManager.Back();
            Assert.False(upPanel.KingdomsViewResPanelEnable);

            view.LookAtKingdom(3);
            PlayerLoop.RunFrames(10);
            Assert.Equal(1f, widget.alpha);
            var home = CameraHelper.Instance.TargetCamera.WorldToViewportPoint(view.PositionOfKingdom(1));
            // The arrow points from the screen centre toward the home kingdom's viewport point,
            // with x flipped. The angle must fall between 0 and 90 degrees, and the arrow rotation
            // is 360 minus it.
            var angle = Mathf.Atan2(home.y - 0.5f, 0.5f - home.x) * Mathf.Rad2Deg;
            Assert.True(angle > 0 && angle < 90);
            Assert.Equal(360 - angle, upPanel.KingdomDistanceGameObject.transform.Find("DistanceArrow").rotation.eulerAngles.z, 2);
        }

        /// <summary>
        /// Opens the send panel with the march type, a target point (5, 6) and the unit limit under
        /// the keys the panel reads.
        /// </summary>
        private static DynamicPanel OpenSendUnits(MarchType marchType, int maxUnits)
        {
            var data = new PanelData();
            data.Set("marchType", marchType);
            data.Set("target", new Point(5, 6));
            data.Set("maxUnits", maxUnits);
            return PanelManager.Instance.OpenPanel(typeof(WorldSendUnitsPanel), data);
        }

        [Fact]
        public void SendUnitsPanelSendsTheChosenUnitsOrTellsTheLimit()
        {
            Boot(new Dictionary<string, string> { { "id6804", "You have" } }, 12);
            var city = City(4);
            // Ranged units have a count of 0 and get no item, so only Melee and Cavalry appear.
            city.Units.Add(new UnitData { Id = UnitId.Melee, Count = 10 });
            city.Units.Add(new UnitData { Id = UnitId.Ranged, Count = 0 });
            city.Units.Add(new UnitData { Id = UnitId.Cavalry, Count = 5 });

            var panel = (WorldSendUnitsPanel)OpenSendUnits(MarchType.Attack, 12);
            Assert.IsType<Veltelix.WorldSendUnitsPanel>(panel);
            var items = panel.Items.ToList();
            Assert.Equal(new[] { UnitId.Melee, UnitId.Cavalry }, items.Select(i => i.Unit.Id));
            Assert.Equal("[ae9f86]You have[-][de920f] 10[-]", items[0].Slider.Text);
            Assert.IsType<Scroll>(panel.HeroBlock.Parent);
            items[0].Slider.Value = 8;
            items[1].Slider.Value = 30;
            // The slider clamps 30 to the 5 cavalry owned, so the total is 8 plus 5, 13, over the
            // limit of 12.
            Assert.Equal(5, items[1].Count);
            Assert.Equal("[de920f]13[-]", panel.UnitsNumber);

            panel.SendClick();
            var alert = (NoMoreCountDialog)PanelManager.Instance.ActivePanel;
            // Sending over the limit opens a dialog that names the limit instead of sending.
            Assert.Equal(Language.Message.NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors, alert.Text);
            Assert.Equal("12", alert.Count);
            PanelManager.Back();

            city.Units[0].Count = 4;
            CoreBase.Game.UnitsManager.RaiseChanged();
            // While the panel is open, a unit change lowers the slider's max to 4 and clamps the
            // chosen count to 4. The new total of 9 is within the limit.
            Assert.Equal(4, items[0].Slider.Max);
            Assert.Equal(4, items[0].Count);
            var requests = Server.GameServer.Requests.Count;
            panel.SendClick();
            var request = Server.GameServer.Requests.Last();
            Assert.Equal(requests + 1, Server.GameServer.Requests.Count);
            Assert.Equal("March.SendMarch", request.Method);
            Assert.Equal(4, request.Arguments[0]);
            Assert.Equal(MarchType.Attack, request.Arguments[1]);
            // Argument 0 is the city id 4, argument 1 the march type and argument 3 the chosen
            // count per unit. The panel then closes.
            Assert.Equal(new Dictionary<UnitId, int> { { UnitId.Melee, 4 }, { UnitId.Cavalry, 5 } }, request.Arguments[3]);
            Assert.Null(PanelManager.Instance.ActivePanel);
            city.Units[0].Count = 2;
            CoreBase.Game.UnitsManager.RaiseChanged();
            // The panel is closed, so a later unit change no longer moves its slider max.
            Assert.Equal(4, items[0].Slider.Max);

            var transfusion = (WorldSendUnitsPanel)OpenSendUnits(MarchType.UnitTransfusion, 3);
            transfusion.Items.First().Slider.Value = 2;
            transfusion.Items.Last().Slider.Value = 2;
            transfusion.SendClick();
            var embassy = (NoMoreCountDialog)PanelManager.Instance.ActivePanel;
            // For a transfusion, 4 units over a limit of 3 gets the embassy wording and button
            // instead of the march limit text.
            Assert.Equal(Language.Embassy_Dialog.TownCannotHostSelectedNumberWarriors, embassy.Text);
            Assert.Equal(Language.Embassy_Dialog.AvailableForArmy, embassy.ButtonText);
            Assert.Equal("3", embassy.Count);
            PanelManager.Back();
            PanelManager.Back();
            PlayerLoop.RunFrames(10);
            city.Units[0].Count = 1;
            CoreBase.Game.UnitsManager.RaiseChanged();
            // After both panels close, Items.First keeps the max of 2 it had, as the closed panel
            // stops following unit changes.
            Assert.Equal(2, transfusion.Items.First().Slider.Max);
        }

        [Fact]
        public void WonderTabsArePreparedOnceAndVipPanelsHaveNoDecor()
        {
            Boot(frames: 12);
            var wonder = PanelManager.Instance.OpenPanel(typeof(WorldWonderPanel));
            var tabs = wonder.GetChild(1);
            Assert.Equal(3, ((TabControl)tabs).TabCount);
            PanelManager.Back();
            PanelManager.Instance.OpenPanel(typeof(WorldWonderPanel));
            // Reopening the wonder panel reuses the same tab control, and the child count stays at
            // 2 instead of growing.
            Assert.Same(tabs, wonder.GetChild(1));
            Assert.Equal(2, wonder.ChildCount);
            PanelManager.Back();

            var info = PanelManager.Instance.OpenPanel(typeof(VipAccountInfoPanel));
            Assert.Equal(1, info.GetChild(1).ChildCount);
            var account = PanelManager.Instance.OpenPanel(typeof(VipAccountPanel));
            Assert.IsType<Scroll>(account.GetChild(1).GetChild(0));
            Assert.Equal(1, account.GetChild(1).ChildCount);
            var newLevel = PanelManager.Instance.OpenPanel(typeof(VipAccountNewLevelDialog));
            Assert.NotNull(newLevel.Instance.transform.Find("window/content"));
            // The new-level dialog has a window/content path but no DynamicDialogDecor component.
            Assert.Null(newLevel.Instance.GetComponent<DynamicDialogDecor>());
        }
    }
}
