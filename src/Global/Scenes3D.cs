using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Whether the device shows unit and hero models in 3D; a device short of memory does not.
/// </summary>
public static class UnitSceneHelper
{
    public static bool Supported
    {
        get { return !CoreBase.Params.LowMemoryConfig; }
    }
}

/// <summary>
/// The hero's model scene for a skin: one scene per skin and fraction (the player's unless told),
/// shared by all who ask and counted. It renders into the texture it is given; the gear shows on
/// the scene's slots ("Slot_1" to "Slot_6"), a slot under the pointer is the one clicked, and the
/// given widget goes to the scene's UIInputSetter, which tells whether the pointer is over it.
/// </summary>
public class HeroSceneHelper : Veltelix.ModelSceneHelper
{
    private static readonly Dictionary<int, HeroSceneHelper> Helpers = new Dictionary<int, HeroSceneHelper>();
    private readonly List<Action<HeroSceneHelper>> _callbacks = new List<Action<HeroSceneHelper>>();
    private int _fraction;

    public int Hero { get; private set; }

    public override string ModelPath
    {
        get { return CoreBase.Game.Dictionary.HeroSkins[_fraction][Hero].Model; }
    }

    protected override bool IsLoading
    {
        get { return _loadSceneCoroutine != null; }
    }

    protected override string LayerName
    {
        get { return "Hero"; }
    }

    public static HeroSceneHelper Create(int skinId, Action<HeroSceneHelper> callback, int? fraction = null)
    {
        var sceneFraction = fraction ?? CoreBase.Game.User.Fraction;
        var key = skinId * 100 + sceneFraction;
        HeroSceneHelper helper;
        if (Helpers.TryGetValue(key, out helper) && helper)
        {
            helper._callbacks.Add(callback);
            helper.CreateExists();
            return helper;
        }
        helper = CreateNew<HeroSceneHelper>(key);
        Helpers[key] = helper;
        helper.Hero = skinId;
        helper._fraction = sceneFraction;
        helper._callbacks.Add(callback);
        helper.LoadScene();
        return helper;
    }

    protected override void FireCallback()
    {
        var callbacks = new List<Action<HeroSceneHelper>>(_callbacks);
        _callbacks.Clear();
        foreach (var callback in callbacks) callback(this);
    }

    public void SetTexture(RenderTexture texture)
    {
        if (!IsReady) return;
        if (texture != null) Show();
        foreach (var camera in new[] { _camera1, _camera2 })
        {
            if (!camera) continue;
            camera.targetTexture = texture;
            camera.transform.parent.parent.gameObject.SetActive(texture != null);
        }
    }

    public void SetInputWidget(UIWidget widget)
    {
        var input = GetComponent<UIInputSetter>() ?? gameObject.AddComponent<UIInputSetter>();
        input.Widget = widget;
    }

    public void SetSlot(int slotId, Texture2D texture, Texture2D background, bool immediately, bool isEnemy = false)
    {
        var slot = _scene ? _scene.transform.Find("Slot_" + slotId) : null;
        if (slot == null) return;
        var renderer = slot.GetComponent<Renderer>();
        renderer.sharedMaterial = new Material(Shader.Find("Hero/Item")) { mainTexture = texture };
        renderer.sharedMaterial.SetTexture("_Background", background);
    }

    /// <summary>
    /// The id of the slot under the pointer, or 0.
    /// </summary>
    public int ProcessClick()
    {
        var hovered = UICamera.hoveredObject;
        int id;
        return hovered && _scene && hovered.transform.parent == _scene.transform && hovered.name.StartsWith("Slot_") && int.TryParse(hovered.name.Substring(5), out id) ? id : 0;
    }
}

/// <summary>
/// A texture of the interface that shows what a camera renders.
/// </summary>
public class UIRenderTexture : UITexture
{
    public bool IsDirty { get; private set; }

    public void SetDimensions(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    /// <summary>
    /// Asks for the texture to be drawn again.
    /// </summary>
    public void SetDirty()
    {
        IsDirty = true;
    }
}

/// <summary>
/// The fog of a model scene, applied to the renderer's settings.
/// </summary>
public class FogSetter : MonoBehaviour
{
    public bool Fog = true;
    public Color FogColor = Color.black;
    public float FogDensity = 0.01f;

    public void Apply()
    {
        RenderSettings.fog = Fog;
        RenderSettings.fogColor = FogColor;
        RenderSettings.fogDensity = FogDensity;
    }
}
