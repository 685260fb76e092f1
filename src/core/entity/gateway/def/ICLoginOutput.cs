/*
 * Login result holding the customer's identity and type, a transaction permission value, and a
 * risk level with its description and fund configuration. It also holds a finish flag, two values
 * named pub0 and pub1, the multi-login limit and tips, the previous login time and a list of
 * detail rows. Each detail row pairs a fund account with a Tacode value. Both are read from a byte
 * buffer through a by-ref index, so rows can be read one after another.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICLoginOutput : ICBaseOutput
	{
		private string customerNo;

		private string loginType;

		private string customerType;

		private string allowTransactions;

		private string customerName;

		private string riskLevel;

		private string riskLevelDesc;

		private string riskLevelFundConfig;

		private string loginFinishFlag;

		/// <summary>
		/// Detail starts as an empty list and has no setter. It is filled by adding rows, not by
		/// replacing the list.
		/// </summary>
		private IList<ICLoginOutputDetail> detail = new List<ICLoginOutputDetail>();

		private string pub0;

		private string pub1;

		private string limitMultiLogin;

		private string multiLoginTips;

		/// <summary>
		/// PreLoginTime reads as DateTime.MinValue until it is set.
		/// </summary>
		private DateTime preLoginTime;

		public virtual string CustomerNo
		{
			get
			{
				return this.customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}

		public virtual string LoginType
		{
			get
			{
				return this.loginType;
			}
			set
			{
				this.loginType = value;
			}
		}

		public virtual string CustomerType
		{
			get
			{
				return this.customerType;
			}
			set
			{
				this.customerType = value;
			}
		}

		public virtual string AllowTransactions
		{
			get
			{
				return this.allowTransactions;
			}
			set
			{
				this.allowTransactions = value;
			}
		}

		public virtual string CustomerName
		{
			get
			{
				return this.customerName;
			}
			set
			{
				this.customerName = value;
			}
		}

		public virtual string RiskLevel
		{
			get
			{
				return this.riskLevel;
			}
			set
			{
				this.riskLevel = value;
			}
		}

		public virtual string RiskLevelDesc
		{
			get
			{
				return this.riskLevelDesc;
			}
			set
			{
				this.riskLevelDesc = value;
			}
		}

		public virtual string RiskLevelFundConfig
		{
			get
			{
				return this.riskLevelFundConfig;
			}
			set
			{
				this.riskLevelFundConfig = value;
			}
		}

		public virtual string LoginFinishFlag
		{
			get
			{
				return this.loginFinishFlag;
			}
			set
			{
				this.loginFinishFlag = value;
			}
		}

		public virtual IList<ICLoginOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}

		public virtual string Pub0
		{
			get
			{
				return this.pub0;
			}
			set
			{
				this.pub0 = value;
			}
		}

		public virtual string Pub1
		{
			get
			{
				return this.pub1;
			}
			set
			{
				this.pub1 = value;
			}
		}

		public virtual string LimitMultiLogin
		{
			get
			{
				return this.limitMultiLogin;
			}
			set
			{
				this.limitMultiLogin = value;
			}
		}

		public virtual string MultiLoginTips
		{
			get
			{
				return this.multiLoginTips;
			}
			set
			{
				this.multiLoginTips = value;
			}
		}

		public virtual DateTime PreLoginTime
		{
			get
			{
				return this.preLoginTime;
			}
			set
			{
				this.preLoginTime = value;
			}
		}
	}
	[Serializable]
	public class ICLoginOutputDetail
	{
		private string fundAccount;

		private string tacode;

		public virtual string FundAccount
		{
			get
			{
				return this.fundAccount;
			}
			set
			{
				this.fundAccount = value;
			}
		}

		public virtual string Tacode
		{
			get
			{
				return this.tacode;
			}
			set
			{
				this.tacode = value;
			}
		}

		/// <summary>
		/// FundAccount is read with ReadLongString and Tacode with ReadString, both with the same
		/// extra argument. The two readers differ, so swapping the lines would misread the record.
		/// readIndex must stay shared by ref in this order.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.FundAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Tacode = GatewayUtils.ReadString(buf, ref readIndex, 2);
		}
	}
}
