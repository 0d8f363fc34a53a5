using System.Reflection;
using EZData;
using UnityEngine;

namespace CustomBindings
{
    /// <summary>
    /// A binding component: it finds the data context above it and calls ApplyNewValue with the
    /// value of the property named Path, at start and at each change.
    /// </summary>
    public abstract class CustomBindingTemplate<T> : MonoBehaviour
    {
        public string Path;

        private Property<T> _property;

        protected abstract void ApplyNewValue(T newValue);

        protected virtual void Start()
        {
            var dataContext = GetComponentInParent<NguiDataContext>();
            if (dataContext == null || dataContext.Context == null) return;
            var property = dataContext.Context.GetType().GetProperty(Path + "Property", BindingFlags.Instance | BindingFlags.Public);
            _property = property == null ? null : property.GetValue(dataContext.Context) as Property<T>;
            if (_property == null) return;
            _property.OnChange += OnChange;
            OnChange();
        }

        protected virtual void OnDestroy()
        {
            if (_property != null) _property.OnChange -= OnChange;
        }

        private void OnChange()
        {
            ApplyNewValue(_property.GetValue());
        }
    }
}
