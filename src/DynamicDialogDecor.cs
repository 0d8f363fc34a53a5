/*
 * Sizes and places the Decor widget so it spans the content of a DynamicPanel, which Start takes
 * from the NguiDataContext on the same object. Update recomputes every frame but writes to the
 * widget only when the content's top, bottom or vertical offset has changed.
 */
using UnityEngine;

using Object = UnityEngine.Object;

using EZData;

public class DynamicDialogDecor : MonoBehaviour
{
	public UIWidget Decor;
	[Range(-100, 100)]
	public int TopOffset;
	[Range(-100, 100)]
	public int BottomOffset;
	private DynamicPanel _panel;

	int _top;
	int _bottom;
	private float _ypanel;

	private void Start()
	{
		var dialogDecoration = GetComponent<NguiDataContext>();
		if (!dialogDecoration) return;

		_panel = dialogDecoration.Context as DynamicPanel;

		UpdatePositionAndSize();
	}

	void Update()
	{
		UpdatePositionAndSize();
	}

	private void UpdatePositionAndSize()
	{
		if (_panel == null) return;
		if (_panel.ChildCount == 0 || !_panel.Instance) return;

		var firstChild = _panel.GetChild(0);
		if (!firstChild.Instance) return;

		DynamicControl lastChild = null;
		int last = _panel.ChildCount - 1;
		// Walks back from the last child to the nearest one with a live Instance, and returns if a
		// null child is met or none is found.
		while (true)
		{
			lastChild = _panel.GetChild(last);
			if (lastChild == null) return;
			if (lastChild.Instance) break;

			last--;
			if (last < 0) return;
		}

		int top = firstChild is DialogCaptionControl ? firstChild.UIWidget.bottom : firstChild.UIWidget.top;
		int bottom = lastChild.UIWidget.bottom;

		var ypanel = _panel.ContentTransform.localPosition.y;
		if (top == _top && bottom == _bottom && Mathf.Abs(_ypanel - ypanel) < Mathf.Epsilon) return;

		_top = top;
		_bottom = bottom;
		_ypanel = ypanel;

		// Example: top 100, bottom -200 and offsets 10 and 5 give height 315, with the widget top
		// at ypanel + 110.
		var height = _top - _bottom + TopOffset + BottomOffset;
		var dy = _ypanel + _top + TopOffset;
		var position = new Vector3(0, Mathf.Round(dy));
		Decor.transform.localPosition = position;
		Decor.height = height;
	}

	[ContextMenu("Reposition decor")]
	private void ForceReposition()
	{
		// Sentinel values make the cached edges differ from real ones, so the next call rewrites
		// the decor.
		_top = -1000;
		_bottom = 1000;
		UpdatePositionAndSize();
	}
}
