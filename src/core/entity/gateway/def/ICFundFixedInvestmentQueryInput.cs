/*
 * Request for querying a customer's fixed investment agreements, carrying a customer number and a
 * transaction type string. The constructor sets the inherited function code. Neither property
 * checks its value, so a null transaction type is kept as given.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
				/// <summary> 
	/// 对外查询普通定投服务输入类 
	/// </summary> 
	[Serializable]
	public class ICFundFixedInvestmentQueryInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
		// 交易类型 
		private string transactionsType; 
 
 
		public ICFundFixedInvestmentQueryInput() { 
			Z_funcCode = "c0i"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
		
         
		public virtual string TransactionsType {
			get{return transactionsType;}
			set{transactionsType = value;}
		}
	} 
} 
