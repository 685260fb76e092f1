/*
 * Fragment that runs a risk-assessment questionnaire and shows the resulting level. Controller
 * state drives each refresh. While ResultViewIsHidden is set, the question for NowPage and its
 * options are shown through the adapter; otherwise the question area is replaced by the result
 * text and one of four level panels. Taps on options, the next button and the skip button go to
 * the controller, while the test button only slides the untest panel away.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
    using Android.Views;
    using Android.Widget;
    using weldavan.quarelio.fund.core.controller;
    using Android.Views.Animations;
    using System;

	public class RiskTestFragment : BaseChildFragment, IRiskTestView
	{
	    private Button nexStepBtn;

	    private Button test_btn;

	    private Button untest_btn;

	    private ListView contentListView;

	    private ListViewAdapter listViewAdapter;

        private TextView questionName;

	    private TextView resultText;

	    private LinearLayout resultLayout;

	    private LinearLayout questionLayout;

	    private LinearLayout levelResult1;

        private LinearLayout levelResult2;

        private LinearLayout levelResult3;

        private LinearLayout levelResult4;

        private RelativeLayout untest_view;

		public RiskTestFragment()
		{
		}

	    public override int FragmentLayoutId
	    {
	        get
	        {
	            return Resource.Layout.ui_risk_test;
	        }
	    }

	    public new RiskTestController Controller
	    {
	        get
	        {
	            return (RiskTestController) base.Controller;
	        }
	    }

	    public RiskTestController.UIData UiData
	    {
	        get
	        {
	            return Controller.UiData;
	        }
	    }

	    /// <summary>
	    /// The untest panel and the question area both start hidden; ShowUntest and InnerRefreshUI
	    /// bring them up later. The adapter is created here but attached only on refresh. Option
	    /// taps reach the controller through the list's ItemClick with the row position, because
	    /// the radio buttons themselves are not clickable.
	    /// </summary>
	    protected override void InitializeComponent(View view)
	    {
            base.InitializeComponent(view);

            this.contentListView = view.FindViewById<ListView>(Resource.Id.list_body);
            this.questionName = view.FindViewById<TextView>(Resource.Id.name);
            this.resultText = view.FindViewById<TextView>(Resource.Id.name2);
            this.resultLayout = view.FindViewById<LinearLayout>(Resource.Id.result_view);
            this.questionLayout = view.FindViewById<LinearLayout>(Resource.Id.main_content);
            this.levelResult1 = view.FindViewById<LinearLayout>(Resource.Id.result_aggressive);
            this.levelResult2 = view.FindViewById<LinearLayout>(Resource.Id.result_moderate);
            this.levelResult3 = view.FindViewById<LinearLayout>(Resource.Id.result_initiative);
            this.levelResult4 = view.FindViewById<LinearLayout>(Resource.Id.result_cautious);
            this.untest_view = view.FindViewById<RelativeLayout>(Resource.Id.untest_view);
            this.test_btn = view.FindViewById<Button>(Resource.Id.test_btn);
            this.untest_btn = view.FindViewById<Button>(Resource.Id.untest_btn);
            test_btn.Click += delegate
            {
                HideUntest();
            };
            this.untest_btn.Click += delegate
            {
                Controller.SkipTest();
            };

            this.listViewAdapter = new ListViewAdapter(this.Activity, this.Controller);
            this.contentListView.Clickable = true;

            this.contentListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
            {
                Controller.UserClickItem(e.Position);
            };

            this.nexStepBtn = view.FindViewById<Button>(Resource.Id.back_btn);
            this.nexStepBtn.Click += delegate
            {
                Controller.UserClickNext();
            };
            untest_view.Visibility = ViewStates.Gone;
            this.questionLayout.Visibility = ViewStates.Gone;
	    }

        /// <summary>
        /// The panel is made visible before slide_down starts so it is drawn while it moves in.
        /// Each call subscribes another AnimationEnd handler that clears the animation.
        /// </summary>
        public void ShowUntest()
        {
            untest_view.Visibility = ViewStates.Visible;
            Animation anim = AnimationUtils.LoadAnimation(Activity, Resource.Animation.slide_down);
            untest_view.StartAnimation(anim);
            untest_view.AnimationEnd += delegate
            {
                untest_view.ClearAnimation();
            };
        }

        /// <summary>
        /// Visibility becomes Gone right after slide_up starts, without waiting for the animation
        /// to finish.
        /// </summary>
        public void HideUntest()
        {
            Animation anim = AnimationUtils.LoadAnimation(Activity, Resource.Animation.slide_up);
            untest_view.StartAnimation(anim);
            untest_view.AnimationEnd += delegate
            {
                untest_view.ClearAnimation();
            };
            untest_view.Visibility = ViewStates.Gone;
        }

	    /// <summary>
	    /// Asks the owner to place this fragment at position 6 instead of displaying itself;
	    /// without an Owner nothing happens.
	    /// </summary>
	    protected override void InnerShowUI(bool animated)
	    {
            if (Owner != null)
            {
                Owner.ShowChildUI(this, 6);
            }
	    }

	    protected override void InnerCloseUI(bool animated)
	    {
            if (Owner != null)
            {
                Owner.CloseChildUI(this, 6);
            }
	    }

	    protected override void InnerRefreshUI()
	    {
            base.InnerRefreshUI();
            // The adapter is attached again on every refresh, and the question area is shown
            // before the branch below may hide it.
            this.contentListView.Adapter = listViewAdapter;
            this.questionLayout.Visibility = ViewStates.Visible;
	        // The result branch also hides the untest panel, leaving only the result layout on
	        // screen.
	        if (UiData.ResultViewIsHidden)
	        {
                this.listViewAdapter.NotifyDataSetChanged();
                this.questionName.Text = UiData.QuestionList[UiData.NowPage].Name;
	        }
	        else
	        {
	            this.questionLayout.Visibility = ViewStates.Gone;
                this.resultLayout.Visibility = ViewStates.Visible;
                this.resultText.Text = UiData.RiskLevel;
	            InitLevelResult(Controller.Level);
                HideUntest();
	        }
	    }

	    /// <summary>
	    /// All four panels are set Invisible first, so they keep their space. Levels 1-4 then
	    /// reveal levelResult1-4 in turn, and any other level leaves all four hidden. For example,
	    /// level 3 shows result_initiative.
	    /// </summary>
	    private void InitLevelResult(int level)
	    {
            levelResult1.Visibility = ViewStates.Invisible;
            levelResult2.Visibility = ViewStates.Invisible;
            levelResult3.Visibility = ViewStates.Invisible;
            levelResult4.Visibility = ViewStates.Invisible;
	        switch (level)
	        {
	            case 1:
	                levelResult1.Visibility = ViewStates.Visible;
                    break;
	            case 2:
                    levelResult2.Visibility = ViewStates.Visible;
					break;
	            case 3:
                    levelResult3.Visibility = ViewStates.Visible;
					break;
	            case 4:
                    levelResult4.Visibility = ViewStates.Visible;
					break;
	        }
	    }

        public class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;

            /// <summary>
            /// Read from NowPage again in both Count and GetView, so after NowPage changes,
            /// NotifyDataSetChanged shows the new question's options.
            /// </summary>
            private int page;

            private TextView questionText;

            private RadioButton checkBtn;


            public ListViewAdapter(Context context, RiskTestController controller)
            {
                Controller = controller;
                inflater = LayoutInflater.From(context);
            }

            public RiskTestController Controller
            {
                get;
                private set;
            }

            public RiskTestController.UIData UiData
            {
                get
                {
                    return Controller.UiData;
                }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Inflates a new radio row each time and ignores convertView; the option text comes
            /// from the current page's CellList.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                page = UiData.NowPage;

                convertView = this.inflater.Inflate(Resource.Layout.radio_selection_item, null);
                questionText = convertView.FindViewById<TextView>(Resource.Id.name);
                questionText.Text = UiData.QuestionList[page].CellList[position];
                checkBtn = convertView.FindViewById<RadioButton>(Resource.Id.checkbox);
                // The radio button is display-only. Only the row whose position equals SelectValue
                // is checked, so SelectValue 2 checks the third row.
                checkBtn.Clickable = false;
                if (position == UiData.SelectValue)
                {
                    checkBtn.Checked = true;
                }
                else
                {
                    checkBtn.Checked = false;
                }

                return convertView;
            }

            /// <summary>
            /// Number of options in the current question.
            /// </summary>
            public override int Count
            {
                get
                {
                    page = UiData.NowPage;
                    return UiData.QuestionList[page].CellList.Count;
                }
            }
        }
	}
}
