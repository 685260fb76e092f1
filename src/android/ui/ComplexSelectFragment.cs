/*
 * Fragment for choosing query criteria. Four tappable rows report their index to the controller,
 * and two date pickers let the user set a start and an end date. Each refresh rewrites the four
 * rows' name and value texts from the controller's ContentList. The controller therefore decides
 * what the rows show, and the fragment only reports taps and picked dates.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
	using Android.Text.Format;
	using Android.Views;
	using Android.Widget;
	using Android.OS;
	using weldavan.quarelio.fund.core.controller;
	using System;
    using Newtonsoft.Json;

	public class ComplexSelectFragment : BaseChildFragment, IComplexSelectView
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
      
        private SimpleDatePicker startPicker;
        
        private SimpleDatePicker endPicker;

        private View view;

		public ComplexSelectFragment()
		{
		}

	    public override int FragmentLayoutId
	    {
	        get
	        {
	            return Resource.Layout.ui_complex_select;
	        }
	    }

	    public new ComplexSelectController Controller
	    {
	        get
	        {
	            return (ComplexSelectController) base.Controller;
	        }
	    }

	    public new ComplexSelectController.UIData UiData
	    {
	        get
	        {
	            return Controller.UiData;
	        }
	    }

	    /// <summary>
	    /// Row indexes for ClickItem: main_content is 0, seventh_item 1, sixth_item 2 and
	    /// result_view 3. The root view is kept because the date pickers built later need it.
	    /// </summary>
	    protected override void InitializeComponent(View view)
	    {
            base.InitializeComponent(view);
            this.view = view;

            this.linearLayout1 = view.FindViewById<LinearLayout>(Resource.Id.main_content);
            this.linearLayout2 = view.FindViewById<LinearLayout>(Resource.Id.seventh_item);
            this.linearLayout3 = view.FindViewById<LinearLayout>(Resource.Id.sixth_item);
            this.linearLayout4 = view.FindViewById<LinearLayout>(Resource.Id.result_view);

            linearLayout1.Click += delegate
            {
                Controller.ClickItem(0);
            };

            linearLayout2.Click += delegate
            {
                Controller.ClickItem(1);
            };

            linearLayout3.Click += delegate
            {
                Controller.ClickItem(2);
            };

            linearLayout4.Click += delegate
            {
                Controller.ClickItem(3);
            };

            this.nameTextView1 = view.FindViewById<TextView>(Resource.Id.name);
            this.valueTextView1 = view.FindViewById<TextView>(Resource.Id.value);
            this.nameTextView2 = view.FindViewById<TextView>(Resource.Id.name2);
            this.valueTextView2 = view.FindViewById<TextView>(Resource.Id.value2);
            this.nameTextView3 = view.FindViewById<TextView>(Resource.Id.name3);
            this.valueTextView3 = view.FindViewById<TextView>(Resource.Id.value3);
            this.nameTextView4 = view.FindViewById<TextView>(Resource.Id.name4);
            this.valueTextView4 = view.FindViewById<TextView>(Resource.Id.value4);
	    }

        /// <summary>
        /// The null checks let this run before either picker has been created; only the existing
        /// pickers are hidden.
        /// </summary>
        public void CloseDatePicker()
        {
            if (this.startPicker != null) this.startPicker.HiddenView();
            if (this.endPicker != null) this.endPicker.HiddenView();
        }

	    protected override void InnerRefreshUI()
	    {
            base.InnerRefreshUI();
            this.InitView();
	    }

        /// <summary>
        /// Builds a new picker on each call. Its Done handler reports the chosen date with code 1,
        /// and the selectable range runs from a fixed earliest date to yesterday.
        /// </summary>
        public void ShowStart()
        {
            this.startPicker = new SimpleDatePicker(this, this.view);
            this.startPicker.OnDoneClick += delegate
            {
                DateTime datetime = new DateTime();
                datetime = this.startPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(datetime, 1);
            };
            this.startPicker.datePicker.DateTime = Controller.StartTime;
            this.startPicker.datePicker.MinDate = this.ConvertDataTimeLong(new DateTime(1998, 6, 4));
            this.startPicker.datePicker.MaxDate = this.ConvertDataTimeLong(DateTime.Now.AddDays(-1));
            this.startPicker.Show();
        }

        /// <summary>
        /// Works like ShowStart but reports with code 2 and allows dates up to today.
        /// </summary>
        public void ShowEnd()
        {
            this.endPicker = new SimpleDatePicker(this, this.view);
            this.endPicker.OnDoneClick += delegate
            {
                DateTime datetime = new DateTime();
                datetime = this.endPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(datetime, 2);
            };
            this.endPicker.datePicker.DateTime = Controller.EndTime;
            this.endPicker.datePicker.MinDate = this.ConvertDataTimeLong(new DateTime(1998, 6, 4));
            this.endPicker.datePicker.MaxDate = this.ConvertDataTimeLong(DateTime.Now);
            this.endPicker.Show();
        }

        /// <summary>
        /// Converts a DateTime to milliseconds since the epoch, the unit DatePicker MinDate and
        /// MaxDate expect. The epoch is first shifted to local time and the span's 100-ns ticks are
        /// taken. Dropping the last four digits then divides by 10,000, so 15,000,000 ticks (1.5 s)
        /// becomes 1500.
        /// </summary>
        public long ConvertDataTimeLong(DateTime dt)
        {
            DateTime followtime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            TimeSpan span = dt.Subtract(followtime);
            long ticks = span.Ticks;
            ticks = long.Parse(ticks.ToString().Substring(0, ticks.ToString().Length - 4));
            return ticks;

        }

        /// <summary>
        /// ContentList must hold at least four entries; fixed indexes 0-3 fill the four name/value
        /// pairs.
        /// </summary>
        private void InitView()
	    {
	        this.nameTextView1.Text = UiData.ContentList[0].Name;
            this.valueTextView1.Text = UiData.ContentList[0].Value;
            this.nameTextView2.Text = UiData.ContentList[1].Name;
            this.valueTextView2.Text = UiData.ContentList[1].Value;
            this.nameTextView3.Text = UiData.ContentList[2].Name;
            this.valueTextView3.Text = UiData.ContentList[2].Value;
            this.nameTextView4.Text = UiData.ContentList[3].Name;
            this.valueTextView4.Text = UiData.ContentList[3].Value;
	    }

        private void ShowDatePickerView()
        {
            string data = DateTime.Now.Date.ToString("yyyyMMdd");
            DateTime time = new DateTime();
            try
            {
                time = DateTime.ParseExact(data, "yyyyMMdd", null);
            }
            catch (FormatException e)
            {
                log.Error("faile to parse time :" + data, e);
            }
        }

        private void HideDatePickerView()
        {
            
        }
	}
}
