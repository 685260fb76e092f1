/*
 * Result object for the cancel request, adding only an acceptance time to ICBaseOutput. AcceptTime
 * holds DateTime.MinValue until something sets it.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCancelTransactionOutput : ICBaseOutput {
	private DateTime acceptTime;	// 受理时间

                                    public ICCancelTransactionOutput() {}

		/// <summary>
    /// 受理时间
		/// </summary>
	public virtual DateTime AcceptTime {
		get { return acceptTime; }
		set { acceptTime = value; }
	}

}
}
