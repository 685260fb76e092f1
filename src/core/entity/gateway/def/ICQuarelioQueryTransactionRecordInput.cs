/*
 * Request object with a customer number, a BeginDate/EndDate range and a QueryFlag string; the
 * constructor sets the inherited Z_funcCode to "c1W".
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryTransactionRecordInput : ICBaseInput
	{
		private  string customerNo ;
	
		/// <summary>
		/// Neither date is checked against the other, so a BeginDate later than EndDate is stored
		/// as given; unset dates are DateTime.MinValue.
		/// </summary>
		private  System.DateTime beginDate ;
	
		private  System.DateTime endDate ;
	
		private  string queryFlag ;
    
        
        public ICQuarelioQueryTransactionRecordInput()
        {
            this.Z_funcCode = "c1W";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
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
        
               
        
        public virtual string QueryFlag
        {
            get { return queryFlag; }
            set { queryFlag = value; }
        }      
        
               
               	 
	}
}
