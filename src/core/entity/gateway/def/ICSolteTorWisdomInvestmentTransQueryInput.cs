/*
 * Holds the request for querying a customer's investment transactions. It carries only a customer
 * number, and the constructor sets the inherited Z_funcCode to "c1D".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorWisdomInvestmentTransQueryInput : ICBaseInput
	{
		private string customerNo;

		public ICSolteTorWisdomInvestmentTransQueryInput()
		{
			Z_funcCode = "c1D";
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
