/*
 * A shared instance relays integer-coded events from any sender to every handler attached to
 * GlobalEvent: a caller wraps a code in GlobalEventArgs and passes it to
 * Instance.NotifyGlobalEvent, and the handlers run synchronously on that thread, in subscription
 * order.
 */
using System;

namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// 全局事件参数.
    /// </summary>
    public class GlobalEventArgs : EventArgs
    {
        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="eventType">事件类型, GlobalEventDefine 中定义.</param>
        public GlobalEventArgs(int eventType)
        {
            EventType = eventType;
        }

        /// <summary>
        /// 事件类型.
        /// </summary>
        public int EventType { get; private set; }
    }

    /// <summary>
    /// 全局事件中心: 把全局事件分发给订阅者.
    /// </summary>
    public class GlobalEventCenter
    {
        private static GlobalEventCenter instance = new GlobalEventCenter();

        public static GlobalEventCenter Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 全局事件.
        /// </summary>
        public event Action<object, GlobalEventArgs> GlobalEvent;

        /// <summary>
        /// 通知全局事件的订阅者.
        /// </summary>
        public void NotifyGlobalEvent(object sender, GlobalEventArgs e)
        {
            // Copying the delegate keeps the check and the call on one list if another thread
            // unsubscribes between them; with no subscribers nothing runs.
            Action<object, GlobalEventArgs> handler = GlobalEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
