/*
 * Holds one dated row of a simulation and decodes it from a byte buffer. deserialize reads
 * PriceDate, ReferenceIndexCodeValue, QuarelioCurrencyBenefit and FundIncomeBenefit in that order
 * through GatewayUtils, passing readIndex by reference so each read continues from the position
 * the previous one left. Changing the order of those reads would shift every later value onto the
 * wrong bytes.
 */
using System; 
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICSolteTorIncomeInvestmentTradingSimulationOutputDetail
	{
		private  System.DateTime priceDate ;
	
		private  double referenceIndexCodeValue ;
	
		private  double quarelioCurrencyBenefit ;
	
		private  double fundIncomeBenefit ;
    
        
        public ICSolteTorIncomeInvestmentTradingSimulationOutputDetail()
        {
        }

        
        public virtual System.DateTime PriceDate
        {
            get { return priceDate; }
            set { priceDate = value; }
        }      
        
               
        
        public virtual double ReferenceIndexCodeValue
        {
            get { return referenceIndexCodeValue; }
            set { referenceIndexCodeValue = value; }
        }      
        
               
        
        public virtual double QuarelioCurrencyBenefit
        {
            get { return quarelioCurrencyBenefit; }
            set { quarelioCurrencyBenefit = value; }
        }      
        
               
        
        public virtual double FundIncomeBenefit
        {
            get { return fundIncomeBenefit; }
            set { fundIncomeBenefit = value; }
        }      
        
               
                		
        public virtual void deserialize(byte[] buf, ref int readIndex)	
        {																					
            this.PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // Read with ReadDouble arguments 12 and 4, unlike the 16 and 2 used for both benefit
            // values below; copying a neighbouring line would change how this value is read.
            this.ReferenceIndexCodeValue = GatewayUtils.ReadDouble(buf, ref readIndex,12, 4);
            this.QuarelioCurrencyBenefit = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.FundIncomeBenefit = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);

        }		 
        		
	}
}
