using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// Joins the skin: a type resolves to its subclass of the same name in namespace Veltelix where
/// one exists, an interface to the skin's class that implements it, or the program's, else a type
/// to itself. Resolve hands the arguments to its constructor; the optional
/// parameters left out take their defaults.
/// </summary>
public static class IoCSetup
{
    private static readonly Dictionary<Type, Type> Types = new Dictionary<Type, Type>();

    public static T Resolve<T>(params object[] args)
    {
        return (T)Resolve(typeof(T), args);
    }

    public static Type ResolveType<T>()
    {
        return ResolveType(typeof(T));
    }

    public static Type ResolveType(Type type)
    {
        Type skin;
        if (!Types.TryGetValue(type, out skin))
        {
            var types = type.Assembly.GetTypes();
            skin = types.FirstOrDefault(t => t.Namespace == "Veltelix" && (t.Name == type.Name && t.BaseType == type || type.IsInterface && type.IsAssignableFrom(t)))
                ?? (type.IsInterface ? types.FirstOrDefault(t => !t.IsInterface && type.IsAssignableFrom(t)) : null) ?? type;
            Types[type] = skin;
        }
        return skin;
    }

    public static object Resolve(Type type, params object[] args)
    {
        foreach (var constructor in ResolveType(type).GetConstructors())
        {
            var parameters = constructor.GetParameters();
            if (parameters.Length < args.Length || parameters.Skip(args.Length).Any(p => !p.HasDefaultValue)) continue;
            if (args.Where((a, i) => a == null ? parameters[i].ParameterType.IsValueType : !parameters[i].ParameterType.IsInstanceOfType(a)).Any()) continue;
            return constructor.Invoke(args.Concat(parameters.Skip(args.Length).Select(p => p.DefaultValue)).ToArray());
        }
        throw new MissingMethodException(type.Name + " has no constructor for " + args.Length + " arguments");
    }
}
