/*
 * Holds a fee trial result: a fee type string, two rates held as doubles (StdFeerate and FeeRate)
 * and a text description, all as plain get/set properties.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICFundTransactionsFeeQueryOutput : ICBaseOutput
	{
		/**
		 * 手续费试算
		 */
		private string feeType;

		/**
		 * 标准费率
		 */
		private double stdFeerate;
		/**
		 * 优惠费率
		 */
		private double feeRate;
		/**
		 * 费率描述
		 */
		private string feeRateDesc;

		/// <summary>
		/// No defaults are set, so both rates read 0 and the strings read null until assigned; a
		/// zero rate looks the same as one that was never filled.
		/// </summary>
		public ICFundTransactionsFeeQueryOutput()
		{
		}

		/// <returns> 手续费试算 </returns>
		public virtual string FeeType
		{
			get
			{
				return feeType;
			}
			set
			{
				feeType = value;
			}
		}


		public virtual double StdFeerate
		{
			get
			{
				return stdFeerate;
			}
			set
			{
				stdFeerate = value;
			}
		}


		public virtual double FeeRate
		{
			get
			{
				return feeRate;
			}
			set
			{
				feeRate = value;
			}
		}


		public virtual string FeeRateDesc
		{
			get
			{
				return feeRateDesc;
			}
			set
			{
				feeRateDesc = value;
			}
		}
	}

}
