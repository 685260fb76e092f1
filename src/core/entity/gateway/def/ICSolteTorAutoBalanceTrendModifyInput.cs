/*
 * Holds the request data for changing an existing trend plan. The data covers a customer number,
 * an agreement number, a plan name and a trading account. It also holds a reference index code
 * with short, medium and long averages, a trigger style and upper and lower limits. Then come a
 * fund code plus up to three numbered fund codes, each with its own up and down scale, a fund
 * count and a termination date. The constructor tags the object with the inherited Z_funcCode
 * before any property is set. Every setter stores its value exactly as given, with no parsing,
 * trimming or range check.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// Marked serializable so runtime serializers can copy it. Every field is a string, an int or a
	/// DateTime, so no nested object needs its own serialization support.
	/// </summary>
	[Serializable]
	public class ICSolteTorAutoBalanceTrendModifyInput : ICBaseInput
	{
		private string customerNo;
		/// <summary>
		/// This is the only field the purchase input lacks. Apart from it, the two classes declare
		/// the same fields in the same order, so a new plan field has to be added to both.
		/// </summary>
		private string agreementNo;
		private string projectName;
		private string transactionsAccount;
		private string referenceIndexCode;
		/// <summary>
		/// The short, medium and long averages are kept as strings, so any numeric conversion or
		/// comparison between them happens outside this class.
		/// </summary>
		private string shortAverage;
		private string mediumAverage;
		private string longAverage;
		/// <summary>
		/// The trigger style is a plain string with no allowed set of values enforced here.
		/// </summary>
		private string triggerStyle;
		/// <summary>
		/// The upper and lower limits are strings. This class never checks that the upper value
		/// exceeds the lower one.
		/// </summary>
		private string upLimit;
		private string downLimit;
		/// <summary>
		/// The single fundCode sits apart from fundCode1 to fundCode3, which the property comments
		/// tie to use in a portfolio. Nothing here links FundCount to how many of these codes are
		/// filled.
		/// </summary>
		private string fundCode;
		private string fundCode1;
		private string fundCode2;
		private string fundCode3;
		/// <summary>
		/// This is an int, so it reads as 0 when never set rather than as missing.
		/// </summary>
		private int fundCount;
		/// <summary>
		/// The scale fields pair by index with fundCode1 to fundCode3. Each fund keeps separate up
		/// and down scales.
		/// </summary>
		private string fund1UpScale;
		private string fund2UpScale;
		private string fund3UpScale;
		private string fund1DownScale;
		private string fund2DownScale;
		private string fund3DownScale;
		/// <summary>
		/// A DateTime cannot be null, so an unset termination date reads as DateTime.MinValue, and
		/// callers must treat that value as "not given".
		/// </summary>
		private DateTime terminationDate;

		public ICSolteTorAutoBalanceTrendModifyInput()
		{
			// Z_funcCode is inherited from ICBaseInput. It is set here so every new instance
			// carries it from the start. Its value "c1B" is what distinguishes this request from
			// the purchase input, which sets "c1A" with the same plan fields.
			Z_funcCode = "c1B";
		}

		/// <summary>
		/// 客户号
		/// </summary>
		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			// Like every setter in this class, it accepts null or an empty string unchanged.
			set
			{
				this.customerNo = value;
			}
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
			// The value is whatever the caller set. It is not derived from the fund codes above.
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
		/// 终止日期
		/// </summary>
		public virtual DateTime TerminationDate
		{
			get
			{
				return terminationDate;
			}
			// Any DateTime is accepted, including one in the past.
			set
			{
				this.terminationDate = value;
			}
		}
	}
}
