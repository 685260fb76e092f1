/*
 * Describes one income fixed-investment plan from the query reply. deserialize reads its nine
 * fields in declaration order from a shared buffer. It advances the cursor the caller passes by
 * reference, so the next record in that buffer is read by passing the same cursor again.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentQueryOutputDetail
	{
		private string projectName;
		private string fundCode;
		private string separatelyCalculateFlag;
		/// <summary>
		/// Enlarge appears only in this detail; the open and update requests carry Scale instead.
		/// </summary>
		private string enlarge;
		private string transactionsDate;
		private string agreementNo;
		private int successExecuteCount;
		private double assetsBalance;
		private string state;
		public ICCurrencyIncomeFixedInvestmentQueryOutputDetail()
		{
		}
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
		public virtual string SeparatelyCalculateFlag
		{
			get
			{
				return separatelyCalculateFlag;
			}
			set
			{
				this.separatelyCalculateFlag = value;
			}
		}
		public virtual string Enlarge
		{
			get
			{
				return enlarge;
			}
			set
			{
				this.enlarge = value;
			}
		}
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
		public virtual int SuccessExecuteCount
		{
			get
			{
				return successExecuteCount;
			}
			set
			{
				this.successExecuteCount = value;
			}
		}
		public virtual double AssetsBalance
		{
			get
			{
				return assetsBalance;
			}
			set
			{
				this.assetsBalance = value;
			}
		}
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
		/// Each call starts at readIndex as the previous call left it, so this line order is the
		/// byte layout; moving one line misreads every field after it.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			FundCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// This flag is the only field here read with ReadString and argument 1. Replacing the
			// call changes how this field is taken from the buffer and where every later field
			// starts.
			SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
			Enlarge = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TransactionsDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// SuccessExecuteCount and AssetsBalance are the only non-string fields, read with
			// ReadInteger and ReadDouble.
			SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			State = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}

}
