/*
 * Tests for the HUD root reached through Ngui.gui. After Boot, the tests step the player loop
 * frame by frame. They check that the HUD controls are created over several frames, how the two
 * close-all calls differ, and that the bookmarks panel keeps its single content child when it is
 * closed and reopened through PanelManager.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HudTests : TestGame
    {
        [Fact]
        public void StartInitialisesEveryHudControlOverFramesAndHidesTheNewLevelPanel()
        {
            // After one frame only part of the HUD exists: the resources panel has an instance,
            // the boost button does not, and the control list still holds at least one control
            // without one.
            Boot(frames: 1);
            var gui = Ngui.gui;
            Assert.True(gui.LoadScreenPanel.Visible);
            Assert.NotNull(gui.ResourcesPanel.Instance);
            Assert.Null(gui.BoostButton.Instance);
            Assert.Contains(gui.ControlList, c => ((DynamicControl)c).Instance == null);

            // Ten more frames are enough for every control in ControlList to be instantiated; the
            // load screen stays visible and the new-hero-level panel ends up hidden.
            PlayerLoop.RunFrames(10);

            Assert.All(gui.ControlList, c => Assert.NotNull(((DynamicControl)c).Instance));
            Assert.NotNull(gui.LeftPanel.Instance);
            Assert.NotNull(gui.BoostButton.Instance);
            Assert.True(gui.LoadScreenPanel.Visible);
            Assert.True(gui.LoadScreenPanel.Instance.activeSelf);
            Assert.False(gui.NewHeroLevel.Visible);
            Assert.False(gui.NewHeroLevel.Instance.activeSelf);
        }

        [Fact]
        public void CloseAllWindowHidesTheControlListAndCloseAllOpenedPanelsOnlyTheOpenedPanels()
        {
            // Eleven frames get past the staged HUD start-up, so every control already has an
            // instance.
            Boot(frames: 11);
            var gui = Ngui.gui;
            var bookmarks = PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));

            // CloseAllOpenedPanels closes only panels opened through PanelManager, so the up panel
            // stays visible.
            gui.CloseAllOpenedPanels();
            Assert.False(bookmarks.Visible);
            Assert.True(gui.UpPanel.Visible);

            // CloseAllWindow hides every control in ControlList and the load screen object, but
            // the left panel stays visible.
            gui.CloseAllWindow();
            Assert.All(gui.ControlList, c => Assert.False(c.Visible));
            Assert.False(gui.LoadScreenPanel.Instance.activeSelf);
            Assert.True(gui.LeftPanel.Visible);
        }

        [Fact]
        public void BookmarksPanelIsCaptionedAndKeepsItsContentBetweenOpenings()
        {
            Boot(new Dictionary<string, string> { { "id12914", "My bookmarks" } }, frames: 11);

            var panel = (BookmarksPanel)PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
            Assert.Equal("My bookmarks", panel.Caption);
            Assert.True(panel.DontCleanPanel);
            // The content is found by type among the panel's children, and Single fails the test
            // if there is not exactly one; the next line checks that it sits directly under the
            // panel's transform.
            var content = Enumerable.Range(0, panel.ChildCount).Select(panel.GetChild).OfType<BookmarksContent>().Single();
            Assert.Same(panel.Instance.transform, content.Instance.transform.parent);

            // Back, followed by the frames its close needs, deactivates the object without
            // destroying the panel.
            PanelManager.Back();
            PlayerLoop.RunFrames(10);
            Assert.False(panel.Instance.activeSelf);
            // Reopening returns the same panel and the same content child at index 1, which is
            // what DontCleanPanel is asserted to mean here.
            Assert.Same(panel, PanelManager.Instance.OpenPanel(typeof(BookmarksPanel)));
            Assert.Same(content, panel.GetChild(1));
            Assert.True(panel.Instance.activeSelf);
            // Opening the already open panel and then one Back leaves no open panels, so the
            // repeated open does not push a second entry.
            PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
            PanelManager.Back();
            Assert.Empty(Ngui.gui.OpenPanelsList);
        }
    }
}
