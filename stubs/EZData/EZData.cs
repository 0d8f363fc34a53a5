// Replacement for NData (namespace EZData): the data contexts and bindable properties that the
// game's controls expose to their views.
using System;
using System.Collections.Generic;

namespace EZData
{
    /// <summary>The base of every object a view binds to.</summary>
    public class Context
    {
    }

    /// <summary>A bindable value; OnChange is raised when the value changes.</summary>
    public class Property<T>
    {
        private T _value;

        public event Action OnChange;

        public T GetValue()
        {
            return _value;
        }

        public void SetValue(T value)
        {
            if (EqualityComparer<T>.Default.Equals(_value, value)) return;
            _value = value;
            if (OnChange != null) OnChange();
        }
    }
}

/// <summary>
/// The component that hands a view its data context; setting it binds the text bindings under it.
/// </summary>
public class NguiDataContext : UnityEngine.MonoBehaviour
{
    [System.NonSerialized] private EZData.Context _context;

    public EZData.Context Context
    {
        get { return _context; }
        set
        {
            _context = value;
            foreach (var binding in GetComponentsInChildren<NguiTextBinding>(true)) binding.Bind(value);
        }
    }
}

/// <summary>
/// Sets its UILabel's text to the context's Property&lt;string&gt; named by Path, when the context is
/// set and at each change.
/// </summary>
public class NguiTextBinding : UnityEngine.MonoBehaviour
{
    public string Path;

    [System.NonSerialized] private EZData.Property<string> _property;

    internal void Bind(EZData.Context context)
    {
        OnDestroy();
        var property = context == null ? null : context.GetType().GetProperty(Path + "Property");
        _property = property == null ? null : property.GetValue(context) as EZData.Property<string>;
        if (_property == null) return;
        _property.OnChange += Apply;
        Apply();
    }

    private void Apply()
    {
        GetComponent<UILabel>().text = _property.GetValue();
    }

    private void OnDestroy()
    {
        if (_property != null) _property.OnChange -= Apply;
    }
}

/// <summary>
/// Binds its GameObject to the context's Property&lt;GameObject&gt; named by Path, at start.
/// </summary>
public class NguiGameObjectBinding : UnityEngine.MonoBehaviour
{
    public string Path;

    private void Start()
    {
        var dataContext = GetComponentInParent<NguiDataContext>();
        var property = dataContext == null || dataContext.Context == null ? null : dataContext.Context.GetType().GetProperty(Path + "Property");
        var value = property == null ? null : property.GetValue(dataContext.Context) as EZData.Property<UnityEngine.GameObject>;
        if (value != null) value.SetValue(gameObject);
    }
}
