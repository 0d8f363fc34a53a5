/*
 * Sets this renderer's material render queue just past a UI panel's draw calls. The renderer is
 * hidden while the panel, the material or the renderer is missing, or while the panel has no draw
 * calls.
 */
using System;
using UnityEngine;

public class RenderQueuePanelSwitcher : MonoBehaviour
{
	private bool CheckIsNeedDisableRenderer()
	{
		bool disable = this._renderer == null || this._material == null || this.TargetPanel == null || this.TargetPanel.drawCalls.size < 1;
		// The renderer is hidden or shown here, so every caller gets that side effect.
		if (this._renderer)
		{
			this._renderer.enabled = !disable;
		}
		return disable;
	}

	private void Awake()
	{
		this._renderer = base.GetComponent<Renderer>();
	}

	private void Start()
	{
		if (this._renderer == null)
		{
			return;
		}
		this._material = this._renderer.material;
		this.UpdateRenderQueue();
	}

	private void OnDestroy()
	{
		// Start created this instance through renderer.material, so this component destroys it.
		UnityEngine.Object.Destroy(this._material);
	}

	private void OnEnable()
	{
		this.CheckIsNeedDisableRenderer();
	}

	private void LateUpdate()
	{
		this.UpdateRenderQueue();
	}

	private void UpdateRenderQueue()
	{
		if (this.CheckIsNeedDisableRenderer())
		{
			return;
		}
		// For example, startingRenderQueue 3000 with 4 draw calls and QueueOffset 1 gives 3005.
		int renderQueue = this.TargetPanel.startingRenderQueue + this.TargetPanel.drawCalls.size + this.QueueOffset;
		if (this._lastQueue == renderQueue)
		{
			return;
		}
		this._material.renderQueue = renderQueue;
		this._lastQueue = renderQueue;
	}

	public UIPanel TargetPanel;

	public int QueueOffset;

	private Renderer _renderer;

	private Material _material;

	private int _lastQueue = -1;
}
