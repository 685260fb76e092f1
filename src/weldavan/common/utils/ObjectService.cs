/*
 * Keeps one service object per type in a process-wide static dictionary, locking it on every add
 * and lookup so threads can register and fetch concurrently.
 */
using System;
using System.Collections.Generic;

namespace weldavan.common.utils
{
    /// <summary>
    /// 全局服务注册表: 按接口类型登记和取得服务对象.
    /// </summary>
    public class ObjectService
    {
        private static Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// 登记服务, 同一类型后登记的替换先登记的.
        /// </summary>
        public static void Add(Type type, object service)
        {
            lock (services)
            {
                services[type] = service;
            }
        }

        /// <summary>
        /// 取得服务, 未登记时返回 null.
        /// </summary>
        public static T Get<T>() where T : class
        {
            lock (services)
            {
                object service;
                // The key must be typeof(T) exactly, so a service added under another type isn't
                // found; an entry that isn't a T makes the cast throw.
                services.TryGetValue(typeof(T), out service);
                return (T)service;
            }
        }
    }
}
