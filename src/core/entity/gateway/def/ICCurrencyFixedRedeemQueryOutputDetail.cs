/*
 * Describes one fixed-redeem plan from the query reply, and deserialize fills it from the reply
 * bytes. The method reads the ten properties in a fixed sequence from a shared buffer. It moves
 * one cursor that the caller passes by reference and leaves it just past this record. Reusing that
 * cursor lets several records be read back to back from one buffer.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyFixedRedeemQueryOutputDetail
	{
		private double amount;
		private string projectName;
		private string transactionsDate;
		private string agreementNo;
		/// <summary>
		/// SuccessExecuteCount is an int and Amount and AssetsBalance are doubles; these read 0
		/// until filled, and every other field reads null.
		/// </summary>
		private int successExecuteCount;
		private double assetsBalance;
		private string transactionsAccount;
		private string transactionsName;
		private string state;
		private string triggerMode;
		public ICCurrencyFixedRedeemQueryOutputDetail()
		{
		}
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
		public virtual string TransactionsName
		{
			get
			{
				return transactionsName;
			}
			set
			{
				this.transactionsName = value;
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
		public virtual string TriggerMode
		{
			get
			{
				return triggerMode;
			}
			set
			{
				this.triggerMode = value;
			}
		}
		/// <summary>
		/// readIndex is passed by reference through each call, so every field starts where the
		/// previous one ended. The order of these lines is the record layout: moving, adding or
		/// removing one shifts every later field. Amount and AssetsBalance use ReadDouble with the
		/// same arguments, SuccessExecuteCount uses ReadInteger, and the other seven use
		/// ReadLongString.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TransactionsDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			State = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TriggerMode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}

}
