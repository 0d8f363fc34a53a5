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

/// <summary>The component that hands a view its data context.</summary>
public class NguiDataContext : UnityEngine.MonoBehaviour
{
    public EZData.Context Context;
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
