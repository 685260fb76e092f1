/*
 * Models the answer to a smart combination investment query: an output object holding three result
 * lists, and a detail record that fills itself from a byte buffer. The lists are created with the
 * output and exposed only through getters, so whoever builds the output adds records into them in
 * place. The detail's deserialize reads its fields one after another from buf through a ref
 * readIndex shared with the caller. Passing the same index variable each time therefore lets
 * several records be parsed back to back from one buffer.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway;
using  weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
  /// <summary>
  /// Marked for .NET runtime serialization, which also walks the three lists, so the detail types
  /// they hold have to be serializable too for the whole output to serialize.
  /// </summary>
  [Serializable]
  public class ICFundSmartCombinationInvestmentQueryOutput : ICBaseOutput
    {
      /// <summary>
      /// Assigned only here, so Detail returns the same non-null list for the object's lifetime; it
      /// is empty until something adds to it, and a result with no rows stays an empty list rather
      /// than null.
      /// </summary>
      private IList<ICFundSmartCombinationInvestmentQueryOutputDetail> detail = new List<ICFundSmartCombinationInvestmentQueryOutputDetail>();
      /// <summary>
      /// Has the same lifetime as detail: one list per output object, filled through the
      /// TransferDetail getter.
      /// </summary>
      private IList<ICFundSmartCombinationInvestmentQueryOutputTransferDetail> transferDetail = new List<ICFundSmartCombinationInvestmentQueryOutputTransferDetail>();
      /// <summary>
      /// Like the other two lists, it can only be reached through its getter, so replacing its
      /// contents means clearing and refilling this instance.
      /// </summary>
      private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();
      
      /// <summary>
      /// Empty because the field initializers above have already created the three empty lists
      /// before this body runs.
      /// </summary>
      public ICFundSmartCombinationInvestmentQueryOutput()
    {
        }
		
      /// <summary>
      /// Has no setter, so callers change the returned list in place and every holder of this
      /// output sees those changes.
      /// </summary>
      public virtual IList<ICFundSmartCombinationInvestmentQueryOutputDetail> Detail
      {
          get
          {
              return detail;
          }
      }
		
      /// <summary>
      /// Returns the live list rather than a copy, so adding to it changes this output.
      /// </summary>
      public virtual IList<ICFundSmartCombinationInvestmentQueryOutputTransferDetail> TransferDetail
      {
          get
          {
              return transferDetail;
          }
      }
		
      /// <summary>
      /// Also returns the live list; there is no way to swap in a different list.
      /// </summary>
      public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
      {
          get
          {
              return transactionsAccountDetail;
          }
      }
		
     }
		
  /// <summary>
  /// One agreement row of the query result: a property bag plus deserialize. Nothing checks that
  /// the values agree with each other. For example, nothing checks that CombinationCount matches
  /// how many of the five slots hold data, or that the slot ratios add up to any total.
  /// </summary>
  [Serializable]
  public class ICFundSmartCombinationInvestmentQueryOutputDetail
    {
      /// <summary>
      /// Read first by deserialize, with ReadLongString, as are ProjectName and
      /// TransactionsAccount.
      /// </summary>
      private string agreementNo;
      /// <summary>
      /// Filled by ReadDate. Until set it is DateTime.MinValue, which cannot be told apart from a
      /// real MinValue read from buf.
      /// </summary>
      private DateTime startDate;
      private string projectName;
      private string transactionsAccount;
      /// <summary>
      /// Read with ReadDouble and arguments 16 and 2, the same pair used for each slot amount,
      /// AssetsBalance and Income.
      /// </summary>
      private double amount;
      /// <summary>
      /// The cycle unit, cycle value and transactions date stay raw strings from ReadString; they
      /// are not parsed into numbers or dates as StartDate and TerminationDate are.
      /// </summary>
      private string cycleUnit;
      private string cycleValue;
      private string transactionsDate;
      /// <summary>
      /// Read by a single ReadString call with argument 1; no set of allowed values is enforced
      /// here.
      /// </summary>
      private string separatelyCalculateFlag;
      private DateTime terminationDate;
      /// <summary>
      /// Read with ReadInteger before the slots, but deserialize reads all five slots whatever its
      /// value. With a count of 2, slots 3 to 5 are still consumed from buf and assigned, so buf
      /// must always hold all five slot groups.
      /// </summary>
      private int combinationCount; 
      /// <summary>
      /// Slot 1 of five fixed slots, each made of a fund code, share type, amount and ratio. They
      /// are separate fields rather than a list, so there is room for exactly five, and a sixth
      /// would need new fields, new properties and new reads.
      /// </summary>
      private string combinationFundCode1;
      private string combinationShareType1;
      private double combinationAmount1;
      /// <summary>
      /// The ratio is read with ReadDouble arguments 4 and 2, while the amount uses 16 and 2. The
      /// two doubles of a slot are therefore not read alike and cannot trade places in the read
      /// order.
      /// </summary>
      private double combinationRatio1;
      private string combinationFundCode2;
      private string combinationShareType2;
      private double combinationAmount2;
      private double combinationRatio2;
      private string combinationFundCode3;
      private string combinationShareType3;
      private double combinationAmount3;
      private double combinationRatio3;
      private string combinationFundCode4;
      private string combinationShareType4;
      private double combinationAmount4;
      private double combinationRatio4;
      private string combinationFundCode5;
      private string combinationShareType5;
      private double combinationAmount5;
      private double combinationRatio5;
      /// <summary>
      /// Read with ReadString directly after the fifth slot and kept exactly as received.
      /// </summary>
      private string agreementState;
      /// <summary>
      /// Both execute counters are read with ReadInteger and argument 8, unlike CombinationCount,
      /// which uses 1.
      /// </summary>
      private int successExecuteCount;
      private int failExecuteCount;
      /// <summary>
      /// The third date field; like the others, it stays DateTime.MinValue until deserialize or a
      /// caller sets it.
      /// </summary>
      private DateTime lastExecuteDate;
      /// <summary>
      /// AssetsBalance and Income are the last two reads of a record, both with the ReadDouble
      /// arguments used for amounts.
      /// </summary>
      private double assetsBalance;
      private double income;
      
      /// <summary>
      /// Leaves every field at its default until deserialize or a caller fills them: strings null,
      /// numbers 0, dates DateTime.MinValue.
      /// </summary>
      public ICFundSmartCombinationInvestmentQueryOutputDetail()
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
		
      public virtual DateTime StartDate
      {
          get
          {
              return startDate;
          }
		
          set
          {
              this.startDate = value;
          }
      }
		
      public virtual string ProjectName
      {
          get
          {
              return projectName;
          }
		
          set
          {
              this.projectName = value;
          }
      }
		
      public virtual string TransactionsAccount
      {
          get
          {
              return transactionsAccount;
          }
		
          set
          {
              this.transactionsAccount = value;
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
		
      public virtual int CombinationCount
      {
          get
          {
              return combinationCount;
          }
		
          set
          {
              this.combinationCount = value;
          }
      }
		
      public virtual string CombinationFundCode1
      {
          get
          {
              return combinationFundCode1;
          }
		
          set
          {
              this.combinationFundCode1 = value;
          }
      }
		
      public virtual string CombinationShareType1
      {
          get
          {
              return combinationShareType1;
          }
		
          set
          {
              this.combinationShareType1 = value;
          }
      }
		
      public virtual double CombinationAmount1
      {
          get
          {
              return combinationAmount1;
          }
		
          set
          {
              this.combinationAmount1 = value;
          }
      }
		
      public virtual double CombinationRatio1
      {
          get
          {
              return combinationRatio1;
          }
		
          set
          {
              this.combinationRatio1 = value;
          }
      }
		
      public virtual string CombinationFundCode2
      {
          get
          {
              return combinationFundCode2;
          }
		
          set
          {
              this.combinationFundCode2 = value;
          }
      }
		
      public virtual string CombinationShareType2
      {
          get
          {
              return combinationShareType2;
          }
		
          set
          {
              this.combinationShareType2 = value;
          }
      }
		
      public virtual double CombinationAmount2
      {
          get
          {
              return combinationAmount2;
          }
		
          set
          {
              this.combinationAmount2 = value;
          }
      }
		
      public virtual double CombinationRatio2
      {
          get
          {
              return combinationRatio2;
          }
		
          set
          {
              this.combinationRatio2 = value;
          }
      }
		
      public virtual string CombinationFundCode3
      {
          get
          {
              return combinationFundCode3;
          }
		
          set
          {
              this.combinationFundCode3 = value;
          }
      }
		
      public virtual string CombinationShareType3
      {
          get
          {
              return combinationShareType3;
          }
		
          set
          {
              this.combinationShareType3 = value;
          }
      }
		
      public virtual double CombinationAmount3
      {
          get
          {
              return combinationAmount3;
          }
		
          set
          {
              this.combinationAmount3 = value;
          }
      }
		
      public virtual double CombinationRatio3
      {
          get
          {
              return combinationRatio3;
          }
		
          set
          {
              this.combinationRatio3 = value;
          }
      }
		
      public virtual string CombinationFundCode4
      {
          get
          {
              return combinationFundCode4;
          }
		
          set
          {
              this.combinationFundCode4 = value;
          }
      }
		
      public virtual string CombinationShareType4
      {
          get
          {
              return combinationShareType4;
          }
		
          set
          {
              this.combinationShareType4 = value;
          }
      }
		
      public virtual double CombinationAmount4
      {
          get
          {
              return combinationAmount4;
          }
		
          set
          {
              this.combinationAmount4 = value;
          }
      }
		
      public virtual double CombinationRatio4
      {
          get
          {
              return combinationRatio4;
          }
		
          set
          {
              this.combinationRatio4 = value;
          }
      }
		
      public virtual string CombinationFundCode5
      {
          get
          {
              return combinationFundCode5;
          }
		
          set
          {
              this.combinationFundCode5 = value;
          }
      }
		
      public virtual string CombinationShareType5
      {
          get
          {
              return combinationShareType5;
          }
		
          set
          {
              this.combinationShareType5 = value;
          }
      }
		
      public virtual double CombinationAmount5
      {
          get
          {
              return combinationAmount5;
          }
		
          set
          {
              this.combinationAmount5 = value;
          }
      }
		
      public virtual double CombinationRatio5
      {
          get
          {
              return combinationRatio5;
          }
		
          set
          {
              this.combinationRatio5 = value;
          }
      }
		
      public virtual string AgreementState
      {
          get
          {
              return agreementState;
          }
		
          set
          {
              this.agreementState = value;
          }
      }
		
      public virtual int SuccessExecuteCount
      {
          get
          {
              return successExecuteCount;
          }
		
          set
          {
              this.successExecuteCount = value;
          }
      }
		
      public virtual int FailExecuteCount
      {
          get
          {
              return failExecuteCount;
          }
		
          set
          {
              this.failExecuteCount = value;
          }
      }
		
      public virtual DateTime LastExecuteDate
      {
          get
          {
              return lastExecuteDate;
          }
		
          set
          {
              this.lastExecuteDate = value;
          }
      }
		
      public virtual double AssetsBalance
      {
          get
          {
              return assetsBalance;
          }
		
          set
          {
              this.assetsBalance = value;
          }
      }
		
      public virtual double Income
      {
          get
          {
              return income;
          }
		
          set
          {
              this.income = value;
          }
      }
		
      /// <summary>
      /// Fills this record from buf starting at readIndex and leaves readIndex where the last
      /// GatewayUtils read puts it, so the caller can go straight on to the next record. Values are
      /// assigned through the virtual property setters, so a subclass that overrides a setter sees
      /// each value as it is read. Nothing here checks the length of buf; how a short buffer is
      /// handled depends on GatewayUtils.
      /// </summary>
      public virtual void deserialize(byte[] buf,ref int readIndex)
    {
          // The order of these reads is the record layout. Moving, adding or dropping one read
          // shifts every later field, so the order has to match the sender field for field.
          this.AgreementNo = GatewayUtils.ReadLongString(buf,ref readIndex,2);
          // All three dates in the record, StartDate, TerminationDate and LastExecuteDate, use
          // ReadDate with argument 8.
          this.StartDate = GatewayUtils.ReadDate(buf,ref readIndex,8);
          this.ProjectName = GatewayUtils.ReadLongString(buf,ref readIndex,2);
          this.TransactionsAccount = GatewayUtils.ReadLongString(buf,ref readIndex,2);
          // The amount uses the same ReadDouble arguments as the slot amounts, AssetsBalance and
          // Income.
          this.Amount = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          // The next four values are read as strings with arguments 1, 2, 2 and 1 and are kept
          // unparsed.
          this.CycleUnit = GatewayUtils.ReadString(buf,ref readIndex,1);
          this.CycleValue = GatewayUtils.ReadString(buf,ref readIndex,2);
          this.TransactionsDate = GatewayUtils.ReadString(buf,ref readIndex,2);
          this.SeparatelyCalculateFlag = GatewayUtils.ReadString(buf,ref readIndex,1);
          this.TerminationDate = GatewayUtils.ReadDate(buf,ref readIndex,8);
          // Read once here. The five slot groups that follow are read unconditionally, not in a
          // loop bounded by this count.
          this.CombinationCount = GatewayUtils.ReadInteger(buf,ref readIndex,1);
          // Slot groups 1 to 5 repeat the same four reads in the same order, so changing one
          // group's layout means changing all five.
          this.CombinationFundCode1 = GatewayUtils.ReadString(buf,ref readIndex,6);
          this.CombinationShareType1 = GatewayUtils.ReadString(buf,ref readIndex,16);
          this.CombinationAmount1 = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          this.CombinationRatio1 = GatewayUtils.ReadDouble(buf,ref readIndex,4,2);
          this.CombinationFundCode2 = GatewayUtils.ReadString(buf,ref readIndex,6);
          this.CombinationShareType2 = GatewayUtils.ReadString(buf,ref readIndex,16);
          this.CombinationAmount2 = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          this.CombinationRatio2 = GatewayUtils.ReadDouble(buf,ref readIndex,4,2);
          this.CombinationFundCode3 = GatewayUtils.ReadString(buf,ref readIndex,6);
          this.CombinationShareType3 = GatewayUtils.ReadString(buf,ref readIndex,16);
          this.CombinationAmount3 = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          this.CombinationRatio3 = GatewayUtils.ReadDouble(buf,ref readIndex,4,2);
          this.CombinationFundCode4 = GatewayUtils.ReadString(buf,ref readIndex,6);
          this.CombinationShareType4 = GatewayUtils.ReadString(buf,ref readIndex,16);
          this.CombinationAmount4 = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          this.CombinationRatio4 = GatewayUtils.ReadDouble(buf,ref readIndex,4,2);
          // Slot 5 is the last group; AgreementState follows it directly in buf.
          this.CombinationFundCode5 = GatewayUtils.ReadString(buf,ref readIndex,6);
          this.CombinationShareType5 = GatewayUtils.ReadString(buf,ref readIndex,16);
          this.CombinationAmount5 = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          this.CombinationRatio5 = GatewayUtils.ReadDouble(buf,ref readIndex,4,2);
          this.AgreementState = GatewayUtils.ReadString(buf,ref readIndex,1);
          // The two counters use ReadInteger with argument 8, not 1 as CombinationCount does;
          // mixing up the arguments would misalign every later field.
          this.SuccessExecuteCount = GatewayUtils.ReadInteger(buf,ref readIndex,8);
          this.FailExecuteCount = GatewayUtils.ReadInteger(buf,ref readIndex,8);
          this.LastExecuteDate = GatewayUtils.ReadDate(buf,ref readIndex,8);
          this.AssetsBalance = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
          // The last read of the record; after it, readIndex is where any following record in buf
          // has to start.
          this.Income = GatewayUtils.ReadDouble(buf,ref readIndex,16,2);
      }
		
     }
}
