/*
 * Copies a UI widget's alpha into the _ExternalAlpha shader property of child renderers. It
 * rewrites the property only when the alpha has changed since the last write.
 */
using UnityEngine;

public class RenderAlphaFromWidget : MonoBehaviour
{
	protected void Start()
	{
		if (!this.Widget)
		{
			return;
		}
		this.SetAlpha();
	}

	protected void LateUpdate()
	{
		if (!this.Widget)
		{
			return;
		}
		float alpha = this.Widget.alpha;
		if (Mathf.Approximately(alpha, this._lastAlpha))
		{
			return;
		}
		this.SetAlpha();
	}

	protected void SetAlpha()
	{
		float alpha = this.Widget.alpha;
		if (this._renderers == null)
		{
			this._renderers = base.GetComponentsInChildren<Renderer>();
		}
		for (int i = 0; i < this._renderers.Length; i++)
		{
			Renderer renderer = this._renderers[i];
			if (!renderer)
			{
				// A destroyed renderer in the cached array triggers a new child lookup and a full
				// retry.
				this._renderers = null;
				this.SetAlpha();
				return;
			}
			if (renderer.sharedMaterial)
			{
				if (renderer.sharedMaterial.HasProperty("_ExternalAlpha"))
				{
					// Reading renderer.material makes a per-renderer material instance, so the
					// shared material stays unchanged.
					renderer.material.SetFloat("_ExternalAlpha", alpha);
				}
			}
		}
		this._lastAlpha = alpha;
	}

	public UIWidget Widget;

	private Renderer[] _renderers;

	private float _lastAlpha = -1f;
}
