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
        /// The TransactionsCode of the followed funds in u06.
        /// </summary>
        private const string FOLLOW_TRANSACTIONS_CODE = "912";

        /// <summary>
        /// c00: the logged-in customer's info.
        /// </summary>
        private JObject QuarelioQueryCustomerInfo(JObject input, string sessionKey)
        {
            JToken customer = Mine["Customer"];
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
            string operateType = (string)input["OperateType"];
            string[] fundCodes = ((string)input["FundCodeList"] ?? string.Empty).Split(',');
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
