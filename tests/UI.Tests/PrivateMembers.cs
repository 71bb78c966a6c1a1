using System.Linq;
using System.Reflection;

/// <summary>
/// Reaches the windows' fields, properties and handlers by name, as the tests drive them.
/// </summary>
public abstract class PrivateMembers
{
    protected const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    protected static T Get<T>(object target, string name)
    {
        FieldInfo field = target.GetType().GetField(name, Any);
        return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name, Any).GetValue(target));
    }

    protected static object Call(object target, string name, params object[] arguments)
    {
        return target.GetType().GetMethods(Any).First(method => method.Name == name && method.GetParameters().Length == arguments.Length).Invoke(target, arguments);
    }
}
