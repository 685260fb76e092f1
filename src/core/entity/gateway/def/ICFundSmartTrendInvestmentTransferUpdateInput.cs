/*
 * Collects the parameters for updating a smart trend investment transfer. It carries a customer
 * number and an agreement number, plus the out, high-risk and low-risk fund triples. It also has
 * schedule strings, a reference index, three average settings, a trigger style, an amount, a flag
 * and a termination date. All properties are plain unchecked get/set pairs, and the constructor
 * stores this class's function code in the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
  /// <summary>
  /// Marked for .NET runtime serialization. Every field is a string, a double or a DateTime, so a
  /// new field of a non-serializable type would break serialization of the whole object.
  /// </summary>
  [Serializable]
  public class ICFundSmartTrendInvestmentTransferUpdateInput : ICBaseInput
    {
      private string customerNo;
      /// <summary>
      /// Takes the place of the transfer input's AppointmentName; no other field differs between
      /// the two classes.
      /// </summary>
      private string agreementNo;
      /// <summary>
      /// The out fund is given by code, share type and transactions account; the high-risk and
      /// low-risk triples below have the same shape.
      /// </summary>
      private string outFundCode;
      private string outShareType;
      private string outTransactionsAccount;
      /// <summary>
      /// The high-risk fund triple; nothing checks that its three parts are all set together.
      /// </summary>
      private string highRiskFundCode;
      private string highRiskShareType;
      private string highRiskTransactionsAccount;
      /// <summary>
      /// The low-risk fund triple mirrors the high-risk one field for field.
      /// </summary>
      private string lowRiskFundCode;
      private string lowRiskShareType;
      private string lowRiskTransactionsAccount;
      /// <summary>
      /// The schedule values are plain strings, so no format or range is checked before they are
      /// passed on.
      /// </summary>
      private string cycleUnit;
      private string cycleValue;
      private string transactionsDate;
      /// <summary>
      /// The reference index code and the three average settings are strings too, so whatever
      /// numeric format they need is up to the caller.
      /// </summary>
      private string referenceIndexCode;
      private string shortAverage;
      private string mediumAverage;
      private string longAverage;
      private string triggerStyle;
      /// <summary>
      /// A double, 0 until set, so a caller that never sets it leaves a zero amount rather than an
      /// error.
      /// </summary>
      private double amount;
      private string separatelyCalculateFlag;
      /// <summary>
      /// An unset termination date stays DateTime.MinValue and cannot be told apart from an
      /// explicit MinValue.
      /// </summary>
      private DateTime terminationDate;
      
      public ICFundSmartTrendInvestmentTransferUpdateInput()
      {
          // Set on each construction; the setters never change it, so each instance keeps this
          // class's code.
          Z_funcCode = "c0C";
      }
		
      /// <summary>
      /// Every property is virtual and stores its value unchanged, null and empty strings included.
      /// </summary>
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
		
      public virtual string OutFundCode
      {
          get
          {
              return outFundCode;
          }
		
          set
          {
              this.outFundCode = value;
          }
      }
		
      public virtual string OutShareType
      {
          get
          {
              return outShareType;
          }
		
          set
          {
              this.outShareType = value;
          }
      }
		
      public virtual string OutTransactionsAccount
      {
          get
          {
              return outTransactionsAccount;
          }
		
          set
          {
              this.outTransactionsAccount = value;
          }
      }
		
      public virtual string HighRiskFundCode
      {
          get
          {
              return highRiskFundCode;
          }
		
          set
          {
              this.highRiskFundCode = value;
          }
      }
		
      public virtual string HighRiskShareType
      {
          get
          {
              return highRiskShareType;
          }
		
          set
          {
              this.highRiskShareType = value;
          }
      }
		
      public virtual string HighRiskTransactionsAccount
      {
          get
          {
              return highRiskTransactionsAccount;
          }
		
          set
          {
              this.highRiskTransactionsAccount = value;
          }
      }
		
      public virtual string LowRiskFundCode
      {
          get
          {
              return lowRiskFundCode;
          }
		
          set
          {
              this.lowRiskFundCode = value;
          }
      }
		
      public virtual string LowRiskShareType
      {
          get
          {
              return lowRiskShareType;
          }
		
          set
          {
              this.lowRiskShareType = value;
          }
      }
		
      public virtual string LowRiskTransactionsAccount
      {
          get
          {
              return lowRiskTransactionsAccount;
          }
		
          set
          {
              this.lowRiskTransactionsAccount = value;
          }
      }
		
      public virtual string CycleUnit
      {
          get
          {
              return cycleUnit;
          }
		
          set
          {
              this.cycleUnit = value;
          }
      }
		
      public virtual string CycleValue
      {
          get
          {
              return cycleValue;
          }
		
          set
          {
              this.cycleValue = value;
          }
      }
		
      public virtual string TransactionsDate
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
		
      public virtual string ReferenceIndexCode
      {
          get
          {
              return referenceIndexCode;
          }
		
          set
          {
              this.referenceIndexCode = value;
          }
      }
		
      public virtual string ShortAverage
      {
          get
          {
              return shortAverage;
          }
		
          set
          {
              this.shortAverage = value;
          }
      }
		
      public virtual string MediumAverage
      {
          get
          {
              return mediumAverage;
          }
		
          set
          {
              this.mediumAverage = value;
          }
      }
		
      public virtual string LongAverage
      {
          get
          {
              return longAverage;
          }
		
          set
          {
              this.longAverage = value;
          }
      }
		
      public virtual string TriggerStyle
      {
          get
          {
              return triggerStyle;
          }
		
          set
          {
              this.triggerStyle = value;
          }
      }
		
      public virtual double Amount
      {
          get
          {
              return amount;
          }
		
          set
          {
              this.amount = value;
          }
      }
		
      public virtual string SeparatelyCalculateFlag
      {
          get
          {
              return separatelyCalculateFlag;
          }
		
          set
          {
              this.separatelyCalculateFlag = value;
          }
      }
		
      public virtual DateTime TerminationDate
      {
          get
          {
              return terminationDate;
          }
		
          set
          {
              this.terminationDate = value;
          }
      }
		
     }
}
