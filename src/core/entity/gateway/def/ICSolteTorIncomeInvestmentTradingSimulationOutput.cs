/*
 * Result object for a simulation run, holding BeginDate and EndDate, two total-asset doubles, two
 * rate doubles, and a Detail list of ICSolteTorIncomeInvestmentTradingSimulationOutputDetail rows.
 * The scalar values are plain get/set pairs, while the list is created once and can only be
 * filled, not replaced.
 */
using System; using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICSolteTorIncomeInvestmentTradingSimulationOutput : ICBaseOutput
	{
		private  System.DateTime beginDate ;
	
		private  System.DateTime endDate ;
	
		/// <summary>
		/// These four doubles default to 0.0. Totals and rates are stored side by side, and this
		/// class computes no relation between them.
		/// </summary>
		private  double quarelioCurrencyTotalAssets ;
	
		private  double fundIncomeTotalAssets ;
	
		private  double quarelioCurrencyIncomeRate ;
	
		private  double fundIncomeRate ;
	
	    /// <summary>
	    /// Never null, because it is created with the object and has no setter; callers add rows to
	    /// this list in place.
	    /// </summary>
	    private IList<ICSolteTorIncomeInvestmentTradingSimulationOutputDetail> detail = new List<ICSolteTorIncomeInvestmentTradingSimulationOutputDetail>();	
        
        public ICSolteTorIncomeInvestmentTradingSimulationOutput()
        {
        }

        
        public virtual System.DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }      
        
               
        
        public virtual System.DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }      
        
               
        
        public virtual double QuarelioCurrencyTotalAssets
        {
            get { return quarelioCurrencyTotalAssets; }
            set { quarelioCurrencyTotalAssets = value; }
        }      
        
               
        
        public virtual double FundIncomeTotalAssets
        {
            get { return fundIncomeTotalAssets; }
            set { fundIncomeTotalAssets = value; }
        }      
        
               
        
        public virtual double QuarelioCurrencyIncomeRate
        {
            get { return quarelioCurrencyIncomeRate; }
            set { quarelioCurrencyIncomeRate = value; }
        }      
        
               
        
        public virtual double FundIncomeRate
        {
            get { return fundIncomeRate; }
            set { fundIncomeRate = value; }
        }      
        
               
        
        public virtual IList<ICSolteTorIncomeInvestmentTradingSimulationOutputDetail> Detail
        {
            get { return detail; }
        }       
         	 
	}
}
