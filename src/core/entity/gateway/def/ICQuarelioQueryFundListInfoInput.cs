/*
 * Request for the recommended fund list. It has no parameters of its own, and its constructor only
 * sets the inherited function code to c1n.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金备选列表-推荐基金
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundListInfoInput : ICBaseInput {
        #region 构造
        public ICQuarelioQueryFundListInfoInput() {
            Z_funcCode = "c1n";
        }
        #endregion
    }
}
