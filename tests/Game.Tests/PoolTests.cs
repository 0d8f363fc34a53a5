/*
 * Tests PoolManager's preloading, capped hand-out and return of controls, its low-memory mode, and
 * the two-stage PoolHelper. In PoolHelper a pushed object is processed only on the next frame.
 * Pops and pushes are checked through callback logs and through PlayerLoop frames.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PoolTests : TestGame
    {
        [Fact]
        public void PoolPreloadsAfterTheLanguageAndHandsBackPooledControlsUpToTheCap()
        {
            // Eighty frames let the boot load the language and then run the pool's preload.
            Boot(frames: 80);
            var pool = PoolManager.Instance;
            Assert.NotNull(pool.GetResource<GameObject>("GUI/Dynamics/Controls/GameItemInventory"));
            Assert.Null(pool.GetResource<GameObject>("GUI/Dynamics/Controls/Missing"));

            var about = (CaptionPanel)PanelManager.Instance.OpenPanel(typeof(AboutGamePanel));
            var pooled = about.CaptionControl;
            PanelManager.Back();
            PlayerLoop.RunFrames(10);
            var caption = pool.GetControl<PanelCaptionControl>();
            // After the About panel closes and its tween frames run, its caption control comes
            // back to the pool. GetControl returns that same instance, active again, and a second
            // request finds the pool empty.
            Assert.Same(pooled, caption);
            Assert.True(caption.Instance.activeSelf);
            Assert.Null(pool.GetControl<PanelCaptionControl>());
            // Five requests return four controls, so four BuildingsStoreItem controls are
            // preloaded and the fifth request yields null.
            Assert.Equal(4, Enumerable.Range(0, 5).Select(i => pool.GetControl<BuildingsStoreItem>()).Count(c => c != null));

            var parent = new DynamicControl();
            parent.InitializeResource();
            parent.AddChild(caption);
            // With a cap of 1 and the pool empty, AddControl accepts the caption. It detaches the
            // caption from its parent, reparents it under pool.Root and deactivates it.
            Assert.True(pool.AddControl(caption, 1));
            Assert.Equal(0, parent.ChildCount);
            Assert.Same(pool.Root, caption.Instance.transform.parent);
            Assert.False(caption.Instance.activeSelf);

            var second = new PanelCaptionControl();
            second.InitializeResource();
            // The cap is now reached, so a second caption is refused and its instance is destroyed
            // by the next frame.
            Assert.False(pool.AddControl(second, 1));
            PlayerLoop.RunFrame();
            Assert.Null(second.Instance);
            Assert.Same(caption, pool.GetControl<PanelCaptionControl>());
        }

        [Fact]
        public void LowMemoryPreloadsTwoResourcesAndPoolsNothing()
        {
            // Boots by hand instead of through Boot so LowMemoryConfig is set before the first
            // frame runs.
            var boot = new GameObject("Boot").AddComponent<CoreBase>();
            CoreBase.Params.LowMemoryConfig = true;
            boot.LanguageFile = WriteTable(new Dictionary<string, string>());
            PlayerLoop.RunFrames(80);

            var pool = PoolManager.Instance;
            Assert.NotNull(pool.GetResource<GameObject>("GUI/Dynamics/Controls/ChatPanel/ChatMessage"));
            Assert.Null(pool.GetResource<GameObject>("GUI/Dynamics/Panels/EmptyPanel"));
            // In low-memory mode ChatMessage is preloaded but EmptyPanel is not. No controls are
            // pooled, and AddControl refuses any control.
            Assert.Null(pool.GetControl<PanelCaptionControl>());
            var control = new BuildingsStoreItem();
            control.InitializeResource();
            Assert.False(pool.AddControl(control));
        }

        [Fact]
        public void TwoStagePoolResetsPushedObjectsAFrameLaterAndDestroysPastItsSize()
        {
            Boot();
            var log = new List<string>();
            var created = 0;
            // The callbacks log push, pop and destroy. The factory names objects new0, new1 and so
            // on, and the pool size is 2.
            var pool = new PoolHelper<string>(o => log.Add("push " + o), o => log.Add("pop " + o), () => "new" + created++, o => log.Add("destroy " + o), 2);

            pool.Push("a");
            pool.Push("b");
            pool.Push("c");
            Assert.Equal("a", pool.Pop());
            // A pushed object is held until the next frame, so Pop can take "a" back at once and
            // no callback has run yet.
            Assert.Empty(log);
            pool.Push("a");

            PlayerLoop.RunFrame();
            // On the frame the pending pushes run in order. b and c fill the size of 2, and the
            // re-pushed a goes past it and is destroyed.
            Assert.Equal(new[] { "push b", "push c", "destroy a" }, log);
            Assert.Equal("b", pool.Pop());
            Assert.Equal("c", pool.Pop());
            // With b and c taken, the empty pool creates new0 through the factory. Only pooled
            // objects get the pop callback, so new0 adds nothing to the log.
            Assert.Equal("new0", pool.Pop());
            Assert.Equal(new[] { "pop b", "pop c" }, log.Skip(3));

            log.Clear();
            pool.Prepare(5);
            pool.Clear();
            // Prepare(5) creates only new1 and new2, the pool's size, and Clear destroys both.
            Assert.Equal(new[] { "push new1", "push new2", "destroy new1", "destroy new2" }, log);
        }
    }
}
