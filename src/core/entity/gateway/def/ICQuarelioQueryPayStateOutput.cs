/*
 * Result object carrying a single accept time; if it is never set, AcceptTime is
 * DateTime.MinValue, not null.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryPayStateOutput : ICBaseOutput
{
		private System.DateTime acceptTime;
		public virtual System.DateTime AcceptTime{get{return acceptTime;}set{acceptTime = value;}}
}
}
