namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件别名 (值取自 GlobalEventDefine).
    /// </summary>
    public class FundGlobalEventType {

        public const int BEvent_ShowFunction = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function

        /// <summary>
        /// Fires on the same id as logout success; there is no separate user-data id.
        /// </summary>
        public const int Notify_UserDataChanged = GlobalEventDefine.EVENT_LOGOUT_SUCCESS; // 用户数据改变: 退出登录成功
    }
}
