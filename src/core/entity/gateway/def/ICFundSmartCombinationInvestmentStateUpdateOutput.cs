/*
 * Holds the reply to a smart combination state update: an agreement number plus an accept time and
 * a transactions date as DateTime values, each a plain settable property.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
  [Serializable]
  public class ICFundSmartCombinationInvestmentStateUpdateOutput : ICBaseOutput
    {
      private string agreementNo;
      /// <summary>
      /// Both dates stay DateTime.MinValue until set, which cannot be told apart from a real
      /// MinValue. TransactionsDate is a DateTime here, unlike the string of the same name in the
      /// query detail.
      /// </summary>
      private DateTime acceptTime;
      private DateTime transactionsDate;
      
      public ICFundSmartCombinationInvestmentStateUpdateOutput()
    {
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
		
      public virtual DateTime AcceptTime
      {
          get
          {
              return acceptTime;
          }
		
          set
          {
              this.acceptTime = value;
          }
      }
		
      public virtual DateTime TransactionsDate
      {
          get
          {
              return transactionsDate;
          }
		
          set
          {
              this.transactionsDate = value;
          }
      }
		
     }
}
