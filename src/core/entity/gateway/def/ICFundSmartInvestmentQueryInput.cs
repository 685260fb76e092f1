/*
 * Carries a smart investment plan query: a customer number and a two-character trading type, with
 * Z_funcCode set in the constructor.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询智能定投计划业务输入Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundSmartInvestmentQueryInput: ICBaseInput
	{
		private string customerNo; //CHAR(17)  客户号
		private string transactionsType; //CHAR(2)  交易类型

		public ICFundSmartInvestmentQueryInput()
		{
			Z_funcCode = "c0q";
		}
		
		public virtual string CustomerNo { get { return customerNo; } set { customerNo = value; } }
		
		public virtual string TransactionsType { get { return transactionsType; } set { transactionsType = value; } }
	}
}
