/*
 * Shows the signed-in customer's profile and lets the user change the vocation, address, mobile
 * number and email, plus the header image. InitData starts an asynchronous customer-info query;
 * its callback stores the output and builds ten rows in a fixed order, which SelectRow relies on.
 * Edits go both into the query output and into UiData.ModifyCustomerInfoInput, and IsModify marks
 * them unsaved. SaveInfo asks for the password before Save sends the modify command. Reset
 * restores a fresh input for the current customer.
 */
namespace weldavan.quarelio.fund.core.controller {
    using System;
    using System.Collections.Generic;
    using weldavan.common.utils;
    using weldavan.quarelio.fund.core.biz.gateway.client;
    using weldavan.quarelio.fund.core.biz.gateway.client.command;
    using weldavan.quarelio.fund.core.entity;
    using weldavan.quarelio.fund.core.entity.gateway.def;
    using weldavan.quarelio.fund.mono.biz.gateway.client;

    // 个人资料
    public class PersonalInfoController : BaseChildController<IPersonalInfoView> {

        public PersonalInfoController() {
            UiData = new UIData();
        }

        /// <summary>
        /// Unsaved-change flag. It is set when a different vocation is picked and cleared by Reset
        /// and just before saving; the back button and SaveInfo both read it.
        /// </summary>
        public bool IsModify { get; set; }

        // 功能代码
        public override String FuncCode {
            get {
                return "43";
            }
        }

        // 查询客户个人信息Output
        public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }

        // 标题
        public override String Title {
            get {
                return "个人信息";
            }
        }

        // 界面数据
        public UIData UiData { get; set; }

        // 设置头像
        public void SettingAccountIcon() {
            HomeView.openImagePicker();
        }

        // 保存资料
        public void SaveInfo() {
            // The header image is saved first, whether or not other fields changed. With no other
            // change, the screen just closes.
            HomeView.SaveHeaderImage();
            if (IsModify) {
                SimplePasswordInputController controller = new SimplePasswordInputController();
                controller.SetHomeView(HomeView.SimplePasswordInputView);
                // The prompt is closed after either result; only OK clears IsModify and calls
                // Save.
                controller.Notify += delegate (ControllerBase sender, ControllerNotifyArgs e) {
                    if (e.NotifyType == ControllerNotifyArgs.OK) {
                        IsModify = false;   // 保存以后就置为false.原因：修改完密码以后会有alertdialog，当时为脏状态，会弹出alert
                        Save();
                    }
                    sender.Close();
                };
                controller.Start();
            } else {
                Close();
            }
        }

        // 左键按下
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e) {
            // The view's header image is restored first, before and regardless of the
            // unsaved-changes dialog.
            HomeView.RestoreHeaderImage();
            if (IsModify) {
                // Leaves only when the callback gets the "确定退出" button text.
                ShowDialog("提示", "您有尚未保存的修改", "确定退出", "取消", delegate (string obj) {
                    if (obj == "确定退出") {
                        base.OnTitleLeftButtonClicked(sender, e);
                    }
                });
            } else {
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        // 保存
        public void Save() {
            // 数据刷新通知
            MainController.Instance.GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventArgsType.DATA_REFRISH));
            // The refresh event above is broadcast before this request is sent, so it does not
            // wait for the result.
            MultiCommand cmd = new MultiCommand();
            // Sends the accumulated ModifyCustomerInfoInput, which starts with only CustomerNo set
            // and gains fields as edits are made.
            ICQuarelioModifyCustomerInfoCommand modifyCmd = fundBiz.GetQuarelioModifyCustomerInfoCommand(this, null, this.UiData.ModifyCustomerInfoInput);
            cmd.CommandList.Add(modifyCmd);
            cmd.Receiver = this;
            cmd.CallBack = ModifyPersonalInfoCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        // 设置头像
        public void setUserHeader(byte[] header) {
            // The bytes are stored through fundBiz and then read back via FundBiz.GetInstance, so
            // UiData shows what was stored.
            fundBiz.SaveUserHeader(header);
            // 刷新头像
            this.UiData.HeaderImage = FundBiz.GetInstance().GetUserHeader();
            HomeView.RefreshUI();
        }

        // 选择行
        public void SelectRow(int row) {
            this.UiData.SelectRow = row;
            // The vocation row is recognised by its label. Rows 7, 8 and 9 are 地址, 手机 and 邮箱 in
            // the order PrepareUiData adds them, and they open the view's text input.
            if (this.UiData.CellList[row].Text1 == "职业") {
                IList<NameValue> nameValues = new List<NameValue>();
                IDictionary<String, String> map = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.VOCATION_CODE);
                foreach (KeyValuePair<String, String> pair in map) {
                    // Keys are vocation codes, since GetVocationCode looks names up by them; the
                    // callback compares the chosen Value against VocationCode.
                    nameValues.Add(new NameValue(pair.Value, pair.Key));
                }
                SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("职业", 0, nameValues);

                SimpleSelectController controller = SimpleSelectController.CreateNewInstance(SimpleSelectType.TYPE_VOCATION, dataSource);
                controller.SelectDataDelegate = OnSelectBankCallback;
                controller.Start();
            }
            else if (row == 7 || row == 8 || row == 9) {
                HomeView.ShowInputView(row);
            }
        }

        // 职业选中回调
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args) {
            sender.Close();
            // Only a different code marks the profile modified and updates both the displayed
            // output and the pending input. The rows are rebuilt in either case.
            if (this.QueryCustomerInfoOutput.Detail[0].VocationCode != args.SelectedData.Value) {
                IsModify = true;
                this.QueryCustomerInfoOutput.Detail[0].VocationCode = args.SelectedData.Value;
                this.UiData.ModifyCustomerInfoInput.VocationCode = args.SelectedData.Value;
            }
            this.PrepareUiData();
        }

        // 查询客户个人信息
        private void QueryPersonalInfo() {
            MultiCommand cmd = new MultiCommand();
            ICQuarelioQueryCustomerInfoCommand infoCmd = fundBiz.GetQuarelioQueryCustomerInfoCommand(this, null, GlobalData.Instance.CustomNo, String.Empty, String.Empty);
            cmd.CommandList.Add(infoCmd);
            cmd.Receiver = this;
            cmd.CallBack = QueryPersonalInfoCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        protected override void InitData() {
            base.InitData();
            // Base initialisation runs first, then the query; the rows appear only when its
            // callback arrives.
            QueryPersonalInfo();
        }

        public override void Reset() {
            base.Reset();
            IsModify = false;
            // A fresh input drops any pending field changes. CustomerNo is filled again so the
            // input stays tied to the current customer.
            UiData.ModifyCustomerInfoInput = new ICQuarelioModifyCustomerInfoInput();
            UiData.ModifyCustomerInfoInput.CustomerNo = GlobalData.Instance.CustomNo;
        }

        // 准备界面数据
        public void PrepareUiData() {
            UiData.Clear();
            // Needs a completed query with at least one detail. Only the first detail is shown,
            // and the fund account comes from the login output instead.
            ICQuarelioQueryCustomerInfoOutputDetail detail = QueryCustomerInfoOutput.Detail[0];

            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "基金账号", GlobalData.Instance.LoginOutput.Detail[0].FundAccount, String.Empty, true));       
            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "客户姓名", detail.ShortName, String.Empty, true));       
            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "证件类型", GetIdType(detail.IdType), String.Empty, true));       
            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "证件号码", GetIDNo(detail.IdNo), String.Empty, true));       
            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "证件有效期", detail.ValidityDate , String.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.PersonalInfoGray, CellIdentity.FundSelect, "预留消息", detail.Obligateinfo, String.Empty, true));
            // This is index 6; SelectRow finds it by its label, not its position.
            UiData.CellList.Add(new CellItem(CellType.FundSelect, CellIdentity.FundSelect, "职业", GetVocationCode(detail.VocationCode), String.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.PersonalInfo, CellIdentity.FundSelect, "地址", detail.Address, String.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.PersonalInfo, CellIdentity.FundSelect, "手机", detail.MobileTelephone, String.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.PersonalInfo, CellIdentity.FundSelect, "邮箱", detail.Email, String.Empty, true));
            // 刷新界面
            HomeView.RefreshUI();
        }
        /// <summary>
        /// Masks the last four characters: "1234567890" becomes "123456****". Null or empty input
        /// gives "****".
        /// </summary>
        private String GetIDNo(String s) {
            if (String.IsNullOrEmpty(s)) {
                return "****";
            }
            s = s.Remove(s.Length - 4, 4);
            s = s + "****";
            return s;
        }


        // 获取证件类型
        private String GetIdType(String idType) {
            // Scans every key and keeps the value of the one equal to idType. No match, including
            // a null idType, returns an empty string.
            String res = String.Empty;
            IDictionary<String, String> map = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.LOGIN_ACCOUNT_TYPE);
            ICollection<String> keys = map.Keys;
            foreach (String key in keys) {
                String value = String.Empty;
                if (key == idType) {
                    map.TryGetValue(key, out value);
                    res = value;
                }
            }
            return res;
        }

        // 获取职业
        public String GetVocationCode(String code) {
            // Does the same lookup as GetIdType against the vocation map; PrepareUiData uses it
            // for the vocation row's text.
            String res = String.Empty;
            IDictionary<String, String> map = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.VOCATION_CODE);
            ICollection<String> keys = map.Keys;
            foreach (String key in keys) {
                String value = String.Empty;
                if (key == code) {
                    map.TryGetValue(key, out value);
                    res = value;
                }
            }
            return res;
        }

        // 查询资料回调
        private void QueryPersonalInfoCallBack(BaseCommand command) {
            if (!CheckCommand(command)) {
                return;
            }
            MultiCommand cmds = (MultiCommand)command;
            foreach (BaseCommand subcmd in cmds.CommandList) {
                if (subcmd is ICQuarelioQueryCustomerInfoCommand) {
                    ICQuarelioQueryCustomerInfoCommand cmd = (ICQuarelioQueryCustomerInfoCommand)subcmd;
                    // Stores the output before the rows are rebuilt; if several sub-commands
                    // match, the last one wins.
                    QueryCustomerInfoOutput = cmd.Output;
                }
            }
            this.PrepareUiData();
        }

        // 修改个人资料回调
        private void ModifyPersonalInfoCallBack(BaseCommand command) {
            // On success, this replaces QueryCustomerInfoOutput only if the batch holds a
            // customer-info query command. The rows are not rebuilt here.
            if (!CheckCommand(command)) {
                return;
            }
            MultiCommand cmds = (MultiCommand)command;
            foreach (BaseCommand subcmd in cmds.CommandList) {
                if (subcmd is ICQuarelioQueryCustomerInfoCommand) {
                    ICQuarelioQueryCustomerInfoCommand cmd = (ICQuarelioQueryCustomerInfoCommand)subcmd;
                    QueryCustomerInfoOutput = cmd.Output;
                }
            }
        }

        public class UIData {

            /// <summary>
            /// The customer number and header image are read once when UIData is created. Reset
            /// later replaces the input but not the image.
            /// </summary>
            public UIData() {
                CellList = new List<CellItem>();
                ModifyCustomerInfoInput = new ICQuarelioModifyCustomerInfoInput();
                ModifyCustomerInfoInput.CustomerNo = GlobalData.Instance.CustomNo;
                HeaderImage = FundBiz.GetInstance().GetUserHeader();
                UserSetHeadImage = false;
            }

            // 界面CellLIst
            public List<CellItem> CellList { get; set; }

            // 修改个人资料
            public ICQuarelioModifyCustomerInfoInput ModifyCustomerInfoInput { get; set; }

            // 图片
            public String HeaderImage { get; set; }

            // 设置头像
            public Boolean UserSetHeadImage { get; set; }

            // UI跳转先行
            public int SelectRow { get; set; }

            // 保存修改的值
            public String ChangValue { get; set; }

            // 清除
            public void Clear() {
                this.CellList.Clear();
            }
        }
    }
}
