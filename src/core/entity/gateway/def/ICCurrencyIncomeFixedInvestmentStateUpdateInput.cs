/*
 * Defines the request to change the state of an income fixed-investment plan. It names the plan by
 * AgreementNo and gives an OperateType string, and the constructor assigns the inherited
 * Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentStateUpdateInput : ICBaseInput
	{
		private string agreementNo;
		/// <summary>
		/// Nothing here checks the value; any string, or null, is held as set.
		/// </summary>
		private string operateType;
		public ICCurrencyIncomeFixedInvestmentStateUpdateInput()
		{
			this.Z_funcCode = "u1t";
		}
		public virtual string AgreementNo
		{
			get
			{
				return agreementNo;
			}
			set
			{
				this.agreementNo = value;
			}
		}
		public virtual string OperateType
		{
			get
			{
				return operateType;
			}
			set
			{
				this.operateType = value;
			}
		}
	}

}
