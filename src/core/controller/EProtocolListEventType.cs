using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 全局事件别名 (值取自 GlobalEventDefine).
    /// </summary>
    public enum EProtocolListEventType
    {
        UpdateFundOpetions = GlobalEventDefine.EVENT_NEED_REFRESH_RIGHT_MENU // 重新刷新 RIGHT MENU
    }
}
