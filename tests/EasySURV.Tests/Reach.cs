/*
 * Test helper that uses reflection to call a form's private handlers, read its private fields and
 * set its properties, the way the form's own events would.
 */
using System.Reflection;

/// <summary>Reaches the forms' private handlers and controls, as their events would.</summary>
public static class Reach
{
    /// <summary>
    /// Covers instance and static members of any visibility, so the private handlers and controls
    /// the designer creates can be found.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the handler's own exception instead of the reflection wrapper, so a test
            // sees what the handler actually threw.
            throw e.InnerException;
        }
    }

    /// <summary>Raises a click-like handler: (sender, EventArgs).</summary>
    public static void Click(object form, string handler)
    {
        Call(form, handler, form, System.EventArgs.Empty);
    }

    public static T Get<T>(object target, string field)
    {
        // Fails with a NullReferenceException if no field has that name, because GetField returns
        // null.
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    public static void Set(object target, string property, object value)
    {
        target.GetType().GetProperty(property, Any).SetValue(target, value);
    }
}
