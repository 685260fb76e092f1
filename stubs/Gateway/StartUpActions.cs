// Stand-in for the fund company's gateway server: the actions of the client's start-up, session and login.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        /// <summary>
        /// b02: a new session for the client, no update.
        /// </summary>
        private JObject CheckVersion(JObject input, string sessionKey)
        {
            string newSessionKey = Guid.NewGuid().ToString("N");
            Sessions[newSessionKey] = string.Empty;
            return new JObject(
                new JProperty("RunFlag", "0"),
                new JProperty("SessionKey", newSessionKey),
                new JProperty("SignKey", Guid.NewGuid().ToString("N")),
                new JProperty("DynamicKey", Convert.ToBase64String(Guid.NewGuid().ToByteArray())),
                new JProperty("UpdateUrl", string.Empty),
                new JProperty("NewClientVersion", (string)input["ClientVersion"]));
        }

        /// <summary>
        /// b04: the customer logs in on the session with an id number or fund account and the login password.
        /// </summary>
        private JObject Login(JObject input, string sessionKey)
        {
            JObject mine = CustomerOf((string)input["LoginAccount"]);
            if (mine == null || (string)input["LoginPassowrd"] != (string)mine["Customer"][LoginPasswordField((string)input["LoginType"])])
            {
                return Refuse(CUSTOMER_LOGIN_ERROR, "登录失败\n登录账号或密码错误");
            }

            Sessions[sessionKey] = (string)mine["Customer"]["CustomerNo"];
            JObject output = Pick(mine["Customer"], "CustomerNo", "CustomerName", "CustomerType", "LoginType",
                "AllowTransactions", "RiskLevel", "RiskLevelDesc", "PreLoginTime");
            output["Detail"] = mine["FundAccounts"].DeepClone();
            return output;
        }

        /// <summary>
        /// b05: the session's customer logs out.
        /// </summary>
        private JObject LoginOut(JObject input, string sessionKey)
        {
            Sessions[sessionKey] = string.Empty;
            return new JObject();
        }

        /// <summary>
        /// b13: whether a customer is logged in on the session.
        /// </summary>
        private JObject CheckSessionKey(JObject input, string sessionKey)
        {
            return new JObject(new JProperty("IsLogin", Sessions[sessionKey].Length > 0 ? "1" : "0"));
        }

        /// <summary>
        /// b06: the base info of one type, or of all types when BaseTypeId is empty.
        /// </summary>
        private JObject QueryBaseInfo(JObject input, string sessionKey)
        {
            string baseTypeId = (string)input["BaseTypeId"];
            return new JObject(new JProperty("Detail", new JArray(
                Data["BaseInfo"].Where(b => string.IsNullOrEmpty(baseTypeId) || (string)b["BaseTypeId"] == baseTypeId))));
        }

        /// <summary>
        /// b08: the menus under ParentMenuId.
        /// </summary>
        private JObject QueryMenu(JObject input, string sessionKey)
        {
            int parentMenuId = (int)input["ParentMenuId"];
            return new JObject(new JProperty("Detail", new JArray(
                Data["Menus"].Where(m => (int)m["ParentMenuId"] == parentMenuId))));
        }

        /// <summary>
        /// b11: the client's tracking information, recorded.
        /// </summary>
        private JObject TrackInfoSubmit(JObject input, string sessionKey)
        {
            ((JArray)Data["Tracks"]).Add(Pick(input, "TrackType", "TrackApiVersion", "TrackContent"));
            return new JObject();
        }

        /// <summary>
        /// c1n: every fund with its latest values; a money-market fund's NetValue and TotalNetValue are its latest income
        /// per 10,000 and seven-day yield (its history's latest), also given as its income.
        /// </summary>
        private JObject QuarelioQueryFundListInfo(JObject input, string sessionKey)
        {
            JArray funds = (JArray)Data["Funds"].DeepClone();
            JArray moneyFunds = new JArray();
            foreach (JToken fund in funds.Where(f => (string)f["FundType"] == "201005"))
            {
                JToken latest = LatestNav((string)fund["FundCode"]);
                fund["NetValue"] = (string)latest["NetValue"];
                fund["TotalNetValue"] = (string)latest["TotalNetValue"] + "%";
                JObject moneyFund = Pick(fund, "FundCode", "FundName", "NetValue", "TotalNetValue", "PriceDate");
                moneyFund["IncomePerWan"] = fund["NetValue"].DeepClone();
                moneyFund["IncomeRatePerYear"] = fund["TotalNetValue"].DeepClone();
                moneyFunds.Add(moneyFund);
            }
            return new JObject(
                new JProperty("Detail", funds),
                new JProperty("MoneyFundNetValueDetail", moneyFunds),
                new JProperty("ShortTermFinancialFundNetValueDetail", new JArray()));
        }

        /// <summary>
        /// n06: every fund.
        /// </summary>
        private JObject QueryFundList(JObject input, string sessionKey)
        {
            return new JObject(new JProperty("Detail", Data["Funds"].DeepClone()));
        }

        /// <summary>
        /// n0t: the banks an account can be opened with.
        /// </summary>
        private JObject QuerySupportOpenAccountBankList(JObject input, string sessionKey)
        {
            return new JObject(new JProperty("Detail", Data["Banks"].DeepClone()));
        }
    }
}
