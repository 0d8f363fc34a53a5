/*
 * Sizes Background to Count's width plus 18, at least 54 and at most 110: a count width of 50
 * gives 68, 100 is capped at 110.
 */
using UnityEngine;

public class CraftSelectedMaterialHelper : MonoBehaviour
{
	public UIWidget Background;
	public UIWidget Count;

	public void Rebuild ()
	{
		var width = Count.width > 36
					? Count.width + 18
					: 54;
		if (width > 110) width = 110;
		Background.width = width;
	}
}
