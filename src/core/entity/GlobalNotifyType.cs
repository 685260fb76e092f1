namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件别名 (值取自 GlobalEventDefine).
    /// </summary>
    public class GlobalNotifyType {

        // 手势验证 (38) 完成: 先移除自身 function, 再显示下一个 function
        public const int GOFUNCTION = GlobalEventDefine.EVENT_REMOVE_CURREN_FUNCTION; // 移除 当前 function

        /// <summary>
        /// GOFORGET shares EVENT_NEED_SHOW_FUNCTION with every other show-function alias.
        /// </summary>
        public const int GOFORGET = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function
    }
}
