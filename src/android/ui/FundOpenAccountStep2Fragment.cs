/*
 * Builds the second account-opening step as a vertical list of rows, one per entry in the
 * controller's Step2List. Each row's kind comes from its index: a six-character password with dot
 * indicators, a captcha field, an ID validity date, a job selector and a confirm button. User
 * actions go to the controller, which keeps the state in UIData and calls back the Refresh and
 * ShowWaitTime methods. InnerRefreshUI rebuilds every row from UIData, while the date picker is
 * created once and reused across rebuilds.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Graphics;
using weldavan.quarelio.fund.core.controller;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace weldavan.quarelio.fund.android.ui
{
    public class FundOpenAccountStep2Fragment : BaseChildFragment, IFundOpenAccountStep2View
    {
        private LinearLayout lineListView;
        private EditText passwordEdit;
        private EditText noteEdit;
        private LayoutInflater inflater;
        private Button btnCaptcha;
        private Button btnEffectiveDate;
        private Button dateBtn;
        private Button confrimBtn;
        private ImageView arrowImageView;
        private TextView jobName;
        private TextView jobValue;
        private ImageView imageView1;
        private ImageView imageView2;
        private ImageView imageView3;
        private ImageView imageView4;
        private ImageView imageView5;
        private ImageView imageView6;
        /// <summary>
        /// Holds the six password dots, indexes 0 to 5. It is rebuilt each time row 0 is inflated
        /// and stays null until then, which RefreshPassword checks.
        /// </summary>
        private List<ImageView> imageList;
        /// <summary>
        /// Holds rows in the same order as Step2List, so index 0 is the password row tested after
        /// the build.
        /// </summary>
        private List<View> lineListViewList;

        private SimpleDatePicker startPicker;

        public FundOpenAccountStep2Fragment()
        {
        }

        public new FundOpenAccountController Controller
        {
            get { return (FundOpenAccountController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.open_account_fragment_2;
            }
        }

        /// <summary>
        /// Resets the password entry: it disables confirm, refocuses the field with the keyboard
        /// shown and hides all dots.
        /// </summary>
        public void RefreshPassword()
        {
            confrimBtn.SetBackgroundColor(Color.Rgb(255, 255, 255));
            confrimBtn.SetTextColor(Color.Rgb(170, 170, 170));
            confrimBtn.Enabled = false;
            passwordEdit.RequestFocus();
            MainActivity.Instance.ShowSoftInput();
            if (this.imageList != null)
            {
                // Counts down from index 5, so it expects exactly six dots.
                for (int i = 5; i >= 0; i--)
                {
                    imageList[i].Visibility = ViewStates.Invisible;
                }
            }
        }

        public FundOpenAccountController.OpenAccountUIData UIData
        {
            get
            {
                return Controller.UIData;
            }
        }

        /// <summary>
        /// Applies the same job text rules as building row 3. A null or empty job shows the gray
        /// prompt, anything else shows the job in dark text.
        /// </summary>
        public void RefreshSelect()
        {
            if (string.IsNullOrEmpty(Controller.UIData.Job))
            {
                jobValue.SetTextColor(Color.Rgb(200, 200, 200));
                jobValue.Text = "请选择职业";
            }
            else
            {
                jobValue.SetTextColor(Color.Rgb(50, 50, 50));
                jobValue.Text = Controller.UIData.Job;
            }
        }

        /// <summary>
        /// Sets the long-term label without reading UIData, matching the 99991231 case when row 2
        /// is built.
        /// </summary>
        public void RefreshDate()
        {
            dateBtn.SetTextColor(Color.Rgb(44, 166, 224));
            dateBtn.Text = "长期有效";
        }
        /// <summary>
        /// Creates the inflater and row list, then creates the date picker only if none exists, so
        /// repeated calls do not attach more done handlers. The done handler formats the picked
        /// date as yyyyMMdd, passes it to the controller and rebuilds the rows.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            this.inflater = LayoutInflater.From(this.Activity);
            this.lineListView = view.FindViewById<LinearLayout>(Resource.Id.line_list_view);
            this.lineListViewList = new List<View>();
            this.lineListViewList.Clear();

            if (this.startPicker == null)
            {
                this.startPicker = new SimpleDatePicker(this, view);
                this.startPicker.OnDoneClick += (sender, e) =>
                {
                    DateTime selected = new DateTime();
                    selected = startPicker.datePicker.DateTime;

                    Controller.UserInputEffectiveDate(selected.ToString("yyyyMMdd"));
                    this.InnerRefreshUI();
                };
            }
            this.InnerRefreshUI();
        }

        /// <summary>
        /// Every refresh runs the base refresh and then rebuilds all rows from UIData.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            this.InitContent();
        }

        private void InitContent()
        {
            // Skips the rebuild while the fragment is not attached to an activity.
            if (!this.IsAdded)
            {
                return;
            }
            // Clears both the tracking list and the container, so rows from the previous build and
            // their handlers are dropped, not duplicated.
            this.lineListViewList.Clear();
            this.lineListView.RemoveAllViews();
            for (int i = 0; i < this.UIData.Step2List.Count; i++)
            {
                FundOpenAccountController.Step2Item item = this.UIData.Step2List[i];
                View view = null;
                // Chooses the layout for each row only by its index in Step2List, not by fields of
                // the item.
                if (i == 0)
                {
                    view = this.inflater.Inflate(Resource.Layout.open_account_view_8, null);

                    passwordEdit = view.FindViewById<EditText>(Resource.Id.password_edit);

                    // Makes a fresh list on every build, so the dots start invisible and belong to
                    // the newly inflated row.
                    imageList = new List<ImageView>();
                    imageView1 = view.FindViewById<ImageView>(Resource.Id.image_view1);
                    imageView1.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView1);

                    imageView2 = view.FindViewById<ImageView>(Resource.Id.image_view2);
                    imageView2.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView2);

                    imageView3 = view.FindViewById<ImageView>(Resource.Id.image_view3);
                    imageView3.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView3);

                    imageView4 = view.FindViewById<ImageView>(Resource.Id.image_view4);
                    imageView4.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView4);

                    imageView5 = view.FindViewById<ImageView>(Resource.Id.image_view5);
                    imageView5.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView5);

                    imageView6 = view.FindViewById<ImageView>(Resource.Id.image_view6);
                    imageView6.Visibility = ViewStates.Invisible;
                    imageList.Add(imageView6);
                }
                else if (i == 1)
                {
                    view = this.inflater.Inflate(Resource.Layout.open_account_view_5, null);
                    btnCaptcha = view.FindViewById<Button>(Resource.Id.checkcode);
                    // Attaches handlers to newly inflated views, so a rebuild does not stack them.
                    btnCaptcha.Click += (sender, e) =>
                    {
                        Controller.UserGetCaptcha();
                    };

                    noteEdit = view.FindViewById<EditText>(Resource.Id.note_value);
                    noteEdit.FocusChange += (sender, e) =>
                    {
                        if (!e.HasFocus)
                        {
                            this.HidenKeyBoard();
                        }
                    };
                    // Passes the full captcha text to the controller on every text change.
                    noteEdit.AfterTextChanged += (sender, e) =>
                    {
                        EditText editText = (EditText)sender;
                        Controller.UserInputCaptcha(editText.Text);
                    };
                }
                else if (i == 2)
                {
                    view = this.inflater.Inflate(Resource.Layout.open_account_view_2, null);
                    btnEffectiveDate = view.FindViewById<Button>(Resource.Id.effective_date__btn);
                    dateBtn = view.FindViewById<Button>(Resource.Id.checkcode);
                    // 99991231 stands for long-term validity and shows the blue label. Any other
                    // value is shown as its raw yyyyMMdd string in gray.
                    if (UIData.EffectiveDate == "99991231")
                    {
                        dateBtn.SetTextColor(Color.Rgb(44, 166, 224));
                        dateBtn.Text = "长期有效";
                    }
                    else
                    {
                        dateBtn.SetTextColor(Color.Rgb(170, 170, 170));
                        dateBtn.Text = UIData.EffectiveDate;
                    }
                    // Hides the keyboard before passing the long-term choice to the controller.
                    btnEffectiveDate.Click += (sender, e) =>
                    {
                        this.HidenKeyBoard();
                        Controller.UserClickIdValidateLongEnable();
                    };
                    dateBtn.Click += (sender, e) =>
                    {
                        ShowDatePickerView();
                    };
                }
                else if (i == 3)
                {
                    view = this.inflater.Inflate(Resource.Layout.open_account_view_3, null);
                    arrowImageView = view.FindViewById<ImageView>(Resource.Id.arrow_image);
                    ImageView lineImageView = view.FindViewById<ImageView>(Resource.Id.image_view2);
                    // Copies the divider's width and height into new RelativeLayout params so the
                    // divider can be pinned to the row's bottom edge.
                    RelativeLayout.LayoutParams lineParams = new RelativeLayout.LayoutParams(lineImageView.LayoutParameters.Width, lineImageView.LayoutParameters.Height);
                    lineParams.AddRule(LayoutRules.AlignParentBottom);
                    lineImageView.LayoutParameters = lineParams;
                    arrowImageView.Visibility = ViewStates.Visible;
                    jobName = view.FindViewById<TextView>(Resource.Id.key);
                    jobName.Text = "职业";
                    jobValue = view.FindViewById<TextView>(Resource.Id.value);
                    if (String.IsNullOrEmpty(Controller.UIData.Job) == true)
                    {
                        jobValue.SetTextColor(Color.Rgb(200, 200, 200));
                        jobValue.Text = "请选择职业";
                    }
                    else
                    {
                        jobValue.SetTextColor(Color.Rgb(50, 50, 50));
                        jobValue.Text = Controller.UIData.Job;
                    }
                    // A tap anywhere on the row, not only on the arrow, asks the controller to
                    // select a job.
                    view.Click += (sender, e) =>
                    {
                        Controller.UserSelectJob();
                    };
                }
                else if (i == 4)
                {
                    view = this.inflater.Inflate(Resource.Layout.open_account_view_6, null);

                    confrimBtn = view.FindViewById<Button>(Resource.Id.btn_confrim);
                    ImageView lineImageView = view.FindViewById<ImageView>(Resource.Id.image_view2);
                    // Hides the divider on this last row.
                    lineImageView.Visibility = ViewStates.Gone;
                    confrimBtn.Click += (sender, e) =>
                    {
                        // Clears the field after the controller call. When row 0 is shown,
                        // clearing fires TextChanged, which hides the dots, disables confirm and
                        // sends an empty password to the controller.
                        Controller.UserGoToStep3();
                        passwordEdit.Text = string.Empty;
                    };
                }
                this.lineListView.AddView(view);
                this.lineListViewList.Add(view);
                // A true Hidden shows the row. False sets Gone, which also removes the row from
                // layout.
                if (item.Hidden)
                {
                    view.Visibility = ViewStates.Visible;
                }
                else
                {
                    view.Visibility = ViewStates.Gone;
                }
            }

            // Runs the password setup only when the password row is shown. Uses
            // lineListViewList[0] and confrimBtn, so Step2List must be non-empty and reach index
            // 4.
            if (lineListViewList[0].Visibility == ViewStates.Visible)
            {
                confrimBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                confrimBtn.SetTextColor(Color.Rgb(255, 255, 255));
                confrimBtn.Enabled = false;
                passwordEdit.RequestFocus();
                MainActivity.Instance.ShowSoftInput();
                // Attaches the handler to the freshly inflated field, so each build has one
                // handler.
                passwordEdit.TextChanged += (sender, e) =>
                  {
                      // Example: with 3 characters, the first loop hides dots 5 down to 3 and the
                      // second shows dots 0 to 2.
                      for (int i = 5; i >= passwordEdit.Text.Length; i--)
                      {

                          imageList[i].Visibility = ViewStates.Invisible;
                      }
                      for (int i = 0; i < passwordEdit.Text.Length; i++)
                      {
                          imageList[i].Visibility = ViewStates.Visible;
                      }
                      // Enables confirm only at exactly six characters; every other length keeps
                      // it gray and disabled.
                      if (passwordEdit.Text.Length == 6)
                      {
                          confrimBtn.SetBackgroundColor(Color.Rgb(44, 166, 224));
                          confrimBtn.SetTextColor(Color.Rgb(255, 255, 255));
                          confrimBtn.Enabled = true;
                      }
                      else
                      {
                          confrimBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                          confrimBtn.SetTextColor(Color.Rgb(255, 255, 255));
                          confrimBtn.Enabled = false;
                      }
                      Controller.UserInputPassWord(passwordEdit.Text);
                  };
            }
        }

        private void HidenKeyBoard()
        {
            MainActivity.Instance.HideSoftInput();
        }

        private void ShowDatePickerView()
        {
            // Sets both the earliest selectable date and the starting date to tomorrow, so today
            // and earlier cannot be picked.
            startPicker.datePicker.MinDate = this.ConvertDataTimeLong(DateTime.Now.AddDays(1));
            startPicker.datePicker.DateTime = DateTime.Now.AddDays(1);
            startPicker.Show();
        }

        /// <summary>
        /// Returns milliseconds since the Unix epoch. The epoch is moved to local time so
        /// subtracting it from a local DateTime gives true elapsed time. Ticks are 100 ns, and
        /// cutting the last four decimal digits divides by 10,000: one second after the epoch is
        /// 10000000 ticks, which becomes 1000.
        /// </summary>
        public long ConvertDataTimeLong(DateTime dt)
        {
            System.DateTime dtStart = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            System.TimeSpan toNow = dt.Subtract(dtStart);
            long result = toNow.Ticks;
            result = long.Parse(result.ToString().Substring(0, result.ToString().Length - 4));
            return result;
        }

        /// <summary>
        /// Runs the title change on the UI thread, so callers on any thread can use it.
        /// </summary>
        public void ShowWaitTime(string title)
        {
            this.Activity.RunOnUiThread(() =>
            {
                ChangeCaptchaTitle(title);
            });
        }

        private void ChangeCaptchaTitle(string title)
        {
            // Only the exact retry label makes the button clickable again; any other title keeps
            // it unclickable.
            if (title == "重新获取")
            {
                btnCaptcha.Clickable = true;
                btnCaptcha.Text = title;
            }
            else
            {
                btnCaptcha.Clickable = false;
                btnCaptcha.Text = title;
            }
        }

        public new IFundOpenAccountStep3View OpenAccountStep3View
        {
            get
            {
                // Returns a new step 3 fragment on each read, with this fragment as its Owner.
                FundOpenAccountStep3Fragment point = new FundOpenAccountStep3Fragment();
                point.Owner = this;
                return point;
            }
        }
    }
}
