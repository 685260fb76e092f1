/*
 * Drives the settings screen: a list of menu rows from the controller's UiData.MenuList1 and a
 * quit button that calls ExitLogin. Row taps are forwarded as menu 0 with the row index. Showing
 * or closing the screen is delegated to the owning fragment under the Setting index. Each view
 * property creates a new child fragment owned by this one. The adapter picks a row layout from
 * each entry's Type, hides row 0 when there is no trade password and row 3 unless ShouldExpand1 is
 * set, and wires the toggle row's switch to the controller.
 */
using System;
using Android.OS;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using Android.Content;

namespace weldavan.quarelio.fund.android.ui
{
	public class SettingFragment : BaseParentFragment, ISettingView
	{
        ListView listView;
        ListViewAdapter listviewAdapter;
        Button quitBtn;
        /// <summary>
        /// Set by the adapter to the most recently bound toggle switch rather than found in
        /// InitializeComponent.
        /// </summary>
        SwitchButton toggleBtn;
        public new SettingController Controller
        {
            get { return (SettingController)base.Controller; }
        }

        public SettingFragment() :
            base()
        {
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_setting; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listView = view.FindViewById<ListView>(Resource.Id.listview_base);
            quitBtn = view.FindViewById<Button>(Resource.Id.quitlogin_button);
            listviewAdapter = new ListViewAdapter(Activity, this);
            listView.Adapter = listviewAdapter;
            listView.ItemClick+=(object sender, ListView.ItemClickEventArgs e) => {
                 this.Controller.UserClickedMenu(0,e.Position);
            };

            quitBtn.Click += (object sender, EventArgs e) => {
                this.Controller.ExitLogin();
            };

        }

        /// <summary>
        /// With no Owner the call does nothing, and the animated flag is not used.
        /// </summary>
        protected override void InnerShowUI(bool animated)
        {
            if (Owner != null)
                Owner.ShowChildUI(this, (int)FragmentIndex.Setting);
        }

        protected override void InnerCloseUI(bool animated)
        {
            if (Owner != null)
                Owner.CloseChildUI(this, (int)FragmentIndex.Setting);
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            listviewAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Each of these properties returns a new fragment on every read, with Owner set to this
        /// fragment.
        /// </summary>
        public IOpinionFeedBackView OpinionFeedBackView
        {
            get
            {
                FreeBackFragment fragment= new FreeBackFragment();
                fragment.Owner = this;
                return fragment;
            }
        }

        public IAboutQuarelioView AboutQuarelioView
        {
            get
            {
                  AboutAppFragment fragment= new AboutAppFragment();
                fragment.Owner = this;
                return fragment;
            }
        }

        public IAppRecommendView AppRecommendView
        {
            get
            {
                AppRecommendFragment fragment = new AppRecommendFragment();
                fragment.Owner = this;
                return fragment;
            }
        }

        public  ITradePasswordModifyView TradePasswordModifyView
        {
            get
            {
                   TradePasswordModifyFragment fragment=new TradePasswordModifyFragment();
                    fragment.Owner=this;
                    return fragment;
            }
        }

        /// <summary>
        /// Rebinding the rows makes GetView reapply UiData.SwithState to the switch.
        /// </summary>
        public void ChangeSwicth()
        {
            this.listviewAdapter.NotifyDataSetChanged();
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get
            {
                var fragment= new SimplePassWordInputFragment();
                fragment.Owner=this;
                return fragment;
            }
        }

        public class ListViewAdapter : BaseAdapter
        {

            LayoutInflater inflater;
            Context context;
            TextView textView;
            LinearLayout backgroundLayout;

            public ListViewAdapter(Context context, SettingFragment controller)
            {          
                this.context = context;
                this.inflater= LayoutInflater.From(context);
                this.ViewController = controller;
            }

            public SettingController Controller
            {
                get { return ViewController.Controller; }
            }

            public SettingFragment ViewController{get;set;}
         
            public SettingController.UIData UiData
            {
                get { return Controller.UiData; }
            }
    
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
              
                // Type 0 is a plain setting row, type 1 is a row with a switch, and type 2 uses
                // the titlemiddlecolor layout and never gets its title set; each call inflates a
                // fresh row.
                if (UiData.MenuList1[position].Type==0)
                {
                    convertView = inflater.Inflate(Resource.Layout.list_cell_setting_layout, null);
                }
                else if(UiData.MenuList1[position].Type==1)
                {
                    convertView = inflater.Inflate(Resource.Layout.list_cell_toggle_button_layout, null);
                    var toggleBtn=convertView.FindViewById<SwitchButton>(Resource.Id.toggle_button);
                    // Tag marks a switch whose handlers are already attached, so each switch
                    // instance is wired only once.
                    if(toggleBtn.Tag==null)
                    {
                        // Whenever RefreshBtn fires, the redraw is run through RunInMainThread.
                        toggleBtn.RefreshBtn+=()=> {
                            ViewController.RunInMainThread(() =>{
                                toggleBtn.Invalidate();
                            });
                        };
                        
                        toggleBtn.Tag=1;
                        // User toggles go straight to the controller as the new checked state.
                        toggleBtn.CheckedChange+=(object sender, bool e) => {                           
                            Controller.ChangeSwith(e);
                        };

                    }
                    // The switch state is reapplied from UiData on every bind, and the switch is
                    // given the fragment's PlatformTools.
                    toggleBtn.Check(UiData.SwithState);
                    ViewController.toggleBtn=toggleBtn;
                    ViewController.toggleBtn.PlatformTools=ViewController.PlatformTools;
                }
                else if(UiData.MenuList1[position].Type==2)
                {
                    convertView = inflater.Inflate(Resource.Layout.list_cell_setting_layout_titlemiddlecolor, null);
                }
                // Hidden rows have their content removed and are set to Gone. For example, with
                // HasTradePassword false and ShouldExpand1 false, rows 0 and 3 both render empty.
                if(position==0&&!UiData.HasTradePassword)
                {
                    backgroundLayout=convertView.FindViewById<LinearLayout>(Resource.Id.body_main_layout);
                    backgroundLayout.RemoveAllViews();
                    convertView.Visibility=ViewStates.Gone;
                }
                if(position==3&&!UiData.ShouldExpand1)
                {
                    backgroundLayout=convertView.FindViewById<LinearLayout>(Resource.Id.body_main_layout);
                    backgroundLayout.RemoveAllViews();
                    convertView.Visibility=ViewStates.Gone;
                }
                if(UiData.MenuList1[position].Type!=2)
                {
                    
                    // These early returns are needed because RemoveAllViews above detached
                    // left_name, so FindViewById would return null for a hidden row.
                    if(position==3&&!UiData.ShouldExpand1)
                        return convertView;
                    if(position==0&&!UiData.HasTradePassword)
                        return convertView;
                    textView = convertView.FindViewById<TextView>(Resource.Id.left_name);
                    textView.Text=UiData.MenuList1[position].Title;
                }
         
                return convertView;
            }

            /// <summary>
            /// Count includes the hidden rows, since they are still in MenuList1.
            /// </summary>
            public override int Count
            {
                get { return UiData.MenuList1.Count; }
            }
        }
	}
}
