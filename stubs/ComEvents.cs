// Stand-in for the CLR's part in COM events, which Mono lacks (it aborts on cap.ErrorEvent += h):
// on Windows, adding a handler to a COM object's event makes the runtime read
// ComEventInterfaceAttribute from the _Event interface and create that provider over the object.
// This does the same, and the caller adds its handlers to what it returns.
namespace StandInBoard
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComEvents
    {
        public static T Provider<T>(object comObject) where T : class
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
