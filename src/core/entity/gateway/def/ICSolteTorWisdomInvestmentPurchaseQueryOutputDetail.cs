/*
 * Holds one investment plan record and fills it from a byte buffer. It stores the agreement, plan
 * name and trading account, the invested fund code, and the opening and last transaction dates. It
 * also stores a stop mode and rate, three add thresholds with three matching add coefficients, a
 * cycle unit and value, and a transaction day string. The rest are the base amount, operation
 * counters, accumulated income and total invested value. The deserialize method reads these in one
 * fixed order through GatewayUtils, with readIndex shared by ref, so every read begins where the
 * previous one ended.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// There is no base class and no function code. The containing query output holds instances of
	/// this class in its Detail list.
	/// </summary>
	[Serializable]
	public class ICSolteTorWisdomInvestmentPurchaseQueryOutputDetail
	{
		private string agreementNo;
		private string projectName;
		private string transactionsAccount;
		private string purchaseFundCode;
		private DateTime openDate;
		private string agreementState;
		/// <summary>
		/// This date is DateTime, so when it is absent it reads as DateTime.MinValue rather than
		/// null.
		/// </summary>
		private DateTime lastTransactionDate;
		private string stopWinModel;
		private string stopWinRate;
		/// <summary>
		/// The thresholds are numbered one to three and pair with the three coefficient fields
		/// below. All six are strings.
		/// </summary>
		private string firstAddThresholdValue;
		private string secondAddThresholdValue;
		private string thirdAddThresholdValue;
		private string firstAddQuotiety;
		private string secondAddQuotiety;
		private string thirdAddQuotiety;
		/// <summary>
		/// The cycle unit and cycle value are both strings, and their meaning is not checked here.
		/// </summary>
		private string cycleUnit;
		private string cycleValue;
		/// <summary>
		/// This is a string, not a DateTime, and deserialize reads it with ReadString and 2, unlike
		/// OpenDate and LastTransactionDate.
		/// </summary>
		private string transactionsDate;
		/// <summary>
		/// Amount, InvestIncome and AvailableValue are doubles, filled by ReadDouble with 16 and 2.
		/// </summary>
		private double amount;
		/// <summary>
		/// These counters are stored as read. No relation between operate, success and fail counts
		/// is enforced.
		/// </summary>
		private int operateCount;
		private int successCount;
		private int failCount;
		private double investIncome;
		private double availableValue;

		public ICSolteTorWisdomInvestmentPurchaseQueryOutputDetail()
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
		/// 交易账户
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
		/// 定投基金代码
		/// </summary>
		public virtual string PurchaseFundCode
		{
			get
			{
				return purchaseFundCode;
			}
			set
			{
				this.purchaseFundCode = value;
			}
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		public virtual DateTime OpenDate
		{
			get
			{
				return openDate;
			}
			set
			{
				this.openDate = value;
			}
		}

		/// <summary>
		/// 协议状态
		/// </summary>
		public virtual string AgreementState
		{
			get
			{
				return agreementState;
			}
			set
			{
				this.agreementState = value;
			}
		}

		/// <summary>
		/// 上次交易日期
		/// </summary>
		public virtual DateTime LastTransactionDate
		{
			get
			{
				return lastTransactionDate;
			}
			set
			{
				this.lastTransactionDate = value;
			}
		}

		/// <summary>
		/// 终止方式
		/// </summary>
		public virtual string StopWinModel
		{
			get
			{
				return stopWinModel;
			}
			set
			{
				this.stopWinModel = value;
			}
		}

		/// <summary>
		/// 终止赢利比例
		/// </summary>
		public virtual string StopWinRate
		{
			get
			{
				return stopWinRate;
			}
			set
			{
				this.stopWinRate = value;
			}
		}

		/// <summary>
		/// 一级增加比例
		/// </summary>
		public virtual string FirstAddThresholdValue
		{
			get
			{
				return firstAddThresholdValue;
			}
			set
			{
				this.firstAddThresholdValue = value;
			}
		}

		/// <summary>
		/// 二级增加比例
		/// </summary>
		public virtual string SecondAddThresholdValue
		{
			get
			{
				return secondAddThresholdValue;
			}
			set
			{
				this.secondAddThresholdValue = value;
			}
		}

		/// <summary>
		/// 三级增加比例
		/// </summary>
		public virtual string ThirdAddThresholdValue
		{
			get
			{
				return thirdAddThresholdValue;
			}
			set
			{
				this.thirdAddThresholdValue = value;
			}
		}

		/// <summary>
		/// 一级增加系数
		/// </summary>
		public virtual string FirstAddQuotiety
		{
			get
			{
				return firstAddQuotiety;
			}
			set
			{
				this.firstAddQuotiety = value;
			}
		}

		/// <summary>
		/// 二级增加系数
		/// </summary>
		public virtual string SecondAddQuotiety
		{
			get
			{
				return secondAddQuotiety;
			}
			set
			{
				this.secondAddQuotiety = value;
			}
		}

		/// <summary>
		/// 三级增加系数
		/// </summary>
		public virtual string ThirdAddQuotiety
		{
			get
			{
				return thirdAddQuotiety;
			}
			set
			{
				this.thirdAddQuotiety = value;
			}
		}

		/// <summary>
		/// 周期单位
		/// </summary>
		public virtual string CycleUnit
		{
			get
			{
				return cycleUnit;
			}
			set
			{
				this.cycleUnit = value;
			}
		}

		/// <summary>
		/// 周期值
		/// </summary>
		public virtual string CycleValue
		{
			get
			{
				return cycleValue;
			}
			set
			{
				this.cycleValue = value;
			}
		}

		/// <summary>
		/// 交易日期
		/// </summary>
		public virtual string TransactionsDate
		{
			get
			{
				return transactionsDate;
			}
			set
			{
				this.transactionsDate = value;
			}
		}

		/// <summary>
		/// 基础定投成功金额
		/// </summary>
		public virtual double Amount
		{
			get
			{
				return amount;
			}
			set
			{
				this.amount = value;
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
		/// 当前累计定投收益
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
		/// 账户总定投额
		/// </summary>
		public virtual double AvailableValue
		{
			get
			{
				return availableValue;
			}
            set
            {
                this.availableValue = value;
            }
		}

        /// <summary>
        /// The fields are read in the order below, which must match buf's layout. Adding, dropping
        /// or reordering a line makes all later fields start at the wrong index. No check on buf is
        /// made here.
        /// </summary>
        public virtual void deserialize(byte[] buf,ref int readIndex)
        {
		AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		// The fund code is read with ReadString and 6, while AgreementState and StopWinModel use
		// 1.
		PurchaseFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);	
		// Both dates in this record use ReadDate with 8.
		OpenDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);	
		AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);	
		LastTransactionDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);	
		StopWinModel = GatewayUtils.ReadString(buf, ref readIndex, 1);	
		// The stop rate and all three thresholds use ReadLongString with 2.
		StopWinRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		FirstAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		SecondAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		ThirdAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);	
		// The three coefficients are read with ReadString and 3, unlike the thresholds just before
		// them.
		FirstAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3);	
		SecondAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3);	
		ThirdAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3);	
		// The cycle unit uses 1, while CycleValue and TransactionsDate each use 2.
		CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);	
		CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);	
		TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);	
		// Amount is read as a double between the cycle fields and the counters. Its position is
		// what separates those groups in buf.
		Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
		// All three counters use ReadInteger with 8.
		OperateCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		SuccessCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		FailCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);	
		InvestIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
		// This is the last field, so the readIndex after this call is what the caller gets back.
		AvailableValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);	
	}
}
}
