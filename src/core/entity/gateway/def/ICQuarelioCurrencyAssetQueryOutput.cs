/*
 * Response DTO holding eleven double amounts, covering balances, bonuses and in-transit values,
 * each a plain read-write property over a private field. Nothing here relates the values to each
 * other. For example, TotalBalance is stored as given and is not computed from AvailBalance,
 * FreezeBalance or the in-transit amounts. Unset properties read as 0.0, so a zero may mean an
 * empty balance or a field that was never filled.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金交易账号资产查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyAssetQueryOutput : ICBaseOutput
    {
		/// <summary>
		/// 总资产
		/// </summary> 
		private double totalBalance;
		/// <summary>
		/// 可用份额
		/// </summary> 
		private double availBalance;
		/// <summary>
		/// 总红利
		/// </summary> 
		private double totalBonus;
		/// <summary>
		/// 冻结份额
		/// </summary> 
		private double freezeBalance;
		/// <summary>
		/// 赎回在途
		/// </summary> 
		private double redeemInTransit;
		/// <summary>
		/// 分红在途
		/// </summary> 
		private double bonusInTransit;
		/// <summary>
		/// 认购在途
		/// </summary> 
		private double subscribeInTransit;
		/// <summary>
		/// 申购在途
		/// </summary> 
		private double purchaseInTransit;
		/// <summary>
		/// 可用在途
		/// </summary> 
		private double availableInTransit;
		/// <summary>
		/// 前日份额
		/// </summary> 
		private double previousBalance;
		/// <summary>
		/// 收费在途
		/// </summary> 
		private double chargingTransit;
				  		

        	 			/**
		 * 总资产
		 */
		public virtual double TotalBalance
		{
		  // Doubles hold binary fractions, so sums of these amounts can show rounding, for example
		  // 0.1 + 0.2 gives 0.30000000000000004. Round, or use a tolerance, when comparing.
		  set {
		    totalBalance = value;
		  }
		  get { 
		    return totalBalance;
		  }
		}
    	 			/**
		 * 可用份额
		 */
		public virtual double AvailBalance
		{
		  set {
		    availBalance = value;
		  }
		  get { 
		    return availBalance;
		  }
		}
    	 			/**
		 * 总红利
		 */
		public virtual double TotalBonus
		{
		  set {
		    totalBonus = value;
		  }
		  get { 
		    return totalBonus;
		  }
		}
    	 			/**
		 * 冻结份额
		 */
		public virtual double FreezeBalance
		{
		  // Nothing checks that frozen plus available stays within the total, and every setter
		  // accepts negative values too.
		  set {
		    freezeBalance = value;
		  }
		  get { 
		    return freezeBalance;
		  }
		}
    	 			/**
		 * 赎回在途
		 */
		public virtual double RedeemInTransit
		{
		  set {
		    redeemInTransit = value;
		  }
		  get { 
		    return redeemInTransit;
		  }
		}
    	 			/**
		 * 分红在途
		 */
		public virtual double BonusInTransit
		{
		  set {
		    bonusInTransit = value;
		  }
		  get { 
		    return bonusInTransit;
		  }
		}
    	 			/**
		 * 认购在途
		 */
		public virtual double SubscribeInTransit
		{
		  set {
		    subscribeInTransit = value;
		  }
		  get { 
		    return subscribeInTransit;
		  }
		}
    	 			/**
		 * 申购在途
		 */
		public virtual double PurchaseInTransit
		{
		  set {
		    purchaseInTransit = value;
		  }
		  get { 
		    return purchaseInTransit;
		  }
		}
    	 			/**
		 * 可用在途
		 */
		public virtual double AvailableInTransit
		{
		  set {
		    availableInTransit = value;
		  }
		  get { 
		    return availableInTransit;
		  }
		}
    	 			/**
		 * 前日份额
		 */
		public virtual double PreviousBalance
		{
		  set {
		    previousBalance = value;
		  }
		  get { 
		    return previousBalance;
		  }
		}
    	 			/**
		 * 收费在途
		 */
		public virtual double ChargingTransit
		{
		  set {
		    chargingTransit = value;
		  }
		  get { 
		    return chargingTransit;
		  }
		}		      	 
    }
}
