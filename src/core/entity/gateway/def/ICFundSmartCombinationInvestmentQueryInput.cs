/*
 * Holds the two inputs of a smart combination investment query as unchecked strings, a customer
 * number and a transactions type, and stamps a fixed function code on each instance when it is
 * built.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
  [Serializable]
  public class ICFundSmartCombinationInvestmentQueryInput : ICBaseInput
    {
      private string customerNo;
      private string transactionsType;
      
      public ICFundSmartCombinationInvestmentQueryInput()
    {
          // Runs on every construction, so even an instance with no properties set carries this
          // code.
          Z_funcCode = "c0E";
        }
		
      public virtual string CustomerNo
      {
          get
          {
              return customerNo;
          }
		
          set
          {
              this.customerNo = value;
          }
      }
		
      public virtual string TransactionsType
      {
          get
          {
              return transactionsType;
          }
		
          set
          {
              this.transactionsType = value;
          }
      }
		
     }
}
