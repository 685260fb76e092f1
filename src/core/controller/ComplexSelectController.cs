/*
 * Drives a query-conditions screen with four rows: a start date, an end date and two coded
 * filters. Start fills the rows, and the view reports taps through ClickItem. Dates come back
 * through UserInputEffectiveDate, while each filter row opens a SimpleSelectController whose
 * callback writes the choice back. IndexNo links a tap to that later callback, and every
 * write-back addresses ContentList by position, so the row order set in PrepareUiData must stay
 * fixed. A global touch listener is attached in the constructor and removed in Close.
 */
using System;
using System.Collections.Generic;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public class ComplexSelectController : BaseSingleController<IComplexSelectView>
    {
        /// <summary>
        /// Raised with OnBackButtonClicked on a right swipe or a left title button tap; nothing is
        /// sent while no handler is attached.
        /// </summary>
        public ControllerNotifyDelegate
            Notify;

        public int IndexNo { get; set; }

        public override string FuncCode
        {
            get { return "46"; }
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string TrustType { get; set; }

        public string State { get; set; }

        public string RealTrustType { get; set; }

        public string RealState { get; set; }

        /// <summary>
        /// Used for every date shown in the list, so a row reads as a four-digit year, month and
        /// day joined by hyphens.
        /// </summary>
        public string format = "yyyy-MM-dd";

        /// <summary>
        /// Kept in a field so Close can remove the same delegate instance that was added; a new
        /// lambda would not unsubscribe.
        /// </summary>
        private Action<object, GlobalEventArgs> globalEventHandler;

        public ComplexSelectController()
        {
            UiData = new UIData();

            // An UltimeTouch event from anywhere closes the date picker, so a touch elsewhere
            // dismisses it.
            globalEventHandler = (arg1, arg) =>
            {
                if (arg.EventType == GlobalEventType.UltimeTouch)
                {
                    HomeView.CloseDatePicker();
                }
            
            };
            GlobalEventCenter.Instance.GlobalEvent += globalEventHandler;

        }

        public override void Close(bool animated)
        {
            // Unsubscribing before the base close stops the event center, which references this
            // controller through the delegate, from keeping it alive and calling into its view
            // afterward.
            GlobalEventCenter.Instance.GlobalEvent -= globalEventHandler;
            base.Close(animated);
        }

        public override string Title
        {
            get { return "查询条件"; }
        }

        public UIData UiData { get; set; }


        public class UIItem
        {
            public UIItem(string name)
                : this(name, string.Empty)
            {
            }

            public UIItem(string name, string value)
            {
                Name = name;
                Value = value;
            }


            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                ContentList = new List<FunctionItem>();
            }

            public List<FunctionItem> ContentList { get; set; }

            public void Clear()
            {
                ContentList.Clear();
            }
        }

        public override void Start(bool animated)
        {
            // Defaults the range to the last year ending now; both must be set before
            // PrepareUiData formats them.
            StartTime = DateTime.Now.AddYears(-1);
            EndTime = DateTime.Now;

            PrepareUiData();

            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            HomeView.RefreshUI();
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            // Every gesture is marked handled, but only a right swipe becomes a back notification.
            e.Handled = true;
            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (Notify != null)
                {
                    Notify(this, new ControllerNotifyArgs(ControllerNotifyCode.OnBackButtonClicked));
                }
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (Notify != null)
            {
                Notify(this, new ControllerNotifyArgs(ControllerNotifyCode.OnBackButtonClicked));
            }
        }

        //准备页面数据
        private void PrepareUiData()
        {
            // Positions 0 to 3 here are the indexes that ClickItem, the select callback and
            // UserInputEffectiveDate rely on; the filter rows show whatever TrustType and State
            // hold at Start.
            UiData.ContentList.Add(new FunctionItem("起始日期", StartTime.ToString(format), false));
            UiData.ContentList.Add(new FunctionItem("截止日期", EndTime.ToString(format), false));
            UiData.ContentList.Add(new FunctionItem("委托类型", TrustType, true));
            UiData.ContentList.Add(new FunctionItem("查看状态", State, true));

        }

        //点击某列
        public void ClickItem(int index)
        {
            // Stored before any picker opens because OnSelectDisplayModeCallback reads it to
            // decide which row the selection belongs to.
            IndexNo = index;
            //起始日期
            if (IndexNo == 0)
            {
                HomeView.ShowStart();
                return;
            }


            //截止日期
            if (IndexNo == 1)
            {
                HomeView.ShowEnd();
                return;
            }
            //交易类型
            var dataSource = new List<NameValue>();

            if (IndexNo == 2)
            {
                // Each entry pairs a label with a code: the label becomes TrustType and the row
                // text, the code becomes RealTrustType, so picking 赎回 gives RealTrustType 0004.
                dataSource.Add(new NameValue("所有委托", "0001"));
                dataSource.Add(new NameValue("认购/赎回转认购", "0002"));
                dataSource.Add(new NameValue("申购/定期申购", "0003"));
                dataSource.Add(new NameValue("赎回", "0004"));
                dataSource.Add(new NameValue("转换", "0005"));
                dataSource.Add(new NameValue("分红修改", "0006"));
                dataSource.Add(new NameValue("转托管", "0007"));
                dataSource.Add(new NameValue("其他", "0008"));
            }

            //交易状态
            if (IndexNo == 3)
            {
                dataSource.Add(new NameValue("所有状态", "0"));
                dataSource.Add(new NameValue("只看成功", "1"));
                dataSource.Add(new NameValue("只看失败", "2"));
                dataSource.Add(new NameValue("只看撤单", "3"));
            }

            var dataSourcei = new SimpleSelectDataSourceNameValueListImpl("选择查询条件", 0, dataSource);

            var controller = SimpleSelectController.CreateNewInstance(0, dataSourcei);
            // The picker reports its choice only through this delegate, so it is set before Start.
            controller.SelectDataDelegate = OnSelectDisplayModeCallback;
            controller.Start();
        }

        private void OnSelectDisplayModeCallback(SimpleSelectController sender, SimpleSelectDataArgs selectedData)
        {
            // The picker is closed first; IndexNo 2 or 3 then picks the target row, and any other
            // value only refreshes.
            sender.Close();
            if (IndexNo == 2)
            {
                TrustType = selectedData.SelectedData.Name;
                UiData.ContentList[2].Value = TrustType;
                RealTrustType = selectedData.SelectedData.Value;
            }

            if (IndexNo == 3)
            {
                State = selectedData.SelectedData.Name;
                UiData.ContentList[3].Value = selectedData.SelectedData.Name;
                RealState = selectedData.SelectedData.Value;
            }

            HomeView.RefreshUI();
        }

        public void UserInputEffectiveDate(DateTime str, int type)
        {
            // Type 1 sets the start date and row 0, type 2 the end date and row 1; any other type
            // changes nothing but still refreshes the view.
            if (type == 1)
            {
                StartTime = str;
                UiData.ContentList[0].Value = str.ToString(format);
            }
            else if (type == 2)
            {
                EndTime = str;
                UiData.ContentList[1].Value = str.ToString(format);
            }
            HomeView.RefreshUI();
        }

    }
}
