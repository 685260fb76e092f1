/*
 * Shows three name/value rows taken from the controller's UiData and hides the fourth row. Taps on
 * rows 1 to 3 are forwarded to the controller as indexes 0 to 2. ShowStart and ShowEnd open date
 * pickers preset to the controller's start and end times. When the user confirms, the chosen date
 * goes back through UserInputEffectiveDate with 1 for the start and 2 for the end. The rows are
 * re-read from UiData on every UI refresh.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.android.ui;

namespace weldavan.quarelio.fund.android.ui
{
    public class PassivityTradeViewFragment : BaseChildFragment, IPassivityTradeView
    {
        private LinearLayout linearLayout1;
        private LinearLayout linearLayout2;
        private LinearLayout linearLayout3;
        private LinearLayout linearLayout4;
        private TextView nameTextView1;
        private TextView valueTextView1;
        private TextView nameTextView2;
        private TextView valueTextView2;
        private TextView nameTextView3;
        private TextView valueTextView3;
        private TextView nameTextView4;
        private TextView valueTextView4;
        private int starOrend;
        SimpleDatePicker startPicker;
        SimpleDatePicker endPicker;
        View view;

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.PassivityTradeViewFragment; }
        }

        /// <summary>
        /// Hides the base Controller property with the concrete controller type; the cast fails if
        /// another controller is attached.
        /// </summary>
        public new PassivityTradeController Controller
        {
            get { return (PassivityTradeController)base.Controller; }
        }

        public PassivityTradeController.UIData UiData
        {
            get { return Controller.UiData; }
        }


        /// <summary>
        /// The view is kept for the pickers, which are created later. linearLayout4 gets no click
        /// handler and is hidden.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            this.view = view;
            linearLayout1 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            linearLayout2 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            linearLayout3 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            linearLayout4 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            linearLayout1.Click += (sender, e) => { Controller.ClickItem(0); };
            linearLayout2.Click += (sender, e) => { Controller.ClickItem(1); };
            linearLayout3.Click += (sender, e) => { Controller.ClickItem(2); };
            nameTextView1 = view.FindViewById<TextView>(Resource.Id.nameTextView1);
            valueTextView1 = view.FindViewById<TextView>(Resource.Id.valueTextView1);
            nameTextView2 = view.FindViewById<TextView>(Resource.Id.nameTextView2);
            valueTextView2 = view.FindViewById<TextView>(Resource.Id.valueTextView2);
            nameTextView3 = view.FindViewById<TextView>(Resource.Id.nameTextView3);
            valueTextView3 = view.FindViewById<TextView>(Resource.Id.valueTextView3);
            linearLayout4.Visibility = ViewStates.Gone;
            InitView();
        }


        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            InitView();
        }


        /// <summary>
        /// The start date can range from a fixed earliest date up to yesterday, while the end
        /// picker allows up to now.
        /// </summary>
        public void ShowStart()
        {
            startPicker = new SimpleDatePicker(this, view);
            startPicker.OnDoneClick += (sender, e) =>
            {
                // The confirmed date is read from the picker when Done is clicked, not when the
                // picker is opened.
                DateTime date = new DateTime();
                date = startPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(date, 1);
            };
            startPicker.datePicker.DateTime = Controller.StartTime;
            startPicker.datePicker.MinDate = ConvertDataTimeLong(new DateTime(1998, 06, 04));
            startPicker.datePicker.MaxDate = ConvertDataTimeLong(DateTime.Now.AddDays(-1));
            startPicker.Show();
        }

        public void ShowEnd()
        {
            endPicker = new SimpleDatePicker(this, view);
            endPicker.OnDoneClick += (sender, e) =>
            {
                DateTime date = new DateTime();
                date = endPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(date, 2);
            };
            endPicker.datePicker.DateTime = Controller.EndTime;
            endPicker.datePicker.MinDate = ConvertDataTimeLong(new DateTime(1998, 06, 04));
            endPicker.datePicker.MaxDate = ConvertDataTimeLong(DateTime.Now);
            endPicker.Show();
        }

        /// <summary>        
        /// c#时间转换为Long类型        
        /// </summary>        
        public long ConvertDataTimeLong(DateTime dt)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            TimeSpan toNow = dt.Subtract(dtStart);
            long timeStamp = toNow.Ticks;
            timeStamp = long.Parse(timeStamp.ToString().Substring(0, timeStamp.ToString().Length - 4));
            return timeStamp;
        }


        /// <summary>
        /// Requires ContentList to have at least three entries; indexes 0 to 2 fill the three
        /// visible rows.
        /// </summary>
        private void InitView()
        {
            nameTextView1.Text = UiData.ContentList[0].Name;
            valueTextView1.Text = UiData.ContentList[0].Value;
            nameTextView2.Text = UiData.ContentList[1].Name;
            valueTextView2.Text = UiData.ContentList[1].Value;
            nameTextView3.Text = UiData.ContentList[2].Name;
            valueTextView3.Text = UiData.ContentList[2].Value;
        }
    }
}
