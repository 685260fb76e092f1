// Stand-in for the fund company's gateway server: the actions on the customer's passwords (gesture, trade, query).
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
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
            JObject mine = CustomerOf((string)input["LoginAccount"]);
            string password = (string)input["Password"];
            if (mine == null || string.IsNullOrEmpty(password)
                || (password != (string)mine["Customer"]["LoginPassword"] && password != (string)mine["Customer"]["TradePassword"]))
            {
                return Refuse(CUSTOMER_LOGIN_ERROR, "密码验证失败\n登录账号或密码错误");
            }

            mine["Customer"]["GesturePassword"] = (string)input["CustomerPassword"];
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
                Mine["Customer"]["LoginPassword"] = (string)input["TheNewPassword"];
            }
            return output;
        }

        /// <summary>
        /// Checks the old password (refused with invalidCode), then keeps the new one.
        /// </summary>
        private JObject PasswordUpdate(JObject input, string sessionKey, string field, string invalidCode, string name)
        {
            JToken customer = Mine["Customer"];
            if ((string)input["TheOldPassword"] != (string)customer[field])
            {
                return Refuse(invalidCode, "修改失败\n原" + name + "错误");
            }

            customer[field] = (string)input["TheNewPassword"];
            return new JObject();
        }
    }
}
