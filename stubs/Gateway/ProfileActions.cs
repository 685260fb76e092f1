// Stand-in for the fund company's gateway server: the actions of opening an account, the bank cards, the risk test and the customer's info.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        partial void AddProfileActions()
        {
            handlers.Add("n0r", FastOpenAccountConditionQuery);
            handlers.Add("n0q", FastOpenAccount);
            handlers.Add("n0y", FastOpenAccount1);
            handlers.Add("n0z", QueryBankCardInfo);
            handlers.Add("u0w", BankSeatQuery);
            handlers.Add("u0p", QueryRiskEvaluationExam);
            handlers.Add("u0q", RiskEvaluation);
            handlers.Add("u0r", QueryCustomerRiskLevel);
            handlers.Add("c01", QuarelioModifyCustomerInfo);
        }

        /// <summary>
        /// n0r: QueryType "0": whether the bank needs the mobile phone verified ("1") or not ("0");
        /// QueryType "1": what the customer must give besides, one digit each: trade password, id validity date, vocation
        /// ("100" for a new customer, "000" for the customer already known), or "2" when the name or id number is wrong.
        /// </summary>
        private JObject FastOpenAccountConditionQuery(JObject input, string sessionKey)
        {
            JToken bank = OpenAccountBank(input);
            string queryResult;
            if ((string)input["QueryType"] == "0")
            {
                queryResult = (string)bank["NeedValidPhone"] ?? "0";
            }
            else
            {
                string idNo = (string)input["IdNo"] ?? string.Empty;
                JObject known = CustomerOf(idNo);
                if ((string)input["IdType"] == "0" && !Regex.IsMatch(idNo, @"^(\d{15}|\d{17}[\dXx])$"))
                {
                    queryResult = "2";
                }
                else if (known != null)
                {
                    queryResult = (string)input["CustomerName"] == (string)known["Customer"]["CustomerName"] ? "000" : "2";
                }
                else
                {
                    queryResult = string.IsNullOrEmpty((string)input["CustomerName"]) ? "2" : "100";
                }
            }
            return new JObject(new JProperty("QueryResult", queryResult));
        }

        /// <summary>
        /// n0q: the verification code sent to the mobile phone, as the first step of n0y does.
        /// </summary>
        private JObject FastOpenAccount(JObject input, string sessionKey)
        {
            return SendOpenAccountValidCode((string)input["MobilePhone"]);
        }

        /// <summary>
        /// n0y: without code and password, sends the verification code to the mobile phone (OpenResult "2");
        /// with the code only, checks it and hands out a ValidToken ("2", or "3" when wrong); with the trade password,
        /// opens the account: a new customer with this card, or the known customer's new bank card (the trade password checked).
        /// OpenResult "0" opened, "1" opened, the card to be verified on the bank's web page (BankUrl).
        /// </summary>
        private JObject FastOpenAccount1(JObject input, string sessionKey)
        {
            JToken bank = OpenAccountBank(input);
            string mobilePhone = (string)input["MobilePhone"];
            string validCode = (string)input["ValidCode"];
            string password = (string)input["Password"];
            JToken sent = SentCode(mobilePhone);
            if (string.IsNullOrEmpty(password) && string.IsNullOrEmpty(validCode))
            {
                return SendOpenAccountValidCode(mobilePhone);
            }
            if (string.IsNullOrEmpty(password))
            {
                if (sent == null || (string)sent["ValidCode"] != validCode)
                {
                    return new JObject(new JProperty("OpenResult", "3"));
                }
                sent["ValidToken"] = Guid.NewGuid().ToString("N");
                return new JObject(new JProperty("OpenResult", "2"), new JProperty("ValidToken", (string)sent["ValidToken"]));
            }
            if ((string)bank["NeedValidPhone"] == "1"
                && (sent == null || string.IsNullOrEmpty((string)input["ValidToken"]) || (string)sent["ValidToken"] != (string)input["ValidToken"]))
            {
                return new JObject(new JProperty("OpenResult", "3"));
            }
            string bankAccount = (string)input["BankAccount"];
            JObject owner = CustomerOf((string)input["IdNo"]);
            if (owner != null && password != (string)owner["Customer"]["TradePassword"])
            {
                return Refuse(INVALID_TRADE_PASSWORD, "交易密码错误\n请重新输入");
            }
            if (owner == null)
            {
                owner = NewCustomer(input);
                ((JArray)Data["OpenedAccounts"]).Add(owner);
            }
            JArray tradeAccounts = (JArray)owner["TradeAccounts"];
            tradeAccounts.Add(new JObject(
                new JProperty("TransactionsAccount", (tradeAccounts.Count + 1).ToString("0000")),
                new JProperty("TransactionsName", (string)bank["BankName"] + "(尾号" + BankAccountTail(bankAccount) + ")"),
                new JProperty("FinancialAccountName", (string)bank["BankName"] + "[" + BankAccountTail(bankAccount) + "]"),
                new JProperty("PaySeatNo", (string)bank["PaySeatNo"]),
                new JProperty("BankNo", (string)bank["BankNo"]),
                new JProperty("BankAccount", bankAccount)));
            string fundAccount = (string)owner["FundAccounts"][0]["FundAccount"];
            if (sent != null)
            {
                sent.Remove();
            }

            JObject output = new JObject(new JProperty("FundAccount", fundAccount));
            if (bank["BankUrl"] != null)
            {
                output["OpenResult"] = "1";
                output["BankUrl"] = (string)bank["BankUrl"];
            }
            else
            {
                output["OpenResult"] = "0";
            }
            return output;
        }

        /// <summary>
        /// n0z: whether an account can be opened with the bank card number: 16 to 19 digits, not bound yet.
        /// </summary>
        private JObject QueryBankCardInfo(JObject input, string sessionKey)
        {
            string bankAccount = (string)input["BankAccount"] ?? string.Empty;
            JToken bank = Data["Banks"].FirstOrDefault(b => (string)b["BankNo"] == (string)input["Bankno"]);
            JObject output = new JObject(
                new JProperty("Bankno", (string)bank["BankNo"]),
                new JProperty("Payseatno", (string)bank["PaySeatNo"]),
                new JProperty("BankName", (string)bank["BankName"]),
                new JProperty("NeedValidPhone", (string)bank["NeedValidPhone"] ?? "0"),
                new JProperty("CardType", "0"),
                new JProperty("CardTypeName", "借记卡"));
            if (!Regex.IsMatch(bankAccount, @"^\d{16,19}$"))
            {
                output["AllowOpen"] = "0";
                output["NotAllowOpenMsg"] = "银行卡号有误，请核对后重新输入";
            }
            else if (Customers.Any(c => c["TradeAccounts"].Any(a => (string)a["BankAccount"] == bankAccount)))
            {
                output["AllowOpen"] = "0";
                output["NotAllowOpenMsg"] = "该银行卡已绑定";
            }
            else
            {
                output["AllowOpen"] = "1";
            }
            return output;
        }

        /// <summary>
        /// u0w: the logged-in customer's bank cards (trade accounts); LogoName carries the trade account, which the client reads as the card's account.
        /// </summary>
        private JObject BankSeatQuery(JObject input, string sessionKey)
        {
            JArray detail = new JArray();
            foreach (JToken account in Mine["TradeAccounts"])
            {
                JToken bank = BankOf(account);
                JObject item = Pick(bank, "PaySeatNo", "BankNo", "BankName");
                item["SeatName"] = account["TransactionsName"].DeepClone();
                item["ShortName"] = bank["BankName"].DeepClone();
                item["FullName"] = account["TransactionsName"].DeepClone();
                item["LogoName"] = account["TransactionsAccount"].DeepClone();
                item["TradeAccount"] = account["TransactionsAccount"].DeepClone();
                item["BankAccount"] = BankAccountTail((string)account["BankAccount"]);
                item["LogoUrl"] = "bank_" + (string)bank["PaySeatNo"] + "_" + (string)bank["BankNo"];
                detail.Add(item);
            }
            return new JObject(new JProperty("Detail", detail));
        }

        /// <summary>
        /// u0p: the risk test's questions.
        /// </summary>
        private JObject QueryRiskEvaluationExam(JObject input, string sessionKey)
        {
            return new JObject(new JProperty("Detail", Data["RiskExam"].DeepClone()));
        }

        /// <summary>
        /// u0q: the customer's answers ("|" separated, one of A-D for each question of the test), scored A=1 .. D=4;
        /// the level (1-4) by the average, kept as the customer's risk level and named by the base info of risk levels.
        /// </summary>
        private JObject RiskEvaluation(JObject input, string sessionKey)
        {
            JObject mine = Mine;
            string[] answers = ((string)input["AnswerList"]).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            int score = answers.Sum(a => a[0] - 'A' + 1);
            string level = Math.Min(4, Math.Max(1, (int)Math.Round((double)score / answers.Length))).ToString();
            string levelDesc = (string)Data["BaseInfo"].First(b => (string)b["BaseTypeId"] == "1" && (string)b["BaseInfoId"] == level)["BaseInfoName"];
            DateTime now = DateTime.Now;
            mine["Customer"]["RiskLevel"] = level;
            mine["Customer"]["RiskLevelDesc"] = levelDesc;
            ((JArray)mine["RiskEvaluations"]).Add(new JObject(
                new JProperty("ApplicationNo", now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", now.ToString("yyyyMMdd") + "000000"),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("CustomerNo", mine["Customer"]["CustomerNo"]),
                new JProperty("QuestionList", (string)input["QuestionList"]),
                new JProperty("AnswerList", (string)input["AnswerList"]),
                new JProperty("Score", score.ToString()),
                new JProperty("Level", level),
                new JProperty("LevelDesc", levelDesc)));
            return new JObject(
                new JProperty("RiskLevel", level),
                new JProperty("Score", score.ToString()),
                new JProperty("TransactionsDate", now.ToString("yyyyMMdd") + "000000"),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("Detail", new JArray()));
        }

        /// <summary>
        /// u0r: the customer's latest risk test, or the risk level on record when there is none.
        /// </summary>
        private JObject QueryCustomerRiskLevel(JObject input, string sessionKey)
        {
            JToken latest = Mine["RiskEvaluations"].LastOrDefault();
            JToken customer = Mine["Customer"];
            JObject item = latest != null ? (JObject)latest.DeepClone() : new JObject(
                new JProperty("CustomerNo", (string)customer["CustomerNo"]),
                new JProperty("Level", (string)customer["RiskLevel"]),
                new JProperty("LevelDesc", (string)customer["RiskLevelDesc"]));
            item["IdType"] = customer["IdType"].DeepClone();
            item["IdNo"] = customer["IdNo"].DeepClone();
            return new JObject(new JProperty("Detail", new JArray(item)));
        }

        /// <summary>
        /// c01: the logged-in customer changes the address, mobile phone, email or vocation (the fields given), with the trade password.
        /// </summary>
        private JObject QuarelioModifyCustomerInfo(JObject input, string sessionKey)
        {
            JObject refusal = TraderRefusal(input);
            if (refusal != null)
            {
                return refusal;
            }

            JToken customer = Mine["Customer"];
            foreach (string name in new[] { "Address", "MobileTelephone", "Email", "VocationCode" })
            {
                if (!string.IsNullOrEmpty((string)input[name]))
                {
                    customer[name] = (string)input[name];
                }
            }
            DateTime now = DateTime.Now;
            return new JObject(
                new JProperty("ApplicationNo", now.ToString("yyyyMMddHHmmss")),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", now.ToString("yyyyMMdd") + "000000"));
        }

        /// <summary>
        /// The bank of an open-account input (PaySeatNo, BankNo), or null.
        /// </summary>
        private JToken OpenAccountBank(JObject input)
        {
            return Data["Banks"].FirstOrDefault(b => (string)b["PaySeatNo"] == (string)input["PaySeatNo"] && (string)b["BankNo"] == (string)input["BankNo"]);
        }

        /// <summary>
        /// The verification code of an account opening "sent" to the mobile phone.
        /// </summary>
        private JObject SendOpenAccountValidCode(string mobilePhone)
        {
            return new JObject(new JProperty("OpenResult", "2"), new JProperty("ValidCodeSeqId", SendValidCode(mobilePhone)));
        }

        /// <summary>
        /// A new customer of an account opening, with no card yet: the customer (its one password the trade password it
        /// set, also for logging in; no risk level yet), a new fund account, the wallet paid from its first card, and no
        /// shares, applications, plans or history.
        /// </summary>
        private JObject NewCustomer(JObject input)
        {
            string customerNo = (100000002 + Data["OpenedAccounts"].Count()).ToString();
            string password = (string)input["Password"];
            JObject customer = new JObject(
                new JProperty("Customer", new JObject(
                    new JProperty("CustomerNo", customerNo),
                    new JProperty("CustomerName", (string)input["CustomerName"]),
                    new JProperty("IdType", (string)input["IdType"]),
                    new JProperty("IdNo", (string)input["IdNo"]),
                    new JProperty("MobileTelephone", (string)input["MobilePhone"]),
                    new JProperty("VocationCode", (string)input["Vocationcode"]),
                    new JProperty("ValidityDate", (string)input["IdValidateDate"]),
                    new JProperty("LoginPassword", password),
                    new JProperty("TradePassword", password),
                    new JProperty("QueryPassword", password),
                    new JProperty("CustomerType", "1"),
                    new JProperty("AllowTransactions", "1"))),
                new JProperty("FundAccounts", new JArray(new JObject(new JProperty("Tacode", "04"), new JProperty("FundAccount", "04" + customerNo.PadLeft(10, '0'))))),
                new JProperty("Wallet", new JObject(new JProperty("PayOpenAccount", "0001"), new JProperty("TotalIncome", 0))));
            foreach (string part in new[] { "TradeAccounts", "Shares", "Applications", "FixedInvestments", "Appointments", "RiskEvaluations",
                "WalletIncomes", "WalletPlans", "AssetHistory" })
            {
                customer[part] = new JArray();
            }
            return customer;
        }

        private static string BankAccountTail(string bankAccount)
        {
            bankAccount = bankAccount ?? string.Empty;
            return bankAccount.Length > 4 ? bankAccount.Substring(bankAccount.Length - 4) : bankAccount;
        }
    }
}
