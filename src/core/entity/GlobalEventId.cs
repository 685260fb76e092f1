namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件别名 (值取自 GlobalEventDefine).
    /// </summary>
    public class GlobalEventId {

        public const int SWITCH_FUNCTION = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function

        /// <summary>
        /// Equal to SWITCH_FUNCTION, so the id alone does not mark the card function.
        /// </summary>
        public const int FUN_ADD_CARD = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 银行卡管理 function
    }
}
