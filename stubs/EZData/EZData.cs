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
