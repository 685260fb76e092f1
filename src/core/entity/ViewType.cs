namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件别名 (值取自 GlobalEventDefine).
    /// </summary>
    public class ViewType {

        /// <summary>
        /// Const: callers compile in this value, so rebuild them when GlobalEventDefine changes.
        /// </summary>
        public const int VIEWTYPE_BUYFUND = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; // 显示 指定 function
    }
}
