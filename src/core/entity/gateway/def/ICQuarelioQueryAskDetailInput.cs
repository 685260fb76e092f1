/*
 * Pairs a request for one question by id with a reply holding that question's header (title,
 * creation time, reward, content, status and asker) and a list of detail rows. Each row is either
 * the question itself or an answer, as its Type marks, and fills itself from a byte buffer through
 * deserialize, moving a read index shared with the caller. The header fields have plain setters
 * and are not read from bytes here, so whatever builds the reply sets them apart from the rows.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryAskDetailInput : ICBaseInput
	{
        /// <summary>
        /// An int that stays 0 unless set; the class gives 0 no special meaning.
        /// </summary>
        private int questionId;//问题ID

        public ICQuarelioQueryAskDetailInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1e";
        }
        
        public virtual int QuestionId
        {
            get
            {
                return questionId;
            }
            set
            {
                questionId = value;
            }
        }

	}

    /// <summary>
    /// The header fields describe the question once, while Detail repeats content per row,
    /// including a row for the question itself.
    /// </summary>
    [Serializable()]
	public class ICQuarelioQueryAskDetailOutput : ICBaseOutput
	{
        private int questionId;//问题ID

        private string title;//标题

        private DateTime createdate;//创建时间

        private int reward;//悬赏积分

        private string content;//内容

        private string status;//状态：0待回答、1已回答

        private int userid;//提问人id

        private string username;//提问人名

        private string imagepath;//头像

        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioQueryAskDetailOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryAskDetailOutputDetail>();

        public ICQuarelioQueryAskDetailOutput()
		{
        }
        
        public virtual int QuestionId
        {
            get
            {
                return questionId;
            }
            set
            {
                questionId = value;
            }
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

        public virtual DateTime Createdate
        {
            get
            {
                return createdate;
            }
            set
            {
                createdate = value;
            }
        }

        //悬赏积分
        public virtual int Reward
        {
            get
            {
                return reward;
            }
            set
            {
                reward = value;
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

        //状态：0待回答、1已回答
        public virtual string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public virtual int Userid
        {
            get
            {
                return userid;
            }
            set
            {
                userid = value;
            }
        }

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

        public virtual string Imagepath
        {
            get
            {
                return imagepath;
            }
            set
            {
                imagepath = value;
            }
        }

        /// <summary>
        /// Getter only: rows are added to this list, not swapped in as a new one.
        /// </summary>
        public virtual System.Collections.Generic.IList<ICQuarelioQueryAskDetailOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    /// <summary>
    /// One entry in a question's thread, filled in a single pass by deserialize.
    /// </summary>
    [Serializable()]
	public class ICQuarelioQueryAskDetailOutputDetail 
	{
        private int askOrAnswerId;//问题或回复id

        /// <summary>
        /// Held as a string, so code that tests it must compare against "0" or "1" as text, not as
        /// ints.
        /// </summary>
        private string type;//类型 0.问题；1.回复

        private string content;//内容

        private int userid;//回复人id

        private string username;//回复人名

        private DateTime createdate;//时间

        private string imagepath;//回复人头像

        /// <summary>
        /// Also a one-character string, so the best-answer test is a text comparison as well.
        /// </summary>
        private string best;//是否最佳回答：0.否；1.是 

        public ICQuarelioQueryAskDetailOutputDetail()
		{
        }
        
        public virtual int AskOrAnswerId
        {
            get
            {
                return askOrAnswerId;
            }
            set
            {
                askOrAnswerId = value;
            }
        }

        //类型 0.问题；1.回复
        public virtual string Type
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

        public virtual int Userid
        {
            get
            {
                return userid;
            }
            set
            {
                userid = value;
            }
        }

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

        public virtual DateTime Createdate
        {
            get
            {
                return createdate;
            }
            set
            {
                createdate = value;
            }
        }

        public virtual string Imagepath
        {
            get
            {
                return imagepath;
            }
            set
            {
                imagepath = value;
            }
        }

        //是否最佳回答：0.否；1.是 
        public virtual string Best
        {
            get
            {
                return best;
            }
            set
            {
                best = value;
            }
        }

        /// <summary>
        /// Reads eight fields in a fixed order, all from the shared readIndex passed by ref; each
        /// call continues where the previous one stopped, so the order here defines the row layout
        /// and reordering lines would shift every later field.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            // Both ids in the row use ReadInteger with 8.
            this.AskOrAnswerId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            // Type and Best use ReadString with 1, while the free-text fields use ReadLongString
            // with 2; keep each field's reader and argument as they are, since together they
            // define the row layout.
            this.Type = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.Content = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Userid = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Username = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Createdate uses ReadDate with 8, whereas the face-to-face action rows read their
            // times with ReadDateTime and 14.
            this.Createdate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.Imagepath = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Best = GatewayUtils.ReadString(buf, ref readIndex, 1);
        }

	}

}
