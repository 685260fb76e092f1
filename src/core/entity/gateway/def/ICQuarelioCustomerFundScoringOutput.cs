/*
 * Reply type for the fund scoring request; it adds no fields or behavior of its own to
 * ICBaseOutput.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 个人基金评分-用户评分
    /// </summary>
    [Serializable]
    public class ICQuarelioCustomerFundScoringOutput : ICBaseOutput
    {
        #region 构造
        public ICQuarelioCustomerFundScoringOutput()
        {
        }
        #endregion
    }
}
