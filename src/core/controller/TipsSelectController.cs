/*
 * Shows a list of TipsSelectItem rows handed in through setOtherParams under a title set by the
 * owner, and reports the picked row back. CheckRow parses the row's Value as an integer into
 * SelectRow and then asks the owner through Notify to close, so the owner reads SelectRow in its
 * Notify handler. Gestures and the left title button also request a close, without changing
 * SelectRow.
 */
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using System;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 提示选择的Controller
    /// </summary>
    public class TipsSelectController : BaseSingleController<ITipsSelectView>
    {
        public ControllerNotifyDelegate Notify;

        public TipsSelectController()
        {
            this.UiData = new UIData();
        }

        public OtherParams Otherparams
        {
            get;
            set;
        }

        public override string FuncCode
        {
            get { return "51"; }
        }

        public override string Title
        {
            // Returns the settable title property, so the owner must set title before the view
            // reads it; until then it is null.
            get { return this.title; }
        }

        public string title
        {
            get;
            set;
        }

        public UIData UiData
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the parsed Value of the last picked row, not its index; e.g. a row whose Value is
        /// "3" sets 3. It keeps its old value, 0 at first, when the view closes without a pick.
        /// </summary>
        public int SelectRow
        {
            get;
            set;
        }

        public override void setOtherParams(object otheParams)
        {
            if (otheParams is OtherParams)
            {
                OtherParams otherparams = (OtherParams)otheParams;
                // Shares the caller's list rather than copying it, so MoveRow reorders the
                // caller's list too.
                this.UiData.CellList = otherparams.CellList;
            }
        }

        public override void Start(bool animated)
        {
            base.Start(animated);
        }


        /// <summary>
        /// move a row at index 'start' to a new location at index 'end'
        /// </summary>
        /// <param name="start">Start index.</param>
        /// <param name="end">End index.</param>
        public void MoveRow(int start, int end)
        {
            // Removes first and then inserts, so end indexes the shortened list; an out-of-range
            // index throws.
            TipsSelectItem temp = this.UiData.CellList[start];
            this.UiData.CellList.RemoveAt(start);
            this.UiData.CellList.Insert(end, temp);

        }

        /// <summary>
        /// 点击列表行
        /// </summary>
        /// <param name="row"></param>
        public void CheckRow(int row)
        {
            // Without a Notify handler the tap does nothing, and SelectRow is not set either.
            if (this.Notify != null)
            {
                // int.Parse throws if Value is not an integer, before Notify is called.
                this.SelectRow = int.Parse(this.UiData.CellList[row].Value);
                // Sends the title-back-button code, which differs from the gesture code sent when
                // leaving without a pick, so the owner can tell a selection from a dismissal.
                this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.NOTIFY_CLOSEVIEW_TITLEBACKBUTTON));
            }

           
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            // Every gesture type is consumed and requests a close.
            e.Handled = true;

            if (this.Notify != null)
            {
                this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.NOTIFY_CLOSEVIEW_GESTURE));
            }

        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (this.Notify != null)
            {
                this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.NOTIFY_CLOSEVIEW_GESTURE));
            }
        }

        private void prepareUiData()
        {

        }

        /// <summary>
        /// 界面参数
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }

            public List<TipsSelectItem> CellList
            {
                get;
                set;
            }
        }

        /// <summary>
        /// UI数据
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                CellList = new List<TipsSelectItem>();
            }
            public List<TipsSelectItem> CellList
            {
                get;
                set;
            }

            public void Clear()
            {
                CellList.Clear();
            }
        }
    }
}
