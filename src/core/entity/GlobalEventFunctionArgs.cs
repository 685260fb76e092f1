namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// function 类型事件的别名 (值取自 GlobalEventDefine).
    /// </summary>
    public partial class GlobalEventFunctionArgs {

        /// <summary>
        /// All three nested aliases equal EVENT_NEED_SHOW_FUNCTION, so a handler cannot tell them
        /// apart by id alone.
        /// </summary>
        public static class E_EventType {
            public const int OpenFunction = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function
        }

        public static class GlobalFucntionEnum {
            public const int NEW_TOPVIEW = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function
        }

        public static class FunctionEven {
            public const int H5_FILE = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function (文档页面)
        }
    }
}
