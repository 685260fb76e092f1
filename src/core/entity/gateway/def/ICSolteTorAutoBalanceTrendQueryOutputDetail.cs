/*
 * Holds one record of a plan query result and fills it from a byte buffer. Besides the plan
 * settings shared with the purchase and modify inputs, it carries a registration date, two
 * accounts, a registrar name and a state. It also carries available balance and income, operation
 * counters, a last operation date, and month and period statistics. The deserialize method reads
 * every field from buf starting at readIndex through GatewayUtils helpers, in one fixed order.
 * Because readIndex is passed by ref, each read starts at the index left by the one before, and
 * the final index is handed back to the caller.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// Unlike the input classes, it has no base class and sets no function code. It is a plain
	/// record filled by deserialize.
	/// </summary>
	[Serializable]
	public class ICSolteTorAutoBalanceTrendQueryOutputDetail
	{
		private string agreementNo;
		private System.DateTime registDate;
		private string projectName;
		/// <summary>
		/// Here TransactionsAccount is documented as the fund account and TransactionsAccount2 as
		/// the trading account. In the input classes, TransactionsAccount is the trading account.
		/// </summary>
		private string transactionsAccount;
		private string transactionsAccount2;
		private string seatnm;
		/// <summary>
		/// The state is a string read with length argument 1 by deserialize. No set of states is
		/// defined here.
		/// </summary>
		private string state;
		/// <summary>
		/// Balance, income and the two statistics fields are doubles, unlike the plan settings,
		/// which stay strings.
		/// </summary>
		private double availableBalance;
		private double investIncome;
		private string referenceIndexCode;
		private string shortAverage;
		private string mediumAverage;
		private string longAverage;
		private string triggerStyle;
		private string upLimit;
		private string downLimit;
		private string fundCode;
		private string fundCode1;
		private string fundCode2;
		private string fundCode3;
		private int fundCount;
		private string fund1UpScale;
		private string fund2UpScale;
		private string fund3UpScale;
		private string fund1DownScale;
		private string fund2DownScale;
		private string fund3DownScale;
		/// <summary>
		/// These counters are stored as read. Nothing here requires SuccessCount plus FailCount to
		/// equal OperateCount.
		/// </summary>
		private int operateCount;
		private int successCount;
		private int failCount;
		/// <summary>
		/// This is a string, unlike RegistDate and TerminationDate, which are DateTime values.
		/// Callers must parse it themselves if they need a date.
		/// </summary>
		private string lastOperateDate;
		private DateTime terminationDate;
		private double incomeStat;
		private double endFundAssets;

		public ICSolteTorAutoBalanceTrendQueryOutputDetail()
		{
		}
	
		/// <summary>
		/// 成交协议号
		/// </summary>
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

		/// <summary>
		/// 登记日期
		/// </summary>
		public virtual DateTime RegistDate
		{
			get
			{
				return registDate;
			}
			set
			{
				this.registDate = value;
			}
		}

		/// <summary>
		/// 方案名称
		/// </summary>
		public virtual string ProjectName
		{
			get
			{
				return projectName;
			}
			set
			{
				this.projectName = value;
			}
		}

		/// <summary>
		/// 基金帐户
		/// </summary>
		public virtual string TransactionsAccount
		{
			get
			{
				return transactionsAccount;
			}
			set
			{
				this.transactionsAccount = value;
			}
		}

		/// <summary>
		/// 交易账户
		/// </summary>
		public virtual string TransactionsAccount2
		{
			get
			{
				return transactionsAccount2;
			}
			set
			{
				this.transactionsAccount2 = value;
			}
		}

		/// <summary>
		/// 注册登记机构
		/// </summary>
		public virtual string Seatnm
		{
			get
			{
				return seatnm;
			}
			set
			{
				this.seatnm = value;
			}
		}

		/// <summary>
		/// 当前状态
		/// </summary>
		public virtual string State
		{
			get
			{
				return state;
			}
			set
			{
				this.state = value;
			}
		}

		/// <summary>
		/// 当前可用余额
		/// </summary>
		public virtual double AvailableBalance
		{
			get
			{
				return availableBalance;
			}
			set
			{
				this.availableBalance = value;
			}
		}

		/// <summary>
		/// 资金账户当前累计的收益
		/// </summary>
		public virtual double InvestIncome
		{
			get
			{
				return investIncome;
			}
			set
			{
				this.investIncome = value;
			}
		}

		/// <summary>
		/// 参考指数代码
		/// </summary>
		public virtual string ReferenceIndexCode
		{
			get
			{
				return referenceIndexCode;
			}
			set
			{
				this.referenceIndexCode = value;
			}
		}

		/// <summary>
		/// 短期均线
		/// </summary>
		public virtual string ShortAverage
		{
			get
			{
				return shortAverage;
			}
			set
			{
				this.shortAverage = value;
			}
		}

		/// <summary>
		/// 中期均线
		/// </summary>
		public virtual string MediumAverage
		{
			get
			{
				return mediumAverage;
			}
			set
			{
				this.mediumAverage = value;
			}
		}

		/// <summary>
		/// 长期均线
		/// </summary>
		public virtual string LongAverage
		{
			get
			{
				return longAverage;
			}
			set
			{
				this.longAverage = value;
			}
		}

		/// <summary>
		/// 触发方式
		/// </summary>
		public virtual string TriggerStyle
		{
			get
			{
				return triggerStyle;
			}
			set
			{
				this.triggerStyle = value;
			}
		}

		/// <summary>
		/// 指数上限
		/// </summary>
		public virtual string UpLimit
		{
			get
			{
				return upLimit;
			}
			set
			{
				this.upLimit = value;
			}
		}

		/// <summary>
		/// 指数下限
		/// </summary>
		public virtual string DownLimit
		{
			get
			{
				return downLimit;
			}
			set
			{
				this.downLimit = value;
			}
		}

		/// <summary>
		/// 基金代码
		/// </summary>
		public virtual string FundCode
		{
			get
			{
				return fundCode;
			}
			set
			{
				this.fundCode = value;
			}
		}

		/// <summary>
		/// 基金代码1（组合中使用）
		/// </summary>
		public virtual string FundCode1
		{
			get
			{
				return fundCode1;
			}
			set
			{
				this.fundCode1 = value;
			}
		}

		/// <summary>
		/// 基金代码2（组合中使用）
		/// </summary>
		public virtual string FundCode2
		{
			get
			{
				return fundCode2;
			}
			set
			{
				this.fundCode2 = value;
			}
		}

		/// <summary>
		/// 基金代码3（组合中使用）
		/// </summary>
		public virtual string FundCode3
		{
			get
			{
				return fundCode3;
			}
			set
			{
				this.fundCode3 = value;
			}
		}

		/// <summary>
		/// 基金总支数（含两级）
		/// </summary>
		public virtual int FundCount
		{
			get
			{
				return fundCount;
			}
			set
			{
				this.fundCount = value;
			}
		}

		/// <summary>
		/// 基金1的上涨比例
		/// </summary>
		public virtual string Fund1UpScale
		{
			get
			{
				return fund1UpScale;
			}
			set
			{
				this.fund1UpScale = value;
			}
		}

		/// <summary>
		/// 基金2的上涨比例
		/// </summary>
		public virtual string Fund2UpScale
		{
			get
			{
				return fund2UpScale;
			}
			set
			{
				this.fund2UpScale = value;
			}
		}

		/// <summary>
		/// 基金3的上涨比例
		/// </summary>
		public virtual string Fund3UpScale
		{
			get
			{
				return fund3UpScale;
			}
			set
			{
				this.fund3UpScale = value;
			}
		}

		/// <summary>
		/// 基金1的下跌比例
		/// </summary>
		public virtual string Fund1DownScale
		{
			get
			{
				return fund1DownScale;
			}
			set
			{
				this.fund1DownScale = value;
			}
		}

		/// <summary>
		/// 基金2的下跌比例
		/// </summary>
		public virtual string Fund2DownScale
		{
			get
			{
				return fund2DownScale;
			}
			set
			{
				this.fund2DownScale = value;
			}
		}

		/// <summary>
		/// 基金3的下跌比例
		/// </summary>
		public virtual string Fund3DownScale
		{
			get
			{
				return fund3DownScale;
			}
			set
			{
				this.fund3DownScale = value;
			}
		}

		/// <summary>
		/// 已操作次数
		/// </summary>
		public virtual int OperateCount
		{
			get
			{
				return operateCount;
			}
			set
			{
				this.operateCount = value;
			}
		}

		/// <summary>
		/// 已操作成功次数
		/// </summary>
		public virtual int SuccessCount
		{
			get
			{
				return successCount;
			}
			set
			{
				this.successCount = value;
			}
		}

		/// <summary>
		/// 已操作失败次数
		/// </summary>
		public virtual int FailCount
		{
			get
			{
				return failCount;
			}
			set
			{
				this.failCount = value;
			}
		}

		/// <summary>
		/// 上一次操作日期
		/// </summary>
		public virtual string LastOperateDate
		{
			get
			{
				return lastOperateDate;
			}
			set
			{
				this.lastOperateDate = value;
			}
		}

		/// <summary>
		/// 终止日期
		/// </summary>
		public virtual DateTime TerminationDate
		{
			get
			{
				return terminationDate;
			}
			set
			{
				this.terminationDate = value;
			}
		}

		/// <summary>
		/// 当月收益统计
		/// </summary>
		public virtual double IncomeStat
		{
			get
			{
				return incomeStat;
			}
			set
			{
				this.incomeStat = value;
			}
		}

		/// <summary>
		/// 期末资产统计
		/// </summary>
		public virtual double EndFundAssets
		{
			get
			{
				return endFundAssets;
			}
            set
            {
                this.endFundAssets = value;
            }
		}

        /// <summary>
        /// The reads run in exactly the order below, which has to match the layout of buf.
        /// Inserting, removing or swapping a line makes every later field start at the wrong index.
        /// This method checks neither buf's length nor null.
        /// </summary>
        public virtual void deserialize(byte[] buf,ref int readIndex)
        {
		// ReadLongString gets 2 here. ReadString calls get other values, such as 6 for the index
		// and fund codes and 1 for State and TriggerStyle.
		AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		// Both dates in this record go through ReadDate with 8. LastOperateDate is the exception,
		// since it is read as a string.
		RegistDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);	
		ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		TransactionsAccount2 = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Seatnm = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		State = GatewayUtils.ReadString(buf, ref readIndex, 1);	
		// All four money figures (AvailableBalance, InvestIncome, IncomeStat, EndFundAssets) use
		// ReadDouble with the same pair, 16 and 2.
		AvailableBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
		InvestIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
		ReferenceIndexCode = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		// The three averages use ReadLongString with 1, while the limits, scales and other long
		// strings use 2.
		ShortAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);	
		MediumAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);	
		LongAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);	
		TriggerStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);	
		UpLimit = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		DownLimit = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		// FundCode comes first, then the three numbered codes, all with ReadString and 6.
		FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		FundCode1 = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		FundCode2 = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		FundCode3 = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		// FundCount is read with ReadInteger and 1, unlike the three operation counters below,
		// which use 8.
		FundCount = GatewayUtils.ReadInteger(buf, ref readIndex, 1);	
		// The up scales for funds 1 to 3 come first, then the three down scales. This differs from
		// an alternating up and down order per fund.
		Fund1UpScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Fund2UpScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Fund3UpScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Fund1DownScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Fund2DownScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		Fund3DownScale = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		// The counters are read in the order operate, success, fail.
		OperateCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		SuccessCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		FailCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		// The last operation date is read with ReadLongString, so it stays text.
		LastOperateDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);	
		IncomeStat = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
		// This is the last field of the record, so readIndex is left wherever this read stops.
		EndFundAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
	}
}
}
