/*
 * Holds the fields for raising a new question (title, content and a numeric type) plus an empty
 * reply type; the constructor fills in the inherited function code, so a fresh object only needs
 * its three fields set.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioAskNewInput : ICBaseInput
	{
        private string title;//标题

        private string content;//内容

        private int type;//类型id

        public ICQuarelioAskNewInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1a";
        }
        
        public virtual string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public virtual string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }

        /// <summary>
        /// An int that defaults to 0 when never assigned; nothing in this class checks it.
        /// </summary>
        public virtual int Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioAskNewOutput : ICBaseOutput
	{
        public ICQuarelioAskNewOutput()
		{
        }

	}

}
