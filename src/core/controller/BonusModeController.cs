/*
 * Lets the user review and change how each fund pays its dividends, then submits all changes at
 * once. InitData sends a bonus-mode query and a buy-info query in one asynchronous batch; the
 * callback keeps only details whose Tacode is "04" and builds UiData. UiData splits fund groups
 * into those with a share type "2" detail and those without. SetBonusType, AllCash and AllStock
 * record pending changes in bonusSetData, keyed by fund code. The right title button leads to a
 * password prompt and then one change request that joins every pending entry; the back button
 * warns while bonusSetData is non-empty, and a successful submit clears it.
 */
namespace weldavan.quarelio.fund.core.controller {

    using System;
    using System.Collections.Generic;
    using weldavan.quarelio.fund.core.biz.gateway.client;
    using weldavan.quarelio.fund.core.biz.gateway.client.command;
    using weldavan.quarelio.fund.core.entity;
    using weldavan.quarelio.fund.core.entity.gateway.def;

    // 基金分红方式
    public class BonusModeController : BaseChildController<IBonusModeView> {
        /// <summary>
        /// Holds the bonus-mode details from the query. InitDataCallBack filters them;
        /// SetBonusType, PrepareUiData, AllCash and AllStock read them, and the last two also
        /// rewrite their display names.
        /// </summary>
        public ICFundBonusModeQueryOutput FundModeQueryOutput { get; set; }

        /// <summary>
        /// Holds the buy-info query result. Its first detail supplies the transaction account for
        /// the change request, so OnUserConfirm stops when this is null or has no details.
        /// </summary>
        private ICQueryFundBuyInfoOutput fundBuyInfoOutput;

        public BonusModeController() {
            // Created once here; PrepareUiData clears and refills this same instance instead of
            // replacing it.
            UiData = new UIData();
        }

        // 分红设置，基金代码：变更后的方式
        private Dictionary<String, String> bonusSetData = new Dictionary<String, String>();

        // 标题
        public override String Title {
            get {
                return "分红方式";
            }
        }

        // 功能代码
        public override String FuncCode {
            get {
                return "408";
            }
        }

        // 界面数据
        public UIData UiData { get; private set; }

        // 初始化数据
        protected override void InitData() {
            base.InitData();
            // Both queries go in one MultiCommand, so InitDataCallBack runs once with both outputs
            // available.
            MultiCommand cmd = new MultiCommand();
            ICFundBonusModeQueryCommand queryCmd = fundBiz.GetFundBonusModeQueryCommand(this, null, GlobalData.Instance.CustomNo);
            cmd.CommandList.Add(queryCmd);
            ICQueryFundBuyInfoCommand infoCmd = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, "036", String.Empty, String.Empty, String.Empty);
            cmd.CommandList.Add(infoCmd);

            cmd.Receiver = this;
            cmd.CallBack = InitDataCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        private void InitDataCallBack(BaseCommand command) {
            if (!CheckCommand(command)) {
                return;
            }
            // Sub-commands are matched by type, so their order in the list does not matter.
            MultiCommand cmds = (MultiCommand)command;
            foreach (BaseCommand subcmd in cmds.CommandList) {
                if (subcmd is ICFundBonusModeQueryCommand) {
                    ICFundBonusModeQueryCommand cmd = (ICFundBonusModeQueryCommand)subcmd;
                    FundModeQueryOutput = cmd.Output;
                } else if (subcmd is ICQueryFundBuyInfoCommand) {
                    ICQueryFundBuyInfoCommand cmd = (ICQueryFundBuyInfoCommand)subcmd;
                    this.fundBuyInfoOutput = cmd.Output;
                }
            }
            if (this.FundModeQueryOutput != null) {
                // Walks backwards so RemoveAt does not shift indices still to be visited. Only
                // details whose Tacode is "04" remain, and every later step sees just those.
                for (int i = this.FundModeQueryOutput.Detail.Count - 1; i >= 0; i--) {
                    if (this.FundModeQueryOutput.Detail[i].Tacode != "04") {
                        this.FundModeQueryOutput.Detail.RemoveAt(i);
                    }
                }
            }
            this.PrepareUiData();
        }

        // 完成设置分红方式
        public void SetBonusType(String fundCode, String shareType, String bonusType) {
            // Example: fund "000001", share type "1", bonus type "S" gives "000001:1:S", the entry
            // format that PasswordConfirm joins for the change request.
            String value = fundCode + ":" + shareType + ":" + bonusType;
            // Any earlier pending choice for this fund code is dropped first, so the latest call
            // wins.
            if (bonusSetData.ContainsKey(fundCode)) {
                bonusSetData.Remove(fundCode);
            }

            Boolean noChanged = false;  // 未改变过
            if (FundModeQueryOutput != null) {
                foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                    // If the chosen bonus type equals what the query reported for this fund and
                    // share type, the pending entry stays removed. Switching back to the original
                    // setting therefore cancels the change instead of sending it.
                    if (detail.FundCode == fundCode && detail.ShareType == shareType && detail.BonusType == bonusType) {
                        noChanged = true;
                        break;
                    }
                }
            }

            if (noChanged) {
                return;
            }

            bonusSetData.Add(fundCode, value);
        }

        // 用户确认
        public void OnUserConfirm() {
            // Checks run in order: nothing pending, then no trading account. The password prompt
            // appears only when both checks pass.
            if (this.bonusSetData.Count == 0) {
                ShowDialog("提示信息", "没有要更改的分红设置");
                return;
            }
            if (this.fundBuyInfoOutput == null || this.fundBuyInfoOutput.Detail.Count == 0) {
                ShowDialog("提示信息", "没有查到可用的交易账户");
                return;
            }

            SimplePasswordInputController controller = new SimplePasswordInputController();
            var desc = "<html>" +
                            "<body style='background-color: #fff;overflow: hidden;'>" +
                                "<p style='font-size:15px;text-align:left;'>分红方式将在<span style='color:#ff7f00'>下个工作日</span>生效</p >" +
                            "</body>" +
                        "</html>";
            controller.TradeDesc = desc;
            ICommonViewProvider p = weldavan.common.utils.ObjectService.Get<ICommonViewProvider>();
            controller.SetHomeView(p.SimplePasswordInputView);
            // The prompt closes itself whatever the result; the change request is sent only when
            // it reports OK.
            controller.Notify += delegate (ControllerBase sender, ControllerNotifyArgs e) {
                sender.Close();
                if(e.NotifyType == ControllerNotifyArgs.OK) {
                    PasswordConfirm();
                }
            };
            controller.Start();
        }

        private void PasswordConfirm() {
            // 发送请求
            MultiCommand cmd = new MultiCommand();
            String seqs = String.Empty;
            // Joins pending entries with commas, e.g. "000001:1:S,000002:2:B"; their order follows
            // the dictionary's enumeration of its keys.
            foreach (String code in bonusSetData.Keys) {
                if (!String.IsNullOrEmpty(seqs)) {
                    seqs += ",";
                }
                seqs += bonusSetData[code];
            }
            // Uses the first trading account from the buy-info query; OnUserConfirm has already
            // checked that at least one exists.
            var changeCmd = fundBiz.GetFundBonusModeChangeCommand(this, null, GlobalData.Instance.CustomNo, seqs, this.fundBuyInfoOutput.Detail[0].TransactionsAccount);
            cmd.CommandList.Add(changeCmd);
            cmd.Receiver = this;
            cmd.CallBack = ResultCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        private void ResultCallBack(BaseCommand command) {
            if (!CheckCommand(command)) {
                return;
            }

            // Clearing the pending set stops the back button from warning; the dialog then closes
            // this controller when dismissed.
            this.bonusSetData.Clear();

            ShowDialog("提示信息", "分红设置修改成功", delegate {
                this.Close();
            });
        }

        // 左键按下
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e) {
            if (this.bonusSetData.Count > 0) {
                // Leaves only when the callback receives the "确定退出" button text. Choosing "取消"
                // keeps the screen and its pending changes.
                HomeView.ShowDialog("提示", "修改尚未保存", "取消", "确定退出", delegate (String acpet) {
                    if (acpet == "确定退出") {
                        base.OnTitleLeftButtonClicked(sender, e);
                    }
                });
            } else {
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        // 退出
        public override void Close(bool animated) {
            // Ignores the animated argument and always closes with animation.
            base.Close(true);
        }

        // 右键按下
        public override void OnTitleRightButtonClicked(object sender, EventArgs e) {
            // Submitting is offered only when something is pending; otherwise just a hint is
            // shown.
            if (this.bonusSetData.Count > 0) {
                OnUserConfirm();
            } else {
                ShowDialog("提示", "您尚未做任何修改", null);
            }
        }

        private void PrepareUiData() {
            UiData.Clear();

            if (this.FundModeQueryOutput != null && this.FundModeQueryOutput.Detail.Count > 0) {
                // First pass: collect every fund group that has at least one share type "2"
                // detail. These groups are later shown with separate front and end fields.
                HashSet<String> fundGroupSet = new HashSet<String>();
                foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                    if (fundGroupSet.Contains(detail.FundGroup)) {
                        continue;
                    }
                    if (detail.ShareType == "2") {
                        //only add hasEnd fund
                        fundGroupSet.Add(detail.FundGroup);
                    }
                }

                HashSet<String> pickedSet = new HashSet<String>();

                // Second pass: each group without a share type "2" detail becomes one item, built
                // from its first detail only. pickedSet skips that group's later details.
                foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                    if (fundGroupSet.Contains(detail.FundGroup)) {
                        continue;
                    }
                    if (pickedSet.Contains(detail.FundGroup)) {
                        continue;
                    }
                    pickedSet.Add(detail.FundGroup);

                    UiData.noEndBonusList.Add(new UIItem(detail.FundGroup, fundBiz.GetFundName(detail.FundGroup), (detail.AllowModity == "1"), detail.FundCode, detail.BonusTypeName));
                }

                Dictionary<String, UIItem> bonusItemMap = new Dictionary<string, UIItem>();
                // Third pass merges all details of each share type "2" group into one item.
                // Example: group G with (F1, "1", 红利再投) and (F2, "2", 现金分红) yields one item with
                // front F1/红利再投 and end F2/现金分红. AllowModify comes from whichever detail of G
                // appears first.
                foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                    if (!fundGroupSet.Contains(detail.FundGroup)) {
                        continue;
                    }

                    UIItem item = null;
                    if (!bonusItemMap.ContainsKey(detail.FundGroup)) {
                        item = new UIItem(detail.FundGroup, fundBiz.GetFundName(detail.FundGroup), (detail.AllowModity == "1"), String.Empty, String.Empty, String.Empty, String.Empty);
                        bonusItemMap.Add(detail.FundGroup, item);
                        UiData.hasEndBonusList.Add(item);
                    } else {
                        item = bonusItemMap[detail.FundGroup];
                    }
                    if (detail.ShareType == "1") {
                        //prefund
                        item.FrontFundCode = detail.FundCode;
                        item.FrontBonusType = detail.BonusTypeName;

                    } else if (detail.ShareType == "2") {
                        item.EndFundCode = detail.FundCode;
                        item.EndBonusType = detail.BonusTypeName;
                    }
                }
            }
            // 刷新界面
            HomeView.RefreshUI();
        }

        public override void Reset() {
            base.Reset();
            // Drops pending changes so a reset screen starts with none.
            bonusSetData.Clear();
        }

        // 全部转成现金分红
        public void AllCash() {
            // Replaces any individual choices. Every detail whose AllowModity is "1" is queued as
            // fundCode:shareType:B and gets the display name 现金分红, even if it already had that
            // mode; then the lists are rebuilt. Needs FundModeQueryOutput to be loaded.
            bonusSetData.Clear();
            foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                if (detail.AllowModity == "1") {
                    detail.BonusTypeName = "现金分红";
                    this.bonusSetData.Add(detail.FundCode, detail.FundCode + ":" + detail.ShareType + ":" + "B");
                }
            }
            this.PrepareUiData();
        }

        // 全部转向红利再投
        public void AllStock() {
            // Works like AllCash, but queues bonus type "S" with the display name 红利再投.
            bonusSetData.Clear();

            foreach (ICFundBonusModeQueryOutputDetail detail in this.FundModeQueryOutput.Detail) {
                if (detail.AllowModity == "1") {
                    detail.BonusTypeName = "红利再投";
                    this.bonusSetData.Add(detail.FundCode, detail.FundCode + ":" + detail.ShareType + ":" + "S");
                }
            }

            this.PrepareUiData();
        }

        /// <summary>
        /// One display row. Groups with end shares fill both front and end fields; other groups
        /// fill only the front ones.
        /// </summary>
        public class UIItem {

            /// <summary>
            /// Shorthand for rows without end shares; the end fields default to empty.
            /// </summary>
            public UIItem(String fundGroup, String fundName, Boolean allowModify, String frontFundCode, String frontBonusType)
                : this(fundGroup, fundName, allowModify,frontFundCode, frontBonusType, String.Empty, String.Empty) {
                    
            }

            public UIItem(String fundGroup, String fundName, Boolean allowModify, String frontFundCode, String frontBonusType, String endFundCode, String endBonusType) {
                FundGroup = fundGroup;
                FundName = fundName;
                AllowModify = allowModify;
                FrontFundCode = frontFundCode;
                FrontBonusType = frontBonusType;
                EndFundCode = endFundCode;
                EndBonusType = endBonusType;
            }

            public String FundGroup { get; set; }

            public String FundName { get; set; }

            public Boolean AllowModify { get; set; }

            public String FrontFundCode { get; set; }

            // 前端分红方式
            public String FrontBonusType { get; set; }

            public String EndFundCode { get; set; }

            public String EndBonusType { get; set; }
            
        }

        // 分红方式界面数据类
        public class UIData {

            /// <summary>
            /// Both lists are created here and never replaced, since their setters are private and
            /// Clear only empties them.
            /// </summary>
            public UIData() {
                hasEndBonusList = new List<UIItem>();
                noEndBonusList = new List<UIItem>();
            }

            // 有后端份额的基金
            public List<UIItem> hasEndBonusList { get; private set; }

            // 无后端份额的基金
            public List<UIItem> noEndBonusList { get; private set; }

            // 清除
            public void Clear() {
                this.hasEndBonusList.Clear();
                this.noEndBonusList.Clear();
            }
        }
    }
}
