/*
 * Defines a paged question-list query, filtered by type, user and title with page number and size,
 * and its reply, which carries a total row count, a count for the current page and one row per
 * question. Each row holds an id, a title and an answer count and is read from a byte buffer by
 * deserialize, which moves a caller-owned index so rows can be read one after another.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryAskListInput : ICBaseInput
	{
        private string type;//类型

        /// <summary>
        /// An int that stays 0 if not set; nothing here treats 0 as "no filter" or checks it.
        /// </summary>
        private int userID;//用户ID

        private string title;//标题

        private int pageno;//第几页 

        private int pagesize;//每页几条

        public ICQuarelioQueryAskListInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1d";
        }
        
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

        public virtual int UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        //标题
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

        //第几页 
        public virtual int Pageno
        {
            get
            {
                return pageno;
            }
            set
            {
                pageno = value;
            }
        }

        //每页几条
        public virtual int Pagesize
        {
            get
            {
                return pagesize;
            }
            set
            {
                pagesize = value;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioQueryAskListOutput : ICBaseOutput
	{
        /// <summary>
        /// Total across all pages, as against rowsCount for this page; for example 45 rows at
        /// Pagesize 10 means 5 pages, the last holding 5 rows.
        /// </summary>
        private int totalRowsCount;

        private int rowsCount;//本页记录数

        private System.Collections.Generic.IList<ICQuarelioQueryAskListOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryAskListOutputDetail>();

        public ICQuarelioQueryAskListOutput()
		{
        }

        public virtual int TotalRowsCount
        {
            get
            {
                return this.totalRowsCount;
            }
            set
            {
                this.totalRowsCount = value;
            }
        }

        /// <summary>
        /// Set on its own: nothing in this class keeps it equal to Detail.Count.
        /// </summary>
        public virtual int RowsCount
        {
            get
            {
                return this.rowsCount;
            }
            set
            {
                this.rowsCount = value;
            }
        }

        /// <summary>
        /// Getter only, and the list exists from construction, so it is never null.
        /// </summary>
        public virtual System.Collections.Generic.IList<ICQuarelioQueryAskListOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioQueryAskListOutputDetail 
	{
        private int questionId;//问题ID

        private string title;//标题

        private int answers;//回答个数

        public ICQuarelioQueryAskListOutputDetail()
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

        public virtual int Answers
        {
            get
            {
                return answers;
            }
            set
            {
                answers = value;
            }
        }

        /// <summary>
        /// Reads id, title and answer count in that order from the shared readIndex; the two
        /// integer reads use ReadInteger with 8 and the title uses ReadLongString with 2, and the
        /// index passed by ref is where the caller's next read begins.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            this.QuestionId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Title = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.Answers = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
        }

	}

}
