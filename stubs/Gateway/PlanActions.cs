// Stand-in for the fund company's gateway server: the trade records, cancelling an application, fixed investment plans and appointment trades.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        public const string CANNOT_CANCEL = "4001";
        public const string INVALID_AMOUNT = "4002";
        public const string INVALID_AGREEMENT = "4003";

        private const string DATE_FORMAT = "yyyyMMddHHmmss";

        /// <summary>
        /// The ApplicationState of an application: received and not yet confirmed, confirmed, failed, cancelled.
        /// </summary>
        private const string APPLICATION_PENDING = "0";
        private const string APPLICATION_CONFIRMED = "1";
        private const string APPLICATION_FAILED = "2";
        private const string APPLICATION_CANCELLED = "4";

        /// <summary>
        /// The TransactionsType of the applications of each filter type of the history (ComplexSelectController; "0001": all, "0008": the others).
        /// </summary>
        private static readonly IDictionary<string, string[]> APPLICATION_TYPES = new Dictionary<string, string[]>
        {
            { "0002", new[] { "001" } },
            { "0003", new[] { "002" } },
            { "0004", new[] { "003" } },
            { "0005", new[] { "005" } },
            { "0006", new[] { "029" } },
            { "0007", new[] { "026", "027" } }
        };

        /// <summary>
        /// The TransactionsType of the passive (automatic) trades of each filter type (PassivityTradeController; "0012": all).
        /// </summary>
        private static readonly IDictionary<string, string[]> PASSIVE_TYPES = new Dictionary<string, string[]>
        {
            { "0009", new[] { "143" } },
            { "0010", new[] { "149" } },
            { "0011", new[] { "144", "145" } },
            { "0012", new[] { "143", "149", "144", "145" } }
        };

        /// <summary>
        /// The query state of the history (QueryContentType) and the ApplicationState it shows.
        /// </summary>
        private static readonly IDictionary<string, string> QUERY_STATES = new Dictionary<string, string>
        {
            { "1", APPLICATION_CONFIRMED },
            { "2", APPLICATION_FAILED },
            { "3", APPLICATION_CANCELLED }
        };

        partial void AddPlanActions()
        {
            handlers.Add("c0Y", QuarelioQueryTodayTransactionsApplicationList);
            handlers.Add("c0S", QuarelioQueryHistoryTransactionsApplicationList);
            handlers.Add("c0X", QuarelioQueryHistoryTransactionsSuccessList);
            handlers.Add("u0g", CancelTransaction);
            handlers.Add("c0i", FundFixedInvestmentQuery);
            handlers.Add("c0j", FundFixedInvestmentPurchase);
            handlers.Add("c0k", FundFixedInvestmentPurchaseUpdate);
            handlers.Add("c0l", FundFixedInvestmentRedeem);
            handlers.Add("c0m", FundFixedInvestmentRedeemUpdate);
            handlers.Add("c0n", FundFixedInvestmentTransfer);
            handlers.Add("c0o", FundFixedInvestmentTransferUpdate);
            handlers.Add("c0h", FundFixedInvestmentStateUpdate);
            handlers.Add("c2t", FundAppointmentTradeQuery);
            handlers.Add("u0k", FundSmartTransactionsConditionValueQuery);
            handlers.Add("c08", FundAppointmentPurchase);
            handlers.Add("c09", FundAppointmentPurchaseUpdate);
            handlers.Add("c0a", FundAppointmentRedeem);
            handlers.Add("c0b", FundAppointmentRedeemUpdate);
            handlers.Add("c0c", FundAppointmentTransfer);
            handlers.Add("c0d", FundAppointmentTransferUpdate);
            handlers.Add("c03", FundAppointmentCancel);
        }

        /// <summary>
        /// c0Y: the customer's applications not yet confirmed, newest first.
        /// </summary>
        private JObject QuarelioQueryTodayTransactionsApplicationList(JObject input, string sessionKey)
        {
            string transactionsType = (string)input["TransactionsType"];
            string fundCode = (string)input["FundCode"];
            JArray detail = new JArray(Mine["Applications"]
                .Where(a => (string)a["ApplicationState"] == APPLICATION_PENDING)
                .Where(a => string.IsNullOrEmpty(transactionsType) || (string)a["TransactionsType"] == transactionsType)
                .Where(a => string.IsNullOrEmpty(fundCode) || (string)a["FundCode"] == fundCode)
                .OrderByDescending(a => (string)a["AcceptTime"])
                .Select(a => Pick(a, "TransactionDate", "AcceptTime", "ApplicationNo", "TransactionsAccount", "FundCode", "ShareType",
                    "FundCode2", "ShareType2", "TransactionsAccount2", "TransactionsType", "TransactionsName", "ApplyAmount",
                    "CanCancel", "ConfirmCode", "ConfirmInfo", "ApplicationState")));
            return RecordList(detail);
        }

        /// <summary>
        /// c0S: the customer's applications (not the passive trades) of the dates, filter type and query state.
        /// </summary>
        private JObject QuarelioQueryHistoryTransactionsApplicationList(JObject input, string sessionKey)
        {
            string[] passive = PASSIVE_TYPES["0012"];
            string queryState;
            QUERY_STATES.TryGetValue((string)input["QueryContentType"] ?? string.Empty, out queryState);
            JArray detail = new JArray(ApplicationsIn(input)
                .Where(a => !passive.Contains((string)a["TransactionsType"]))
                .Where(a => OfApplicationType(a, (string)input["TransactionsType"]))
                .Where(a => queryState == null || (string)a["ApplicationState"] == queryState)
                .Select(a =>
                {
                    JObject item = Pick(a, "ApplicationNo", "TransactionsAccount", "FundCode", "ShareType", "TransactionsType",
                        "TransactionsName", "AcceptTime", "CanCancel", "ConfirmCode", "ConfirmInfo", "ApplicationState");
                    item["ApplicationDate"] = a["TransactionDate"].DeepClone();
                    item[IsAmount(a) ? "ApplyAmount" : "ApplyShare"] = a["ApplyAmount"].DeepClone();
                    return item;
                }));
            return RecordList(detail);
        }

        /// <summary>
        /// c0X: the customer's confirmed trades of the dates: the applications ("0001"), or the passive trades of a passive type.
        /// </summary>
        private JObject QuarelioQueryHistoryTransactionsSuccessList(JObject input, string sessionKey)
        {
            string transactionsType = (string)input["TransactionsType"];
            string[] passiveTypes;
            PASSIVE_TYPES.TryGetValue(transactionsType ?? string.Empty, out passiveTypes);
            string[] passive = PASSIVE_TYPES["0012"];
            JArray detail = new JArray(ApplicationsIn(input)
                .Where(a => (string)a["ApplicationState"] == APPLICATION_CONFIRMED)
                .Where(a => passiveTypes != null ? passiveTypes.Contains((string)a["TransactionsType"])
                    : !passive.Contains((string)a["TransactionsType"]) && OfApplicationType(a, transactionsType))
                .Select(a =>
                {
                    JObject item = Pick(a, "TransactionDate", "ApplicationNo", "TransactionsAccount", "FundCode", "ShareType",
                        "TransactionsType", "TransactionsName", "NetValue", "Fee");
                    item["LastUpdateTime"] = a["TransactionDate"].DeepClone();
                    item[IsAmount(a) ? "SuccessAmount" : "ConfirmShare"] = a["ApplyAmount"].DeepClone();
                    item[IsAmount(a) ? "ConfirmAmount" : "ShareBalance"] = a["ApplyAmount"].DeepClone();
                    return item;
                }));
            return RecordList(detail);
        }

        /// <summary>
        /// u0g: the customer cancels an application not yet confirmed; the shares of a redeem or convert are available again,
        /// those of a wallet top-up are gone.
        /// </summary>
        private JObject CancelTransaction(JObject input, string sessionKey)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            JToken application = FindApplication((string)input["OrgApplicationNo"]);
            if (application == null || (string)application["CanCancel"] != "1" || (string)application["ApplicationState"] != APPLICATION_PENDING)
            {
                return Refuse(CANNOT_CANCEL, "撤单失败\n该申请已不能撤单");
            }

            application["CanCancel"] = "0";
            application["ApplicationState"] = APPLICATION_CANCELLED;
            application["ConfirmInfo"] = "已撤单";
            JToken share = FindShare((string)application["TransactionsAccount"], (string)application["FundCode"]);
            double amount = (double)application["ApplyAmount"];
            if (!IsAmount(application) && share != null)
            {
                share["AvailableShareBalance"] = (double)share["AvailableShareBalance"] + amount;
                share["FrozenShareBalance"] = (double)share["FrozenShareBalance"] - amount;
            }
            else if ((string)application["TransactionsName"] == "存入")
            {
                // a wallet top-up's shares came at once: they go again
                share["CurrentShareBalance"] = (double)share["CurrentShareBalance"] - amount;
                share["AvailableShareBalance"] = (double)share["AvailableShareBalance"] - amount;
            }
            return new JObject(
                new JProperty("Code", SUCCESS),
                new JProperty("Msg", "撤单成功"),
                new JProperty("AcceptTime", DateTime.Now.ToString(DATE_FORMAT)));
        }

        /// <summary>
        /// The kinds of fixed investment plans (TradeType in the data): purchase, redeem, transfer.
        /// </summary>
        private const string PLAN_PURCHASE = "0";
        private const string PLAN_REDEEM = "1";
        private const string PLAN_TRANSFER = "2";

        /// <summary>
        /// The AgreementState of a plan: running, cancelled, paused.
        /// </summary>
        private const string AGREEMENT_NORMAL = "1";
        private const string AGREEMENT_CANCELLED = "2";
        private const string AGREEMENT_PAUSED = "3";

        /// <summary>
        /// The most one period of a purchase plan may pay (the banks' "单笔5万元").
        /// </summary>
        private const double MAX_PLAN_AMOUNT = 50000;

        /// <summary>
        /// c0i: the customer's fixed investment plans of each kind, with the trade accounts.
        /// </summary>
        private JObject FundFixedInvestmentQuery(JObject input, string sessionKey)
        {
            return new JObject(
                new JProperty("Detail", Plans(PLAN_PURCHASE)),
                new JProperty("RedeemDetail", Plans(PLAN_REDEEM)),
                new JProperty("TransferDetail", Plans(PLAN_TRANSFER)),
                new JProperty("TransactionsAccountDetail", Mine["TradeAccounts"].DeepClone()));
        }

        /// <summary>
        /// c0j: a new plan buying Amount yuan of a fund each period.
        /// </summary>
        private JObject FundFixedInvestmentPurchase(JObject input, string sessionKey)
        {
            return NewPlan(input, sessionKey, PLAN_PURCHASE);
        }

        /// <summary>
        /// c0k: a purchase plan's account, amount and period changed.
        /// </summary>
        private JObject FundFixedInvestmentPurchaseUpdate(JObject input, string sessionKey)
        {
            return ChangePlan(input, sessionKey, PLAN_PURCHASE);
        }

        /// <summary>
        /// c0l: a new plan redeeming Amount shares of a fund each period.
        /// </summary>
        private JObject FundFixedInvestmentRedeem(JObject input, string sessionKey)
        {
            return NewPlan(input, sessionKey, PLAN_REDEEM);
        }

        /// <summary>
        /// c0m: a redeem plan's account, amount and period changed.
        /// </summary>
        private JObject FundFixedInvestmentRedeemUpdate(JObject input, string sessionKey)
        {
            return ChangePlan(input, sessionKey, PLAN_REDEEM);
        }

        /// <summary>
        /// c0n: a new plan converting Amount shares of OutFundCode into InFundCode each period.
        /// </summary>
        private JObject FundFixedInvestmentTransfer(JObject input, string sessionKey)
        {
            return NewPlan(input, sessionKey, PLAN_TRANSFER);
        }

        /// <summary>
        /// c0o: a transfer plan's amount and period changed.
        /// </summary>
        private JObject FundFixedInvestmentTransferUpdate(JObject input, string sessionKey)
        {
            return ChangePlan(input, sessionKey, PLAN_TRANSFER);
        }

        /// <summary>
        /// c0h: a plan cancelled (OperateType "2"), paused ("4") or resumed ("5").
        /// </summary>
        private JObject FundFixedInvestmentStateUpdate(JObject input, string sessionKey)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            JToken plan = Mine["FixedInvestments"].FirstOrDefault(p => (string)p["AgreementNo"] == (string)input["AgreementNo"]);
            if (plan == null || (string)plan["AgreementState"] == AGREEMENT_CANCELLED)
            {
                return Refuse(INVALID_AGREEMENT, "操作失败\n没有这个有效的定投协议");
            }
            string operateType = (string)input["OperateType"];
            string msg;
            if (operateType == "2")
            {
                plan["AgreementState"] = AGREEMENT_CANCELLED;
                msg = "定投协议已终止";
            }
            else if (operateType == "4" && (string)plan["AgreementState"] == AGREEMENT_NORMAL)
            {
                plan["AgreementState"] = AGREEMENT_PAUSED;
                msg = "定投协议已暂停";
            }
            else if (operateType == "5" && (string)plan["AgreementState"] == AGREEMENT_PAUSED)
            {
                plan["AgreementState"] = AGREEMENT_NORMAL;
                msg = "定投协议已恢复";
            }
            else
            {
                return Refuse(INPUT_PARAM_ERROR, "操作失败\n协议当前状态不能这样操作");
            }
            return PlanAnswer((string)plan["AgreementNo"], msg);
        }

        private JObject NewPlan(JObject input, string sessionKey, string tradeType)
        {
            JObject refused = TraderRefusal(input) ?? CheckPlan(input, tradeType);
            if (refused != null)
            {
                return refused;
            }
            JArray plans = (JArray)Mine["FixedInvestments"];
            string agreementNo = "FI" + DateTime.Now.ToString("yyyyMMdd") + (plans.Count + 1).ToString("D4");
            JObject plan = Pick(input, tradeType == PLAN_TRANSFER
                ? new[] { "ProjectName", "OutFundCode", "OutShareType", "OutTransactionsAccount", "Amount", "InFundCode", "InShareType",
                    "InTransactionsAccount", "CycleUnit", "CycleValue", "TransactionsDate", "SeparatelyCalculateFlag" }
                : new[] { "TransactionsAccount", "ProjectName", "FundCode", "ShareType", "Amount", "CycleUnit", "CycleValue",
                    "TransactionsDate", "SeparatelyCalculateFlag" });
            plan.AddFirst(new JProperty("AgreementNo", agreementNo));
            plan.AddFirst(new JProperty("TradeType", tradeType));
            plan["StartDate"] = DateTime.Now.ToString(DATE_FORMAT);
            plan["AgreementState"] = AGREEMENT_NORMAL;
            plan["SuccessExecuteCount"] = 0;
            plan["FailExecuteCount"] = 0;
            plans.Add(plan);
            return PlanAnswer(agreementNo, "委托成功:定投协议签订成功");
        }

        private JObject ChangePlan(JObject input, string sessionKey, string tradeType)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            JToken plan = Mine["FixedInvestments"].FirstOrDefault(p => (string)p["AgreementNo"] == (string)input["AgreementNo"]
                && (string)p["TradeType"] == tradeType);
            if (plan == null || (string)plan["AgreementState"] == AGREEMENT_CANCELLED)
            {
                return Refuse(INVALID_AGREEMENT, "修改失败\n没有这个有效的定投协议");
            }
            refused = CheckPlan(input, tradeType);
            if (refused != null)
            {
                return refused;
            }
            foreach (string name in new[] { "TransactionsAccount", "Amount", "CycleUnit", "CycleValue", "TransactionsDate", "SeparatelyCalculateFlag" })
            {
                if (plan[name] != null && input[name] != null)
                {
                    plan[name] = input[name].DeepClone();
                }
            }
            return PlanAnswer((string)plan["AgreementNo"], "委托成功:定投协议修改成功");
        }

        /// <summary>
        /// The refusal of a plan's bad in-fund or amount; null when it is good.
        /// </summary>
        private JObject CheckPlan(JObject input, string tradeType)
        {
            bool transfer = tradeType == PLAN_TRANSFER;
            string fundCode = (string)input[transfer ? "OutFundCode" : "FundCode"];
            string account = (string)input[transfer ? "OutTransactionsAccount" : "TransactionsAccount"];
            JToken fund = FindFund(fundCode);
            if (transfer && (string)input["InFundCode"] == fundCode)
            {
                return Refuse(INVALID_FUND_CODE, "无效的基金代码\n请选择另一只转入基金");
            }
            double amount = (double)input["Amount"];
            if (tradeType == PLAN_PURCHASE)
            {
                double minAmount = double.Parse((string)fund["MinAmount"], CultureInfo.InvariantCulture);
                if (amount < minAmount || amount > MAX_PLAN_AMOUNT)
                {
                    return Refuse(INVALID_AMOUNT, "交易数量错误\n每期金额应在" + minAmount + "元至" + MAX_PLAN_AMOUNT + "元之间");
                }
            }
            else if (!Mine["Shares"].Any(s => (string)s["TransactionAccount"] == account && (string)s["FundCode"] == fundCode
                && (double)s["CurrentShareBalance"] >= amount))
            {
                return Refuse(INVALID_AMOUNT, "交易数量错误\n每期份额超过持有份额");
            }
            return null;
        }

        private JArray Plans(string tradeType)
        {
            return new JArray(Mine["FixedInvestments"].Where(p => (string)p["TradeType"] == tradeType).Select(p =>
            {
                JObject plan = (JObject)p.DeepClone();
                plan.Remove("TradeType");
                return plan;
            }));
        }

        /// <summary>
        /// The answer of a plan's action; the client shows a new or changed plan's Msg "title:text" as its result header.
        /// </summary>
        private static JObject PlanAnswer(string agreementNo, string msg)
        {
            string now = DateTime.Now.ToString(DATE_FORMAT);
            return new JObject(
                new JProperty("Code", SUCCESS),
                new JProperty("Msg", msg),
                new JProperty("AgreementNo", agreementNo),
                new JProperty("AcceptTime", now),
                new JProperty("TransactionsDate", now));
        }

        /// <summary>
        /// The TransactionsCode of the appointments: purchase, redeem, transfer.
        /// </summary>
        private const string APPOINTMENT_PURCHASE = "009";
        private const string APPOINTMENT_REDEEM = "010";
        private const string APPOINTMENT_TRANSFER = "011";

        /// <summary>
        /// The fields of an appointment in the data (those of ICFundAppointmentTradeQueryOutputDetail) and, in the same order,
        /// the input fields of a transfer that give them.
        /// </summary>
        private static readonly string[] APPOINTMENT_FIELDS = { "TransactionsAccount", "AppointmentName", "FundCode", "ShareType", "Amount",
            "FundCode2", "ShareType2", "TransactionsAccount2", "AppointmentStyle", "IndexCodeCondition", "FundCodeCondition",
            "BinaryOperation", "ExpectValueCondition", "AppointmentTerminationDate" };
        private static readonly string[] TRANSFER_FIELDS = { "OutTransactionsAccount", "AppointmentName", "OutFundCode", "OutShareType", "Amount",
            "InFundCode", "InShareType", "InTransactionsAccount", "AppointmentStyle", "IndexCodeCondition", "FundCodeCondition",
            "BinaryOperation", "ExpectValueCondition", "AppointmentTerminationDate" };

        /// <summary>
        /// c2t: the customer's appointments not cancelled (of one TransactionsType when given).
        /// </summary>
        private JObject FundAppointmentTradeQuery(JObject input, string sessionKey)
        {
            string transactionsType = (string)input["TransactionsType"];
            return new JObject(new JProperty("Detail", new JArray(Mine["Appointments"]
                .Where(a => (string)a["AgreementState"] != AGREEMENT_CANCELLED)
                .Where(a => string.IsNullOrEmpty(transactionsType) || (string)a["TransactionsCode"] == transactionsType)
                .Select(a =>
                {
                    JObject item = (JObject)a.DeepClone();
                    item.Remove("AgreementState");
                    item["TransactionsAccountName"] = AccountName((string)a["TransactionsAccount"]);
                    item["TransactionsAccount2Name"] = AccountName((string)a["TransactionsAccount2"]);
                    return item;
                }))));
        }

        /// <summary>
        /// u0k: the values an appointment's conditions can take, of the TransactionsType, TransactionsStyle and ConditionType given.
        /// </summary>
        private JObject FundSmartTransactionsConditionValueQuery(JObject input, string sessionKey)
        {
            return new JObject(new JProperty("Detail", new JArray(Data["AppointmentConditions"]
                .Where(c => new[] { "TransactionsType", "TransactionsStyle", "ConditionType" }
                    .All(name => string.IsNullOrEmpty((string)input[name]) || (string)c[name] == (string)input[name]))
                .Select(c => c.DeepClone()))));
        }

        /// <summary>
        /// c08: an appointment to buy Amount yuan of a fund when its condition is met.
        /// </summary>
        private JObject FundAppointmentPurchase(JObject input, string sessionKey)
        {
            return NewAppointment(input, sessionKey, APPOINTMENT_PURCHASE);
        }

        /// <summary>
        /// c09: a purchase appointment changed.
        /// </summary>
        private JObject FundAppointmentPurchaseUpdate(JObject input, string sessionKey)
        {
            return ChangeAppointment(input, sessionKey, APPOINTMENT_PURCHASE);
        }

        /// <summary>
        /// c0a: an appointment to redeem Amount shares of a fund when its condition is met.
        /// </summary>
        private JObject FundAppointmentRedeem(JObject input, string sessionKey)
        {
            return NewAppointment(input, sessionKey, APPOINTMENT_REDEEM);
        }

        /// <summary>
        /// c0b: a redeem appointment changed.
        /// </summary>
        private JObject FundAppointmentRedeemUpdate(JObject input, string sessionKey)
        {
            return ChangeAppointment(input, sessionKey, APPOINTMENT_REDEEM);
        }

        /// <summary>
        /// c0c: an appointment to convert Amount shares of OutFundCode into InFundCode when its condition is met.
        /// </summary>
        private JObject FundAppointmentTransfer(JObject input, string sessionKey)
        {
            return NewAppointment(input, sessionKey, APPOINTMENT_TRANSFER);
        }

        /// <summary>
        /// c0d: a transfer appointment changed.
        /// </summary>
        private JObject FundAppointmentTransferUpdate(JObject input, string sessionKey)
        {
            return ChangeAppointment(input, sessionKey, APPOINTMENT_TRANSFER);
        }

        /// <summary>
        /// c03: an appointment cancelled.
        /// </summary>
        private JObject FundAppointmentCancel(JObject input, string sessionKey)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            JToken appointment = Mine["Appointments"].FirstOrDefault(a => (string)a["AgreementNo"] == (string)input["AgreementNo"]);
            if (appointment == null || (string)appointment["AgreementState"] == AGREEMENT_CANCELLED)
            {
                return Refuse(INVALID_AGREEMENT, "撤销失败\n没有这个有效的预约");
            }
            appointment["AgreementState"] = AGREEMENT_CANCELLED;
            string now = DateTime.Now.ToString(DATE_FORMAT);
            return new JObject(
                new JProperty("Code", SUCCESS),
                new JProperty("Msg", "预约已撤销"),
                new JProperty("ApplicationNo", (string)appointment["AgreementNo"]),
                new JProperty("AcceptTime", now),
                new JProperty("TransactionsDate", now));
        }

        private JObject NewAppointment(JObject input, string sessionKey, string transactionsCode)
        {
            JObject appointment = AppointmentOf(input, transactionsCode);
            JObject refused = TraderRefusal(input) ?? CheckAppointment(appointment, transactionsCode);
            if (refused != null)
            {
                return refused;
            }
            JArray appointments = (JArray)Mine["Appointments"];
            string agreementNo = "AP" + DateTime.Now.ToString("yyyyMMdd") + (appointments.Count + 1).ToString("D4");
            appointment.AddFirst(new JProperty("StartDate", DateTime.Now.ToString(DATE_FORMAT)));
            appointment.AddFirst(new JProperty("AgreementNo", agreementNo));
            appointment.AddFirst(new JProperty("TransactionsCode", transactionsCode));
            appointment["AgreementState"] = AGREEMENT_NORMAL;
            appointments.Add(appointment);
            return PlanAnswer(agreementNo, "委托成功:预约交易已受理");
        }

        private JObject ChangeAppointment(JObject input, string sessionKey, string transactionsCode)
        {
            JObject refused = TraderRefusal(input);
            if (refused != null)
            {
                return refused;
            }
            JToken appointment = Mine["Appointments"].FirstOrDefault(a => (string)a["AgreementNo"] == (string)input["AgreementNo"]
                && (string)a["TransactionsCode"] == transactionsCode && (string)a["AgreementState"] != AGREEMENT_CANCELLED);
            if (appointment == null)
            {
                return Refuse(INVALID_AGREEMENT, "修改失败\n没有这个有效的预约");
            }
            JObject changed = AppointmentOf(input, transactionsCode);
            refused = CheckAppointment(changed, transactionsCode);
            if (refused != null)
            {
                return refused;
            }
            foreach (JProperty field in changed.Properties())
            {
                appointment[field.Name] = field.Value.DeepClone();
            }
            return PlanAnswer((string)appointment["AgreementNo"], "委托成功:预约交易已修改");
        }

        /// <summary>
        /// An appointment's fields from a new or changed appointment's input.
        /// </summary>
        private static JObject AppointmentOf(JObject input, string transactionsCode)
        {
            string[] from = transactionsCode == APPOINTMENT_TRANSFER ? TRANSFER_FIELDS : APPOINTMENT_FIELDS;
            JObject appointment = new JObject();
            for (int i = 0; i < APPOINTMENT_FIELDS.Length; i++)
            {
                appointment[APPOINTMENT_FIELDS[i]] = input[from[i]] == null ? string.Empty : input[from[i]].DeepClone();
            }
            return appointment;
        }

        /// <summary>
        /// The refusal of an appointment's bad in-fund or amount; null when it is good.
        /// </summary>
        private JObject CheckAppointment(JObject appointment, string transactionsCode)
        {
            string fundCode = (string)appointment["FundCode"];
            string account = (string)appointment["TransactionsAccount"];
            JToken fund = FindFund(fundCode);
            if (transactionsCode == APPOINTMENT_TRANSFER && (string)appointment["FundCode2"] == fundCode)
            {
                return Refuse(INVALID_FUND_CODE, "无效的基金代码\n请选择另一只转入基金");
            }
            double amount;
            if (!double.TryParse((string)appointment["Amount"], NumberStyles.Float, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                return Refuse(INVALID_AMOUNT, "交易数量错误\n请输入交易数量");
            }
            if (transactionsCode == APPOINTMENT_PURCHASE)
            {
                double minAmount = double.Parse((string)fund["MinAmount"], CultureInfo.InvariantCulture);
                if (amount < minAmount || amount > MAX_PLAN_AMOUNT)
                {
                    return Refuse(INVALID_AMOUNT, "交易数量错误\n金额应在" + minAmount + "元至" + MAX_PLAN_AMOUNT + "元之间");
                }
            }
            else if (!Mine["Shares"].Any(s => (string)s["TransactionAccount"] == account && (string)s["FundCode"] == fundCode
                && (double)s["AvailableShareBalance"] >= amount))
            {
                return Refuse(INVALID_AMOUNT, "交易数量错误\n份额超过可用份额");
            }
            return null;
        }

        /// <summary>
        /// A list of records with the customer's trade accounts.
        /// </summary>
        private JObject RecordList(JArray detail)
        {
            return new JObject(
                new JProperty("TotalRowsCount", detail.Count),
                new JProperty("Detail", detail),
                new JProperty("TransactionsAccountDetail", Mine["TradeAccounts"].DeepClone()));
        }

        /// <summary>
        /// The customer's applications of the input's dates, newest first.
        /// </summary>
        private IEnumerable<JToken> ApplicationsIn(JObject input)
        {
            return Mine["Applications"].Where(a => InDates(input, (string)a["TransactionDate"])).OrderByDescending(a => (string)a["TransactionDate"]);
        }

        /// <summary>
        /// Whether the application is of the history's filter type ("0001" or none: every type).
        /// </summary>
        private static bool OfApplicationType(JToken application, string filterType)
        {
            string type = (string)application["TransactionsType"];
            string[] types;
            if (filterType == "0008")
            {
                return !APPLICATION_TYPES.Values.Any(t => t.Contains(type));
            }
            return !APPLICATION_TYPES.TryGetValue(filterType ?? string.Empty, out types) || types.Contains(type);
        }

        /// <summary>
        /// Whether the application's ApplyAmount is money, not shares (the types the client shows in 元: FundBiz.GetAmountUnit).
        /// </summary>
        private static bool IsAmount(JToken application)
        {
            return new[] { "015", "019", "027", "009", "023", "001", "002", "008", "030", "038", "902" }
                .Contains((string)application["TransactionsType"]);
        }
    }
}
