/*
 * Changes a transaction or query password. CheckPassWord validates what the view entered: the old,
 * new and repeated passwords, plus an ID or fund account in forced mode. ModifyPassWord then sends
 * one update command asynchronously. PassWordModifyCallBack takes the result code from the
 * returned MultiCommand and runs ShowInfo on the main thread, which notifies code 1 on success.
 * setOtherParams supplies the mode and the password type, where 1 means transaction and 2 means
 * query.
 */
using System;
using System.Linq;
using System.Text;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity;
using System.Text.RegularExpressions;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    public class TradePasswordModifyController : BaseChildController<ITradePasswordModifyView>
    {
        /// <summary>
        /// Receives code 1 after a successful change.
        /// </summary>
        public ControllerNotifyDelegate Notify;

        /// <summary>
        /// 强制或者正常修改
        /// </summary>
        public enum WorkMode
        {
            Force = 0,
            normal = 1
        }

        public TradePasswordModifyController()
        {
            // Empty rather than null, so the Length checks in CheckPassWord work even before
            // anything is typed.
            RepeatNewPassWord = OldPassWord = NewPassWord = String.Empty;
            if (GlobalData.Instance.CustomerInfoOutput != null)
            {
                // Derived here and again in OnViewAppear if customer info was not loaded yet; only
                // the first detail entry is read.
                OriginPassword = GetLastString(GlobalData.Instance.CustomerInfoOutput.Detail[0].IdNo);
            }
        }
        /// <summary>
        /// 强制修改模式
        /// </summary>
        public WorkMode PasswordWorkMode { get; set; }

        /// <summary>
        /// 密码类型
        /// </summary>
        public int PasswordType { get; set; }

        public override void setOtherParams(object otherParams)
        {
            // Any other parameter type is ignored, which leaves the mode and type at their
            // defaults (Force and 0) until set.
            if (otherParams is OtherParams)
            {
                PasswordWorkMode = ((OtherParams)otherParams).WorkMode;
                PasswordType = ((OtherParams)otherParams).PasswordType;
            }

        }

        public class OtherParams
        {
            public WorkMode WorkMode { get; set; }
            public int PasswordType { get; set; }
            public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }
        }

        public override string Title
        {
            get
            {
                // Any type other than 1 gets the query-password title.
                if (PasswordType == 1)
                    return "交易密码修改";
                else
                    return "查询密码修改";
            }
        }


        /// <summary>
        /// 老密码
        /// </summary>
        public string OldPassWord { get; set; }

        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPassWord { get; set; }

        /// <summary>
        /// 证件号
        /// </summary>
        public string IdNo { get; set; }

        /// <summary>
        /// 重复新密码
        /// </summary>
        public string RepeatNewPassWord { get; set; }

        /// <summary>
        /// 用于默认验证的原始密码
        /// </summary>
        private string OriginPassword { get; set; }

        public override string FuncCode
        {
            get { return "16"; }
        }

        /// <summary>
        /// 检查密码和账户匹配
        /// </summary>
        public void CheckPassWord()
        {
            string error = string.Empty;

            //账户判断
            if (PasswordWorkMode == WorkMode.Force)
            {
                // Forced mode also asks for identity. Account type "a" is compared with the
                // customer's ID number; any other type is compared with the fund account from
                // login.
                if (GlobalData.Instance.LoginInput.LoginAccountType == "a")
                {
                    if (IdNo != GlobalData.Instance.CustomerInfoOutput.Detail[0].IdNo)
                        error += "您输入的证件号码错误 ";
                }
                else
                {
                    if (IdNo != GlobalData.Instance.LoginOutput.Detail[0].FundAccount)
                        error += "您输入的基金账号错误 ";
                }
            }

            //密码判断
            if (RepeatNewPassWord != NewPassWord)
                error += "两次新密码输入不一致,请重新输入 ";

            // Errors are appended rather than returned early, so one dialog lists every failed
            // check. Any password shorter than six characters fails here, and only type 2 rejects
            // the ID-derived default.
            if (OldPassWord.Length < 6 || RepeatNewPassWord.Length < 6 || NewPassWord.Length < 6)
                error += "密码必须为6位数字 ";

            //修改时不能和原始密码相同
            if (PasswordType == 2 && NewPassWord == OriginPassword)
                error += "不可设置为初始密码 ";
            // The request is sent only when every check passed; otherwise the collected messages
            // go to one dialog.
            if (String.IsNullOrEmpty(error))
            {
                ModifyPassWord();
            }
            else
                ShowDialog("提示", error);
        }

        private String PasswordUpdateOutput;
        /// <summary>
        /// 显示修改状态
        /// </summary>
        public void ShowInfo()
        {
            // "0000" is the only success code. Any other code, or none when no update command came
            // back, shows the failure message.
            if (PasswordUpdateOutput == "0000")
            {
                ShowDialog("提示", "修改成功");
                if (Notify != null)
                {
                    Notify.Invoke(this, new ControllerNotifyArgs(1));
                }

            }
            else
            {
                ShowDialog("提示", "密码错误，修改失败");
            }
            HomeView.RefreshUI();
        }

        private string GetLastString(string s)
        {
            // Returns empty for null, empty or shorter-than-six input, so there is then no default
            // password to compare against.
            if (string.IsNullOrEmpty(s))
                return string.Empty;
            if (s.Length < 6)
                return string.Empty;

            //取证件号后六位，非数字替换为0

            s = s.Substring(s.Length - 6, 6);
            // Non-digits become '0'. For example, "AB12345X" keeps "12345X" and yields "123450".
            char[] c = s.ToCharArray();
            StringBuilder sb = new StringBuilder();
            foreach (char ci in c)
            {
                if (CheckNum(ci))
                {
                    sb.Append(ci);
                }
                else
                {
                    sb.Append('0');
                }
            }
            s = sb.ToString();
            return s;
        }
        public bool CheckNum(char input)
        {
            // Matches exactly one ASCII digit, 0 to 9.
            string reg = "^([0-9])$";
            return Regex.IsMatch(input.ToString(), reg);
        }


        /// <summary>
        /// 发送修改密码请求
        /// </summary>
        private void ModifyPassWord()
        {
            var multiCommand = new MultiCommand();
            // Only types 1 and 2 add a command, but the MultiCommand is sent either way.
            if (PasswordType == 1)
            {
                ICTransactionsPasswordUpdateCommand tM = fundBiz.GetTransactionsPasswordUpdateCommand(this, null, GlobalData.Instance.CustomNo, OldPassWord, NewPassWord);
                multiCommand.CommandList.Add(tM);
            }

            else if (PasswordType == 2)
            {
                ICQueryPasswordUpdateCommand qM = fundBiz.GetQueryPasswordUpdateCommand(this, null, GlobalData.Instance.CustomNo, OldPassWord, NewPassWord);
                multiCommand.CommandList.Add(qM);
            }

            multiCommand.Receiver = this;
            // Receiver and CallBack route the asynchronous result back to PassWordModifyCallBack
            // on this controller.
            multiCommand.CallBack = new CommandCallBack(PassWordModifyCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// 业务回调
        /// </summary>
        /// <param name="command"></param>
        private void PassWordModifyCallBack(BaseCommand command)
        {
            // If CheckCommand returns false, no code is stored and no dialog appears.
            if (!CheckCommand(command))
                return;
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (var item in multiCommand.CommandList)
            {
                // Stops at the first update command of either type and stores its Output.Code.
                if (item is ICTransactionsPasswordUpdateCommand)
                {
                    ICTransactionsPasswordUpdateCommand tcmd = (ICTransactionsPasswordUpdateCommand)item;
                    PasswordUpdateOutput = tcmd.Output.Code;
                    break;
                }
                if (item is ICQueryPasswordUpdateCommand)
                {
                    ICQueryPasswordUpdateCommand qcmd = (ICQueryPasswordUpdateCommand)item;
                    PasswordUpdateOutput = qcmd.Output.Code;
                    break;
                }
            }
            // ShowInfo opens dialogs and refreshes the view, so it is run on the main thread.
            HomeView.RunInMainThread(ShowInfo);
        }

        public override void Start(bool animated)
        {
            // Clears text left from an earlier visit before the screen shows.
            HomeView.ClearEditText();
            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            // The fields are reset on every appearance. OriginPassword is retried here if customer
            // info was missing at construction.
            OldPassWord = NewPassWord = RepeatNewPassWord = String.Empty;
            if (GlobalData.Instance.CustomerInfoOutput != null && String.IsNullOrEmpty(OriginPassword))
            {
                OriginPassword = GetLastString(GlobalData.Instance.CustomerInfoOutput.Detail[0].IdNo);
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // In forced mode the click is ignored and the base handler is not called.
            if (PasswordWorkMode == WorkMode.Force)
            {

            }
            else
            {
                HomeView.ClearEditText();
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            if (PasswordWorkMode == WorkMode.Force)
            {
                // Marking the gesture handled and skipping the base handler keeps gestures from
                // acting in forced mode.
                e.Handled = true;
            }
            else
            {
                HomeView.ClearEditText();
                base.OnGestureEvent(e);
            }
        }

    }

}
