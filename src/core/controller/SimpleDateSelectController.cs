/*
 * Drives a two-row date range screen with a start row and an end row, built only through
 * CreateNewInstance, which binds the shared date view and the title. Start rebuilds the rows from
 * StartTime and EndTime, and ClickItem asks the view to show the matching picker.
 * UserInputEffectiveDate writes the picked date back into both the property and its row. A global
 * touch listener added in the constructor closes the picker and is removed in Close.
 */
using System;
using System.Collections.Generic;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public class SimpleDateSelectController : BaseSingleController<ISimpleDateSelectView> 
    {
        public ControllerNotifyDelegate
            Notify;

        public int IndexNo { get; set; }

        public override string FuncCode
        {
            get { return "48"; }
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string format = "yyyy-MM-dd";

        private Action<object, GlobalEventArgs> globalEventHandler;

        /// <summary>
        /// Private so callers go through CreateNewInstance, which attaches the home view that the
        /// rest of this class calls into.
        /// </summary>
        private SimpleDateSelectController()
        {
            UiData = new UIData();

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
            // Removes the same delegate instance added in the constructor, so the event center
            // stops reaching this controller once it is closed.
            GlobalEventCenter.Instance.GlobalEvent -= globalEventHandler;
            base.Close(animated);
        }

        public static SimpleDateSelectController CreateNewInstance(string title)
        {
            // The view comes from the service-located ICommonViewProvider, so that provider must
            // be registered before this runs.
            var commonViewProvider = ObjectService.Get<ICommonViewProvider>();
            var pickerController = new SimpleDateSelectController();
            pickerController.SetHomeView(commonViewProvider.SimpleDateSelectView);
            // Title returns this value, so it is fixed for the controller's lifetime unless
            // reassigned.
            pickerController.title = title; 
            return pickerController;
        }

        public override string Title
        {
            get { return title; }
        }

        public string title { get; set; }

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
            // StartTime and EndTime are not set here, so callers assign them before Start;
            // otherwise both rows show DateTime's default value.
            PrepareUiData();
            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            HomeView.RefreshUI();
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            e.Handled = true;
            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (Notify != null)
                {
                    Notify(this, new ControllerNotifyArgs(ControllerNotifyCode.OnBackButtonClicked));
                }
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, System.EventArgs e)
        {
            if (Notify != null)
            {
                Notify(this, new ControllerNotifyArgs(ControllerNotifyCode.OnBackButtonClicked));
            }
        }

        //准备页面数据
        private void PrepareUiData()
        {
            // Clearing first lets Start run again without doubling the rows, keeping indexes 0 and
            // 1 valid for UserInputEffectiveDate.
            UiData.Clear();
            UiData.ContentList.Add(new FunctionItem("起始日期", StartTime.ToString(format), false));
            UiData.ContentList.Add(new FunctionItem("截止日期", EndTime.ToString(format), false));

        }

        //点击某列
        public void ClickItem(int index)
        {
            // Only rows 0 and 1 exist; any other index is recorded and does nothing else.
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

        }


        public void UserInputEffectiveDate(DateTime str, int type)
        {
            // Type 1 updates the start date and row 0, type 2 the end date and row 1; other values
            // only refresh the view.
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
