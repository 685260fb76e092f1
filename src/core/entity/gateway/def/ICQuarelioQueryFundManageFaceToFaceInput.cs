/*
 * Queries a paged list of face-to-face activities and receives a total count, a per-page count and
 * one row per activity with id, name, state, start and end times and a managers string. Rows fill
 * themselves from a byte buffer through deserialize, reading fields in a fixed order and moving a
 * read index shared with the caller. The paging inputs are plain ints with no checks, so 0 or
 * negative values are stored unchanged.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryFundManageFaceToFaceInput : ICBaseInput
	{
        private int pageno;//第几页

        private int pagesize;//每页几条

        /// <summary>
        /// The constructor presets the function code, so only the paging values need filling.
        /// </summary>
        public ICQuarelioQueryFundManageFaceToFaceInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1g";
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
	public class ICQuarelioQueryFundManageFaceToFaceOutput : ICBaseOutput
	{
        private int totalRowsCount;//总记录数

        /// <summary>
        /// Not tied to Detail.Count by any code in this class.
        /// </summary>
        private int rowsCount;//本页记录数

        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioQueryFundManageFaceToFaceOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryFundManageFaceToFaceOutputDetail>();

        public ICQuarelioQueryFundManageFaceToFaceOutput()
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

        public virtual System.Collections.Generic.IList<ICQuarelioQueryFundManageFaceToFaceOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    /// <summary>
    /// One activity row, set by properties or in one pass by deserialize.
    /// </summary>
    [Serializable()]
	public class ICQuarelioQueryFundManageFaceToFaceOutputDetail 
	{
        private int actionId;//活动ID

        private string name;//活动名称

        private string state;//状态

        private DateTime begindate;//开始时间

        private DateTime enddate;//结束时间

        private string managers;//基金经理

        public ICQuarelioQueryFundManageFaceToFaceOutputDetail()
		{
        }
        
        //活动ID
        public virtual int ActionId
        {
            get
            {
                return actionId;
            }
            set
            {
                actionId = value;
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

        //状态
        public virtual string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        //开始时间
        public virtual DateTime Begindate
        {
            get
            {
                return begindate;
            }
            set
            {
                begindate = value;
            }
        }

        //结束时间
        public virtual DateTime Enddate
        {
            get
            {
                return enddate;
            }
            set
            {
                enddate = value;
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

        /// <summary>
        /// Reads six fields from the shared readIndex in a fixed order; the index is passed by ref,
        /// so each read continues where the last stopped and the order of these lines is the row
        /// layout.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            this.ActionId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // State is a one-character string, so callers compare it as text.
            this.State = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Both bounds use ReadDate with 8, unlike the submit and answer times in the action
            // rows, which use ReadDateTime with 14.
            this.Begindate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.Enddate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // Managers arrives as one string; nothing here splits it into separate names.
            this.Managers = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

	}

}
