/*
 * Shows a finished list of result items handed in through setOtherParams and reports the user's
 * reaction through Notify. setOtherParams must run before Title is read or Start is called,
 * because both read Otherparams. Confirming sends OK; the back button and gestures send notify
 * type 3.
 */
namespace weldavan.quarelio.fund.core.controller {

    using System;
    using System.Collections.Generic;
    using weldavan.quarelio.fund.core.entity;

    // 套餐办理类
    public class ComplexResultController : BaseSingleController<IComplexResultView> {

        // 套餐回退参数
        public class OtherParams {

            public OtherParams() {
                ResultList = new List<UIItem>();
            }

            // 办理结果列表，控制器给该list赋值，界面根据items内容显示结果
            public List<UIItem> ResultList { get; private set; }

            // 方案名称
            public String PlanName { get; set; }

            // 功能标题
            public String Title { get; set; }
        }

        public class UIItem {

            public UIItem(String name) : this(name, String.Empty) {

            }

            public UIItem(String name, String value) {
                Name = name;
                Value = value;
            }

            // 栏位名称
            public String Name { get; set; }

            // 值
            public String Value { get; set; }
        }

        /// <summary>
        /// Holds the cell list handed to the view; prepareUiData swaps in the caller's result list.
        /// </summary>
        public class UIData {

            public UIData() {
                CellList = new List<UIItem>();
            }

            public List<UIItem> CellList { get; set; }

            public void Clear() {
                this.CellList.Clear();
            }
        }

        /// <summary>
        /// Set by the caller; each user action is reported only when this is non-null.
        /// </summary>
        public ControllerNotifyDelegate Notify;

        public ComplexResultController() {
            this.UiData = new UIData();
        }

        public OtherParams Otherparams { get; set; }

        public String PlanName { get; set; }

        public override String FuncCode {
            get {
                return "45";
            }
        }

        public override String Title {
            get {
                return this.Otherparams.Title;
            }
        }

        public UIData UiData { get; set; }

        public override void setOtherParams(object otheParams) {
            this.Otherparams = (OtherParams)otheParams;
        }

        public override void Start(Boolean animated) {
            // Fills UiData from the params before handing over to base.Start.
            prepareUiData();

            base.Start(animated);
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e) {
            // The gesture is marked handled even when no listener is attached.
            e.Handled = true;
            if (Notify != null) {
                Notify(this, new ControllerNotifyArgs(3));
            }
        }

        public void OnUserClickedConfirm() {
            if (this.Notify != null) {
                this.Notify(this, new ControllerNotifyArgs(ControllerNotifyArgs.OK));
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e) {
            if (this.Notify != null) {
                Notify(this, new ControllerNotifyArgs(3));
            }
        }

        private void prepareUiData() {
            UiData.Clear();
            this.PlanName = this.Otherparams.PlanName;
            // CellList now refers to the same list object as Otherparams.ResultList, so later
            // changes to either show in both. PlanName is copied from the params as well.
            this.UiData.CellList = this.Otherparams.ResultList;
        }

    }
}
