// Stand-in for the fund company's gateway server: the trade actions (buy, subscribe, redeem, convert, dividend mode).
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        public const string TRADE_AMOUNT_ERROR = "3006";
        public const string SHARE_NOT_ENOUGH = "3007";

        /// <summary>
        /// The most one purchase or subscription may pay (the banks' "单笔5万元").
        /// </summary>
        private const double MAX_TRADE_AMOUNT = 50000;

        /// <summary>
        /// The fewest shares one redemption or conversion may move.
        /// </summary>
        private const double MIN_TRADE_SHARE = 10;

        partial void AddTradeActions()
        {
            handlers.Add("u07", QueryFundBuyInfo);
            handlers.Add("u08", QueryFundCustomerRiskLevelTest);
            handlers.Add("u0a", FundTransactionsFeeQuery);
            handlers.Add("u0b", FundSubscribte);
            handlers.Add("u0c", FundPurchase);
            handlers.Add("u0d", FundRedemption);
            handlers.Add("u0o", FundRedemption0Day);
            handlers.Add("u0e", FundTransfer);
            handlers.Add("u0h", FundBonusModeQuery);
            handlers.Add("u0i", FundBonusModeChange);
            handlers.Add("c2e", QuarelioQueryTodayTransactionsApplicationTimeProcess);
        }

        /// <summary>
        /// u07: the limits of a trade of one TransactionsCode in a fund, and the trade accounts it can use
        /// (only TransactionsAccount's when given; "909": the card a redemption is paid to).
        /// </summary>
        private JObject QueryFundBuyInfo(JObject input, string sessionKey)
        {
            string transactionsCode = (string)input["TransactionsCode"];
            string transactionsAccount = (string)input["TransactionsAccount"];
            JObject output = new JObject();
            JToken fund = FindFund((string)input["FundCode"]);
            if (fund != null)
            {
                bool byShare = transactionsCode == "003" || transactionsCode == "005";
                double minAmount = byShare ? MIN_TRADE_SHARE : double.Parse((string)fund["MinAmount"], CultureInfo.InvariantCulture);
                output["FirstMinAmount"] = minAmount;
                output["AppendMinAmount"] = minAmount;
                output["NetValue"] = fund["NetValue"].DeepClone();
                output["TotalNetValue"] = fund["TotalNetValue"].DeepClone();
                output["PriceDate"] = DateTime.ParseExact((string)fund["PriceDate"], "yyyy-MM-dd", null).ToString("yyyyMMddHHmmss");
            }
            JArray detail = new JArray(Mine["TradeAccounts"]
                .Where(a => string.IsNullOrEmpty(transactionsAccount) || (string)a["TransactionsAccount"] == transactionsAccount)
                .Select(a => a.DeepClone()));
            output["Detail"] = detail;
            return output;
        }

        /// <summary>
        /// u08: whether the fund's risk is above the customer's risk level (RiskFlag "1").
        /// </summary>
        private JObject QueryFundCustomerRiskLevelTest(JObject input, string sessionKey)
        {
            string fundRiskLevel = (string)FindFund((string)input["FundCode"])["RiskLevel"];
            int fundLevel = fundRiskLevel == "H" ? 4 : fundRiskLevel == "M" ? 3 : 2;
            int customerLevel;
            int.TryParse((string)Mine["Customer"]["RiskLevel"], out customerLevel);
            return new JObject(
                new JProperty("RiskFlag", fundLevel > customerLevel ? "1" : "0"),
                new JProperty("FundRisklevel", fundRiskLevel));
        }

        /// <summary>
        /// u0a: the fee rate of a trade: none for the money-market fund, 0.6% to buy (4折 of 1.5%), 0.5% to redeem or convert.
        /// </summary>
        private JObject FundTransactionsFeeQuery(JObject input, string sessionKey)
        {
            JToken fund = FindFund((string)input["FundCode"]);
            string transactionsType = (string)input["TransactionsType"];
            bool buy = transactionsType == "001" || transactionsType == "002";
            double stdFeeRate = (string)fund["IsMoneyFund"] == "1" ? 0 : buy ? 0.015 : 0.005;
            double feeRate = buy ? stdFeeRate * 0.4 : stdFeeRate;
            return new JObject(
                new JProperty("FeeType", "0"),
                new JProperty("StdFeerate", stdFeeRate),
                new JProperty("FeeRate", feeRate),
                new JProperty("FeeRateDesc", feeRate.ToString("P2", CultureInfo.InvariantCulture).Replace(" ", string.Empty)));
        }

        /// <summary>
        /// u0c: the customer buys Amount yuan of a fund with a trade account, the trade password as Z_password.
        /// </summary>
        private JObject FundPurchase(JObject input, string sessionKey)
        {
            return Buy(input, sessionKey, "002", "申购");
        }

        /// <summary>
        /// u0b: the customer subscribes Amount yuan of a fund in its offering.
        /// </summary>
        private JObject FundSubscribte(JObject input, string sessionKey)
        {
            return Accepted(Buy(input, sessionKey, "001", "认购"));
        }

        private JObject Buy(JObject input, string sessionKey, string transactionsType, string transactionsName)
        {
            JObject refused = CheckTrade(input, sessionKey, (string)input["TransactionsAccount"], (string)input["FundCode"], transactionsType);
            if (refused != null)
            {
                return refused;
            }
            double amount = (double)input["Amount"];
            double minAmount = double.Parse((string)FindFund((string)input["FundCode"])["MinAmount"], CultureInfo.InvariantCulture);
            if (amount < minAmount)
            {
                return Refuse(TRADE_AMOUNT_ERROR, "交易金额错误\n" + transactionsName + "金额不能小于" + minAmount.ToString("0.00", CultureInfo.InvariantCulture) + "元");
            }
            if (amount > MAX_TRADE_AMOUNT)
            {
                return Refuse(TRADE_AMOUNT_ERROR, "交易金额错误\n超过单笔限额" + MAX_TRADE_AMOUNT.ToString("0.00", CultureInfo.InvariantCulture) + "元");
            }
            return RecordApplication(input, transactionsType, transactionsName, amount, null, "1", "0");
        }

        /// <summary>
        /// u0d: the customer redeems RedemptionAmount shares of a fund held in a trade account; the shares are frozen until confirmed.
        /// </summary>
        private JObject FundRedemption(JObject input, string sessionKey)
        {
            return Redeem(input, sessionKey, "赎回", "1", "0");
        }

        /// <summary>
        /// u0o: quick redemption of the money-market fund, paid at once: confirmed, the shares gone.
        /// </summary>
        private JObject FundRedemption0Day(JObject input, string sessionKey)
        {
            return Redeem(input, sessionKey, "快速赎回", "0", "1");
        }

        private JObject Redeem(JObject input, string sessionKey, string transactionsName, string canCancel, string applicationState)
        {
            string transactionsAccount = (string)input["TransactionsAccount"];
            string fundCode = (string)input["FundCode"];
            JObject refused = CheckTrade(input, sessionKey, transactionsAccount, fundCode, "003");
            if (refused != null)
            {
                return refused;
            }
            double shares = (double)input["RedemptionAmount"];
            JToken share = FindShare(transactionsAccount, fundCode);
            refused = CheckShares(share, shares, "赎回");
            if (refused != null)
            {
                return refused;
            }

            share["AvailableShareBalance"] = (double)share["AvailableShareBalance"] - shares;
            if (applicationState == "1")
            {
                share["CurrentShareBalance"] = (double)share["CurrentShareBalance"] - shares;
            }
            else
            {
                share["FrozenShareBalance"] = (double)share["FrozenShareBalance"] + shares;
            }
            JObject output = RecordApplication(input, "003", transactionsName, shares, null, canCancel, applicationState);
            output["AcceptTime"] = output["TransactionsDate"].DeepClone();
            return output;
        }

        /// <summary>
        /// u0e: the customer converts Amount shares of OutFundCode into InFundCode; the shares out are frozen until confirmed.
        /// </summary>
        private JObject FundTransfer(JObject input, string sessionKey)
        {
            string transactionsAccount = (string)input["OutTransactionsAccount"];
            string outFundCode = (string)input["OutFundCode"];
            string inFundCode = (string)input["InFundCode"];
            JObject refused = CheckTrade(input, sessionKey, transactionsAccount, outFundCode, "005");
            if (refused != null)
            {
                return refused;
            }
            if (!Data["SpecialFunds"].Any(s => (string)s["TransactionsCode"] == "006" && (string)s["FundCode"] == inFundCode) || inFundCode == outFundCode)
            {
                return Refuse(INVALID_FUND_CODE, "无效的基金代码\n不能转换为" + (inFundCode ?? string.Empty));
            }
            double shares = (double)input["Amount"];
            JToken share = FindShare(transactionsAccount, outFundCode);
            refused = CheckShares(share, shares, "转换");
            if (refused != null)
            {
                return refused;
            }

            share["AvailableShareBalance"] = (double)share["AvailableShareBalance"] - shares;
            share["FrozenShareBalance"] = (double)share["FrozenShareBalance"] + shares;
            JObject converted = new JObject(
                new JProperty("TransactionsAccount", transactionsAccount),
                new JProperty("FundCode", outFundCode),
                new JProperty("ShareType", (string)input["OutShareType"] ?? "1"),
                new JProperty("FundCode2", inFundCode),
                new JProperty("ShareType2", (string)input["InShareType"] ?? "1"),
                new JProperty("TransactionsAccount2", string.IsNullOrEmpty((string)input["InTransactionsAccount"]) ? transactionsAccount : (string)input["InTransactionsAccount"]));
            return Accepted(RecordApplication(converted, "005", "转换", shares, converted, "1", "0"));
        }

        /// <summary>
        /// u0h: the dividend mode of each fund the customer holds: BonusType "B" cash, "S" reinvested (the data keeps "1" and "0").
        /// </summary>
        private JObject FundBonusModeQuery(JObject input, string sessionKey)
        {
            JArray detail = new JArray();
            foreach (JToken share in Mine["Shares"])
            {
                JToken fund = FindFund((string)share["FundCode"]);
                bool cash = (string)share["BonusType"] == "1";
                JObject item = Pick(fund, "FundCode", "Tacode", "FundGroup", "FundGroupName");
                item["ShareType"] = share["ShareType"].DeepClone();
                item["TransactionsAccount"] = share["TransactionAccount"].DeepClone();
                item["BonusType"] = cash ? "B" : "S";
                item["BonusTypeName"] = cash ? "现金分红" : "红利再投";
                item["AllowModity"] = (string)fund["IsMoneyFund"] == "1" ? "0" : "1";
                detail.Add(item);
            }
            return new JObject(
                new JProperty("Detail", detail),
                new JProperty("TransactionsAccountDetail", Mine["TradeAccounts"].DeepClone()));
        }

        /// <summary>
        /// u0i: the customer changes dividend modes, BonusTypeSet "fundCode:shareType:B|S" comma separated.
        /// </summary>
        private JObject FundBonusModeChange(JObject input, string sessionKey)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            foreach (string set in ((string)input["BonusTypeSet"] ?? string.Empty).Split(','))
            {
                string[] parts = set.Split(':');
                foreach (JToken share in Mine["Shares"].Where(s => (string)s["FundCode"] == parts[0] && (string)s["ShareType"] == parts[1]))
                {
                    share["BonusType"] = parts[2] == "B" ? "1" : "0";
                }
            }
            return new JObject(
                new JProperty("ApplicationNo", NewApplicationNo()),
                new JProperty("TransactionsDate", DateTime.Now.ToString("yyyyMMddHHmmss")));
        }

        /// <summary>
        /// c2e: the steps of an application.
        /// </summary>
        private JObject QuarelioQueryTodayTransactionsApplicationTimeProcess(JObject input, string sessionKey)
        {
            JToken application = FindApplication((string)input["ApplicationNo"]);
            DateTime accepted = DateTime.ParseExact((string)application["AcceptTime"], "yyyyMMddHHmmss", null);
            bool confirmed = (string)application["ApplicationState"] == "1";
            return new JObject(new JProperty("Detail", new JArray(
                Step("1", "申请已受理", accepted.ToString("yyyy-MM-dd HH:mm"), true),
                Step("2", "基金公司确认", accepted.AddDays(1).ToString("yyyy-MM-dd"), confirmed),
                Step("3", "查看结果", accepted.AddDays(2).ToString("yyyy-MM-dd"), confirmed))));
        }

        private static JObject Step(string stepNo, string stepTitle, string stepDate, bool finished)
        {
            return new JObject(
                new JProperty("StepNo", stepNo),
                new JProperty("StepTitle", stepTitle),
                new JProperty("StepDate", stepDate),
                new JProperty("StepFinished", finished ? "1" : "0"));
        }

        /// <summary>
        /// The logged-in customer's application of a number as recorded, or as the app rebuilds it from a record: the date's
        /// "yyyyMMdd" without its first digit, then the number; else null.
        /// </summary>
        private JToken FindApplication(string applicationNo)
        {
            return Mine["Applications"].FirstOrDefault(a => (string)a["ApplicationNo"] == applicationNo
                || ((string)a["TransactionDate"]).Substring(1, 7) + (string)a["ApplicationNo"] == applicationNo);
        }

        /// <summary>
        /// TraderRefusal, and the fund must take trades of that TransactionsCode (SpecialFunds).
        /// </summary>
        private JObject CheckTrade(JObject input, string sessionKey, string transactionsAccount, string fundCode, string transactionsCode)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            if (!Data["SpecialFunds"].Any(s => (string)s["TransactionsCode"] == transactionsCode && (string)s["FundCode"] == fundCode))
            {
                return Refuse(INVALID_FUND_CODE, "无效的基金代码\n该基金暂不支持此交易: " + (fundCode ?? string.Empty));
            }
            return null;
        }

        private static JObject CheckShares(JToken share, double shares, string transactionsName)
        {
            if (shares < MIN_TRADE_SHARE && (share == null || shares != (double)share["AvailableShareBalance"]))
            {
                return Refuse(TRADE_AMOUNT_ERROR, "交易份额错误\n" + transactionsName + "份额不能小于" + MIN_TRADE_SHARE.ToString("0.00", CultureInfo.InvariantCulture) + "份");
            }
            if (share == null || shares > (double)share["AvailableShareBalance"])
            {
                return Refuse(SHARE_NOT_ENOUGH, "可用份额不足\n" + transactionsName + "份额超过可用份额");
            }
            return null;
        }

        /// <summary>
        /// Records an application of the input's TransactionsAccount, FundCode and ShareType (and a conversion's in side)
        /// and answers its number and date.
        /// </summary>
        private JObject RecordApplication(JObject input, string transactionsType, string transactionsName, double applyAmount,
            JObject converted, string canCancel, string applicationState)
        {
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            string applicationNo = NewApplicationNo();
            JObject application = new JObject(
                new JProperty("ApplicationNo", applicationNo),
                new JProperty("TransactionDate", now),
                new JProperty("AcceptTime", now));
            application.Merge(Pick(input, "TransactionsAccount", "FundCode"));
            application["ShareType"] = string.IsNullOrEmpty((string)input["ShareType"]) ? "1" : (string)input["ShareType"];
            if (converted != null)
            {
                application.Merge(Pick(converted, "FundCode2", "ShareType2", "TransactionsAccount2"));
            }
            application["TransactionsType"] = transactionsType;
            application["TransactionsName"] = transactionsName;
            application["ApplyAmount"] = applyAmount;
            application["CanCancel"] = canCancel;
            application["ApplicationState"] = applicationState;
            application["ConfirmCode"] = applicationState == "1" ? "1" : "0";
            application["ConfirmInfo"] = applicationState == "1" ? "确认成功" : "已受理";
            ((JArray)Mine["Applications"]).Add(application);
            return new JObject(
                new JProperty("ApplicationNo", applicationNo),
                new JProperty("TransactionsDate", now));
        }

        /// <summary>
        /// An accepted application's output with the Msg that the app's result screen shows ("title:text", the text
        /// after the colon under "委托成功").
        /// </summary>
        private static JObject Accepted(JObject output)
        {
            if (output["Code"] == null)
            {
                output.AddFirst(new JProperty("Msg", "委托已受理:申请编号" + (string)output["ApplicationNo"]));
                output.AddFirst(new JProperty("Code", SUCCESS));
            }
            return output;
        }

    }
}
