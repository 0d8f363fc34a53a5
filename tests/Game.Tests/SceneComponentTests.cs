/*
 * Tests scene-level helper components against real Unity objects, frame by frame. They cover
 * sizing a background from a label, a dialog decor that spans its content, and renderer alpha and
 * render queue taken from NGUI widgets and panels. They also cover input blocking over the GUI,
 * level badges, and a time-slot control bound through EZData. Most tests build objects with
 * TestGame.Add and run PlayerLoop frames so component updates happen.
 */
using System.Collections.Generic;
using System.Linq;
using EZData;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SceneComponentTests : TestGame
    {
        /// <summary>
        /// A material on the Custom/Unit shader, with the named float set to 1 when a name is
        /// given. With null it is a plain material used to check what a component adds or leaves
        /// out.
        /// </summary>
        private static Material MaterialWith(string property)
        {
            var material = new Material(Shader.Find("Custom/Unit"));
            if (property != null) material.SetFloat(property, 1);
            return material;
        }

        [Fact]
        public void SelectedMaterialBackgroundFollowsTheCountBetween54And110()
        {
            var helper = Add<CraftSelectedMaterialHelper>("Selected");
            helper.Background = Add<UIWidget>("Background");
            helper.Count = Add<UILabel>("Count");
            // Each pair is label width and expected background width, which is the width plus 18
            // held between 54 and 110. For example 37 gives 55, 50 gives 68, 30 rises to 54 and 93
            // would be 111 and drops to 110.
            foreach (var pair in new[] { new[] { 30, 54 }, new[] { 36, 54 }, new[] { 37, 55 }, new[] { 50, 68 }, new[] { 93, 110 }, new[] { 100, 110 } })
            {
                helper.Count.width = pair[0];
                helper.Rebuild();
                Assert.Equal(pair[1], helper.Background.width);
            }
        }

        [Fact]
        public void DialogDecorSpansTheContentFromUnderTheCaptionEachFrame()
        {
            Boot();
            var dialog = (DynamicDialog)PanelManager.Instance.OpenPanel(typeof(DynamicDialog));
            var decor = dialog.Instance.GetComponent<DynamicDialogDecor>();
            decor.TopOffset = 10;
            decor.BottomOffset = 5;
            var first = dialog.AddChild<DynamicControl>(new DynamicControl());
            first.UIWidget.height = 100;
            var last = dialog.AddChild<DynamicControl>(new DynamicControl());
            last.UIWidget.height = 50;
            dialog.Update();
            PlayerLoop.RunFrames(2);

            // The height is the children's 100 plus 50 plus TopOffset 10 and BottomOffset 5, which
            // is 165. The decor sits at the content's y of 0 plus TopOffset.
            Assert.Equal(165, decor.Decor.height);
            Assert.Equal(10f, decor.Decor.transform.localPosition.y);

            last.UIWidget.height = 80;
            dialog.ContentTransform.localPosition = new Vector3(0, 40);
            dialog.Update();
            PlayerLoop.RunFrame();
            // After the change the height is 100 plus 80 plus 15, which is 195, and y follows the
            // moved content, 40 plus 10.
            Assert.Equal(195, decor.Decor.height);
            Assert.Equal(50f, decor.Decor.transform.localPosition.y);

            var captioned = (DynamicDialog)PanelManager.Instance.OpenPanel(typeof(CaptionedDialog));
            PlayerLoop.RunFrames(2);
            var captionedDecor = captioned.Instance.GetComponent<DynamicDialogDecor>().Decor;
            // Under a caption the decor covers only the 30-high content below it, starting at the
            // caption's height of 60 down.
            Assert.Equal(30, captionedDecor.height);
            Assert.Equal(-60f, captionedDecor.transform.localPosition.y);
        }

        /// <summary>
        /// A dialog with a 60-high caption above a 30-high content child, for the captioned decor
        /// case.
        /// </summary>
        private class CaptionedDialog : DynamicDialog
        {
            protected override void CreateControls()
            {
                base.CreateControls();
                AddChild<DialogCaptionControl>(new DialogCaptionControl()).UIWidget.height = 60;
                AddChild<DynamicControl>(new DynamicControl()).UIWidget.height = 30;
            }
        }

        [Fact]
        public void RenderersTakeTheWidgetAlphaOnTheirOwnMaterials()
        {
            var follower = Add<RenderAlphaFromWidget>("Effect");
            follower.Widget = Add<UIWidget>("Widget");
            follower.Widget.alpha = 0.5f;
            var shared = MaterialWith("_ExternalAlpha");
            var withAlpha = Add<SpriteRenderer>("Glow", follower.transform);
            withAlpha.sharedMaterial = shared;
            var without = Add<SpriteRenderer>("Plain", follower.transform);
            without.sharedMaterial = MaterialWith(null);
            PlayerLoop.RunFrame();

            // The renderer whose material has _ExternalAlpha gets its own copy carrying the widget
            // alpha, while the shared material stays at 1. A material without the property gets
            // none added.
            Assert.Equal(0.5f, withAlpha.sharedMaterial.GetFloat("_ExternalAlpha"));
            Assert.Equal(1f, shared.GetFloat("_ExternalAlpha"));
            Assert.False(without.sharedMaterial.HasProperty("_ExternalAlpha"));

            follower.Widget.alpha = 0.25f;
            // Destroying one child renderer between frames does not stop the remaining one from
            // taking the new alpha.
            Object.DestroyImmediate(without.gameObject);
            PlayerLoop.RunFrame();
            Assert.Equal(0.25f, withAlpha.sharedMaterial.GetFloat("_ExternalAlpha"));
        }

        [Fact]
        public void RenderQueueFollowsThePanelsDrawCallsAndHidesWithoutThem()
        {
            var panel = Add<UIPanel>("Panel");
            var renderer = Add<SpriteRenderer>("Effect", panel.transform);
            renderer.sharedMaterial = MaterialWith(null);
            var switcher = renderer.gameObject.AddComponent<RenderQueuePanelSwitcher>();
            switcher.TargetPanel = panel;
            switcher.QueueOffset = 1;
            PlayerLoop.RunFrames(2);
            // A panel with no widgets has no draw calls, so the renderer is hidden.
            Assert.False(renderer.enabled);

            Add<UIWidget>("A", panel.transform);
            Add<UIWidget>("B", panel.transform).depth = 1;
            PlayerLoop.RunFrames(2);
            Assert.True(renderer.enabled);
            // With two widgets at different depths the panel has draw calls. The renderer is shown
            // on a material copy whose queue is taken from those draw calls plus QueueOffset 1.
            Assert.Equal(3003, renderer.sharedMaterial.renderQueue);

            var copy = renderer.sharedMaterial;
            Object.Destroy(switcher);
            PlayerLoop.RunFrame();
            // Destroying the switcher also destroys the material copy it made, which Unity's null
            // check on the reference shows.
            Assert.False(copy);
        }

        [Fact]
        public void FixedRenderQueueAndOrderGoOnTheSharedMaterial()
        {
            var switcher = Add<RenderQueueSwitcher>("Effect");
            var renderer = switcher.gameObject.AddComponent<SpriteRenderer>();
            var shared = renderer.sharedMaterial = MaterialWith(null);
            switcher.queue = 3100;
            switcher.order = 7;
            PlayerLoop.RunFrame();
            // This switcher writes the fixed queue to the shared material itself, and the order to
            // the renderer's sortingOrder.
            Assert.Equal(3100, shared.renderQueue);
            Assert.Equal(7, renderer.sortingOrder);
        }

        [Fact]
        public void RenderQueueFollowsTheTargetWidgetsDrawCall()
        {
            var panel = Add<UIPanel>("Panel");
            panel.startingRenderQueue = 3010;
            var below = Add<UIWidget>("Below", panel.transform);
            var target = Add<UIWidget>("Target", panel.transform);
            target.depth = 5;
            var switcher = Add<RenderQueueWidgetSwitcher>("Effect");
            var renderer = switcher.gameObject.AddComponent<SpriteRenderer>();
            var shared = renderer.sharedMaterial = MaterialWith(null);
            switcher.Target = target;
            switcher.Offset = 2;
            PlayerLoop.RunFrames(3);

            Assert.True(renderer.enabled);
            // The queue comes from the target widget's draw call under startingRenderQueue 3010,
            // plus Offset 2, on a copy. The shared material keeps its queue of 0.
            Assert.Equal(3013, renderer.sharedMaterial.renderQueue);
            Assert.Equal(0, shared.renderQueue);

            target.gameObject.SetActive(false);
            PlayerLoop.RunFrame();
            // Once the target widget is inactive it has no draw call, and the renderer is hidden.
            Assert.False(renderer.enabled);
        }

        [Fact]
        public void SceneRotationIsBlockedUnlessTheWidgetIsHovered()
        {
            var setter = Add<UIInputSetter>("Input");
            // With no widget set, or with anything else hovered, IsOverGui is true. It is false
            // only while the widget's own object is hovered.
            Assert.True(setter.IsOverGui);
            setter.Widget = Add<UIWidget>("Hero view");
            UICamera.hoveredObject = setter.Widget.gameObject;
            Assert.False(setter.IsOverGui);
            UICamera.hoveredObject = null;
            Assert.True(setter.IsOverGui);
        }

        [Fact]
        public void LevelBadgeShowsOneDigitSpriteAndTheUpgradeOverlay()
        {
            var label = Add<ViewLabel>("Label");
            label.Background = Add<SpriteRenderer>("Back", label.transform);
            label.Background.transform.localPosition = new Vector3(0, 10);
            label.UpgradeBackground = Add<SpriteRenderer>("Upgrade", label.transform);
            label.Digit11 = Add<SpriteRenderer>("11", label.transform);
            label.Digit21 = Add<SpriteRenderer>("21", label.transform);
            label.Digit22 = Add<SpriteRenderer>("22", label.transform);
            label.RegularBackSprite = new Sprite();
            label.CanUpgradeBackSprite = new Sprite();
            // Digit sprites are named after their index, from 0 to 22, so the name shown tells
            // which digit was chosen.
            for (var i = 0; i < 23; i++) label.Digits.Add(new Sprite { name = i.ToString() });

            // Level 7 uses one digit sprite on Digit11 and hides the two-digit renderers. The
            // upgrade overlay gets its sprite, sits at y 45 and the digit sorts at 9001.
            label.Init(7, true);
            Assert.Equal("7", label.Digit11.sprite.name);
            Assert.False(label.Digit21.gameObject.activeSelf);
            Assert.Same(label.CanUpgradeBackSprite, label.UpgradeBackground.sprite);
            Assert.Equal(45f, label.UpgradeBackground.transform.localPosition.y);
            Assert.Equal(9001, label.Digit11.sortingOrder);

            label.SetLevel(25);
            label.SetCanUpgrade(false);
            // Level 25 has no sprite of its own in a list that ends at 22, and the last sprite
            // "22" is shown. Turning upgrade off clears the overlay sprite.
            Assert.Equal("22", label.Digit11.sprite.name);
            Assert.Null(label.UpgradeBackground.sprite);
        }

        [Fact]
        public void AtlasBadgeTakesItsSpritesByNameAndScalesWithTheCityZoom()
        {
            var city = Add<CityView_v2>("City");
            city.currentCameraZoom = 500;
            var label = new GameObject("Label");
            var back = Add<SpriteRenderer>("Back", label.transform);
            var level = Add<SpriteRenderer>("Level", label.transform);
            back.sharedMaterial = MaterialWith(null);
            level.sharedMaterial = MaterialWith(null);
            var prefab = label.AddComponent<ViewLabel_v2>();
            // The badge's renderers are private fields, so they are set by reflection.
            typeof(ViewLabel_v2).GetField("_backRenderer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(prefab, back);
            typeof(ViewLabel_v2).GetField("_levelRenderer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(prefab, level);

            prefab.Init(3);
            Assert.Equal("can_not_upgrade", back.sprite.name);
            Assert.Equal("3", level.sprite.name);
            Assert.Equal(4000, back.sharedMaterial.renderQueue);
            prefab.SetCanUpgrade(true);
            Assert.Equal("can_upgrade", back.sprite.name);
            prefab.SetLevel(99);
            // SetLevel(99) leaves the level sprite at "3".
            Assert.Equal("3", level.sprite.name);

            PlayerLoop.RunFrame();
            // The badge scale follows the city zoom divided by 1000. Zoom 500 gives 0.5 on x and
            // 0.5 times the badge's y factor on y, and zoom 1000 gives the full scale.
            Assert.Equal(new Vector3(0.5f, 0.5f * 2.4802504f, 1), label.transform.localScale);
            city.currentCameraZoom = 1000;
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(1f, 2.4802504f, 1), label.transform.localScale);
        }
    }
}

namespace Game.Tests
{
    public class TimeSlotTests : TestGame
    {
        /// <summary>
        /// An EZData context with a double Duration property, which the controller finds through
        /// its Path "Duration".
        /// </summary>
        private class Timer : Context
        {
            private readonly Property<double> _durationProperty = new Property<double>();

            public Property<double> DurationProperty
            {
                get { return _durationProperty; }
            }
        }

        /// <summary>
        /// Language texts for the five unit keys the controller's Localizations name, from seconds
        /// to weeks.
        /// </summary>
        private static readonly Dictionary<string, string> Units = new Dictionary<string, string>
        {
            { "id1", "s" }, { "id2", "min" }, { "id3", "h" }, { "id4", "d" }, { "id5", "w" },
        };

        /// <summary>
        /// Builds the root with the data context and a sprite whose width the controller sets. A
        /// "slot" child holds "value" and "unit" labels and acts as the template for each shown
        /// time unit.
        /// </summary>
        private static TimeSlotController Build(Context context)
        {
            var root = new GameObject("Timer");
            root.AddComponent<NguiDataContext>().Context = context;
            var sprite = root.AddComponent<UISprite>();
            sprite.atlas = new GameObject("Atlas").AddComponent<UIAtlas>();
            sprite.atlas.spriteList.Add(new UISpriteData { name = "slot" });
            sprite.spriteName = "slot";
            var slot = new GameObject("slot");
            slot.transform.SetParent(root.transform, false);
            slot.AddComponent<UIWidget>().depth = 3;
            foreach (var name in new[] { "value", "unit" })
            {
                var label = new GameObject(name);
                label.transform.SetParent(slot.transform, false);
                label.AddComponent<UILabel>();
            }
            var timer = root.AddComponent<TimeSlotController>();
            timer.Path = "Duration";
            timer.LeftPadding = 10;
            timer.RightPadding = 10;
            timer.Spacing = 4;
            timer.Localizations = new[] { "id1", "id2", "id3", "id4", "id5" };
            return timer;
        }

        /// <summary>
        /// Joins value and unit text of each active slot child, in child order, with spaces.
        /// </summary>
        private static string Shown(TimeSlotController timer)
        {
            return string.Join(" ", timer.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf)
                .Select(t => t.Find("value").GetComponent<UILabel>().text + t.Find("unit").GetComponent<UILabel>().text));
        }

        [Fact]
        public void BoundDurationShowsLargestUnitsFirstAndSizesTheWidget()
        {
            Boot(Units);
            var context = new Timer();
            var timer = Build(context);
            PlayerLoop.RunFrame();
            // A zero duration still shows one slot, "0s".
            Assert.Equal("0s", Shown(timer));

            context.DurationProperty.SetValue(90061);
            // 90061 seconds is 1 day, 1 hour, 1 minute and 1 second. Only the three largest units
            // show, so the seconds drop. The three slots are laid out 50 apart, centred on the
            // root.
            Assert.Equal("1d 1h 1min", Shown(timer));
            Assert.Equal(186, timer.GetComponent<UISprite>().width);
            Assert.Equal(new[] { -54f, -4f, 46f }, timer.transform.Cast<Transform>().Select(t => t.localPosition.x));

            context.DurationProperty.SetValue(3 * 604800 + 5);
            // 3 weeks and 5 seconds shows zero days and hours as middle units. With
            // ShowZeroInMiddle off, 3605 skips the zero minutes and shows "1h 5s".
            Assert.Equal("3w 0d 0h", Shown(timer));
            timer.ShowZeroInMiddle = false;
            timer.SetTime(3600 + 5);
            Assert.Equal("1h 5s", Shown(timer));
            timer.SetTime(0);
            Assert.Equal("0s", Shown(timer));

            // After the table named "ja" is loaded, the same 90061 shows only two units.
            LanguageInitializer.Load(WriteTable(Units, "ja"));
            timer.SetTime(90061);
            Assert.Equal("1d 1h", Shown(timer));
        }
    }
}
