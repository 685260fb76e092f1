/*
 * Result object with a ValidFlag string and a RemainVerifyCount integer.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioTurnManageValidateOutput : ICBaseOutput
{
		private System.String validFlag;
		public virtual System.String ValidFlag{get{return validFlag;}set{validFlag = value;}}
		/// <summary>
		/// Defaults to 0 when it is not filled, which reads the same as a real count of zero.
		/// </summary>
		private System.Int32 remainVerifyCount;
		public virtual System.Int32 RemainVerifyCount{get{return remainVerifyCount;}set{remainVerifyCount = value;}}
}
}
