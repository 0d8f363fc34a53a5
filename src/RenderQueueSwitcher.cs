/*
 * Writes the inspector queue and order to the renderer every frame, in the editor too. Because it
 * writes to sharedMaterial, every object that uses the same material gets that render queue.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RenderQueueSwitcher : MonoBehaviour
{
	private void Start()
	{
		base.GetComponent<Renderer>().sharedMaterial.renderQueue = this.queue;
		base.GetComponent<Renderer>().sortingOrder = this.order;
	}

	private void Update()
	{
		base.GetComponent<Renderer>().sharedMaterial.renderQueue = this.queue;
		base.GetComponent<Renderer>().sortingOrder = this.order;
	}

	public int queue;

	public int order;
}
