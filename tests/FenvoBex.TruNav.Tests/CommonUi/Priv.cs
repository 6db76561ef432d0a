/*
 * Reflection helpers that let tests read a control's private fields and call its private methods
 * by name. Both search from the object's runtime type up through its base classes and include
 * public and non-public instance members.
 */
using System;
using System.Reflection;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    /// <summary>Reaches the controls' private handlers and parts, as the designer wiring does.</summary>
    internal static class Priv
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Walks up the base types until one yields the named field, then reads it from the object
        /// and casts it to T.
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            var t = o.GetType();
            while (t.GetField(name, Flags) == null) t = t.BaseType;
            return (T)t.GetField(name, Flags).GetValue(o);
        }

        /// <summary>
        /// Takes the first declaration found from the most derived type upward, so a method a
        /// subclass declares is found before its base class's; throws MissingMethodException when
        /// no type declares it.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, Flags | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }
    }
}
