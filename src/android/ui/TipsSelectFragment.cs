/*
 * Lists tip rows held in the controller's UiData.CellList, using each row's ItemType to pick its
 * layout and styling. Types 0 and 3 use the normal row layout; types 2, 4 and 5 use the header
 * layout. Only type-0 rows respond to clicks, which reach the controller as CheckRow with the row
 * position. The adapter reads the list through the controller on every call, so InnerRefreshUI
 * only needs to notify it.
 */
using System;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using weldavan.quarelio.fund.core.entity;
using Android.Content;
using Android.Graphics;
using Android.Content.Res;
using Android.Views;
namespace weldavan.quarelio.fund.android.ui
{
    public class TipsSelectFragment : BaseChildFragment, ITipsSelectView
    {
        private ListView listview;
        private Button confirmBtn;
        private TextView textview1;
        private TextView textview2;
        private TextView textview3;
        TipsAdapter listViewAdapter;

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.TipsSelectFragment; }
        }

        public new TipsSelectController Controller
        {
            get { return (TipsSelectController)base.Controller; }
        }

        public TipsSelectController.UIData UiData
        {
            get { return Controller.UiData; }
        }

        /// <summary>
        /// The adapter's inflater must be set before the list first asks for views. The initial
        /// refresh runs after the adapter is attached.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listview = view.FindViewById<ListView>(Resource.Id.listview);
            listViewAdapter = new TipsAdapter(Activity, Controller);
            listViewAdapter.Controller = Controller;
            listViewAdapter.inflater = Activity.LayoutInflater;
            listview.Adapter = listViewAdapter;
            listview.ItemClick += (sender, e) => {
                if (UiData.CellList[e.Position].ItemType == 0)
                {
                    Controller.CheckRow(e.Position);
                }
            };
            InnerRefreshUI();
        }
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            listViewAdapter.NotifyDataSetChanged();
        }
        /// <summary>
        /// The context parameter is not stored; inflation uses the inflater property.
        /// </summary>
        public class TipsAdapter : BaseAdapter
        {
            public TipsAdapter(Context context, TipsSelectController controller)
            {
                Controller = controller;
            }
            public TipsSelectController Controller { get; set; }
            /// <summary>
            /// 懒加载
            /// </summary>
            public LayoutInflater inflater { get; set; }
            /// <summary>
            /// Rows are identified only by position; the boxed position serves as both the item and
            /// its id.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }
            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Must match the layout groups in GetView, so a recycled view always has the layout
            /// for its type: 0 for normal rows (types 0 and 3), 1 for everything else.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                var type = Controller.UiData.CellList[position].ItemType;
                if (type == 0 || type == 3)
                {
                    return 0;
                }
                return 1;
            }
            public override int ViewTypeCount
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Recycled views keep the colours from their last use, so each type sets its own. Type
            /// 0 restores the text colours captured when the view was inflated and uses the
            /// selector background. Every type except 0 and 4 ends with a white background, and
            /// type 4 keeps its layout's background.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder holder;
                TipsSelectItem item = Controller.UiData.CellList[position];
                if (convertView == null)
                {
                    holder = new ViewHolder();
                    if (item.ItemType == 0 || item.ItemType == 3)
                    {
                        convertView = inflater.Inflate(Resource.Layout.TextListItemNormal, null);
                    }
                    else if (item.ItemType == 2 || item.ItemType == 4 || item.ItemType == 5)
                    {
                        convertView = inflater.Inflate(Resource.Layout.TextListItemHeader, null);
                    }
                    holder.Name = convertView.FindViewById<TextView>(Resource.Id.type);
                    // Captured once per inflated view, so type-0 rows can undo colours left by an
                    // earlier type-3 row.
                    holder.DefaultTextColors = holder.Name.TextColors;
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
                holder.Name.Text = item.Name;
                if (item.ItemType == 2)
                {
                    convertView.SetBackgroundColor(Color.Rgb(249, 249, 249));
                    holder.Name.SetTextColor(Color.Rgb(44, 166, 224));
                }
                if (item.ItemType == 5)
                {
                    convertView.SetBackgroundColor(Color.Rgb(249, 249, 249));
                    holder.Name.SetTextColor(Color.Rgb(44, 166, 224));
                    holder.Name.Gravity= GravityFlags.Bottom;
                }
                if (item.ItemType == 3)
                {
                    holder.Name.SetTextColor(Color.Rgb(158, 158, 158));
                }
              
                if (item.ItemType == 0)
                {
                    convertView.SetBackgroundResource(Resource.Drawable.selector);
                    holder.Name.SetTextColor(holder.DefaultTextColors);
                }
                else if(item.ItemType!=4)
                {      
                     convertView.SetBackgroundColor(Color.White);
                }                
                return convertView;
            }
            public override int Count
            {
                get
                {
                    return Controller.UiData.CellList.Count;
                }
            }

            /// <summary>
            /// Derives from Java.Lang.Object so it can be stored in the view's Tag.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView Name { get; set; }
                public ImageView BankLogo { get; set; }
                public ColorStateList DefaultTextColors { get; set; }
            }
        }

    }
}
