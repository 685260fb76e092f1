/*
 * Holds purchase info for a fund: minimum first and additional amounts as doubles, a price date,
 * net values and two flags as strings, an opening window given by begin and end dates, and a list
 * of transaction account rows, where only Detail is read-only and every other member is a plain
 * get/set property with no checks.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryFundBuyInfoOutput : ICBaseOutput
	{
		/**
		 * 申购最低金额(分级基金使用优先级申购最低金额)
		 */
		private double firstMinAmount;

		/**
		 * 追加申购最低金额
		 */
		private double appendMinAmount;

		/**
		 * 价差会日期
		 */
		private System.DateTime priceDate;

		/**
		 * 基金单位
		 */
		private string netValue;

		/**
		 * 基金累计净值
		 */
		private string totalNetValue;

		/**
		 * 是否多账户分账标志
		 */
		private string separatelyCalculateFlag;

		/**
		 * 是否输入基金登记号
		 */
		private string shareHolderCodeFlag;

		/**
		 * 认购起始日
		 */
		private System.DateTime openTradeBegin;

		/**
		 * 认购截止日
		 */
		private System.DateTime openTradeEnd;

		/// <summary>
		/// The list starts empty and is exposed through a getter only, so Detail is never null and
		/// is filled by adding ICFundTransactionsAccountDetail rows to this same list.
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> detail = new List<ICFundTransactionsAccountDetail>();

		/// <summary>
		/// Nothing is initialised here, so the amounts read 0, the string fields read null and the
		/// three dates read default(DateTime) until assigned.
		/// </summary>
		public ICQueryFundBuyInfoOutput()
		{
		}

		/// <returns> 申购最低金额分级基金使用优先级申购最低金额) </returns>
		public virtual double FirstMinAmount
		{
			get
			{
				return firstMinAmount;
			}
			set {
				firstMinAmount = value;
			}
		}


		/// <returns> 追加申购最低金额 </returns>
		public virtual double AppendMinAmount
		{
			get
			{
				return appendMinAmount;
			}
			set {
				appendMinAmount = value;
			}
		}


		/// <returns> 价差会日期 </returns>
		public virtual System.DateTime PriceDate
		{
			get
			{
				return priceDate;
			}
			set {
				priceDate = value;
			}
		}


		/// <returns> 基金单位 </returns>
		public virtual string NetValue
		{
			// NetValue and TotalNetValue are strings here, unlike the doubles of the same names in
			// ICQueryFundShareListOutputDetail, so any numeric use needs a parse step.
			get
			{
				return netValue;
			}
			set {
				netValue = value;
			}
		}


		/// <returns> 基金累计净值 </returns>
		public virtual string TotalNetValue
		{
			get
			{
				return totalNetValue;
			}
			set {
				totalNetValue = value;
			}
		}


		/// <returns> 是否多账户分账标志 </returns>
		public virtual string SeparatelyCalculateFlag
		{
			// The flag is kept as a string, and its value is stored without interpretation.
			get
			{
				return separatelyCalculateFlag;
			}
			set {
				separatelyCalculateFlag = value;
			}
		}


		/// <returns> 是否输入基金登记号 </returns>
		public virtual string ShareHolderCodeFlag
		{
			get
			{
				return shareHolderCodeFlag;
			}
			set {
				shareHolderCodeFlag = value;
			}
		}


		/// <returns> Detail中包含的字段 </returns>
		public virtual IList<ICFundTransactionsAccountDetail> Detail
		{
			get
			{
				return detail;
			}
		}


		/// <summary>
		/// OpenTradeBegin and OpenTradeEnd are not compared with each other or with PriceDate, so
		/// an end before the begin is stored as given.
		/// </summary>
		public virtual System.DateTime OpenTradeBegin
		{
			get
			{
				return openTradeBegin;
			}
			set {
				openTradeBegin = value;
			}
		}


		public virtual System.DateTime OpenTradeEnd
		{
			get
			{
				return openTradeEnd;
			}
			set {
				openTradeEnd = value;
			}
		}
	}

}
