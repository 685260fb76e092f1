/*
 * Asks for the questions submitted under one activity, chosen by Actid, and returns them as detail
 * rows. Each row carries its own id, the activity id again, contact fields, question and answer
 * texts, a viewed flag, submit and answer times and managers and funds strings, and reads them all
 * from a byte buffer in one pass through deserialize. The read index is shared by ref with the
 * caller, so consecutive rows carry on from where the previous one stopped.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryFundManageFactToFaceActionInput : ICBaseInput
	{
        /// <summary>
        /// Defaults to 0 if never set; no check here.
        /// </summary>
        private int actid;//活动ID

        public ICQuarelioQueryFundManageFactToFaceActionInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1h";
        }
        
        public virtual int Actid
        {
            get
            {
                return actid;
            }
            set
            {
                actid = value;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioQueryFundManageFactToFaceActionOutput : ICBaseOutput
	{
        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioQueryFundManageFactToFaceActionOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryFundManageFactToFaceActionOutputDetail>();

        public ICQuarelioQueryFundManageFactToFaceActionOutput()
		{
        }

        public virtual System.Collections.Generic.IList<ICQuarelioQueryFundManageFactToFaceActionOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    /// <summary>
    /// One submitted question with its answer and contact details.
    /// </summary>
    [Serializable()]
	public class ICQuarelioQueryFundManageFactToFaceActionOutputDetail 
	{
        private int ftfActionId;//面对面ID

        /// <summary>
        /// Repeated on every row; nothing here checks it against the Actid that was requested.
        /// </summary>
        private int actid;//活动ID

        private string name;//活动名称

        private string email;//邮箱

        private string mobile;//手机

        private string question;//问题

        private string answer;//回答

        /// <summary>
        /// A one-character string, not a bool, so it is tested as text.
        /// </summary>
        private string view;//是否查看

        private DateTime createtime;//提交时间

        private DateTime answertime;//回答时间

        private string managers;//基金经理

        private string funds;//基金产品

        public ICQuarelioQueryFundManageFactToFaceActionOutputDetail()
		{
        }
        
        //面对面ID
        public virtual int FtfActionId
        {
            get
            {
                return ftfActionId;
            }
            set
            {
                ftfActionId = value;
            }
        }

        //活动ID
        public virtual int Actid
        {
            get
            {
                return actid;
            }
            set
            {
                actid = value;
            }
        }

        //活动名称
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

        //问题
        public virtual string Question
        {
            get
            {
                return question;
            }
            set
            {
                question = value;
            }
        }

        //回答
        public virtual string Answer
        {
            get
            {
                return answer;
            }
            set
            {
                answer = value;
            }
        }

        //是否查看
        public virtual string View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
            }
        }

        //提交时间
        public virtual DateTime Createtime
        {
            get
            {
                return createtime;
            }
            set
            {
                createtime = value;
            }
        }

        //回答时间
        public virtual DateTime Answertime
        {
            get
            {
                return answertime;
            }
            set
            {
                answertime = value;
            }
        }

        //基金经理
        public virtual string Managers
        {
            get
            {
                return managers;
            }
            set
            {
                managers = value;
            }
        }

        //基金产品
        public virtual string Funds
        {
            get
            {
                return funds;
            }
            set
            {
                funds = value;
            }
        }

        /// <summary>
        /// Reads twelve fields in a fixed order from the shared readIndex passed by ref; each call
        /// continues from the last, so the sequence here defines the row layout and moving a line
        /// shifts every field after it.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            // The two ids come first, both via ReadInteger with 8.
            this.FtfActionId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Actid = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Email = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Mobile = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Question = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Answer = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // View is the only ReadString with 1 in this row; every other text field uses
            // ReadLongString with 2.
            this.View = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Both times use ReadDateTime with 14, a different reader and width from the ReadDate
            // with 8 used for dates in the other row types; keep them as they are for this record.
            this.Createtime = GatewayUtils.ReadDateTime(buf, ref readIndex, 14);
            this.Answertime = GatewayUtils.ReadDateTime(buf, ref readIndex, 14);
            this.Managers = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Funds is the last field read; readIndex is left after it for whatever the caller
            // reads next.
            this.Funds = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

	}

}
