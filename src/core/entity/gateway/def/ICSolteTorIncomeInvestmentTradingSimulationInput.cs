/*
 * Request object with a BeginDate/EndDate range, a fund code, an IsTrendTag string, a reference
 * index code, a trend rule and three average settings, all plain get/set pairs. The constructor
 * sets the inherited Z_funcCode to "c1L", and every other field starts at its type default.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICSolteTorIncomeInvestmentTradingSimulationInput : ICBaseInput
	{
		/// <summary>
		/// The dates are not compared on set, so an inverted range is stored as given; unset dates
		/// are DateTime.MinValue.
		/// </summary>
		private  System.DateTime beginDate ;
	
		private  System.DateTime endDate ;
	
		private  string fundCode ;
	
		/// <summary>
		/// Kept as a string rather than a bool, so any text is accepted.
		/// </summary>
		private  string isTrendTag ;
	
		private  string referenceIndexCode ;
	
		private  string trendRule ;
	
		/// <summary>
		/// ShortAverage, MediumAverage and LongAverage are strings rather than numbers. Nothing
		/// checks their relative size or that they parse as numbers.
		/// </summary>
		private  string shortAverage ;
	
		private  string mediumAverage ;
	
		private  string longAverage ;
    
        
        public ICSolteTorIncomeInvestmentTradingSimulationInput()
        {
            this.Z_funcCode = "c1L";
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
        
               
        
        public virtual string FundCode
        {
            get { return fundCode; }
            set { fundCode = value; }
        }      
        
               
        
        public virtual string IsTrendTag
        {
            get { return isTrendTag; }
            set { isTrendTag = value; }
        }      
        
               
        
        public virtual string ReferenceIndexCode
        {
            get { return referenceIndexCode; }
            set { referenceIndexCode = value; }
        }      
        
               
        
        public virtual string TrendRule
        {
            get { return trendRule; }
            set { trendRule = value; }
        }      
        
               
        
        public virtual string ShortAverage
        {
            get { return shortAverage; }
            set { shortAverage = value; }
        }      
        
               
        
        public virtual string MediumAverage
        {
            get { return mediumAverage; }
            set { mediumAverage = value; }
        }      
        
               
        
        public virtual string LongAverage
        {
            get { return longAverage; }
            set { longAverage = value; }
        }      
        
               
               	 
	}
}
