/*
 * Carries a request that posts content against an existing question, identified by QuestionID, and
 * a paired reply type that declares no fields of its own, so any reply data is only what
 * ICBaseOutput holds.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioAskAnswerInput : ICBaseInput
	{
        private int questionID;//问题ID

        private string content;//内容

        /// <summary>
        /// Presetting the inherited function code here means a new instance already carries it
        /// before QuestionID and Content are filled.
        /// </summary>
        public ICQuarelioAskAnswerInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1c";
        }
        
        public virtual int QuestionID
        {
            get
            {
                return questionID;
            }
            set
            {
                questionID = value;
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

	}

    [Serializable()]
    public class ICQuarelioAskAnswerOutput : ICBaseOutput
    {
        public ICQuarelioAskAnswerOutput()
        {
        }

    }

}
