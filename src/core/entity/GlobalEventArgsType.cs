namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件别名.
    /// </summary>
    public class GlobalEventArgsType {

        /// <summary>
        /// 0x10000000 + 27 = 0x1000001B, outside the +1..+19 range defined there.
        /// </summary>
        public const int DATA_REFRISH = GlobalEventDefine.EVENT_BASE + 27; // 个人资料刷新 (GlobalEventDefine 中无对应事件)
    }
}
