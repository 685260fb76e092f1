/*
 * Carries a request to stop or restart one smart investment plan, identified by customer number
 * and agreement number, with Z_funcCode set in the constructor.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 中止/启动指定智能定投计划业务输入Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundSmartInvestmentStateUpdateInput: ICBaseInput
	{
		private string customerNo; //CHAR(17)  客户号
		private string agreementNo; //CHAR(25)  定投协议编号
		private string operateType; //CHAR(1)  操作类型 S#中止，Q#启动

		public ICFundSmartInvestmentStateUpdateInput()
		{
			Z_funcCode = "c0p";
		}
		
		public virtual string CustomerNo { get { return customerNo; } set { customerNo = value; } }
		
		public virtual string AgreementNo { get { return agreementNo; } set { agreementNo = value; } }
		
		/// <summary>
		/// The setter stores any string as given; nothing in this class limits it to the two values
		/// listed on the field.
		/// </summary>
		public virtual string OperateType { get { return operateType; } set { operateType = value; } }
	}
}
