/*
 * Shows a message list that the user can filter by category through a drop-down popup. OnCreate
 * builds four adapters, one per category index 0 to 3, and InitializeComponent starts the list on
 * adapter 0 and wires the filter button. Each press of that button flips the static Isopen flag
 * and swaps the arrow icon. It then either opens a fresh AllMessageTitlePopup, handing it all four
 * adapters so a choice there can swap the list's adapter, or dismisses the popup already open. The
 * popup's own handlers also clear Isopen, which keeps the flag matching what is on screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using weldavan.quarelio.fund.core.controller;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 全部消息界面
    /// </summary>
    public class AllMessageFragment : BaseFragment, IAllMessageView
    {
        /// <summary>
        /// 筛选按钮
        /// </summary>
        public Button pullBtn;
        /// <summary>
        /// 箭头图片
        /// </summary>
        public ImageView statusImage;

        public ListView listview;

        /// <summary>
        /// Holds the popup opened by the most recent press of the filter button. A new one is
        /// created each time the filter opens, and this reference is what the next press dismisses.
        /// </summary>
        public AllMessageTitlePopup titlePopup;

        /// <summary>
        /// Indexed by category: 0 is all messages and 1 to 3 are the filtered categories. The popup
        /// relies on this order when it binds an adapter to each of its four entries.
        /// </summary>
        public List<ListViewAdapter> listviewAdapter;

        protected Button titleLeftButton;
        protected Button titleRightButton;
        protected Button titleRightButton2;
        protected Button titleBackButton;

        public AllMessageFragment()
        {

        }

        public override int FragmentLayoutId { get { return Resource.Layout.AllMessageFragmentLayout; } }

        public new AllMessageController Controller { get { return (AllMessageController)base.Controller; } }

        /// <summary>
        /// Static, so the open or closed state is shared by every instance of this fragment.
        /// AllMessageTitlePopup also writes it directly when it closes itself.
        /// </summary>
        public static bool Isopen { get; set; }

        /// <summary>
        /// 创建
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //初始化对应的列表
            listviewAdapter = new List<ListViewAdapter>();
            // The adapters need Controller to be available here. Each one takes its filtered list
            // from the controller once, at construction.
            listviewAdapter.Add(new ListViewAdapter(Activity, Controller,0));
            listviewAdapter.Add(new ListViewAdapter(Activity, Controller,1));
            listviewAdapter.Add(new ListViewAdapter(Activity, Controller,2));
            listviewAdapter.Add(new ListViewAdapter(Activity, Controller,3));
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            //后退按钮
            titleLeftButton = view.FindViewById<Button>(Resource.Id.ti_bu_left);
            if (titleLeftButton != null)
                titleLeftButton.Click += OnTitleLeftButtonClicked;

            titleRightButton = view.FindViewById<Button>(Resource.Id.ti_bu_right);
            if (titleRightButton != null)
                titleRightButton.Click += OnTitleRightButtonClicked;

            titleTitleTextView = view.FindViewById<TextView>(Resource.Id.ti_te_title);
            if (titleTitleTextView != null)
                titleTitleTextView.Text = Controller.Title;

            titleBackButton = view.FindViewById<Button>(Resource.Id.ti_bu_backbtn);
            if (titleBackButton != null)
                titleBackButton.Click += OnTitleBackButtonClicked;

            statusImage = view.FindViewById<ImageView>(Resource.Id.allmessagestatus_image);
            Isopen = false;
            InitStatusImage(Isopen);

            pullBtn = view.FindViewById<Button>(Resource.Id.allmessagepull_btn);

            listview = view.FindViewById<ListView>(Resource.Id.all_message_list);
            listview.Adapter = listviewAdapter[0];

            //筛选按钮点击
            pullBtn.Click += ((sender, e) =>
            {
                if (Isopen == true)
                {
                    Isopen = false;
                }
                else
                {
                    Isopen = true;
                }

                //初始化箭头activity
                InitStatusImage(Isopen);

                //弹出窗口
                if (Isopen)
                {
                    titlePopup = new AllMessageTitlePopup(Activity);
                    titlePopup.ShowAtLocation(view, GravityFlags.Top, 0, 0);
                    titlePopup.AddClick(statusImage, listview,listviewAdapter[0], listviewAdapter[1], listviewAdapter[2], listviewAdapter[3]);
                }
                else
                {
                    titlePopup.Dismiss();
                }

            });
        }

        /// <summary>
        /// Shows the up arrow while the filter popup is open and the down arrow while it is closed.
        /// statusImage must already have been found before this is called.
        /// </summary>
        private void InitStatusImage(bool isopen)
        {
            if (isopen)
                statusImage.SetImageResource(Resource.Drawable.arrow_up_tran_white_95);
            else
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
        }

        /// <summary>
        /// listview适配器
        /// </summary>
        public class ListViewAdapter : BaseAdapter
        {
            private int type;
            private LayoutInflater inflater;
            private Context context;
            /// <summary>
            /// For types 1 to 3 this is the filtered list taken once in the constructor. For type
            /// 0, GetView reassigns it to the controller's full CellList on every call.
            /// </summary>
            private List<AllMessageController.UIListCellItem> list;

            public ListViewAdapter(Context context, AllMessageController controller,int type)
            {
                this.Controller = controller;
                this.context = context;
                inflater = LayoutInflater.From(context);
                this.type = type;
                list = Controller.UiData.GetListType(Controller.UiData.CellList, type);
            }

            public AllMessageController Controller { get; private set; }

            public AllMessageController.UIData UiData { get { return Controller.UiData; } }

            public override Java.Lang.Object GetItem(int position)
            {
                // Returns no item object, so callers work only with the position returned by
                // GetItemId.
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                //刷新数据集
                if (type == 0)
                {
                    // Type 0 re-reads CellList so the all-messages adapter follows the
                    // controller's current list rather than the list captured at construction.
                    list = UiData.CellList;
                }
                ViewHolder viewHolder;
                //生成待显示的消息
                AllMessageController.UIListCellItem s = list[position];

                //刷新数据集
                if (type == 0)
                {
                    list = UiData.CellList;
                }

                // Reuses the row view the ListView passes back when there is one. The ViewHolder
                // kept in Tag avoids repeating the FindViewById lookups.
                if (convertView == null)
                {
                    viewHolder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.AllMessageListViewLayout, null);

                    viewHolder.MessageInfo = convertView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview0);
                    viewHolder.MessageDate = convertView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview1);
                    viewHolder.MessageType = convertView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview2);
                    viewHolder.MessageStatus = convertView.FindViewById<ImageView>(Resource.Id.allmessageinfo_listitem_statusbuttom);

                    convertView.Tag=viewHolder;
                }
                else
                    viewHolder = (ViewHolder)convertView.Tag;

                viewHolder.MessageInfo.Text = s.Message;
                viewHolder.MessageDate.Text = s.Date;
                viewHolder.MessageType.Text = GetTypeName(s.MessageType);
                viewHolder.MessageStatus.SetBackgroundResource(Resource.Drawable.listviewmessageimage);

                // When Status is true the marker image is shown; otherwise it is set to Gone so it
                // takes no space in the row.
                if(s.Status==true)
                    viewHolder.MessageStatus.Visibility=ViewStates.Visible;
                else
                    viewHolder.MessageStatus.Visibility =ViewStates.Gone;

                return convertView;
            }

            public override int Count
            {
                get 
                {
                    // Type 0 counts the live CellList, matching what GetView reads. Types 1 to 3
                    // count the list taken at construction. Any other type shows an empty list.
                    switch (type)
                    {
                        case 0:
                            return UiData.CellList.Count;
                        case 1:
                            return list.Count;		
                        case 2:
                            return list.Count;	
                        case 3:
                            return list.Count;	
                        default:
                            return 0;
                    }
                }
            }

            /// <summary>
            /// Maps message type codes 1, 2 and 3 to the same category labels the popup entries
            /// show. Any other code yields an empty label.
            /// </summary>
            private string GetTypeName(int type)
            {
                string typeStr = string.Empty;
                if (type == 1)
                    typeStr = "公告";
                else if (type == 2)
                    typeStr = "基金社区";
                else if (type == 3)
                    typeStr = "交易信息";

                return typeStr;
            }
        }

        /// <summary>
        /// Extends Java.Lang.Object so an instance can be stored in a view's Tag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView MessageInfo;
            public TextView MessageType;
            public TextView MessageDate;
            public ImageView MessageStatus;
        }
    }
}
