/*
 * Tests for the kingdoms map. BuildMap assembles a scene by hand: a camera rig, input, a view
 * switcher, inactive prefab templates and an inactive KingdomsView. Three kingdoms are registered
 * in both KingdomManager lookups. The tests switch to the view and then drive it through simulated
 * touches and stepped frames. They check where kingdom labels are placed, that panning is clamped,
 * that pinch and tap change the zoom between the view's limits, how the label borders cross-fade,
 * and what LookAtKingdom and the competition arrow do. A separate test covers a single label on
 * its own.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Common.Gameplay.API;
using Data;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class KingdomsMapTests : TestGame
    {
        /// <summary>
        /// Builds a label with every field the component needs. The TweenAlpha on the info widget
        /// goes from 0 to 1 over 0.5 seconds, but it starts disabled and alpha starts at 0, so the
        /// extra info stays hidden until something plays the tween.
        /// </summary>
        private static KingdomUILabelWithBorder MakeLabel(Transform parent)
        {
            var label = Make("Label", parent).AddComponent<KingdomUILabelWithBorder>();
            label.KingdomId = Make("Id", label.transform).AddComponent<UILabel>();
            label.KingName = Make("King", label.transform).AddComponent<UILabel>();
            label.ShortBorder = Make("Short", label.transform).AddComponent<UISprite>();
            label.FullBorder = Make("Full", label.transform).AddComponent<UISprite>();
            label.TweenTarget = Make("Info", label.transform).AddComponent<UIWidget>();
            var tween = label.TweenTarget.gameObject.AddComponent<TweenAlpha>();
            tween.from = 0;
            tween.to = 1;
            tween.duration = 0.5f;
            tween.enabled = false;
            label.Tween = tween;
            label.TweenTarget.alpha = 0;
            return label;
        }

        /// <summary>
        /// A kingdom must be registered under both its id and its point, because the map looks
        /// kingdoms up either way.
        /// </summary>
        private static void AddKingdom(int id, int x, int y, string king = "Harald")
        {
            var kingdom = new KingdomData { KingdomId = id, KingName = king, Point = new Point(x, y), WonderType = WonderType.None };
            CoreBase.Game.KingdomManager.KingdomsById[id] = kingdom;
            CoreBase.Game.KingdomManager.KingdomsByPoint[kingdom.Point] = kingdom;
        }

        internal static KingdomsView BuildMap()
        {
            // The player's city belongs to kingdom 1, and kingdom 3 has an empty king name.
            City().KingdomId = 1;
            CoreBase.Game.Dictionary.Wonders[WonderType.None] = new DictionaryInfo.Wonder { WonderMapIcon = "Wonders/None" };
            AddKingdom(1, 0, 0);
            AddKingdom(2, -1, 0);
            AddKingdom(3, 5, 15, "");

            var rig = Make("CameraRig").AddComponent<CameraHelper>();
            var camera = Make("Camera", rig.transform);
            camera.tag = "MainCamera";
            rig.TargetCamera = camera.AddComponent<Camera>();
            Make("Input").AddComponent<InputController_v2>();
            Make("Views").AddComponent<ViewSwitcher>();

            // The prefab root is deactivated so the templates under it run no component code; the
            // map stays inactive until the view switcher shows it.
            var prefabs = Make("Prefabs");
            prefabs.SetActive(false);
            var info = Make("Info", prefabs.transform).AddComponent<KingdomsInfoView>();
            info.Texture = Make("Texture", info.transform).AddComponent<SpriteRenderer>();
            info.Texture.transform.localPosition = new Vector3(0.1f, 0.05f);
            info.Label = MakeLabel(info.transform);
            var back = Make("Back", prefabs.transform);
            back.AddComponent<SpriteRenderer>();
            var arrow = Make("Arrow", prefabs.transform);
            arrow.AddComponent<KingdomsCompetitionArrowEffect>();

            var map = Make("Kingdoms");
            map.SetActive(false);
            var view = map.AddComponent<KingdomsView>();
            view.MinimumZoom = 0.2f;
            view.MaximumZoom = 0.6f;
            view.KingdomsInfoPrefab = info.gameObject;
            view.KingdomsBackPrefab = back;
            view.CompetitionsArrowEffectPrefab = arrow;
            view.LoadMapFromCDN = true;
            // Thirteen named placeholder sprites fill BackSprites.
            for (var i = 0; i < 13; i++) view.BackSprites.Add(new Sprite { name = "back" + i });
            return view;
        }

        private static Vector3 Camera()
        {
            return CameraHelper.Instance.position;
        }

        private static void Touch(params Touch[] touches)
        {
            // Each call feeds the touches and then runs one frame, so the input controller handles
            // them before the test asserts.
            Input.Touch(touches);
            PlayerLoop.RunFrame();
        }

        private static void Tap(Vector2 position)
        {
            Touch(new Touch { position = position, phase = TouchPhase.Began });
            Touch(new Touch { position = position, phase = TouchPhase.Ended });
        }

        [Fact]
        public void MapPlacesKingdomsAndPansZoomsTapsAndLooksAtKingdoms()
        {
            Boot();
            var view = BuildMap();
            // Six frames are enough for the switch to finish and the change screen to be hidden
            // again.
            CoreBase.Instance.StartCoroutine(ViewSwitcher.Instance.SwitchView(view));
            PlayerLoop.RunFrames(6);

            Assert.Same(view, KingdomsView.Instance);
            Assert.False(ViewSwitcher.Instance.ChangeScreenVisible);
            var infos = view.GetComponentsInChildren<KingdomsInfoView>().ToDictionary(i => i.Label.KingdomId.text, i => i.transform.position);
            // Each expected label position adds a whole-cell offset to a pixel position divided by
            // 2048, with y counted from the bottom (2048 − py), shifted by 0.5, at z = −0.5.
            Assert.Equal(new Vector3(266f / 2048 - 0.5f, (2048f - 216) / 2048 - 0.5f, -0.5f), infos["#1"]);
            Assert.Equal(new Vector3(-1 + 1754f / 2048 - 0.5f, (2048f - 202) / 2048 - 0.5f, -0.5f), infos["#2"]);
            Assert.Equal(new Vector3(1 + 1026f / 2048 - 0.5f, -1 + (2048f - 2004) / 2048 - 0.5f, -0.5f), infos["#3"]);
            Assert.Equal("KingdomsMap/MainBack", view.GetComponentsInChildren<SpriteRenderer>().First(r => r.transform.localPosition == Vector3.zero && r.sprite != null).sprite.name);
            // The view starts at orthographic size 0.4, with the camera at kingdom 1's label x.
            Assert.Equal(0.4f, CameraHelper.Instance.OrthographicSize, 4);
            Assert.Equal(new Vector3(266f / 2048 - 0.5f, 0.225f, 0), Camera());

            var moves = new List<Vector3>();
            view.PositionChanged += moves.Add;
            Touch(new Touch { position = new Vector2(700, 300), deltaPosition = new Vector2(128, 0), phase = TouchPhase.Moved });
            // At size 0.4 the visible width is 2 × 0.4 × 16/9; a 128-pixel drag moves the camera
            // left by a tenth of that width.
            Assert.Equal(266f / 2048 - 0.5f - 0.8f * 16 / 9 / 10, Camera().x, 4);
            // A huge drag is clamped: x stops at −1.625 plus half the visible width (0.4 × 16/9),
            // and y stays 0.225. PositionChanged fired once per move.
            Touch(new Touch { position = new Vector2(700, 300), deltaPosition = new Vector2(2000, -2000), phase = TouchPhase.Moved });
            Assert.Equal(new Vector3(-1.625f + 0.4f * 16 / 9, 0.225f, 0), Camera());
            Assert.Equal(2, moves.Count);

            // Two fingers moving apart pinch the zoom in to MinimumZoom 0.2, which turns on the
            // extra info; the borders cross-fade mid-way after 7 frames and finish after 9 more,
            // full at 1 and short at 0.
            Touch(new Touch { position = new Vector2(500, 300), deltaPosition = new Vector2(-50, 0), phase = TouchPhase.Moved },
                new Touch { fingerId = 1, position = new Vector2(700, 300), deltaPosition = new Vector2(50, 0), phase = TouchPhase.Moved });
            Assert.Equal(0.2f, CameraHelper.Instance.OrthographicSize, 4);
            Assert.True(view.AdditionalInfovisible);
            var labels = view.GetComponentsInChildren<KingdomUILabelWithBorder>();
            PlayerLoop.RunFrames(7);
            Assert.InRange(labels[0].FullBorder.alpha, 0.1f, 0.9f);
            PlayerLoop.RunFrames(9);
            Assert.All(labels, l => Assert.Equal(new[] { 1f, 0f }, new[] { l.FullBorder.alpha, l.ShortBorder.alpha }));

            var target = Make("Village");
            // The tap target is placed under the centre of the screen, so a tap there hits its 2D
            // collider and raises Clicked once.
            target.transform.position = UnityEngine.Camera.main.ScreenToWorldPoint(new Vector3(640, 360));
            target.AddComponent<Collider2D>().size = new Vector2(0.1f, 0.1f);
            var clicks = 0;
            target.AddComponent<InteractiveMapObject>().Clicked += () => clicks++;
            Tap(new Vector2(640, 360));
            Assert.Equal(1, clicks);

            Object.DestroyImmediate(target);
            // With the target gone, two taps on empty map and 120 frames zoom out to MaximumZoom
            // 0.6, and the borders return to short.
            Tap(new Vector2(640, 360));
            Tap(new Vector2(640, 360));
            PlayerLoop.RunFrames(120);
            Assert.Equal(0.6f, CameraHelper.Instance.OrthographicSize, 4);
            Assert.All(labels, l => Assert.Equal(new[] { 0f, 1f }, new[] { l.FullBorder.alpha, l.ShortBorder.alpha }));

            // Kingdom 3 is near a corner, so the camera is clamped to (1.625 − 0.6 × 16/9, −1.625
            // + 0.6); the last PositionChanged value matches it. An unknown id such as 99 leaves
            // the camera where it is.
            view.LookAtKingdom(3);
            Assert.Equal(new Vector3(1.625f - 0.6f * 16 / 9, -1.625f + 0.6f, 0), Camera());
            Assert.Equal(Camera(), moves.Last());
            view.LookAtKingdom(99);
            Assert.Equal(new Vector3(1.625f - 0.6f * 16 / 9, -1.625f + 0.6f, 0), Camera());

            CoreBase.Game.CompetitionsManager.SetKingdomCompetition(true, 3);
            var arrow = view.GetComponentInChildren<KingdomsCompetitionArrowEffect>();
            // The arrow starts at kingdom 1's label plus the texture's (0.1, 0.05) local offset,
            // and its x scale is the distance from label 1 to label 3.
            Assert.Equal(infos["#1"] + new Vector3(0.1f, 0.05f), arrow.transform.position);
            Assert.Equal(new Vector3((infos["#3"] - infos["#1"]).magnitude, 1, 1), arrow.transform.localScale);
            // When the competition ends, the arrow is gone after one frame.
            CoreBase.Game.CompetitionsManager.SetKingdomCompetition(false, 0);
            PlayerLoop.RunFrame();
            Assert.Null(view.GetComponentInChildren<KingdomsCompetitionArrowEffect>());
        }

        [Fact]
        public void KingdomLabelCrossFadesItsBordersAndFollowsPanelChanges()
        {
            Boot(new Dictionary<string, string> { { "id12915", "There is none" } });
            var label = MakeLabel(null);
            // An empty king name shows the fallback text from the table, and the label starts with
            // the short border fully shown.
            label.Init(new KingdomData { KingdomId = 7, KingName = "" });
            Assert.Equal("#7", label.KingdomId.text);
            Assert.Equal("There is none", label.KingName.text);
            Assert.Equal(1f, label.ShortBorder.alpha);
            Assert.Equal(0f, label.FullBorder.alpha);

            label.Tween.PlayForward();
            // Seven frames into the tween the borders are at 0.4 and 0.6, so they always sum to 1;
            // a forced hide snaps the short border back to 1.
            PlayerLoop.RunFrames(7);
            Assert.Equal(0.4f, label.FullBorder.alpha, 4);
            Assert.Equal(0.6f, label.ShortBorder.alpha, 4);
            label.SetAdditionalInfoVisibleForce(false);
            Assert.Equal(1f, label.ShortBorder.alpha);

            // CompetitionInfoPanel hides the label only after 13 frames (it is still active at
            // 11); Back shows it again at once, and an AlertDialog does not hide it.
            PanelManager.Instance.OpenPanel(typeof(CompetitionInfoPanel));
            PlayerLoop.RunFrames(11);
            Assert.True(label.gameObject.activeSelf);
            PlayerLoop.RunFrames(2);
            Assert.False(label.gameObject.activeSelf);
            PanelManager.Back();
            Assert.True(label.gameObject.activeSelf);
            PanelManager.Instance.OpenPanel(typeof(AlertDialog));
            PlayerLoop.RunFrames(13);
            Assert.True(label.gameObject.activeSelf);

            // Deinit hides the label and stops it from following panel changes, so reopening and
            // closing the competition panel leaves it hidden.
            label.Deinit();
            Assert.False(label.gameObject.activeSelf);
            PanelManager.Instance.OpenPanel(typeof(CompetitionInfoPanel));
            PanelManager.Back();
            Assert.False(label.gameObject.activeSelf);
        }
    }
}
