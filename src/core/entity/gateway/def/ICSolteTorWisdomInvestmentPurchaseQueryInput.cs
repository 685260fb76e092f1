/*
 * Holds the request for querying a customer's investment plans. It has only a customer number, and
 * the constructor sets the inherited Z_funcCode to "c1C".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorWisdomInvestmentPurchaseQueryInput : ICBaseInput
	{
		private string customerNo;

		public ICSolteTorWisdomInvestmentPurchaseQueryInput()
		{
			Z_funcCode = "c1C";
		}

		/// <summary>
		/// 客户号
		/// </summary>
		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}
	}
}
