/*
 * Builds a three-row query form holding a start date, an end date and a type, and updates it as
 * the user picks values. Start turns StartTime, EndTime and PassivityType into FunctionItem rows
 * of UiData.ContentList, so those properties must be set before Start. ClickItem records the
 * tapped row in IndexNo and either asks the view for a date picker or opens a
 * SimpleSelectController listing the types. The picked date comes back through
 * UserInputEffectiveDate and the picked type through OnSelectDisplayModeCallback; each writes both
 * the property and the matching row before refreshing the view. Closing is reported to the owner
 * through Notify.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// Passivity trade controller.
	/// </summary>
	public class PassivityTradeController : BaseSingleController<IPassivityTradeView>
	{
        public ControllerNotifyDelegate Notify;
        /// <summary>
        /// Row last passed to ClickItem; OnSelectDisplayModeCallback reads it later to decide which
        /// row the picked value belongs to.
        /// </summary>
        public int IndexNo { get; set; }
        /// <summary>
        /// Pattern for every date shown in the form, used both when the rows are built and when a
        /// date is picked: four-digit year, month and day joined by dashes.
        /// </summary>
        public string format = "yyyy-MM-dd";
		public PassivityTradeController()
		{
			this.UiData = new UIData();
		}

		public override string FuncCode
		{
			get { return "52"; }
		}

		/// <summary>
		/// Holds the default DateTime, its minimum value, until set by the owner or by
		/// UserInputEffectiveDate.
		/// </summary>
		public DateTime StartTime
		{
			get;
			set;
		}

		public DateTime EndTime
		{
			get;
			set;
		}

		/// <summary>
		/// 被动委托类型,name
		/// </summary>
		/// <value>The type of the passivity.</value>
		public string PassivityType
		{
			get;
			set;
		}

		/// <summary>
		/// 状态
		/// </summary>
		public string State
		{
			get;
			set;
		}

		/// <summary>
		/// 被动委托的类型：value
		/// </summary>
		/// <value>The type of the real passivity.</value>
		public string RealPassivityType
		{
			get;
			set;
		}

		public override string Title
		{
			get { return "查询条件"; }
		}

		public UIData UiData
		{
			get;
			set;
		}

		public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
		{
			if (this.Notify != null)
			{
                this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.NOTIFY_CLOSEVIEW_TITLEBACKBUTTON));
			}
		}

        public override void Start(bool animated)
        {
            // Rebuilds the rows before the base start so the view sees the current StartTime,
            // EndTime and PassivityType.
            this.PrepareUiData();

            base.Start(animated);
        }

        private void PrepareUiData()
        {
            // Clearing first keeps a second Start from appending a duplicate set of rows; the
            // order of the three adds fixes the row indexes 0, 1 and 2 that ClickItem,
            // UserInputEffectiveDate and OnSelectDisplayModeCallback rely on.
            this.UiData.Clear();
            this.UiData.ContentList.Add(new FunctionItem("起始日期", this.StartTime.ToString(format),false,0));
            this.UiData.ContentList.Add(new FunctionItem("截止日期", this.EndTime.ToString(format), false, 0));
            this.UiData.ContentList.Add(new FunctionItem("委托类型", this.PassivityType, true, 0));
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            e.Handled = true;

            // Only a slide to the right closes, yet every gesture is marked consumed above.
            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (this.Notify != null)
                {
                    this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.NOTIFY_CLOSEVIEW_TITLEBACKBUTTON));
                }
            }
        }

        public void ClickItem(int index)
        {
            this.IndexNo = index;
            // Rows 0 and 1 are dates handled by the view and return early; any other index falls
            // through to the selector.
            if (this.IndexNo == 0)
            {
                this.HomeView.ShowStart();
                return;
            }
            else if (this.IndexNo == 1)
            {
                this.HomeView.ShowEnd();
                return;
            }

            // Only index 2 fills the list; any other index above 1 opens the selector with an
            // empty list.
            List<NameValue> typelist = new List<NameValue>();
            if (this.IndexNo == 2)
            {
                typelist.Add(new NameValue("全部", "0012"));
                typelist.Add(new NameValue("强增或强减", "0011"));
                typelist.Add(new NameValue("收益结转", "0010"));
                // Each entry pairs a display name with a code; the name goes to PassivityType and
                // the row, and the code goes to RealPassivityType.
                typelist.Add(new NameValue("现金分红", "0009"));
            }


            SimpleSelectDataSourceNameValueListImpl datasource = new SimpleSelectDataSourceNameValueListImpl(
                              "选择查询条件", 0, typelist);

            SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, datasource);
            // The selection comes back through this delegate rather than as a return value, which
            // is why the tapped row is kept in IndexNo.
            controller.SelectDataDelegate = this.OnSelectDisplayModeCallback;
            controller.Start();
        }

        private void OnSelectDisplayModeCallback(SimpleSelectController sender,
            SimpleSelectDataArgs selectedData)
        {
            // The selector is closed before the choice is applied.
            sender.Close();

            if (this.IndexNo == 2)
            {
                this.PassivityType = selectedData.SelectedData.Name;
                // The row holds its own copy of the text and is not rebuilt here, so it is updated
                // together with the property.
                this.UiData.ContentList[2].Value = this.PassivityType;
                this.RealPassivityType = selectedData.SelectedData.Value;
            }

            this.HomeView.RefreshUI();
        }


        public void UserInputEffectiveDate(DateTime str,int type)
        {
            // Type 1 sets the start date and row 0, type 2 sets the end date and row 1; any other
            // value changes nothing but still refreshes the view.
            if (type == 1)
            {
                this.StartTime = str;
                this.UiData.ContentList[0].Value = str.ToString(format);
            }
            else if (type == 2)
            {
                this.EndTime = str;
                this.UiData.ContentList[1].Value = str.ToString(format);
            }
            this.HomeView.RefreshUI();
        }

		/// <summary>
		/// 界面列表元素
		/// </summary>
		public class UIItem
		{
			/// <summary>
			/// The single-name form defaults Value to an empty string.
			/// </summary>
			public UIItem(string name) : this(name, string.Empty)
			{
			}

			public UIItem(string name, string value)
			{
				Name = name;
				Value = value;
			}
			/// <summary>
			/// The name.
			/// </summary>
			public string Name { get; set; }
			/// <summary>
			/// The value.
			/// </summary>
			public string Value { get; set; }
		}

		/// <summary>
		/// UI数据
		/// </summary>
		public class UIData
		{
			public UIData()
			{
				this.ContentList = new List<FunctionItem>();
			}

			public List<FunctionItem> ContentList
			{
				get;
				set;
			}

			public void Clear()
			{
				this.ContentList.Clear();
			}
		}
	}

}
