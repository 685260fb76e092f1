/*
 * Carries a special-fund operation made up of a fund code list, an operation type and a
 * special-fund type, all held as strings. The constructor fixes the inherited Z_funcCode.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSpecialFundOperateInput : ICBaseInput
	{
        /// <summary>
        /// The list is a single string, so how several codes are separated is a format fixed
        /// outside this class.
        /// </summary>
        private string fundCodeList;
        private string operateType;
        private string specialFundType;
			
		
		public ICSpecialFundOperateInput()
		{
			Z_funcCode = "c2s";
		}

        public virtual string FundCodeList
        {
            get { return fundCodeList; }
            set { fundCodeList = value; }
        }

        public virtual string OperateType
        {
            get { return operateType; }
            set { operateType = value; }
        }

        public virtual string SpecialFundType
        {
            get { return specialFundType; }
            set { specialFundType = value; }
        }
    }
}
