/*
 * Builds a fixed set of message rows when the controller is constructed and exposes them through
 * UiData for an IAllMessageView. The constructor creates the UIData container and then fills it
 * through PrepareUiData. UIListCellItem is one row, UIData holds the row list, and GetListType
 * filters any such list by message type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace weldavan.quarelio.fund.core.controller
{
    public class AllMessageController : BaseController<IAllMessageView>
    {
        public AllMessageController()
            : base()
        {

            // UiData has to be assigned before PrepareUiData runs, because that method calls
            // UiData.Clear and would throw a NullReferenceException on a null property.
            UiData = new UIData();

            PrepareUiData();
        }

        public UIData UiData { get; private set; }



        public override string Title
        {
            get { return "全部信息"; }
        }

        public override string FuncCode
        {
            get { return string.Empty; }
        }


        #region 准备界面数据
        private void PrepareUiData()
        {

            // Clearing first means a repeated call replaces the rows instead of appending a second
            // copy of all 14 items.
            UiData.Clear();
            //1 普通消息  2 业务消息  3 活动消息
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 1, true));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 1, true));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 1, true));

            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 2, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));


            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, true));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));

            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, true));
            UiData.CellList.Add(new UIListCellItem("“微钱宝”取现到账快至1秒!", "2014-04-11", 3, false));
        }
        #endregion

        public class UIListCellItem
        {
            public UIListCellItem( string message, string date,int messageType, bool isCheck)
            {

                Message = message;
                Date = date;
                MessageType = messageType;
                Status = isCheck;
            }
            public bool Status { get; set; }

            public string Date { get; set; }
            public int MessageType { get; set; }
            public string Message { get; set; }
        }

        public class UIData
        {
            public UIData()
            {

                CellList = new List<UIListCellItem>();

            }

            /// <summary>
            /// The private setter keeps the list instance created in the constructor, but callers
            /// can still add or remove items.
            /// </summary>
            public List<UIListCellItem> CellList { get; private set; }

            public void Clear()
            {
                CellList.Clear();
            }


            /// <summary>
            /// The parameter shadows the CellList property, so the method filters whatever list is
            /// passed in. It returns a new list in the original order, which is empty when nothing
            /// matches. For example, passing UiData.CellList with type 2 yields one item.
            /// </summary>
            public List<UIListCellItem> GetListType(List<UIListCellItem> CellList,int type)
            {
                List<UIListCellItem> list = new List<UIListCellItem>();
                foreach (UIListCellItem item in CellList)
                {
                    if (item.MessageType == type)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
         



        }

    }
}
