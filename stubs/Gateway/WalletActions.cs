// Stand-in for the fund company's gateway server: the actions of the wallet (money-market fund), its bank cards and auto-save plans.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        public const string WALLET_BALANCE_NOT_ENOUGH = "3006";
        public const string WALLET_VERIFY_CODE_ERROR = "3007";

        partial void AddWalletActions()
        {
            handlers.Add("u0x", CurrencyIncomeQuery);
            handlers.Add("n0x", CurrencyHisValue);
            handlers.Add("c27", QuarelioCurrencyAssetQuery);
            handlers.Add("c2x", QuarelioCurrencyQueryAccountAssets);
            handlers.Add("c24", QuarelioTransactionsAccountCardQuery);
            handlers.Add("c25", QuarelioCurrencyPurchase);
            handlers.Add("c26", QuarelioCurrencyRedemption);
            handlers.Add("c1O", QuarelioQueryCurrencyPayState);
            handlers.Add("c1S", QuarelioCurrencyPayValidCodeSend);
            handlers.Add("c28", QuarelioCurrencyTransactionsList);
            handlers.Add("c2i", QuarelioCurrencyFixedInvestmentQuery);
            handlers.Add("c2l", QuarelioCurrencyFixedInvestmentOpenInfoQuery);
            handlers.Add("c2j", QuarelioCurrencyFixedInvestmentOpen);
            handlers.Add("c2k", QuarelioCurrencyFixedInvestmentUpdate);
            handlers.Add("c2h", QuarelioCurrencyFixedInvestmentStateUpdate);
        }

        /// <summary>
        /// The wallet's fund (Data.Wallet.FundCode).
        /// </summary>
        private JToken WalletFund
        {
            get { return Data["Funds"].First(f => (string)f["FundCode"] == (string)Data["Wallet"]["FundCode"]); }
        }

        /// <summary>
        /// The customer's shares of the wallet's fund, of one trade account or of all when account is null.
        /// </summary>
        private JToken[] WalletShares(string account)
        {
            return Mine["Shares"].Where(s => (string)s["FundCode"] == (string)Data["Wallet"]["FundCode"]
                && (account == null || (string)s["TransactionAccount"] == account)).ToArray();
        }

        private double WalletSum(string account, string field)
        {
            return WalletShares(account).Sum(s => (double)s[field]);
        }

        private JArray WalletAccountDetails()
        {
            return new JArray(Mine["TradeAccounts"].Select(a => Pick(a, "TransactionsAccount", "TransactionsName", "FinancialAccountName", "PaySeatNo", "BankNo")));
        }

        /// <summary>
        /// u0x: the wallet's figures by IncomeType: 0 available, 1 accumulated income, 2 last day's income, 3 unpaid income,
        /// 4 accumulated income, 5 balance, 6 seven-day yield (%).
        /// </summary>
        private JObject CurrencyIncomeQuery(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            JToken lastIncome = Mine["WalletIncomes"].LastOrDefault();
            string[] values =
            {
                Money(WalletSum(null, "AvailableShareBalance")),
                Money((double)Mine["Wallet"]["TotalIncome"]),
                Money(lastIncome == null ? 0 : (double)lastIncome["Amount"]),
                Money(WalletSum(null, "UnPayIncome")),
                Money((double)Mine["Wallet"]["TotalIncome"]),
                Money(WalletSum(null, "CurrentShareBalance")),
                (string)LatestNav((string)Data["Wallet"]["FundCode"])["TotalNetValue"]
            };
            JArray detail = new JArray();
            for (int i = 0; i < values.Length; i++)
            {
                detail.Add(new JObject(new JProperty("IncomeType", i.ToString()), new JProperty("IncomeValue", values[i])));
            }
            return new JObject(new JProperty("Detail", detail));
        }

        /// <summary>
        /// n0x: the wallet fund's income per 10,000 (NetValue) and seven-day yield (TotalNetValue) of the input's dates,
        /// Order "1" newest first.
        /// </summary>
        private JObject CurrencyHisValue(JObject input, string sessionKey)
        {
            var history = NavIn((string)Data["Wallet"]["FundCode"], input)
                .OrderBy(n => (string)n["PriceDate"]).Select(n => Pick(n, "PriceDate", "NetValue", "TotalNetValue"));
            if ((string)input["Order"] == "1")
            {
                history = history.Reverse();
            }
            JArray detail = new JArray(history);
            return new JObject(new JProperty("TotalRowsCount", detail.Count), new JProperty("Detail", detail));
        }

        /// <summary>
        /// c27: the customer's wallet balances.
        /// </summary>
        private JObject QuarelioCurrencyAssetQuery(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            return new JObject(
                new JProperty("TotalBalance", WalletSum(null, "CurrentShareBalance")),
                new JProperty("AvailBalance", WalletSum(null, "AvailableShareBalance")),
                new JProperty("TotalBonus", (double)Mine["Wallet"]["TotalIncome"]),
                new JProperty("FreezeBalance", WalletSum(null, "FrozenShareBalance")));
        }

        /// <summary>
        /// c2x: the wallet's balances, and per bank card (trade account) what can be taken out to it.
        /// </summary>
        private JObject QuarelioCurrencyQueryAccountAssets(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string account = (string)input["Tradeaccount"];
            JArray detail = new JArray();
            foreach (JToken tradeAccount in Mine["TradeAccounts"].Where(a => string.IsNullOrEmpty(account) || (string)a["TransactionsAccount"] == account))
            {
                string no = (string)tradeAccount["TransactionsAccount"];
                detail.Add(new JObject(
                    new JProperty("Tradeaccount", no),
                    new JProperty("Availbala", WalletSum(no, "AvailableShareBalance")),
                    new JProperty("Nocardbala", 0),
                    new JProperty("Opencardbala", WalletSum(no, "AvailableShareBalance")),
                    new JProperty("TransactionsName", tradeAccount["TransactionsName"]),
                    new JProperty("PaySeatNo", tradeAccount["PaySeatNo"]),
                    new JProperty("BankNo", tradeAccount["BankNo"])));
            }
            return new JObject(
                new JProperty("TotalBalance", WalletSum(null, "CurrentShareBalance")),
                new JProperty("AvailBalance", WalletSum(null, "AvailableShareBalance")),
                new JProperty("TotalBonus", (double)Mine["Wallet"]["TotalIncome"]),
                new JProperty("FirstMinAmount", double.Parse((string)WalletFund["MinAmount"], CultureInfo.InvariantCulture)),
                new JProperty("AppendMinAmount", double.Parse((string)WalletFund["MinAmount"], CultureInfo.InvariantCulture)),
                new JProperty("Detail", detail));
        }

        /// <summary>
        /// c24: the bank card of a trade account (all cards when TransactionsAccount is empty).
        /// SupportQueryFromBank: "0" plain, "1" the card's last four digits are shown, "2" they must be typed.
        /// </summary>
        private JObject QuarelioTransactionsAccountCardQuery(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string account = (string)input["TransactionsAccount"];
            JArray detail = new JArray();
            foreach (JToken tradeAccount in Mine["TradeAccounts"].Where(a => string.IsNullOrEmpty(account) || (string)a["TransactionsAccount"] == account))
            {
                detail.Add(new JObject(
                    new JProperty("TransactionsAccount", tradeAccount["TransactionsAccount"]),
                    new JProperty("BankAccount", tradeAccount["BankAccount"]),
                    new JProperty("BankName", BankOf(tradeAccount)["BankName"]),
                    new JProperty("BankAccountName", Mine["Customer"]["CustomerName"]),
                    new JProperty("SupportQueryFromBank", (string)tradeAccount["SupportQueryFromBank"] ?? "0")));
            }
            return new JObject(new JProperty("Detail", detail));
        }

        /// <summary>
        /// An application of the wallet's fund, recorded with the others; its number is the date and a serial.
        /// A top-up stays cancellable until confirmed; a withdrawal is confirmed at once.
        /// </summary>
        private JObject WalletApplication(string account, string type, string name, double amount)
        {
            bool topUp = type == "002";
            DateTime now = DateTime.Now;
            JObject application = new JObject(
                new JProperty("ApplicationNo", NewApplicationNo()),
                new JProperty("TransactionDate", now.ToString("yyyyMMdd") + "000000"),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsAccount", account),
                new JProperty("FundCode", Data["Wallet"]["FundCode"]),
                new JProperty("ShareType", WalletFund["ShareType"]),
                new JProperty("TransactionsType", type),
                new JProperty("TransactionsName", name),
                new JProperty("ApplyAmount", amount),
                new JProperty("CanCancel", topUp ? "1" : "0"),
                new JProperty("ApplicationState", topUp ? "0" : "1"),
                new JProperty("ConfirmCode", topUp ? "0" : "1"),
                new JProperty("ConfirmInfo", topUp ? "已受理" : "确认成功"));
            ((JArray)Mine["Applications"]).Add(application);
            return application;
        }

        /// <summary>
        /// c25: top-up: money from a bank card into the wallet (NAV 1, so shares = amount).
        /// </summary>
        private JObject QuarelioCurrencyPurchase(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string account = (string)input["TransactionsAccount"];
            double amount = (double)input["Amount"];
            double minAmount = double.Parse((string)WalletFund["MinAmount"], CultureInfo.InvariantCulture);
            if (amount < minAmount)
            {
                return Refuse(INPUT_PARAM_ERROR, "存入金额错误\n存入金额不能低于" + Money(minAmount) + "元");
            }

            JToken share = WalletShares(account).FirstOrDefault();
            if (share == null)
            {
                // a first top-up of this card: a share like the data's own of the wallet's fund
                share = Pick(Data["Shares"].First(s => (string)s["FundCode"] == (string)Data["Wallet"]["FundCode"]), "FundCode", "ShareType", "NetValue", "TotalNetValue", "BonusType", "SupportPurchase", "SupportRedeem", "SupportTransfer");
                share["FundAccount"] = Mine["FundAccounts"][0]["FundAccount"];
                share["TransactionAccount"] = account;
                share["CurrentShareBalance"] = 0.0;
                share["AvailableShareBalance"] = 0.0;
                share["FrozenShareBalance"] = 0.0;
                share["UnPayIncome"] = 0.0;
                ((JArray)Mine["Shares"]).Add(share);
            }
            share["CurrentShareBalance"] = (double)share["CurrentShareBalance"] + amount;
            share["AvailableShareBalance"] = (double)share["AvailableShareBalance"] + amount;

            JObject application = WalletApplication(account, "002", "存入", amount);
            JObject output = Pick(application, "ApplicationNo");
            output["Code"] = SUCCESS;
            output["Msg"] = "存入成功，" + Money(amount) + "元已存入微钱宝";
            output["TransactionsDate"] = application["TransactionDate"];
            output["EffectiveTime"] = application["AcceptTime"];
            output["AvailableTime"] = application["AcceptTime"];
            output["EarningsArrivalTime"] = DateTime.Now.AddDays(2).ToString("yyyyMMdd") + "000000";
            return output;
        }

        /// <summary>
        /// c26: withdraw: money from the wallet to a bank card; with CheckSendMsgFlag "1" the SMS code must match.
        /// </summary>
        private JObject QuarelioCurrencyRedemption(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string account = (string)input["TransactionsAccount"];
            double amount = (double)input["RedemptionAmount"];
            JToken sent = SentCode((string)Mine["Customer"]["MobileTelephone"]);
            if ((string)input["CheckSendMsgFlag"] == "1" && (sent == null || (string)input["Verifycode"] != (string)sent["ValidCode"]))
            {
                return Refuse(WALLET_VERIFY_CODE_ERROR, "短信验证码错误\n请重新获取短信验证码");
            }
            JToken share = WalletShares(account).FirstOrDefault();
            double available = share == null ? 0 : (double)share["AvailableShareBalance"];
            if (amount < 0.01 || amount > available)
            {
                return Refuse(WALLET_BALANCE_NOT_ENOUGH, "可用余额不足\n该卡本次最多可取" + Money(available) + "元");
            }
            share["CurrentShareBalance"] = (double)share["CurrentShareBalance"] - amount;
            share["AvailableShareBalance"] = available - amount;

            bool fast = (string)input["FastRedemptionFlag"] == "1";
            JObject application = WalletApplication(account, "003", fast ? "快速取出" : "普通取出", amount);
            JObject output = Pick(application, "ApplicationNo");
            output["Code"] = SUCCESS;
            output["Msg"] = "取出成功，" + Money(amount) + (fast ? "元预计1分钟内到账" : "元下个工作日到账");
            output["TransactionsDate"] = application["TransactionDate"];
            output["EffectiveTime"] = application["AcceptTime"];
            return output;
        }

        /// <summary>
        /// c1O: the wallet's payment state: opened, with the card it was opened with (Data.Wallet.PayOpenAccount).
        /// </summary>
        private JObject QuarelioQueryCurrencyPayState(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            return new JObject(
                new JProperty("OpenFlag", "1"),
                new JProperty("OpenTransactionsAccount", Mine["Wallet"]["PayOpenAccount"]),
                new JProperty("RemainVerifyCount", 5),
                new JProperty("PayMobilephone", Mine["Customer"]["MobileTelephone"]));
        }

        /// <summary>
        /// c1S: an SMS code "sent" to the customer's mobile for a withdrawal; it must be typed back.
        /// </summary>
        private JObject QuarelioCurrencyPayValidCodeSend(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string mobile = (string)Mine["Customer"]["MobileTelephone"];
            return new JObject(
                new JProperty("TransactionsDate", DateTime.Now.ToString("yyyyMMdd") + "000000"),
                new JProperty("PhoneMessageID", SendValidCode(mobile)),
                new JProperty("RestTime", 60),
                new JProperty("MsgIsNew", "1"),
                new JProperty("PhoneNo", mobile.Substring(0, 3) + "****" + mobile.Substring(mobile.Length - 4)),
                new JProperty("NeedCheckSendMsgFlag", "1"));
        }

        /// <summary>
        /// c28: the wallet's records of the input's dates, newest first: its applications and its daily incomes.
        /// QueryTradeType "0006" incomes only, "0001" top-ups, "0002" withdrawals, else all. The app cancels an application
        /// by its record's SeriousNo after the record's TransactionsDate (see FindApplication).
        /// </summary>
        private JObject QuarelioCurrencyTransactionsList(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string type = (string)input["QueryTradeType"];
            JArray records = new JArray();
            if (type != "0001" && type != "0002")
            {
                foreach (JToken income in Mine["WalletIncomes"])
                {
                    records.Add(WalletRecord((string)income["Date"], (string)income["Date"] + "000000", (string)Mine["Wallet"]["PayOpenAccount"],
                        "0006", "收益分配", (double)income["Amount"], "I" + (string)income["Date"], "0", "成功"));
                }
            }
            if (type != "0006")
            {
                foreach (JToken application in Mine["Applications"].Where(a => (string)a["FundCode"] == (string)Data["Wallet"]["FundCode"]))
                {
                    string txCode = (string)application["TransactionsType"] == "003" ? "0002" : "0001";
                    if (type == "0001" || type == "0002" ? type == txCode : true)
                    {
                        records.Add(WalletRecord(((string)application["TransactionDate"]).Substring(0, 8), (string)application["AcceptTime"],
                            (string)application["TransactionsAccount"], txCode, (string)application["TransactionsName"], (double)application["ApplyAmount"],
                            (string)application["ApplicationNo"], (string)application["CanCancel"],
                            (string)application["ApplicationState"] == "1" ? "成功" : (string)application["ConfirmInfo"]));
                    }
                }
            }
            JArray detail = new JArray(records.Where(r => InDates(input, (string)r["TransactionsDate"])).OrderByDescending(r => (string)r["AcceptTime"]));
            return new JObject(
                new JProperty("TotalRecordCount", detail.Count),
                new JProperty("Detail", detail),
                new JProperty("TransactionsAccountDetail", WalletAccountDetails()));
        }

        private JObject WalletRecord(string date, string acceptTime, string account, string txCode, string txName, double amount, string serialNo,
            string checkFlag, string state)
        {
            return new JObject(
                new JProperty("TransactionsDate", date),
                new JProperty("AcceptTime", acceptTime),
                new JProperty("TransactionsAccount", account),
                new JProperty("TxCode", txCode),
                new JProperty("TxName", txName),
                new JProperty("Subamt", Money(amount)),
                new JProperty("Subquty", Money(amount)),
                new JProperty("Retcode", SUCCESS),
                new JProperty("Retmsg", state),
                new JProperty("CheckFlag", checkFlag),
                new JProperty("RecordState", "1"),
                new JProperty("SeriousNo", serialNo),
                new JProperty("FundCode", Data["Wallet"]["FundCode"]));
        }

        /// <summary>
        /// c2i: the customer's auto-save plans (AgreementState "1" on, "0" paused), each with its bank card at the same index.
        /// </summary>
        private JObject QuarelioCurrencyFixedInvestmentQuery(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            JArray detail = new JArray();
            JArray accounts = new JArray();
            foreach (JToken plan in Mine["WalletPlans"])
            {
                detail.Add(plan.DeepClone());
                accounts.Add(Pick(FindTradeAccount((string)plan["TransactionsAccount"]), "TransactionsAccount", "TransactionsName", "FinancialAccountName", "PaySeatNo", "BankNo"));
            }
            return new JObject(new JProperty("Detail", detail), new JProperty("TransactionsAccountDetail", accounts));
        }

        /// <summary>
        /// c2l: the bank cards an auto-save plan can be opened with, and the wallet fund's minimum and latest values.
        /// </summary>
        private JObject QuarelioCurrencyFixedInvestmentOpenInfoQuery(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            JArray detail = new JArray();
            foreach (JToken tradeAccount in Mine["TradeAccounts"])
            {
                JToken bank = BankOf(tradeAccount);
                JObject item = Pick(tradeAccount, "TransactionsAccount", "BankAccount", "PaySeatNo", "BankNo");
                item["TransactionsName"] = bank["BankName"];
                item["BankLogo"] = bank["BankLogo"];
                item["InvestmentDesc"] = bank["BankDescHtml"];
                detail.Add(item);
            }
            JToken fund = WalletFund;
            return new JObject(
                new JProperty("AppendMinAmount", double.Parse((string)fund["MinAmount"], CultureInfo.InvariantCulture)),
                new JProperty("PriceDate", ((string)fund["PriceDate"]).Replace("-", string.Empty) + "000000"),
                new JProperty("NetValue", fund["NetValue"]),
                new JProperty("TotalNetValue", fund["TotalNetValue"]),
                new JProperty("Detail", detail));
        }

        /// <summary>
        /// A refusal of an auto-save plan's amount or day of the month; null when both are good.
        /// </summary>
        private JObject WalletPlanRefusal(JObject input)
        {
            int day;
            if ((double)input["Amount"] < double.Parse((string)WalletFund["MinAmount"], CultureInfo.InvariantCulture))
            {
                return Refuse(INPUT_PARAM_ERROR, "存入金额错误\n每月存入金额不能低于" + (string)WalletFund["MinAmount"] + "元");
            }
            if (!int.TryParse((string)input["TransactionsDate"], out day) || day < 1 || day > 28)
            {
                return Refuse(INPUT_PARAM_ERROR, "存入日期错误\n请选择每月1日至28日");
            }
            return null;
        }

        /// <summary>
        /// c2j: a new auto-save plan: each month on TransactionsDate, Amount from the card into the wallet.
        /// </summary>
        private JObject QuarelioCurrencyFixedInvestmentOpen(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input) ?? WalletPlanRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            string account = (string)input["TransactionsAccount"];
            if (Mine["WalletPlans"].Any(p => (string)p["TransactionsAccount"] == account))
            {
                return Refuse(INPUT_PARAM_ERROR, "开通失败\n该银行卡已开通自动攒钱");
            }
            JArray plans = (JArray)Mine["WalletPlans"];
            DateTime now = DateTime.Now;
            JObject plan = Pick(input, "TransactionsAccount", "ProjectName", "Amount", "CycleUnit", "CycleValue", "TransactionsDate", "SeparatelyCalculateFlag");
            plan.AddFirst(new JProperty("AgreementNo", "A" + now.ToString("yyyyMMdd") + (plans.Count + 1).ToString("0000")));
            plan["TransactionsCode"] = "908";
            plan["StartDate"] = now.ToString("yyyyMMdd") + "000000";
            plan["AgreementState"] = "1";
            plan["SuccessExecuteCount"] = 0;
            plan["FailExecuteCount"] = 0;
            plans.Add(plan);
            return new JObject(
                new JProperty("AgreementNo", plan["AgreementNo"]),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", now.ToString("yyyyMMdd") + "000000"));
        }

        /// <summary>
        /// c2k: an auto-save plan's card, amount and day changed.
        /// </summary>
        private JObject QuarelioCurrencyFixedInvestmentUpdate(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input) ?? WalletPlanRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            JToken plan = Mine["WalletPlans"].First(p => (string)p["AgreementNo"] == (string)input["AgreementNo"]);
            foreach (string name in new[] { "TransactionsAccount", "Amount", "CycleUnit", "CycleValue", "TransactionsDate", "SeparatelyCalculateFlag" })
            {
                if (input[name] != null && input[name].Type != JTokenType.Null)
                {
                    plan[name] = input[name].DeepClone();
                }
            }
            return new JObject(
                new JProperty("AgreementNo", plan["AgreementNo"]),
                new JProperty("AcceptTime", DateTime.Now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", DateTime.Now.ToString("yyyyMMdd") + "000000"));
        }

        /// <summary>
        /// c2h: an auto-save plan deleted (OperateType "2"), paused ("4") or resumed ("5").
        /// </summary>
        private JObject QuarelioCurrencyFixedInvestmentStateUpdate(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }
            JToken plan = Mine["WalletPlans"].First(p => (string)p["AgreementNo"] == (string)input["AgreementNo"]);
            string operateType = (string)input["OperateType"];
            if (operateType == "2")
            {
                plan.Remove();
            }
            else
            {
                plan["AgreementState"] = operateType == "4" ? "0" : "1";
            }
            return new JObject(
                new JProperty("AgreementNo", input["AgreementNo"]),
                new JProperty("AcceptTime", DateTime.Now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", DateTime.Now.ToString("yyyyMMdd") + "000000"));
        }
    }
}
