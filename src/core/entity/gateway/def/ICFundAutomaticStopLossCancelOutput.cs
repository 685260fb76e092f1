/*
 * Result object for the stop-loss cancellation, adding an application number, an acceptance time
 * and a transaction date to ICBaseOutput.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundAutomaticStopLossCancelOutput : ICBaseOutput {
	private string applicationNo;	// 申请编号
	/// <summary>
	/// Both DateTime fields default to DateTime.MinValue until set, so a null check cannot tell an
	/// unfilled result from a real date.
	/// </summary>
	private DateTime acceptTime;	// 受理时间
	private DateTime transactionsDate;	// 交易成功日期

                                    public ICFundAutomaticStopLossCancelOutput() {}

		/// <summary>
    /// 申请编号
		/// </summary>
	public virtual string ApplicationNo {
		get { return applicationNo; }
		set { applicationNo = value; }
	}
		/// <summary>
    /// 受理时间
		/// </summary>
	public virtual DateTime AcceptTime {
		get { return acceptTime; }
		set { acceptTime = value; }
	}
		/// <summary>
    /// 交易成功日期
		/// </summary>
	public virtual DateTime TransactionsDate {
		get { return transactionsDate; }
		set { transactionsDate = value; }
	}

}
}
