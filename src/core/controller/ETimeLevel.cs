namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 净值走势的时间段 (CurrentTimeItem 的取值).
    /// </summary>
    public enum ETimeLevel
    {
        OneMonth = 0 // 近一月
    }
}
