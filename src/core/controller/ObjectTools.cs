/*
 * Copies public instance property values between objects of possibly different types by
 * reflection, matching properties by name.
 */
using System.Reflection;

namespace weldavan.quarelio.fund.core.controller
{
    public static class ObjectTools
    {
        /// <summary>
        /// 把 source 的公开属性值复制到 target 中同名、类型可赋值的可写属性.
        /// 网关输入的报文头 (Z_funcCode 等 Z_ 属性) 属于各自的输入, 不复制.
        /// </summary>
        public static void CopyProperties(object source, object target)
        {
            foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexed and write-only properties are skipped because GetValue is called without
                // index arguments.
                if (!from.CanRead || from.GetIndexParameters().Length != 0 || from.Name.StartsWith("Z_"))
                {
                    continue;
                }
                PropertyInfo to = target.GetType().GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
                // The target type must accept the source type: an int source fits an object
                // target, but not a long one.
                if (to == null || !to.CanWrite || !to.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    continue;
                }
                // Values are assigned as they are, so reference-typed values end up shared by both
                // objects.
                to.SetValue(target, from.GetValue(source, null), null);
            }
        }
    }
}
