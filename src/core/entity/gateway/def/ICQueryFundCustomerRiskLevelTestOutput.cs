/*
 * Holds the answer to a risk level test as two strings, RiskFlag and FundRisklevel, added to
 * ICBaseOutput.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryFundCustomerRiskLevelTestOutput : ICBaseOutput
	{
		/**
		 * 信息提示
		 */
		private string riskFlag;

		/**
		 * 客户风险等级
		 */
		private string fundRisklevel;

		/// <summary>
		/// Both strings stay null until assigned, so null means the field was not filled in, not
		/// that it holds any particular level.
		/// </summary>
		public ICQueryFundCustomerRiskLevelTestOutput()
		{
		}

		/// <returns> 信息提示 </returns>
		public virtual string RiskFlag
		{
			get
			{
				return riskFlag;
			}
			set {
				riskFlag = value;
			}
		}


		/// <returns> 客户风险等级 </returns>
		public virtual string FundRisklevel
		{
			get
			{
				return fundRisklevel;
			}
			set {
				fundRisklevel = value;
			}
		}
	}

}
