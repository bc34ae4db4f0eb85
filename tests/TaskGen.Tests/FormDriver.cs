/*
 * Uses reflection to call methods and to read or write fields on form objects by name, public or
 * not, so tests can drive handlers and controls that the designer keeps private.
 */
using System;
using System.Reflection;

namespace TaskGen.Tests
{
    /// <summary>Reaches the forms' private handlers and fields, as the designer's wiring does.</summary>
    internal static class FormDriver
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Invokes the named method. An exception thrown by the method arrives wrapped in
        /// TargetInvocationException, so it is rethrown unwrapped and tests see the handler's own
        /// exception.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Flags).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static FieldInfo Field(object target, string name)
        {
            // Starts at the runtime type and walks up through the base types, because GetField
            // with these flags does not return private fields declared on a base class.
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Flags);
                if (field != null)
                    return field;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)Field(target, field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            Field(target, field).SetValue(target, value);
        }
    }
}
