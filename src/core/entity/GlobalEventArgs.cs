using System;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 手势事件参数.
    /// </summary>
    public class GlobalEventGestureArgs : GlobalEventArgs {
        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="gestureType">手势类型.</param>
        public GlobalEventGestureArgs(GestureOperateType gestureType) : base(GlobalEventDefine.EVENT_GLOBAL_GESTURE) {
            GestureType = gestureType;
            Handled = false;
        }
        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="gestureType">手势类型.</param>
        /// <param name="arg">参数.</param>
        public GlobalEventGestureArgs(GestureOperateType gestureType, float arg) : base(GlobalEventDefine.EVENT_GLOBAL_GESTURE) {
            GestureType = gestureType;
            Handled = false;
            Arg = arg;
        }



        /// <summary>
        /// 手势类型.
        /// </summary>
        public GestureOperateType GestureType { get; set; }

        /// <summary>
        /// 手势是否已经处理.
        /// </summary>
        public Boolean Handled { get; set; }

        /// <summary>
        /// Stays 0 when the one-argument constructor is used, so a 0 here cannot tell "no argument"
        /// apart from an explicit zero.
        /// </summary>
        public float Arg { get; set; }
    }


    /// <summary>
    /// customController 事件.
    /// </summary>
    public class GlobalEventCustomControllerArgs : GlobalEventArgs {
        /// <summary>
        /// Unlike the gesture and status-change args, the caller supplies the event type, so one
        /// class serves several controller events. Controller is stored without a null check.
        /// </summary>
        public GlobalEventCustomControllerArgs(int eventType, ControllerBase controller) : base(eventType) {
            Controller = controller;
        }

        /// <summary>
        /// customController 对象.
        /// </summary>
        public ControllerBase Controller { get; set; }
    }

    /// <summary>
    /// function 类型的事件定义.
    /// </summary>
    public partial class GlobalEventFunctionArgs : GlobalEventArgs {
        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="eventType">事件类型.</param>
        /// <param name="funcCode">  FUNC_CODE.</param>
        public GlobalEventFunctionArgs(int eventType, string funcCode) : this(eventType, funcCode, null) 
        {

        }

        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="eventType">事件类型.</param>
        /// <param name="funcCode">  FUNC_CODE.</param>
        /// <param name="otherParams">   其他参数.</param>
        public GlobalEventFunctionArgs(int eventType, string funcCode, Object otherParams) : base(eventType) {
            FuncCode = funcCode;
            OtherParams = otherParams;
        }

        /// <summary>
        /// function code.
        /// </summary>
        public String FuncCode { get; set; }


        /// <summary>
        /// Null when built through the two-argument constructor. Consumers cast it to whatever type
        /// the raiser passed.
        /// </summary>
        public Object OtherParams { get; set; }
    }

    /// <summary>
    /// App 界面状态改变事件.
    /// </summary>
    public class GlobalEventAppStatusChangeArgs : GlobalEventArgs {
        /// <summary>
        /// 构造方法.
        /// </summary>
        public GlobalEventAppStatusChangeArgs(String newStatus) : base(GlobalEventDefine.EVENT_APP_STATE_CHANGED) {
            // The event type is fixed to EVENT_APP_STATE_CHANGED. The status string is stored as
            // given, null included.
            NewStats = newStatus;
        }

        /// <summary>
        /// 新的状态.
        /// </summary>
        public String NewStats { get; set; }
    }
}
