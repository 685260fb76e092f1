/*
 * Request DTO derived from ICBaseInput that adds no fields of its own. Its constructor only sets
 * the inherited Z_funcCode to a fixed code, and that code is all that sets it apart from other
 * inputs.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币收益宝智能投资设置查询输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICCurrencyIncomeSmartInvestmentQueryInput : ICBaseInput
    {
        public ICCurrencyIncomeSmartInvestmentQueryInput()
		{
			Z_funcCode = "u1y";
        }
    }
}
