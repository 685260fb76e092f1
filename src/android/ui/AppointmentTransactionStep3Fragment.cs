/*
 * Builds the third step of an appointment transaction as a stack of row views inside a
 * LinearLayout, from UiData.AppointmentTransactionStep3List. The rows are built the same way as in
 * step 2. Values reach the controller through OnUserInputValue in two ways. The amount box sends
 * its raw text when it loses focus. The date picker sends the chosen day as a yyyyMMdd string for
 * the cell recorded by ShowDatePicker. Both row clicks and the confirm button clear focus from the
 * amount box before going on, which makes the box send its pending text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using weldavan.quarelio.fund.android;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.mono.biz.gateway.client;

using Android.Media;
using Java.Math;
using Java.Lang;

namespace weldavan.quarelio.fund.android.ui
{
    public class AppointmentTransactionStep3Fragment : BaseChildFragment , IAppointmentTransactionStep3View
    {
        LinearLayout lineListView;
        ListViewAdapter adapter;

        SimpleDatePicker startPicker;

        EditText moneyInput;
        /// <summary>
        /// Keeps the root view from InitializeComponent, because SimpleDatePicker needs it when
        /// ShowDatePicker builds a picker.
        /// </summary>
        View view;
        public class ListViewAdapter : BaseListViewAdapter {

            public ListViewAdapter(Context context)
                : base(context) {
            }
    
             public override Java.Lang.Object  GetItem (int position)
       {
       
               return (Java.Lang.Object)position;
       }
             public override long GetItemId(int position)
             {
           
                    return  position;
             }
 
	    public override View GetView(int position, View convertView, ViewGroup parent)
	    {
            return convertView;
        }
 
        public override int Count
        {
               get { return 0; }
        }
        }

        public override int FragmentLayoutId {
            get{
		    return Resource.Layout.MessageList;
		    }} 

        public AppointmentTransactionController Controller {
            get{return (AppointmentTransactionController)base.Controller;
		    }
        }

        public AppointmentTransactionController.UIData UiData {
            get{return Controller.UiData;
		    }
        }
        Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();
          public void InitPage(){

        }

          /// <summary>
          /// The cell whose date is being picked. The done handler reads this field when it runs,
          /// so it always uses the cell from the latest ShowDatePicker call.
          /// </summary>
          CellItem inputDataItem;
        public void ShowDatePicker(CellItem cellItem)
        {
            inputDataItem = cellItem;
            // Each call creates a new picker and attaches a new done handler to it.
            startPicker = new SimpleDatePicker(this,view);
            startPicker.OnDoneClick += delegate(object sender, EventArgs e)
            {
                DateTime dt = new DateTime();
                dt = startPicker.datePicker.DateTime;
                // The chosen date is sent as an eight-digit string, for example a pick of 5 March
                // 2030 gives "20300305".
                this.Controller.OnUserInputValue(inputDataItem, dt.ToString("yyyyMMdd"));
            };
            // Only dates from tomorrow up to one year ahead can be picked, and the picker opens at
            // the one-year limit.
            startPicker.datePicker.MinDate = ConvertDataTimeLong(DateTime.Now.AddDays(1));
            startPicker.datePicker.DateTime = DateTime.Now.AddYears(1);//默认日期

            startPicker.datePicker.MaxDate = ConvertDataTimeLong(DateTime.Now.AddYears(1));

            startPicker.Show();
        }
        
        /// <summary>
        ///C#中的DateTime转换为Java中的long型数据
        /// </summary>
        public long ConvertDataTimeLong(System.DateTime dt)
        {
            // The Unix epoch is moved into the device's local time zone, so dt is measured from
            // local midnight of 1 January 1970.
            System.DateTime dtStart = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            TimeSpan toNow = dt.Subtract(dtStart);
            long timeStamp =toNow.Ticks;
            // Ticks count 100-nanosecond units, so cutting the last four decimal digits divides by
            // 10,000 and gives milliseconds, which DatePicker.MinDate and MaxDate expect. Example:
            // 10,000,000 ticks (one second) becomes "1000".
            timeStamp = Int64.Parse(timeStamp.ToString().Substring(0, timeStamp.ToString().Length - 4));
            return timeStamp;
        }

        protected override void InitializeComponent (View view) {
            base.InitializeComponent (view);
            this.view = view;
            this.childViewDict.Clear();
            lineListView = view.FindViewById<LinearLayout>(Resource.Id.lineListView);
            
     
            adapter = new ListViewAdapter(Activity);

           
            InnerRefreshUI ();
        }

        void InitContent()
        {

            // The cache is emptied before the loop, so the reuse branch only fires when an
            // identity appears twice in the same list.
            this.childViewDict.Clear();
            lineListView.RemoveAllViews();
            
            for(int i =0 ;i<UiData.AppointmentTransactionStep3List.Count; i++) {
                CellItem cellItem = UiData.AppointmentTransactionStep3List[i];
                 
                View cellView = null;
                bool isNewCreate = true;
                if (childViewDict.ContainsKey(cellItem.Identity))
                {
                    cellView = childViewDict[cellItem.Identity];
                    isNewCreate = false;
                }
                cellView = this.adapter.CreateCell(cellItem, cellView);
                if (isNewCreate)
                {

                    if (cellItem.Identity == CellIdentity.ChineseAmount || cellItem.Identity == CellIdentity.ChineseShare)
                    { cellView.Enabled = false; }
                    this.childViewDict.Add(cellItem.Identity, cellView);
                    lineListView.AddView(cellView);
                    BaseListViewAdapter.SimpleViewHolder viewHolder = cellView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    viewHolder.RowIndex = i;
                    // The amount box is found by ItemType here, while step 2 finds it by Identity.
                    if (cellItem.ItemType == CellType.AmountInput)
                    {
                        InitAmountInput(cellItem, cellView);
                    }
                
                    cellView.Click += delegate(object sender, EventArgs e)
                    {
                        BaseListViewAdapter.SimpleViewHolder viewH = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;

                        if (viewH.RowIndex >= 0 && viewH.RowIndex < UiData.AppointmentTransactionStep3List.Count)
                        {
                            var cell = UiData.AppointmentTransactionStep3List[viewH.RowIndex];
                            // The amount, Chinese amount and confirm rows are skipped. Every other
                            // row sends its index to UserClickStep3Menu.
                            if (cell.Identity != CellIdentity.AmountInput && cell.Identity != CellIdentity.ChineseAmount && cell.Identity != CellIdentity.ConfirmButton)
                            {
                                this.Controller.UserClickStep3Menu(viewH.RowIndex);
                            }
                        }
                        // Clearing focus fires FocusChange, which sends the box's current text to
                        // the controller. The null check covers lists that have no amount-input
                        // row.
                        if (moneyInput != null)moneyInput.ClearFocus();
                    };

                    if (cellItem.Identity == CellIdentity.ConfirmButton)
                    {
                        var holder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
                        holder.ConfirmBtn.Click += delegate
                        {
                            // Focus is cleared before UserClickConfirm so the typed amount is sent
                            // through FocusChange first.
                            if (moneyInput != null)moneyInput.ClearFocus();
                            Controller.UserClickConfirm();
                           
                        };

                    }
                }
                // Rows whose Identity is the enum default get the grey background, whereas step 2
                // picks header rows by ItemType.
                if (cellItem.Identity == default(CellIdentity))
                {
                    cellView.SetBackgroundColor(Color.Rgb(247, 247, 247));
                }
                if (cellItem.IsShow)
                {
                    cellView.Visibility = ViewStates.Visible;
                }
                else
                {
                    cellView.Visibility = ViewStates.Gone;
                }

            }

        }

        void InitAmountInput(CellItem cellItem, View convertView)
        {
            var viewHolder = convertView.Tag as
                        BaseListViewAdapter.SimpleSelectCellViewHolder;
            moneyInput = viewHolder.Input;
                // Cleans the typed text the same way step 2 does: it adds a zero before a leading
                // dot, removes a redundant leading zero and keeps two decimals. It neither parses
                // nor stores the value.
                viewHolder.Input.AfterTextChanged += delegate(object sender, AfterTextChangedEventArgs e)
                {
                    log.Debug(viewHolder.Input.Text);
                    Java.Lang.String zeroStr = new Java.Lang.String("0");
                    string es = e.Editable.ToString();
                    if (es.StartsWith("."))
                    {
                        e.Editable.Insert(0, zeroStr, 0, 1);
                        es = e.Editable.ToString();
                    }
                    if (es.StartsWith("0") && es.Length >= 2 && !es.StartsWith("0."))
                    {
                        e.Editable.Delete(0, 1);
                        return;
                    }
                    //小数点后只能2位
                    if (es.IndexOf(".") > 0)
                    {

                        int posDot = es.IndexOf(".");
                        if (es.Length - posDot - 1 > 2)
                        {
                            e.Editable.Delete(posDot + 3, posDot + 4);
                        }
                    }

                };
            viewHolder.Input.FocusChange += delegate(object sender, View.FocusChangeEventArgs e)
            {
                EditText txt = sender as  EditText;
                
                // The raw text is only sent to the controller, with its cell, when the box loses
                // focus.
                if (!e.HasFocus)
                {
                    Controller.OnUserInputValue(cellItem, txt.Text);
                }  
            };
        }

        protected override void InnerRefreshUI ()
        {
            // Runs the base refresh, then rebuilds every row from UiData.
            base.InnerRefreshUI ();
            InitContent ();
        }
        
    }
}
