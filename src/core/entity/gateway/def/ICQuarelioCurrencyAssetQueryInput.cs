/*
 * Request DTO derived from ICBaseInput with no fields of its own; its constructor only fixes the
 * inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金交易账号资产查询输入Dto
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyAssetQueryInput : ICBaseInput
    {
        public ICQuarelioCurrencyAssetQueryInput()
		{
			Z_funcCode = "c27";
        }
    }
}
