/*
 * Reports the pointer as over GUI unless NGUI's hovered object is exactly this widget's
 * GameObject; with no widget set it always reports true.
 */
using UnityEngine;
using NewInputSetter = SceneRotation.InputSetter;

public class UIInputSetter : NewInputSetter
{
    public override bool IsOverGui
    {
        get
        {

            if (!Widget)
            {
                return true;
            }

            return UICamera.hoveredObject != Widget.gameObject;
        }
    }

    [System.NonSerialized]
    public UIWidget Widget;
}
