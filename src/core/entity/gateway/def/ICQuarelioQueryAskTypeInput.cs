/*
 * Requests the list of question types, a request with no fields beyond those of ICBaseInput, and
 * returns them as id-and-name rows in Detail. Each row reads its id and then its name from a byte
 * buffer through deserialize, using a read index the caller passes by ref.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryAskTypeInput : ICBaseInput
	{

        /// <summary>
        /// Only sets the function code; this request has no parameters to fill.
        /// </summary>
        public ICQuarelioQueryAskTypeInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1b";
        }
        

	}

    [Serializable()]
	public class ICQuarelioQueryAskTypeOutput : ICBaseOutput
	{
        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioQueryAskTypeOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryAskTypeOutputDetail>();

        public ICQuarelioQueryAskTypeOutput()
		{
        }

        public virtual System.Collections.Generic.IList<ICQuarelioQueryAskTypeOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioQueryAskTypeOutputDetail 
	{
        private int askTypeid;//问题类型ID

        private string name;//名称

        public ICQuarelioQueryAskTypeOutputDetail()
		{
        }
        
        public virtual int AskTypeid
        {
            get
            {
                return askTypeid;
            }
            set
            {
                askTypeid = value;
            }
        }

        public virtual string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The id must be read before the name: both calls share readIndex, so swapping them would
        /// misread both fields.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            this.AskTypeid = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

	}

}
