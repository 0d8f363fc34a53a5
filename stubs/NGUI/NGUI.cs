// Replacement of the NGUI members the game calls, with the members this game added to NGUI's
// classes. Widgets hold their size, depth and alpha and are laid out from their top left corner
// (top is the local y, bottom is y less the height). Nothing is drawn: a panel hands each active
// widget under it a draw call of its own, in depth order, with render queues that follow the
// panel's starting queue.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int width;
    public int height;
    public int depth;
    public float alpha = 1;

    [field: System.NonSerialized]
    public UIDrawCall drawCall { get; set; }

    public int top
    {
        get { return Mathf.RoundToInt(transform.localPosition.y); }
    }

    public int bottom
    {
        get { return top - height; }
    }

    /// <summary>A disabled widget leaves its draw call.</summary>
    private void OnDisable()
    {
        drawCall = null;
    }
}

/// <summary>
/// A label; its width follows its text as it is set, as a label that resizes freely does.
/// </summary>
public class UILabel : UIWidget
{
    public int fontSize = 20;
    public int maxLineCount;
    [SerializeField] private string _text;

    public string text
    {
        get { return _text; }
        set
        {
            _text = value;
            width = Mathf.RoundToInt(printedSize.x);
        }
    }

    /// <summary>
    /// The printed text's size: half the font size a character of its longest line, a font size
    /// a line, no more lines than maxLineCount where it is set.
    /// </summary>
    public Vector2 printedSize
    {
        get
        {
            var lines = (text ?? "").Split('\n');
            var count = maxLineCount > 0 ? Mathf.Min(lines.Length, maxLineCount) : lines.Length;
            return new Vector2(lines.Max(line => line.Length) * fontSize / 2f, count * fontSize);
        }
    }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;

    public UISpriteData GetAtlasSprite()
    {
        return atlas == null ? null : atlas.GetSprite(spriteName);
    }
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        return spriteList.FirstOrDefault(s => s.name == name);
    }
}

public class UISpriteData
{
    public string name;
}

public class UIPanel : MonoBehaviour
{
    public int startingRenderQueue = 3000;
    public UIDrawCall.Clipping clipping;
    public float alpha = 1;

    /// <summary>
    /// The offset of the panel's content, which this game's tweens slide.
    /// </summary>
    public Vector2 scrollPosition;

    /// <summary>
    /// The alpha the panel's widgets are drawn with: the panel's own, with the widget's.
    /// </summary>
    public float finalAlpha { get; private set; } = 1;

    /// <summary>
    /// Takes the panel's alpha into its widgets at once, instead of at the next draw.
    /// </summary>
    public void InvalidateAlpha(bool includeChildren)
    {
        finalAlpha = alpha;
    }
    public readonly BetterList<UIDrawCall> drawCalls = new BetterList<UIDrawCall>();

    private void LateUpdate()
    {
        var widgets = GetComponentsInChildren<UIWidget>().Where(w => w.enabled && w.GetComponentInParent<UIPanel>() == this).OrderBy(w => w.depth).ToList();
        while (drawCalls.size > widgets.Count) Object.Destroy(drawCalls.Pop().gameObject);
        while (drawCalls.size < widgets.Count)
        {
            var drawCall = new GameObject("_UIDrawCall").AddComponent<UIDrawCall>();
            drawCall.transform.SetParent(transform, false);
            drawCalls.Add(drawCall);
        }
        for (var i = 0; i < widgets.Count; i++)
        {
            drawCalls[i].renderQueue = startingRenderQueue + i;
            widgets[i].drawCall = drawCalls[i];
        }
    }
}

public class UIDrawCall : MonoBehaviour
{
    public int renderQueue;

    public enum Clipping
    {
        None,
        SoftClip,
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}

public class UICamera : MonoBehaviour
{
    public static GameObject hoveredObject;
}

/// <summary>
/// NGUI's list with a public size.
/// </summary>
public class BetterList<T>
{
    private readonly List<T> _items = new List<T>();

    public int size
    {
        get { return _items.Count; }
    }

    public T this[int index]
    {
        get { return _items[index]; }
    }

    public void Add(T item)
    {
        _items.Add(item);
    }

    public T Pop()
    {
        var item = _items[_items.Count - 1];
        _items.RemoveAt(_items.Count - 1);
        return item;
    }
}

/// <summary>
/// A tween over its duration: enabled while it plays, it samples its factor each frame and stops
/// at the end.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public float duration = 1;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1, 1, 1, 0));
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private float _factor;
    private int _direction = 1;

    public float tweenFactor
    {
        get { return _factor; }
        set
        {
            _factor = Mathf.Clamp01(value);
            OnUpdate(animationCurve.Evaluate(_factor));
        }
    }

    public void Play(bool forward)
    {
        _direction = forward ? 1 : -1;
        enabled = true;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void ResetToBeginning()
    {
        tweenFactor = _direction > 0 ? 0 : 1;
    }

    protected abstract void OnUpdate(float factor);

    private void Update()
    {
        tweenFactor = _factor + _direction * Time.deltaTime / duration;
        if (_direction > 0 ? _factor < 1 : _factor > 0) return;
        enabled = false;
        foreach (var finished in onFinished.ToList()) finished.Execute();
    }
}

/// <summary>
/// A callback of NGUI's, as a tween's onFinished holds them.
/// </summary>
public class EventDelegate
{
    private readonly System.Action _callback;

    public EventDelegate(System.Action callback)
    {
        _callback = callback;
    }

    public void Execute()
    {
        _callback();
    }
}

/// <summary>
/// Tweens the alpha of the panel on its object, or else of its widget.
/// </summary>
public class TweenAlpha : UITweener
{
    public float from = 1;
    public float to = 1;

    public float value
    {
        get
        {
            var panel = GetComponent<UIPanel>();
            return panel != null ? panel.alpha : GetComponent<UIWidget>().alpha;
        }
        set
        {
            var panel = GetComponent<UIPanel>();
            if (panel != null) panel.alpha = value;
            else GetComponent<UIWidget>().alpha = value;
        }
    }

    protected override void OnUpdate(float factor)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

/// <summary>
/// Tweens its object's local scale.
/// </summary>
public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor)
    {
        transform.localScale = Vector3.Lerp(from, to, factor);
    }
}
