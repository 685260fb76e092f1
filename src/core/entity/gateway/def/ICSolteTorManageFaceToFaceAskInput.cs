/*
 * Submits a question to a face-to-face activity: the activity id plus the asker's name, question
 * text, email and mobile, all stored as given with no format checks. The paired reply type
 * declares no fields of its own, so anything returned is whatever ICBaseOutput holds.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICSolteTorManageFaceToFaceAskInput : ICBaseInput
	{
        private int actID;//活动ID

        private string username;//姓名

        private string content;//问题

        private string email;//邮箱

        private string mobile;//手机                                                                    

        /// <summary>
        /// The function code is set in the constructor, so every new instance carries it before its
        /// fields are filled.
        /// </summary>
        public ICSolteTorManageFaceToFaceAskInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1i";
        }
        
        //活动ID
        public virtual int ActID
        {
            get
            {
                return actID;
            }
            set
            {
                actID = value;
            }
        }

        //姓名
        public virtual string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        //问题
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

        //邮箱
        public virtual string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }

        //手机
        public virtual string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }

	}

    [Serializable()]
	public class ICSolteTorManageFaceToFaceAskOutput : ICBaseOutput
	{
        public ICSolteTorManageFaceToFaceAskOutput()
		{
        }

	}

}
