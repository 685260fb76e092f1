/*
 * Shows a ListView of choices supplied by a SimpleSelectController, and reports the tapped row
 * position back to it. SelectAdapter reads group 0, section 0 rows from the controller's
 * DataSource by Identity and picks a row layout from the controller's Mode. When
 * IsSubscribeOrPurchase is set, the adapter adds one extra trailing row with a button that
 * forwards to the controller's title-right-button handler. The fragment must hand the adapter a
 * LayoutInflater before the list first asks for views, and it shows or hides the title-bar option
 * button depending on IsTrade.
 */
using System;
using weldavan.quarelio.fund.core.controller;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.App;
using weldavan.quarelio.fund.core.entity;
using Android.Runtime;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class SelectFragment : BaseFragment, ISimpleSelectView
    {
        #region 成员变量

        private ListView listview;
        private SelectAdapter selectAdapter;

        #endregion

        #region 属性


        /// <summary>
        /// Casts the base controller, so this fragment must be driven by a SimpleSelectController
        /// or the cast fails.
        /// </summary>
        public SimpleSelectController Controller
        {
            get
            {
                return (SimpleSelectController)base.Controller;
            }
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.SelectFragment;
            }
        }

        #endregion

        #region 生命周期

        /// <summary>
        /// The adapter's inflater and resources are set before it is attached to the ListView,
        /// because GetView uses inflater on the first layout pass.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            listview = view.FindViewById<ListView>(Resource.Id.ListView);

            var adapter = new SelectAdapter(base.Activity, this);
            adapter.inflater = Activity.LayoutInflater;
            adapter.Source = base.Resources;
            //基金申赎费率 银行卡选择页面 添加按钮 
            if (Controller.IsTrade)
            {
                LabelOption.Visibility = ViewStates.Visible;
                LabelOption.Text = "添 加";
            }
            else
                LabelOption.Visibility = ViewStates.Gone;

            this.listview.SetSelector(Resource.Drawable.FundListItem);
            this.listview.Adapter = adapter;
            this.listview.ItemClick += (sender, e) =>
            {
                Controller.UserSelectedValue(0, 0, e.Position);
            };
        }

        #endregion

        #region 视图控制器重写

        /// <summary>
        /// Showing and closing go through the owning container; with no Owner set, both do nothing.
        /// </summary>
        protected override void InnerShowUI(bool animated)
        {
            if (Owner != null)
            {
                Owner.ShowChildUI(this, ChildUIStyle.Normal);
            }
        }

        protected override void InnerCloseUI(bool animated)
        {
            if (Owner != null)
            {
                Owner.CloseChildUI(this, ChildUIStyle.Normal);
            }
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
        }

        #endregion
    }

    /// <summary>
    /// Binds the controller's rows to list items, reusing each row's views through a ViewHolder
    /// stored in the row's Tag.
    /// </summary>
    public class SelectAdapter : BaseAdapter
    {
        #region 属性

        public Context ViewControllerContext { get; set; }
        public Android.Content.Res.Resources Source { get; set; }

        public SelectFragment ViewController { get; private set; }

        public SimpleSelectController Controller
        {
            get
            {
                return ViewController.Controller;
            }
        }

        public int GroupIndex { get; set; }

        public LayoutInflater inflater { get; set; }

        #endregion

        #region 构造方法

        public SelectAdapter(Context context, SelectFragment viewController)
        {
            ViewController = viewController;
            ViewControllerContext = context;
        }

        #endregion

        #region 成员类

        private class ViewHolder : Java.Lang.Object
        {
            public TextView Name { get; set; }

            public ImageView Arrow { get; set; }

            public ImageView BankLogo { get; set; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Accepts only indexes from 0 up to the group count minus one; any other value, or a
        /// missing controller, leaves GroupIndex unchanged and does not refresh the list.
        /// </summary>
        public void SetGroup(int index)
        {
            if (Controller == null) return;

            if (index < 0 || index > Controller.DataSource.GetGroupCount(Controller.Identity) - 1) return;

            GroupIndex = index;

            NotifyDataSetChanged();
        }


        /// <summary>
        /// Items are identified only by their position; row data is fetched from the controller in
        /// GetView.
        /// </summary>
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
            #region 初始化界面

            ViewHolder viewHolder;

            // Position equal to the row count is the extra add-card row that Count adds in
            // subscribe or purchase mode; it is inflated fresh each time and never given a Tag.
            if (position == Controller.DataSource.GetRowCount(Controller.Identity, 0, 0)
                && Controller.IsSubscribeOrPurchase)
            {
                convertView = inflater.Inflate(Resource.Layout.AddCardItem, null);
                var btn =
                                convertView.FindViewById<Button>(Resource.Id.btnAddCard);
                btn.Text = "添 加 银 行 卡";
                btn.Click += (sender, e) =>
                {
                    Controller.OnTitleRightButtonClicked(sender, e);
                };

                // 设置布局背景颜色
                RelativeLayout rlCards = convertView.FindViewById<RelativeLayout>(Resource.Id.rlCards);
                rlCards.SetBackgroundColor(Color.White);

                return convertView;
            }

            // A null Tag also covers recycled add-card rows, which have no ViewHolder, so they are
            // re-inflated as normal rows.
            if (convertView == null || convertView.Tag == null)
            {
                viewHolder = new ViewHolder();
                // NameValue mode uses a layout without a logo, and BankLogo stays null; every
                // other mode uses the card layout with a logo view.
                if (Controller.Mode == SimpleSelectController.WorkMode.NameValue)
                {
                    convertView = inflater.Inflate(Resource.Layout.FundSelectItem, null);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.CardItem, null);
                    viewHolder.BankLogo = convertView.FindViewById<ImageView>(Resource.Id.BankLogo);
                }

                viewHolder.Name = convertView.FindViewById<TextView>(Resource.Id.listName);

                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = (ViewHolder)convertView.Tag;
            }

            #endregion

            #region 正常 Adapter

            // Rows always come from group 0, section 0 of the data source, whatever GroupIndex
            // holds.
            NameValueEx nameValue = Controller.DataSource.GetItem(Controller.Identity, 0, 0, position);

            viewHolder.Name.Text = nameValue.Name;

            if (Controller.Mode == SimpleSelectController.WorkMode.IconNameValue)
            {
                // 加载银行卡图片

                ViewController.SetImageViewImage(viewHolder.BankLogo, nameValue.Icon);

                // 基金购买 申购 模式下 输入 证券 账户 可用余额 
                if (Controller.IsSubscribeOrPurchase && nameValue.Icon == "208_208")
                {
                    TextView tv = new TextView(ViewControllerContext);
                    tv.Text = "可用余额：" + GlobalData.Instance.AvailBalance.ToString();
                    // 确定截取位置
                    RelativeLayout rlCards = convertView.FindViewById<RelativeLayout>(Resource.Id.rlCards);
                    // The label copies the card container's layout width and height, and the
                    // margins then set its position inside it.
                    RelativeLayout.LayoutParams relParams = new RelativeLayout.LayoutParams(rlCards.LayoutParameters.Width, rlCards.LayoutParameters.Height);
                    relParams.RightMargin = 16;
                    relParams.TopMargin = 40;
                    tv.TextSize = 14;
                    tv.Gravity = GravityFlags.CenterVertical;
                    // This assignment replaces the centre-vertical gravity set on the line before,
                    // so only right alignment applies.
                    tv.Gravity = GravityFlags.Right;

                    rlCards.AddView(tv, relParams);
                }
            }

            #endregion

            return convertView;
        }

        public override int Count
        {
            get
            {

                // Reports no rows until both controller and data source exist; subscribe or
                // purchase mode adds one row for the add-card button.
                if (Controller == null || Controller.DataSource == null) return 0;
                if (Controller.IsSubscribeOrPurchase)
                    return Controller.DataSource.GetRowCount(Controller.Identity, 0, 0) + 1;
                return Controller.DataSource.GetRowCount(Controller.Identity, 0, 0);
            }
        }

        #endregion
    }
}
