/*
 * Takes a password from its view and reports the outcome through Notify: cancel sends UserCancel,
 * confirm stores the password and sends Finish. The title asks for a trade or a query password
 * depending on the account state.
 */
using System;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public class SimplePasswordInputController : BaseSingleController<ISimplePasswordInputView>
    {
        public ControllerNotifyDelegate Notify;

        public SimplePasswordInputController() { }

        public override string FuncCode
        {
            get
            {
                return "36";
            }
        }

        public string InputPassword
        {
            get;
            set;
        }

        public string TradeDesc
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        public string TitleText
        {
            
            get
            {
                // AccountState "1" gives the trade password prompt; any other value gives the
                // query password prompt.
                if (GlobalData.Instance.Options.AccountState == "1")
                {
                    return "请输入交易密码";
                }
                else
                {
                    return "请输入查询密码";
                }
            }
        }

        public void UserClickedCancel()
        {
            if (this.Notify != null)
            {
                this.Notify(this, new ControllerNotifyArgs(E_ControllerNotifyType.UserCancel));
            }
        }

        public void UserClickedSure(string password)
        {
            this.InputPassword = password;
            // The password is always kept in InputPassword, but copied to
            // GlobalData.Instance.Password only when Type is not 1.
            if (this.Type != 1)
            {
                GlobalData.Instance.Password = password;
            }

            if (this.Notify != null)
            {
                this.Notify(this, new ControllerNotifyArgs(E_ControllerNotifyType.Finish));
            }
        }
    }
}
