// Stand-in for the fund company's gateway server: the actions on the customer's passwords (gesture, trade, query).
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        /// <summary>
        /// The CustomerPasswordType of u0u that sets the gesture password.
        /// </summary>
        private const string GESTURE_PASSWORD_TYPE = "1";

        partial void AddAccountActions()
        {
            handlers.Add("u00", TransactionsPasswordUpdate);
            handlers.Add("u01", QueryPasswordUpdate);
            handlers.Add("u0u", CustomerPasswordSet);
        }

        /// <summary>
        /// The customer's password that b04 checks for a LoginType: "3" the gesture password (as u0u set it),
        /// "1" the trade password, otherwise the login password.
        /// </summary>
        private static string LoginPasswordField(string loginType)
        {
            if (loginType == "3")
            {
                return "GesturePassword";
            }
            return loginType == "1" ? "TradePassword" : "LoginPassword";
        }

        /// <summary>
        /// u0u: the customer, known by login account and one of his passwords (login or trade), sets his gesture password.
        /// </summary>
        private JObject CustomerPasswordSet(JObject input, string sessionKey)
        {
            JObject customer = (JObject)Data["Customer"];
            string account = (string)input["LoginAccount"];
            string password = (string)input["Password"];
            bool knownAccount = account == (string)customer["IdNo"]
                || Data["FundAccounts"].Any(a => (string)a["FundAccount"] == account);
            if (!knownAccount || string.IsNullOrEmpty(password)
                || (password != (string)customer["LoginPassword"] && password != (string)customer["TradePassword"]))
            {
                return Refuse(CUSTOMER_LOGIN_ERROR, "密码验证失败\n登录账号或密码错误");
            }
            if ((string)input["CustomerPasswordType"] != GESTURE_PASSWORD_TYPE || string.IsNullOrEmpty((string)input["CustomerPassword"]))
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的密码类型");
            }

            customer["GesturePassword"] = (string)input["CustomerPassword"];
            return new JObject();
        }

        /// <summary>
        /// u00: the logged-in customer changes his trade password.
        /// </summary>
        private JObject TransactionsPasswordUpdate(JObject input, string sessionKey)
        {
            return PasswordUpdate(input, sessionKey, "TradePassword", INVALID_TRADE_PASSWORD, "交易密码");
        }

        /// <summary>
        /// u01: the logged-in customer changes his query password, which is also the one he logs in with.
        /// </summary>
        private JObject QueryPasswordUpdate(JObject input, string sessionKey)
        {
            JObject output = PasswordUpdate(input, sessionKey, "QueryPassword", "3005", "查询密码");
            if (output["Code"] == null)
            {
                Data["Customer"]["LoginPassword"] = (string)input["TheNewPassword"];
            }
            return output;
        }

        /// <summary>
        /// Checks the old password (refused with invalidCode) and the new one (six digits), then keeps the new one.
        /// </summary>
        private JObject PasswordUpdate(JObject input, string sessionKey, string field, string invalidCode, string name)
        {
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            if ((string)input["CustomerNo"] != Sessions[sessionKey])
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n客户号不是登录的客户");
            }
            JObject customer = (JObject)Data["Customer"];
            if ((string)input["TheOldPassword"] != (string)customer[field])
            {
                return Refuse(invalidCode, "修改失败\n原" + name + "错误");
            }
            string newPassword = (string)input["TheNewPassword"] ?? string.Empty;
            if (!Regex.IsMatch(newPassword, "^[0-9]{6}$"))
            {
                return Refuse(INPUT_PARAM_ERROR, "修改失败\n新" + name + "必须为6位数字");
            }

            customer[field] = newPassword;
            return new JObject();
        }
    }
}
