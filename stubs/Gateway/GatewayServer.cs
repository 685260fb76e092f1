// Stand-in for the fund company's gateway server: one HTTP endpoint for the JSON batch protocol, dispatching by Z_funcCode.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    /// <summary>
    /// The gateway: takes a posted ICMultiInput, answers each InputList item by its Z_funcCode
    /// from the data it holds (and changes), and returns an ICMultiOutput.
    /// </summary>
    public partial class GatewayServer
    {
        public const string SUCCESS = "0000";
        public const string SYSTEM_UNKNOWN_ERROR = "1999";
        public const string CUSTOMER_LOGIN_ERROR = "3001";
        public const string SESSION_TIMEOUT = "3002";
        public const string INVALID_TRADE_PASSWORD = "3004";

        private delegate JObject Handler(JObject input, string sessionKey);

        private readonly IDictionary<string, Handler> handlers = new Dictionary<string, Handler>();
        private readonly Random smsRandom = new Random();
        private HttpListener listener;
        private Thread serveThread;

        /// <summary>
        /// The session of the input being answered (one at a time).
        /// </summary>
        private string answering;

        public GatewayServer()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gateway-data.json"))
        {
        }

        public GatewayServer(string dataFile)
        {
            Data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            MoveDates();
            Sessions = new Dictionary<string, string>();

            handlers.Add("b02", CheckVersion);
            handlers.Add("b04", Login);
            handlers.Add("b05", LoginOut);
            handlers.Add("b06", QueryBaseInfo);
            handlers.Add("b08", QueryMenu);
            handlers.Add("b11", TrackInfoSubmit);
            handlers.Add("b13", CheckSessionKey);
            handlers.Add("c00", QuarelioQueryCustomerInfo);
            handlers.Add("c1n", QuarelioQueryFundListInfo);
            handlers.Add("c2s", SpecialFundOperate);
            handlers.Add("n06", QueryFundList);
            handlers.Add("n0t", QuerySupportOpenAccountBankList);
            handlers.Add("u06", QuerySpecialFundList);
            AddAccountActions();
            AddAssetActions();
            AddTradeActions();
            AddPlanActions();
            AddWalletActions();
            AddProfileActions();
        }

        // Each group of actions adds its handlers in its own file.
        partial void AddAccountActions();

        partial void AddAssetActions();

        partial void AddTradeActions();

        partial void AddPlanActions();

        partial void AddWalletActions();

        partial void AddProfileActions();

        /// <summary>
        /// The back end's data: the data file, as the actions have changed it.
        /// </summary>
        public JObject Data { get; private set; }

        /// <summary>
        /// The customers: the data file's own (its top level) and each account opened since (OpenedAccounts), each with
        /// its Customer, FundAccounts, TradeAccounts, Shares, Applications, plans, wallet and history.
        /// </summary>
        private IEnumerable<JObject> Customers
        {
            get { return new[] { Data }.Concat(Data["OpenedAccounts"].Cast<JObject>()); }
        }

        /// <summary>
        /// The customer known by a login account (id number or fund account), or null.
        /// </summary>
        private JObject CustomerOf(string account)
        {
            return Customers.FirstOrDefault(c => (string)c["Customer"]["IdNo"] == account
                || c["FundAccounts"].Any(a => (string)a["FundAccount"] == account));
        }

        /// <summary>
        /// The customer logged in on the session being answered; refused when none is.
        /// </summary>
        private JObject Mine
        {
            get
            {
                JObject mine = Customers.FirstOrDefault(c => (string)c["Customer"]["CustomerNo"] == Sessions[answering]);
                if (mine == null)
                {
                    throw new UnauthorizedAccessException("尚未登录\n请先登录");
                }
                return mine;
            }
        }

        /// <summary>
        /// The session keys handed out, each with the customer number logged in on it (empty when none).
        /// </summary>
        public IDictionary<string, string> Sessions { get; private set; }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            serveThread = new Thread(Serve);
            serveThread.IsBackground = true;
            serveThread.Start();
        }

        public void Stop()
        {
            listener.Close();
            serveThread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                try
                {
                    Answer(context);
                }
                catch (Exception e) when (e is IOException || e is HttpListenerException)
                {
                    // the client hung up
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            JObject answer;
            try
            {
                JObject batch = JObject.Parse(body);
                JArray outputList = new JArray();
                lock (this)
                {
                    foreach (JObject input in batch["InputList"])
                    {
                        outputList.Add(Dispatch(input, (string)batch["Z_sessionKey"]));
                    }
                }
                answer = new JObject(
                    new JProperty("Code", SUCCESS),
                    new JProperty("Msg", string.Empty),
                    new JProperty("OutputList", outputList));
            }
            catch (Exception e)
            {
                answer = Refuse("2001", "输入参数格式错误\n" + e.Message);
            }

            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JObject Dispatch(JObject input, string batchSessionKey)
        {
            string funcCode = (string)input["Z_funcCode"] ?? string.Empty;
            string sessionKey = (string)input["Z_sessionKey"];
            if (string.IsNullOrEmpty(sessionKey))
            {
                sessionKey = batchSessionKey;
            }

            JObject output;
            Handler handler;
            if (funcCode != "b02" && (sessionKey == null || !Sessions.ContainsKey(sessionKey)))
            {
                output = Refuse(SESSION_TIMEOUT, "会话已超时\n请重新启动应用");
            }
            else if (handlers.TryGetValue(funcCode, out handler))
            {
                try
                {
                    answering = sessionKey;
                    output = handler(input, sessionKey);
                }
                catch (UnauthorizedAccessException e)
                {
                    output = Refuse(SESSION_TIMEOUT, e.Message);
                }
                catch (Exception e)
                {
                    output = Refuse(SYSTEM_UNKNOWN_ERROR, "系统异常\n" + e.Message);
                }
            }
            else
            {
                output = Refuse(SYSTEM_UNKNOWN_ERROR, "暂不支持该功能\n" + funcCode);
            }

            if (output["Code"] == null)
            {
                output.AddFirst(new JProperty("Msg", string.Empty));
                output.AddFirst(new JProperty("Code", SUCCESS));
            }
            output.AddFirst(new JProperty("z_funcCode", funcCode));
            return output;
        }

        private static JObject Refuse(string code, string msg)
        {
            return new JObject(new JProperty("Code", code), new JProperty("Msg", msg));
        }

        /// <summary>
        /// A refusal when the input carries a trade password (Z_password) that is not the logged-in customer's; else null.
        /// </summary>
        private JObject TraderRefusal(JObject input)
        {
            string password = (string)input["Z_password"];
            if (!string.IsNullOrEmpty(password) && password != (string)Mine["Customer"]["TradePassword"])
            {
                return Refuse(INVALID_TRADE_PASSWORD, "交易密码错误\n请重新输入交易密码");
            }
            return null;
        }

        private JToken FindFund(string fundCode)
        {
            return Data["Funds"].FirstOrDefault(f => (string)f["FundCode"] == fundCode);
        }

        private JToken FindShare(string transactionsAccount, string fundCode)
        {
            return Mine["Shares"].FirstOrDefault(s => (string)s["TransactionAccount"] == transactionsAccount && (string)s["FundCode"] == fundCode);
        }

        private JToken FindTradeAccount(string transactionsAccount)
        {
            return Mine["TradeAccounts"].FirstOrDefault(a => (string)a["TransactionsAccount"] == transactionsAccount);
        }

        /// <summary>
        /// A trade account's name ("工商银行(尾号1234)"), empty for an unknown account.
        /// </summary>
        private string AccountName(string transactionsAccount)
        {
            JToken account = FindTradeAccount(transactionsAccount);
            return account == null ? string.Empty : (string)account["TransactionsName"];
        }

        /// <summary>
        /// The bank of a trade account.
        /// </summary>
        private JToken BankOf(JToken tradeAccount)
        {
            return Data["Banks"].First(b => (string)b["PaySeatNo"] == (string)tradeAccount["PaySeatNo"] && (string)b["BankNo"] == (string)tradeAccount["BankNo"]);
        }

        /// <summary>
        /// Moves every date and time of the data (the fields named ...Date or ...Time: yyyyMMdd, yyyy-MM-dd or
        /// yyyyMMddHHmmss) by the days from the data's Today to the day the stand-in starts.
        /// </summary>
        private void MoveDates()
        {
            int days = (DateTime.Today - DateTime.ParseExact((string)Data["Today"], "yyyyMMdd", null)).Days;
            foreach (JProperty field in Data.Descendants().OfType<JProperty>().ToList())
            {
                string text = field.Value.Type == JTokenType.String ? (string)field.Value : string.Empty;
                string format = text.Length == 8 ? "yyyyMMdd" : text.Length == 10 ? "yyyy-MM-dd" : "yyyyMMddHHmmss";
                DateTime date;
                if ((field.Name.EndsWith("date", StringComparison.OrdinalIgnoreCase) || field.Name.EndsWith("Time"))
                    && DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    field.Value = date.AddDays(days).ToString(format);
                }
            }
        }

        /// <summary>
        /// Whether a date of the data falls on the input's BeginDate, on its EndDate or between (by day).
        /// </summary>
        private static bool InDates(JObject input, string date)
        {
            return string.CompareOrdinal(Day(date), Day((string)input["BeginDate"])) >= 0
                && string.CompareOrdinal(Day(date), Day((string)input["EndDate"])) <= 0;
        }

        /// <summary>
        /// The day (yyyyMMdd) of a date of the protocol (yyyyMMddHHmmss).
        /// </summary>
        private static string Day(string date)
        {
            return (date ?? string.Empty).PadRight(8, '0').Substring(0, 8);
        }

        /// <summary>
        /// A new 6-digit code "sent" to the mobile phone: kept in SmsCodes (one per phone) and written on the console;
        /// answers the code's sequence id.
        /// </summary>
        private string SendValidCode(string mobilePhone)
        {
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
            return seqId;
        }

        /// <summary>
        /// The code last sent to the mobile phone, or null.
        /// </summary>
        private JToken SentCode(string mobilePhone)
        {
            return Data["SmsCodes"].FirstOrDefault(s => (string)s["MobilePhone"] == mobilePhone);
        }

        private static string Money(double value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new application's number: today's date and the first serial not yet used.
        /// </summary>
        private string NewApplicationNo()
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            int serial = 1;
            while (Mine["Applications"].Any(a => (string)a["ApplicationNo"] == today + serial.ToString("D6")))
            {
                serial++;
            }
            return today + serial.ToString("D6");
        }

        /// <summary>
        /// The named fields of an object of the data, copied.
        /// </summary>
        private static JObject Pick(JToken from, params string[] names)
        {
            JObject picked = new JObject();
            foreach (string name in names)
            {
                if (from[name] != null)
                {
                    picked[name] = from[name].DeepClone();
                }
            }
            return picked;
        }
    }
}
