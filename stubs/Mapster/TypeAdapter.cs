// Stand-in for Mapster's TypeAdapter: no served Mapster version loads on net48, so only the one
// member the program calls is written here.
using System.Reflection;

namespace Mapster
{
    public static class TypeAdapter
    {
        /// <summary>
        /// Creates a T and copies each public property of the source whose name and type match a
        /// writable property of T.
        /// </summary>
        public static T Adapt<T>(object source) where T : new()
        {
            var target = new T();
            if (source == null) return target;
            foreach (var from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var to = typeof(T).GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
                if (to != null && to.CanWrite && from.CanRead && to.PropertyType == from.PropertyType && from.GetIndexParameters().Length == 0)
                    to.SetValue(target, from.GetValue(source));
            }
            return target;
        }
    }
}
