/*
 * Enables a set of renderers only while a given panel is PanelManager's active panel. The
 * constructor gathers every Renderer under each non-null root, inactive ones included, and
 * subscribes to panel open and close events. Clean must be called to unsubscribe and to drop the
 * references.
 */
using System.Collections.Generic;
using UnityEngine;
using Veltelix;

namespace Veltelix
{
	public class ControlsEffectHelper
	{
		private List<Renderer> _renderers;
		private DynamicPanel _parentPanel;

		public ControlsEffectHelper(Transform effectRoot, DynamicPanel parentPanel)
			: this(new Transform[] { effectRoot }, parentPanel)
		{
		}

		public ControlsEffectHelper(Transform[] effectRoots, DynamicPanel parentPanel)
		{
			_renderers = new List<Renderer>(10);
			_parentPanel = parentPanel;
			foreach (var effectRoot in effectRoots)
			{
				if(effectRoot)
					_renderers.AddRange(effectRoot.GetComponentsInChildren<Renderer>(true));
			}

			PanelManager.Instance.PanelOpened += PanelChangedHandler;
			PanelManager.Instance.PanelClosed += PanelChangedHandler;
		}

		public void Clean()
		{
			PanelManager.Instance.PanelOpened -= PanelChangedHandler;
			PanelManager.Instance.PanelClosed -= PanelChangedHandler;
			_parentPanel = null;
			_renderers.Clear();
		}

		private void PanelChangedHandler(DynamicControl panel)
		{
			// Re-evaluated on every open or close, whichever panel triggered it.
			var enabled = PanelManager.Instance.ActivePanel == _parentPanel;
			foreach (var renderer in _renderers)
			{
				renderer.enabled = enabled;
			}
		}
	}
}
