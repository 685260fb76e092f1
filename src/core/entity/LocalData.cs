using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// 本地缓存的网关数据(JSON).
    /// </summary>
    public class LocalData
    {
        /// <summary>
        /// 基础信息.
        /// </summary>
        public ICQueryBaseInfoOutput BaseInfoOutput { get; set; }

        /// <summary>
        /// 基金列表.
        /// </summary>
        public ICQuarelioQueryFundListInfoOutput QuarelioHomeFundList { get; set; }

        /// <summary>
        /// 全部基金列表.
        /// </summary>
        public ICQueryFundListOutput FundList { get; set; }
    }
}
