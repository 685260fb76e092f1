/*
 * Carries the three inputs for a state update on a smart combination investment agreement as
 * unchecked strings: customer number, agreement number and operate type. A fixed function code is
 * set when the object is built.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
  [Serializable]
  public class ICFundSmartCombinationInvestmentStateUpdateInput : ICBaseInput
    {
      private string customerNo;
      private string agreementNo;
      private string operateType;
      
      public ICFundSmartCombinationInvestmentStateUpdateInput()
    {
          // Set on each construction; no property in this class changes it afterwards.
          Z_funcCode = "c0D";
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
		
      public virtual string AgreementNo
      {
          get
          {
              return agreementNo;
          }
		
          set
          {
              this.agreementNo = value;
          }
      }
		
      public virtual string OperateType
      {
          get
          {
              return operateType;
          }
		
          set
          {
              this.operateType = value;
          }
      }
		
     }
}
