using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    ///<summary>
    ///智能组合投资单约定转换输出类
    ///</summary>
    [global::System.Serializable]
    public class ICFundSmartCombinationInvestmentTransferOutput : ICBaseOutput
    {
		///<summary>
		///投资协议编号
		///</summary>
		private string agreementNo;
		///<summary>
		///受理时间
		///</summary>
		private DateTime acceptTime;
		///<summary>
		///申请日期
		///</summary>
		private DateTime transactionsDate;

		///<summary>
		///投资协议编号
		///</summary>
		public virtual string AgreementNo
		{
		  // Response holder without logic. AcceptTime and TransactionsDate read as
		  // DateTime.MinValue until assigned. TransactionsDate is a DateTime here but a string in
		  // the transfer request.
		  get{ return agreementNo; }	
		  set{ agreementNo=value; } 
		}

		///<summary>
		///受理时间
		///</summary>
		public virtual DateTime AcceptTime
		{
		  get{ return acceptTime; }	
		  set{ acceptTime=value; } 
		}

		///<summary>
		///申请日期
		///</summary>
		public virtual DateTime TransactionsDate
		{
		  get{ return transactionsDate; }	
		  set{ transactionsDate=value; } 
		}

    }
}
