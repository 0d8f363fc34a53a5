/*
 * Tests for the walker system: spawning walkers from checkpoints up to a cap, moving them along
 * travel states, handing them from one checkpoint to the next, and pausing them for a click
 * animation. Each test builds its scene in code with the helpers below and steps frames through
 * PlayerLoop. The position and timing checks assume a frame step of 1/30 s, so speed 30 moves a
 * walker exactly one unit per frame. That gives whole-number positions that can be compared
 * exactly.
 */
using System.Collections.Generic;
using System.Linq;
using City.Walkers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class WalkerTests : TestGame
    {
        /// <summary>
        /// Builds a walker whose Animation holds one 1.2 s clip per given name, each registered
        /// under that same name. The speed is applied equally on all three axes.
        /// </summary>
        private static Walker MakeWalker(string name, float speed, params string[] clips)
        {
            var gameObject = new GameObject(name);
            var animation = gameObject.AddComponent<Animation>();
            foreach (var clip in clips) animation.AddClip(new AnimationClip { name = clip, length = 1.2f }, clip);
            var walker = gameObject.AddComponent<Walker>();
            walker.Animation = animation;
            walker.Speed = Vector3.one * speed;
            return walker;
        }

        /// <summary>
        /// Makes a travel state that walks through the given local points with the "walk" animation
        /// and hands the walker to the target checkpoint. A null target leaves the travel state
        /// with no next checkpoint.
        /// </summary>
        private static TravelState Path(string name, Transform parent, CheckPoint target, params Vector3[] points)
        {
            var travel = Add<TravelState>(name, parent);
            travel.LocalPoints.AddRange(points);
            travel.TargetCheckPoint = target;
            travel.WalkAnimationName = "walk";
            return travel;
        }

        /// <summary>
        /// Returns a Legacy/Diffuse material whose main texture carries the given name, so tests
        /// can tell materials apart by texture name.
        /// </summary>
        private static Material Skin(string texture)
        {
            return new Material(Shader.Find("Legacy/Diffuse")) { mainTexture = new Texture { name = texture } };
        }

        [Fact]
        public void SystemSpawnsUpToItsCapAndAgainWhenAWalkerIsGone()
        {
            var city = Add<CityView_v2>("City");
            var system = new GameObject("Walkers");
            // The root stays inactive while it is built, so WalkersSystem and the checkpoints only
            // start at the SetActive(true) call below, after the prefab, cap and spawn times are
            // set.
            system.SetActive(false);
            var spawnA = Add<CheckPoint>("A", system.transform, new Vector3(0, 5, 0));
            var spawnB = Add<CheckPoint>("B", system.transform, new Vector3(10, 3, 0));
            spawnA.CanSpawn = spawnB.CanSpawn = true;
            // Only B opts out of position fixing. The asserts after activation expect A to be
            // snapped from y 5 to 0, while B keeps y 3 and its Inner child keeps y 2.
            spawnB.doNotFixPosition = true;
            Add<CheckPoint>("Inner", spawnB.transform, new Vector3(0, 2, 0));
            spawnA.State = spawnB.State = Path("Road", system.transform, null, new Vector3(1000, 0, 0));
            var shadow = Add<MeshRenderer>("Shadow", system.transform, new Vector3(0, 1, 0));
            shadow.sharedMaterial = Skin("shadow");
            shadow.sharedMaterial.SetVector("_DiffuseTint", new Vector4(0.1f, 0.2f, 0.3f, 1));

            var prefab = MakeWalker("man", 10, "man__walk__01");
            // The prefab body has a second material named "man_Shadow". With dynamic shadows off
            // the test expects spawned bodies to hold just one material, and that material is
            // shared by all walkers.
            Add<SkinnedMeshRenderer>("body", prefab.transform).sharedMaterials = new[] { Skin("man"), new Material(Shader.Find("Legacy/Diffuse")) { name = "man_Shadow" } };
            var walkers = system.AddComponent<WalkersSystem>();
            walkers.WalkerPrefabs.Add(prefab.gameObject);
            walkers.MaxWalkers = 2;
            // Equal min and max give a fixed 0.1 s spawn interval, which is 3 frames at 1/30 s.
            walkers.MinSpawnTime = walkers.MaxSpawnTime = 0.1f;
            system.SetActive(true);

            Assert.Equal(0f, spawnA.transform.localPosition.y);
            Assert.Equal(0f, shadow.transform.localPosition.y);
            Assert.Equal(3f, spawnB.transform.localPosition.y);
            Assert.Equal(2f, spawnB.transform.Find("Inner").localPosition.y);

            PlayerLoop.RunFrame();
            Assert.Single(walkers.ActiveWalkers);
            // The first walker spawns at A and moves toward x 1000 in its first frame. At speed 10
            // one frame is 10/30 ≈ 0.3333 units.
            Assert.Equal(10f / 30, walkers.ActiveWalkers[0].transform.position.x, 4);
            PlayerLoop.RunFrames(10);
            Assert.Equal(2, walkers.ActiveWalkers.Count);
            PlayerLoop.RunFrames(10);
            // With MaxWalkers set to 2, ten more frames must not add a third walker.
            Assert.Equal(2, walkers.ActiveWalkers.Count);
            Assert.False(shadow.enabled);
            var body = walkers.ActiveWalkers[0].GetComponentInChildren<SkinnedMeshRenderer>();
            Assert.Equal("man", body.sharedMaterial.mainTexture.name);
            Assert.Single(body.sharedMaterials);
            Assert.Same(body.sharedMaterial, walkers.ActiveWalkers[1].GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterial);
            Assert.True(walkers.ActiveWalkers[0].Animation.IsPlaying("man__walk__01"));

            // Destroying one walker frees a slot under the cap, so a replacement is expected
            // within the next few frames.
            Object.Destroy(walkers.ActiveWalkers[0].gameObject);
            PlayerLoop.RunFrame();
            Assert.Single(walkers.ActiveWalkers);
            // Walkers spawned after shadows are turned on are expected to get a "Diffuse Shadowed"
            // material. Its _ShadowColor y is 0.2, matching the y of the shadow renderer's
            // _DiffuseTint.
            city.DynamicShadows = true;
            PlayerLoop.RunFrames(5);
            Assert.Equal(2, walkers.ActiveWalkers.Count);
            var shadowed = walkers.ActiveWalkers[1].GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterial;
            Assert.Equal("Diffuse Shadowed", shadowed.name);
            Assert.Equal(0.8f, shadowed.GetVector("_ShadowColor").w);
            Assert.Equal(0.2f, shadowed.GetVector("_ShadowColor").y);
            Assert.Equal("man_Shadow", walkers.ActiveWalkers[0].GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterials.Last().name);
        }

        [Fact]
        public void WalkerTravelsPointByPointIsHandedOnAndRunsASequenceInOrder()
        {
            // Route under test: Start runs East to Middle. Middle's sequence runs North, skips the
            // null entry, then runs Further to End, which has no state.
            var end = Add<CheckPoint>("End", null, new Vector3(3, 0, 8));
            var middle = Add<CheckPoint>("Middle", null, new Vector3(3, 0, 0));
            var sequence = middle.gameObject.AddComponent<SequenceState>();
            middle.State = sequence;
            sequence.States.Add(Path("North", null, null, new Vector3(3, 0, 4)));
            sequence.States.Add(null);
            sequence.States.Add(Path("Further", null, end, new Vector3(3, 0, 8)));
            var start = Add<CheckPoint>("Start");
            start.State = Path("East", null, middle, new Vector3(0, 0, 0), new Vector3(3, 0, 0));
            var walker = MakeWalker("man", 30, "man__walk__01");
            PlayerLoop.RunFrame();

            start.SpawnWalker(walker);
            Assert.True(start.State.IsBusy());
            // Spawning already moves the walker one step: speed 30 covers 1 unit per frame from
            // (0,0,0) toward (3,0,0).
            Assert.Equal(new Vector3(1, 0, 0), walker.transform.position);
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(2, 0, 0), walker.transform.position);
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(3, 0, 0), walker.transform.position);
            PlayerLoop.RunFrame();
            // Once (3,0,0) is reached, Start's travel is no longer busy and Middle's sequence has
            // taken the walker into its first state.
            Assert.False(start.State.IsBusy());
            Assert.True(sequence.IsBusy());
            Assert.True(sequence.States[0].IsBusy());
            Assert.Equal(new Vector3(3, 0, 2), walker.transform.position);

            PlayerLoop.RunFrames(3);
            Assert.False(sequence.States[0].IsBusy());
            // After North finishes, the null entry at index 1 is passed over and index 2 becomes
            // busy.
            Assert.True(sequence.States[2].IsBusy());
            Assert.Equal(new Vector3(3, 0, 6), walker.transform.position);
            PlayerLoop.RunFrames(3);
            Assert.False(sequence.IsBusy());
            // Unity's bool conversion is false for a destroyed object: the walker is expected to
            // be removed after reaching End, which has no state.
            Assert.False(walker);

            var facing = Add<CheckPoint>("Facing");
            facing.transform.localRotation = Quaternion.Euler(0, 90, 0);
            var gate = Add<CheckPoint>("Gate");
            gate.State = Path("Turn", null, facing, new Vector3(0, 0, 100));
            ((TravelState)gate.State).overridedRotation = true;
            PlayerLoop.RunFrame();
            var turning = MakeWalker("woman", 1, "woman__walk__01");
            gate.SpawnWalker(turning);
            PlayerLoop.RunFrames(60);
            Assert.Equal(90f, turning.transform.localEulerAngles.y, 0);
        }

        [Fact]
        public void WalkerFindsAnimationsByNameAndAClickPausesItForTheClipsLength()
        {
            var walker = MakeWalker("man", 30, "man__walk__01", "wave");
            walker.ClickAnimations.Add("wave");
            // "WALK" matches the clip "man__walk__01". An unknown name such as "run" leaves the
            // walk clip playing and has a length of 0.
            walker.PlayAnimation("WALK", false);
            Assert.True(walker.Animation.IsPlaying("man__walk__01"));
            walker.PlayAnimation("run");
            Assert.True(walker.Animation.IsPlaying("man__walk__01"));
            Assert.Equal(1.2f, walker.GetAnimationLength("wave"));
            Assert.Equal(0f, walker.GetAnimationLength("run"));

            // Before any state is running, a click does not stop the walker.
            PlayerLoop.Click(walker.gameObject);
            Assert.True(walker.CanStateContinue);

            var start = Add<CheckPoint>("Start");
            start.State = Path("Road", null, null, new Vector3(100, 0, 0));
            PlayerLoop.RunFrame();
            start.SpawnWalker(walker);
            Assert.True(walker.Animation.IsPlaying("man__walk__01"));
            PlayerLoop.RunFrame();
            Assert.Equal(2f, walker.transform.position.x);

            // The click plays "wave" and stops movement for the clip's 1.2 s, which is 36 frames.
            // The walker is still held after 35 frames and moves again after 37, although the walk
            // clip is already playing again by frame 27.
            PlayerLoop.Click(walker.gameObject);
            Assert.False(walker.CanStateContinue);
            Assert.True(walker.Animation.IsPlaying("wave"));
            PlayerLoop.RunFrames(27);
            Assert.Equal(2f, walker.transform.position.x);
            Assert.True(walker.Animation.IsPlaying("man__walk__01"));
            Assert.False(walker.CanStateContinue);
            PlayerLoop.RunFrames(8);
            Assert.Equal(2f, walker.transform.position.x);
            Assert.False(walker.CanStateContinue);
            PlayerLoop.RunFrames(2);
            Assert.True(walker.CanStateContinue);
            Assert.True(walker.transform.position.x > 2);

            // A walker with no Animation assigned must survive PlayAnimation and being deactivated
            // and reactivated without throwing.
            var bare = new GameObject("bare").AddComponent<Walker>();
            bare.PlayAnimation("walk");
            bare.gameObject.SetActive(false);
            bare.gameObject.SetActive(true);
        }
    }
}
