/*
 * Sets this renderer's material render queue from the draw call that draws the Target widget, plus
 * Offset. The renderer stays hidden while that draw call is missing or inactive.
 */
using UnityEngine;

public class RenderQueueWidgetSwitcher : MonoBehaviour
{
	private bool CheckIsNeedDisableRenderer()
	{
		bool disable = this._renderer == null || this._material == null || this.Target == null || this.Target.drawCall == null || !this.Target.drawCall.gameObject.activeInHierarchy;
		if (this._renderer)
		{
			this._renderer.enabled = !disable;
		}
		return disable;
	}

	private void Start()
	{
		this._renderer = base.GetComponent<Renderer>();
		if (this._renderer == null)
		{
			return;
		}
		this._material = this._renderer.material;
	}

	private void OnDestroy()
	{
		// This destroys the material instance that renderer.material created in Start.
		UnityEngine.Object.Destroy(this._material);
	}

	private void OnEnable()
	{
		this.CheckIsNeedDisableRenderer();
	}

	private void LateUpdate()
	{
		if (this.CheckIsNeedDisableRenderer())
		{
			return;
		}
		int renderQueue = this.Target.drawCall.renderQueue;
		// The material is changed only when the offset queue differs from the last one applied.
		// For example, a draw call queue of 3002 with Offset 2 stores 3004.
		if (renderQueue + this.Offset == this._prevRenderQ)
		{
			return;
		}
		this._prevRenderQ = renderQueue + this.Offset;
		this._material.renderQueue = this._prevRenderQ;
		this._renderer.material = this._material;
	}

	public UIWidget Target;

	public int Offset;

	private Renderer _renderer;

	private Material _material;

	private int _prevRenderQ = -1;
}
