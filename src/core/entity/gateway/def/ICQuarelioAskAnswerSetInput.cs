/*
 * Describes a request that names one answer, by AnswerID, under one question, by QuestionID, plus
 * the empty reply type that goes with it; both ids are plain ints with no range check, so an id
 * never set stays at zero.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioAskAnswerSetInput : ICBaseInput
	{
        private int questionID;//问题ID

        private int answerID;//回答ID

        public ICQuarelioAskAnswerSetInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1f";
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

        public virtual int AnswerID
        {
            get
            {
                return answerID;
            }
            set
            {
                answerID = value;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioAskAnswerSetOutput : ICBaseOutput
	{
        public ICQuarelioAskAnswerSetOutput()
		{
        }

	}

}
