// Stand-in for the fund company's gateway server: the actions on the logged-in customer's info and special (followed) funds.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        public const string INPUT_PARAM_ERROR = "2003";
        public const string INVALID_FUND_CODE = "3003";

        /// <summary>
        /// The TransactionsCode of the followed funds in u06, and the SpecialFundType that c2s follows them with.
        /// </summary>
        private const string FOLLOW_TRANSACTIONS_CODE = "912";
        private const string FOLLOW_SPECIAL_FUND_TYPE = "1";

        /// <summary>
        /// c00: the logged-in customer's info.
        /// </summary>
        private JObject QuarelioQueryCustomerInfo(JObject input, string sessionKey)
        {
            JObject refused = CustomerRefusal(input, sessionKey, "CustomerNo");
            if (refused != null)
            {
                return refused;
            }

            JObject customer = (JObject)Data["Customer"];
            JObject detail = Pick(customer, "CustomerNo", "IdType", "IdNo", "Address", "MobileTelephone", "Email",
                "VocationCode", "BonusMode", "ValidityDate", "Obligateinfo");
            detail["Name"] = customer["CustomerName"].DeepClone();
            detail["ShortName"] = customer["CustomerName"].DeepClone();
            return new JObject(new JProperty("Detail", new JArray(detail)));
        }

        /// <summary>
        /// u06: the customer's special funds of one TransactionsCode ("912": the followed funds), with their latest values.
        /// </summary>
        private JObject QuerySpecialFundList(JObject input, string sessionKey)
        {
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            string transactionsCode = (string)input["TransactionsCode"];
            JArray detail = new JArray();
            foreach (JToken special in Data["SpecialFunds"].Where(s => (string)s["TransactionsCode"] == transactionsCode))
            {
                JToken fund = Data["Funds"].First(f => (string)f["FundCode"] == (string)special["FundCode"]);
                JObject item = Pick(fund, "FundCode", "FundName", "NetValue", "TotalNetValue", "FundType", "PriceDate");
                item["ShareType"] = special["ShareType"].DeepClone();
                detail.Add(item);
            }
            return new JObject(new JProperty("Detail", detail));
        }

        /// <summary>
        /// c2s: the customer follows (OperateType "1") or unfollows ("2") the funds of FundCodeList (comma separated).
        /// </summary>
        private JObject SpecialFundOperate(JObject input, string sessionKey)
        {
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            string operateType = (string)input["OperateType"];
            if ((string)input["SpecialFundType"] != FOLLOW_SPECIAL_FUND_TYPE || (operateType != "1" && operateType != "2"))
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的基金操作");
            }
            string[] fundCodes = ((string)input["FundCodeList"] ?? string.Empty).Split(',');
            foreach (string fundCode in fundCodes)
            {
                if (!Data["Funds"].Any(f => (string)f["FundCode"] == fundCode))
                {
                    return Refuse(INVALID_FUND_CODE, "无效的基金代码\n" + fundCode);
                }
            }

            JArray specialFunds = (JArray)Data["SpecialFunds"];
            foreach (string fundCode in fundCodes)
            {
                JToken followed = specialFunds.FirstOrDefault(s => (string)s["TransactionsCode"] == FOLLOW_TRANSACTIONS_CODE
                    && (string)s["FundCode"] == fundCode);
                if (operateType == "1" && followed == null)
                {
                    JToken fund = Data["Funds"].First(f => (string)f["FundCode"] == fundCode);
                    specialFunds.Add(new JObject(
                        new JProperty("TransactionsCode", FOLLOW_TRANSACTIONS_CODE),
                        new JProperty("FundCode", fundCode),
                        new JProperty("ShareType", (string)fund["ShareType"])));
                }
                else if (operateType == "2" && followed != null)
                {
                    followed.Remove();
                }
            }
            return new JObject();
        }
    }
}
