using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】查询历史交易申请列表应答详细V3.3
	/// </summary>
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail
    {
		
		/// <summary>
        /// 【业务申请日期】
		/// </summary>
		private DateTime applicationDate;
		
		/// <summary>
        /// 【业务申请编号】
		/// </summary>
		private string applicationNo;
		
		/// <summary>
        /// 【核心交易账户】
		/// </summary>
		private string transactionsAccount;
		
		/// <summary>
        /// 【基金代码】
		/// </summary>
		private string fundCode;
		
		/// <summary>
        /// 【基金份额类别】
		/// </summary>
		private string shareType;
		
		/// <summary>
        /// 【交易渠道代码】
		/// </summary>
		private string salePlaceCode;
		
		/// <summary>
        /// 【交易渠道名称】
		/// </summary>
		private string salePlaceName;
		
		/// <summary>
        /// 【业务类型】
		/// </summary>
		private string transactionsType;
		
		/// <summary>
        /// 【业务名称】
		/// </summary>
		private string transactionsName;
		
		/// <summary>
        /// 【申请金额】
		/// </summary>
		private double applyAmount;
		
		/// <summary>
        /// 【申请份额】
		/// </summary>
		private double applyShare;
		
		/// <summary>
        /// 【成交金额】
		/// </summary>
		private double successAmount;
		
		/// <summary>
        /// 【成交份额】
		/// </summary>
		private double successShare;
		
		/// <summary>
        /// 【费率】(手续费率)
		/// </summary>
		private double feeRate;
		
		/// <summary>
        /// 【交易费用】
		/// </summary>
		private double fee;
		
		/// <summary>
        /// 【基金净值】
		/// </summary>
		private double netValue;
		
		/// <summary>
        /// 【受理时间】
		/// </summary>
		private DateTime acceptTime;
		
		/// <summary>
        /// 【是否允许撤销】Y允许，N不允许
		/// </summary>
		private string canCancel;
		
		/// <summary>
        /// 【确认代码】
		/// </summary>
		private string confirmCode;
		
		/// <summary>
        /// 【确认结果】
		/// </summary>
		private string confirmInfo;
		
		/// <summary>
        /// 【申请状态】
		/// </summary>
		private string applicationState;
		
		/// <summary>
        /// 【业务代码】
		/// </summary>
		private string quarelioTxCode;
		
		/// <summary>
		/// 【业务申请日期】
		/// </summary>
		public virtual DateTime ApplicationDate{
			// deserialize fills this detail one field at a time. It has no base class and sets no
			// function code.
			get{return applicationDate;}
			set{this.applicationDate = value;}
		}
		
		/// <summary>
		/// 【业务申请编号】
		/// </summary>
		public virtual string ApplicationNo{
			get{return applicationNo;}
			set{this.applicationNo = value;}
		}
		
		/// <summary>
		/// 【核心交易账户】
		/// </summary>
		public virtual string TransactionsAccount{
			get{return transactionsAccount;}
			set{this.transactionsAccount = value;}
		}
		
		/// <summary>
		/// 【基金代码】
		/// </summary>
		public virtual string FundCode{
			get{return fundCode;}
			set{this.fundCode = value;}
		}
		
		/// <summary>
		/// 【基金份额类别】
		/// </summary>
		public virtual string ShareType{
			get{return shareType;}
			set{this.shareType = value;}
		}
		
		/// <summary>
		/// 【交易渠道代码】
		/// </summary>
		public virtual string SalePlaceCode{
			get{return salePlaceCode;}
			set{this.salePlaceCode = value;}
		}
		
		/// <summary>
		/// 【交易渠道名称】
		/// </summary>
		public virtual string SalePlaceName{
			get{return salePlaceName;}
			set{this.salePlaceName = value;}
		}
		
		/// <summary>
		/// 【业务类型】
		/// </summary>
		public virtual string TransactionsType{
			get{return transactionsType;}
			set{this.transactionsType = value;}
		}
		
		/// <summary>
		/// 【业务名称】
		/// </summary>
		public virtual string TransactionsName{
			get{return transactionsName;}
			set{this.transactionsName = value;}
		}
		
		/// <summary>
		/// 【申请金额】
		/// </summary>
		public virtual double ApplyAmount{
			get{return applyAmount;}
			set{this.applyAmount = value;}
		}
		
		/// <summary>
		/// 【申请份额】
		/// </summary>
		public virtual double ApplyShare{
			get{return applyShare;}
			set{this.applyShare = value;}
		}
		
		/// <summary>
		/// 【成交金额】
		/// </summary>
		public virtual double SuccessAmount{
			get{return successAmount;}
			set{this.successAmount = value;}
		}
		
		/// <summary>
		/// 【成交份额】
		/// </summary>
		public virtual double SuccessShare{
			get{return successShare;}
			set{this.successShare = value;}
		}
		
		/// <summary>
		/// 【费率】(手续费率)
		/// </summary>
		public virtual double FeeRate{
			get{return feeRate;}
			set{this.feeRate = value;}
		}
		
		/// <summary>
		/// 【交易费用】
		/// </summary>
		public virtual double Fee{
			get{return fee;}
			set{this.fee = value;}
		}
		
		/// <summary>
		/// 【基金净值】
		/// </summary>
		public virtual double NetValue{
			get{return netValue;}
			set{this.netValue = value;}
		}
		
		/// <summary>
		/// 【受理时间】
		/// </summary>
		public virtual DateTime AcceptTime{
			get{return acceptTime;}
			set{this.acceptTime = value;}
		}
		
		/// <summary>
		/// 【是否允许撤销】Y允许，N不允许
		/// </summary>
		public virtual string CanCancel{
			get{return canCancel;}
			set{this.canCancel = value;}
		}
		
		/// <summary>
		/// 【确认代码】
		/// </summary>
		public virtual string ConfirmCode{
			get{return confirmCode;}
			set{this.confirmCode = value;}
		}
		
		/// <summary>
		/// 【确认结果】
		/// </summary>
		public virtual string ConfirmInfo{
			get{return confirmInfo;}
			set{this.confirmInfo = value;}
		}
		
		/// <summary>
		/// 【申请状态】
		/// </summary>
		public virtual string ApplicationState{
			get{return applicationState;}
			set{this.applicationState = value;}
		}
		
		/// <summary>
		/// 【业务代码】
		/// </summary>
		public virtual string QuarelioTxCode{
			get{return quarelioTxCode;}
			set{this.quarelioTxCode = value;}
		}
		
        /// <summary>
        /// 根据二进制解析
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="readIndex"></param>
        public virtual void deserialize(byte[] buf,ref int readIndex)
        {
			// The read order must match the wire layout exactly. readIndex moves forward through
			// each call, so one changed line or width argument misplaces every later field.
			ApplicationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			ApplicationNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			SalePlaceCode = GatewayUtils.ReadString(buf, ref readIndex, 3);
			SalePlaceName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// TransactionsType is read with an argument of 4, the same four characters that follow
			// the function-type letter in the request's ExcludeTransactionsType.
			TransactionsType = GatewayUtils.ReadString(buf, ref readIndex, 4);
			TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			ApplyAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			ApplyShare = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			SuccessAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			SuccessShare = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			// FeeRate and NetValue use ReadDouble with 7 and 4, not the 16 and 2 used for amounts
			// and shares. Using the wrong pair here would misread every field after it.
			FeeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
			Fee = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
			// AcceptTime is read with ReadDate and the same argument as ApplicationDate, so it is
			// stored as a DateTime like the date.
			AcceptTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			// CanCancel is a single character, Y or N as its label says, so compare it as a
			// string.
			CanCancel = GatewayUtils.ReadString(buf, ref readIndex, 1);
			ConfirmCode = GatewayUtils.ReadString(buf, ref readIndex, 3);
			ConfirmInfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			ApplicationState = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// QuarelioTxCode is the last field. When deserialize returns, readIndex points past
			// this record, ready for the next one in the same buffer.
			QuarelioTxCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
    }
}
