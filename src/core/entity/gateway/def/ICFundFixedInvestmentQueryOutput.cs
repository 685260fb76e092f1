/*
 * Holds the result of the fixed investment query as four lists: agreement rows, redemption
 * agreement rows, transfer agreement rows and transaction account rows. Each list is created empty
 * with the instance and exposed through a getter-only property. Callers add items to the returned
 * list and cannot replace it. The redemption and transfer lists stay empty unless something adds
 * to them, and a caller reading them then gets an empty list, not null.
 */
using System; 
using System.Collections.Generic; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外查询普通定投服务输出类 
	/// </summary> 
	[Serializable]
	public class ICFundFixedInvestmentQueryOutput : ICBaseOutput { 
 
		// 对外查询普通定投详细结果 
		private IList<ICFundFixedInvestmentQueryOutputDetail> detail = new List<ICFundFixedInvestmentQueryOutputDetail>(); 
 
		// 如果买入起，则为对外查询普通定投赎回协议列表，否则为空 
		private IList<ICFundFixedInvestmentQueryOutputRedeemDetail> redeemDetail = new List<ICFundFixedInvestmentQueryOutputRedeemDetail>(); 
 
		// 如果买入起，则为对外查询普通定投转换协议列表，否则为空 
		private IList<ICFundFixedInvestmentQueryOutputTransferDetail> transferDetail = new List<ICFundFixedInvestmentQueryOutputTransferDetail>(); 
 
		// 交易账号列表 
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>(); 
        
		public ICFundFixedInvestmentQueryOutput() { 
		} 
		
              
        
        /// <summary>
        /// 对外查询普通定投详细结果
        /// </summary>
        public virtual IList<ICFundFixedInvestmentQueryOutputDetail> Detail { 
			get{return detail;} 
		} 
		
              
        
        /// <summary>
        /// 如果买入起，则为对外查询普通定投赎回协议列表，否则为空
        /// </summary>
        public virtual IList<ICFundFixedInvestmentQueryOutputRedeemDetail> RedeemDetail { 
			// The same list object is returned on every call, so items added through one reference
			// are visible through every other.
			get{return redeemDetail;} 
		} 
		
              
        
        /// <summary>
        /// 如果买入起，则为对外查询普通定投转换协议列表，否则为空
        /// </summary>
        public virtual IList<ICFundFixedInvestmentQueryOutputTransferDetail> TransferDetail { 
			get{return transferDetail;} 
		} 
		
              
        
        /// <summary>
        /// 交易账号列表
        /// </summary>
        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { 
			get{return transactionsAccountDetail;} 
		} 
	} 
} 
