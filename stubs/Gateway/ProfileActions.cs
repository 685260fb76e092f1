// Stand-in for the fund company's gateway server: the actions of opening an account, the bank cards, the risk test and the customer's info.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        /// <summary>
        /// The risk levels the risk test gives (1-4), as the client names them.
        /// </summary>
        private static readonly string[] RiskTestLevelDescs = { "保守型", "稳健型", "进取型", "激进型" };

        private readonly Random smsRandom = new Random();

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
            if (bank == null)
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的开户银行");
            }
            string queryResult;
            if ((string)input["QueryType"] == "0")
            {
                queryResult = (string)bank["NeedValidPhone"] ?? "0";
            }
            else if ((string)input["QueryType"] == "1")
            {
                JObject customer = (JObject)Data["Customer"];
                string idNo = (string)input["IdNo"] ?? string.Empty;
                if ((string)input["IdType"] == "0" && !Regex.IsMatch(idNo, @"^(\d{15}|\d{17}[\dXx])$"))
                {
                    queryResult = "2";
                }
                else if (idNo == (string)customer["IdNo"])
                {
                    queryResult = (string)input["CustomerName"] == (string)customer["CustomerName"] ? "000" : "2";
                }
                else
                {
                    queryResult = string.IsNullOrEmpty((string)input["CustomerName"]) ? "2" : "100";
                }
            }
            else
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的查询类型");
            }
            return new JObject(new JProperty("QueryResult", queryResult));
        }

        /// <summary>
        /// n0q: the verification code sent to the mobile phone, as the first step of n0y does.
        /// </summary>
        private JObject FastOpenAccount(JObject input, string sessionKey)
        {
            if (OpenAccountBank(input) == null)
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的开户银行");
            }
            return SendOpenAccountValidCode((string)input["MobilePhone"]);
        }

        /// <summary>
        /// n0y: without code and password, sends the verification code to the mobile phone (OpenResult "2");
        /// with the code only, checks it and hands out a ValidToken ("2", or "3" when wrong); with the trade password,
        /// opens the account: a new customer's account, or the known customer's new bank card (the trade password checked).
        /// OpenResult "0" opened, "1" opened, the card to be verified on the bank's web page (BankUrl).
        /// </summary>
        private JObject FastOpenAccount1(JObject input, string sessionKey)
        {
            JToken bank = OpenAccountBank(input);
            if (bank == null)
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的开户银行");
            }
            string mobilePhone = (string)input["MobilePhone"];
            string validCode = (string)input["ValidCode"];
            string password = (string)input["Password"];
            JArray smsCodes = (JArray)Data["SmsCodes"];
            JToken sent = smsCodes.FirstOrDefault(s => (string)s["MobilePhone"] == mobilePhone);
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
            string bankAccount = (string)input["BankAccount"] ?? string.Empty;
            if (Data["TradeAccounts"].Any(a => (string)a["BankAccount"] == bankAccount)
                || Data["OpenedAccounts"].Any(a => (string)a["BankAccount"] == bankAccount))
            {
                return Refuse(INPUT_PARAM_ERROR, "开户失败\n该银行卡已绑定");
            }

            JObject customer = (JObject)Data["Customer"];
            string fundAccount;
            if ((string)input["IdNo"] == (string)customer["IdNo"])
            {
                if (password != (string)customer["TradePassword"])
                {
                    return Refuse(INVALID_TRADE_PASSWORD, "交易密码错误\n请重新输入");
                }
                JArray tradeAccounts = (JArray)Data["TradeAccounts"];
                tradeAccounts.Add(new JObject(
                    new JProperty("TransactionsAccount", (tradeAccounts.Count + 1).ToString("0000")),
                    new JProperty("TransactionsName", (string)bank["BankName"] + "(尾号" + BankAccountTail(bankAccount) + ")"),
                    new JProperty("FinancialAccountName", (string)bank["BankName"] + "[" + BankAccountTail(bankAccount) + "]"),
                    new JProperty("PaySeatNo", (string)bank["PaySeatNo"]),
                    new JProperty("BankNo", (string)bank["BankNo"]),
                    new JProperty("BankAccount", bankAccount)));
                fundAccount = (string)Data["FundAccounts"][0]["FundAccount"];
            }
            else
            {
                JArray opened = (JArray)Data["OpenedAccounts"];
                fundAccount = "04" + (100000001 + opened.Count).ToString("0000000000");
                opened.Add(new JObject(
                    new JProperty("FundAccount", fundAccount),
                    new JProperty("CustomerName", (string)input["CustomerName"]),
                    new JProperty("IdType", (string)input["IdType"]),
                    new JProperty("IdNo", (string)input["IdNo"]),
                    new JProperty("MobilePhone", mobilePhone),
                    new JProperty("PaySeatNo", (string)bank["PaySeatNo"]),
                    new JProperty("BankNo", (string)bank["BankNo"]),
                    new JProperty("BankAccount", bankAccount),
                    new JProperty("IdValidateDate", (string)input["IdValidateDate"]),
                    new JProperty("Vocationcode", (string)input["Vocationcode"]),
                    new JProperty("TradePassword", password)));
            }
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
            if (bank == null)
            {
                return Refuse(INPUT_PARAM_ERROR, "参数错误\n不支持的开户银行");
            }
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
            else if (Data["TradeAccounts"].Any(a => (string)a["BankAccount"] == bankAccount))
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
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            JArray detail = new JArray();
            foreach (JToken account in Data["TradeAccounts"])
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
        /// the level (1-4) by the average, kept as the customer's risk level.
        /// </summary>
        private JObject RiskEvaluation(JObject input, string sessionKey)
        {
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            string[] questions = ((string)input["QuestionList"] ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            string[] answers = ((string)input["AnswerList"] ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            string[] examSns = Data["RiskExam"].Select(q => (string)q["Sn"]).ToArray();
            if (questions.Length != answers.Length || !examSns.All(questions.Contains) || questions.Length != examSns.Length
                || answers.Any(a => a.Length != 1 || a[0] < 'A' || a[0] > 'D'))
            {
                return Refuse(INPUT_PARAM_ERROR, "风险测评未完成\n请回答全部题目后再提交");
            }

            int score = answers.Sum(a => a[0] - 'A' + 1);
            int level = Math.Min(4, Math.Max(1, (int)Math.Round((double)score / answers.Length)));
            DateTime now = DateTime.Now;
            JObject customer = (JObject)Data["Customer"];
            customer["RiskLevel"] = level.ToString();
            customer["RiskLevelDesc"] = RiskTestLevelDescs[level - 1];
            ((JArray)Data["RiskEvaluations"]).Add(new JObject(
                new JProperty("ApplicationNo", now.ToString("yyyyMMddHHmmss")),
                new JProperty("TransactionsDate", now.ToString("yyyyMMdd") + "000000"),
                new JProperty("AcceptTime", now.ToString("yyyyMMddHHmmss")),
                new JProperty("CustomerNo", Sessions[sessionKey]),
                new JProperty("QuestionList", (string)input["QuestionList"]),
                new JProperty("AnswerList", (string)input["AnswerList"]),
                new JProperty("Score", score.ToString()),
                new JProperty("Level", level.ToString()),
                new JProperty("LevelDesc", RiskTestLevelDescs[level - 1])));
            return new JObject(
                new JProperty("RiskLevel", level.ToString()),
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
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            JToken latest = Data["RiskEvaluations"].LastOrDefault();
            JObject customer = (JObject)Data["Customer"];
            JObject item = latest != null ? (JObject)latest.DeepClone() : new JObject(
                new JProperty("CustomerNo", (string)customer["CustomerNo"]),
                new JProperty("Level", (string)customer["RiskLevel"]),
                new JProperty("LevelDesc", (string)customer["RiskLevelDesc"]));
            item["IdType"] = customer["IdType"].DeepClone();
            item["IdNo"] = customer["IdNo"].DeepClone();
            return new JObject(new JProperty("Detail", new JArray(item)));
        }

        /// <summary>
        /// c01: the logged-in customer changes the address, mobile phone, email or vocation (the fields given).
        /// </summary>
        private JObject QuarelioModifyCustomerInfo(JObject input, string sessionKey)
        {
            if (Sessions[sessionKey].Length == 0)
            {
                return Refuse(SESSION_TIMEOUT, "尚未登录\n请先登录");
            }
            string mobile = (string)input["MobileTelephone"];
            string email = (string)input["Email"];
            string vocation = (string)input["VocationCode"];
            if (!string.IsNullOrEmpty(mobile) && !Regex.IsMatch(mobile, @"^1\d{10}$"))
            {
                return Refuse(INPUT_PARAM_ERROR, "修改失败\n手机号码格式不正确");
            }
            if (!string.IsNullOrEmpty(email) && !Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+$"))
            {
                return Refuse(INPUT_PARAM_ERROR, "修改失败\n邮箱格式不正确");
            }
            if (!string.IsNullOrEmpty(vocation) && !Data["BaseInfo"].Any(b => (string)b["BaseTypeId"] == "12" && (string)b["BaseInfoId"] == vocation))
            {
                return Refuse(INPUT_PARAM_ERROR, "修改失败\n职业代码不正确");
            }

            JObject customer = (JObject)Data["Customer"];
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
        /// A new 6-digit code "sent" to the mobile phone: kept in SmsCodes and written on the console.
        /// </summary>
        private JObject SendOpenAccountValidCode(string mobilePhone)
        {
            if (string.IsNullOrEmpty(mobilePhone) || !Regex.IsMatch(mobilePhone, @"^1\d{10}$"))
            {
                return Refuse(INPUT_PARAM_ERROR, "获取验证码失败\n手机号码格式不正确");
            }
            JArray smsCodes = (JArray)Data["SmsCodes"];
            JToken old = smsCodes.FirstOrDefault(s => (string)s["MobilePhone"] == mobilePhone);
            if (old != null)
            {
                old.Remove();
            }
            string code = smsRandom.Next(1000000).ToString("000000");
            string seqId = Guid.NewGuid().ToString("N");
            smsCodes.Add(new JObject(
                new JProperty("MobilePhone", mobilePhone),
                new JProperty("ValidCode", code),
                new JProperty("ValidCodeSeqId", seqId)));
            Console.WriteLine("SMS to " + mobilePhone + ": 验证码 " + code);
            return new JObject(new JProperty("OpenResult", "2"), new JProperty("ValidCodeSeqId", seqId));
        }

        private static string BankAccountTail(string bankAccount)
        {
            bankAccount = bankAccount ?? string.Empty;
            return bankAccount.Length > 4 ? bankAccount.Substring(bankAccount.Length - 4) : bankAccount;
        }
    }
}
