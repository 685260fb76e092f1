// Stand-in for the fund company's gateway server: the queries of the customer's assets, holdings and income, and of the funds' details and news.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    public partial class GatewayServer
    {
        partial void AddAssetActions()
        {
            handlers.Add("c2u", QuarelioQueryTotalAssets);
            handlers.Add("u0y", AppHomeIncomeChangeList);
            handlers.Add("n0o", QueryNewsListByCategoryName);
            handlers.Add("u03", QueryFundShareList);
            handlers.Add("u04", QueryAssetsChangeList);
            handlers.Add("u05", QueryIncomeChangeList);
            handlers.Add("c1l", QuarelioQueryInvestIncomeCash);
            handlers.Add("n0d", QueryFundInfo);
            handlers.Add("n08", QueryFundHisNetValue);
            handlers.Add("n09", QueryFundPerformanceList);
            handlers.Add("n0e", QueryFundManagePage);
            handlers.Add("n0g", QueryFundCombineInvestmentAssetsList);
            handlers.Add("n0h", QueryFundCombineInvestmentStockList);
        }

        /// <summary>
        /// c2u: the customer's fund assets in CNY (the shares at their fund's latest value, the wallet's money fund not
        /// counted: the wallet answers it), and the funds held.
        /// </summary>
        private JObject QuarelioQueryTotalAssets(JObject input, string sessionKey)
        {
            JToken[] shares = Mine["Shares"].Where(s => (string)s["FundCode"] != (string)Mine["Wallet"]["FundCode"]).ToArray();
            return new JObject(
                new JProperty("TotalCNYAssets", Math.Round(shares.Sum(s => AssetShareValue(s)), 2)),
                new JProperty("TotalUSDAssets", 0),
                new JProperty("TotalHKAssets", 0),
                new JProperty("Detail", new JArray(shares.Select(s => (string)s["FundCode"]).Distinct()
                    .Select(c => new JObject(new JProperty("FundCode", c))))));
        }

        /// <summary>
        /// u0y: the customer's accumulated income on the last RowsOfPage days up to EndDate, oldest first, each with the day's income.
        /// </summary>
        private JObject AppHomeIncomeChangeList(JObject input, string sessionKey)
        {
            string end = Day((string)input["EndDate"]);
            List<JToken> days = Mine["AssetHistory"].Where(h => Day((string)h["Date"]).CompareTo(end) <= 0).ToList();
            int rows = (int)input["RowsOfPage"];
            JArray detail = new JArray();
            for (int i = Math.Max(0, days.Count - rows); i < days.Count; i++)
            {
                double income = (double)days[i]["IncomeValue"];
                detail.Add(new JObject(
                    new JProperty("IncomeDate", days[i]["Date"]),
                    new JProperty("IncomeValue", income),
                    new JProperty("DayIncomeValue", i == 0 ? 0 : Math.Round(income - (double)days[i - 1]["IncomeValue"], 2))));
            }
            return new JObject(new JProperty("Detail", detail));
        }

        /// <summary>
        /// n0o: the news of a category (of one fund when FundCode is given), newest first, one page.
        /// </summary>
        private JObject QueryNewsListByCategoryName(JObject input, string sessionKey)
        {
            string category = (string)input["NewsCategoryName"];
            string fundCode = (string)input["FundCode"];
            JToken[] news = Data["News"]
                .Where(n => (string)n["NewsCategoryName"] == category)
                .Where(n => string.IsNullOrEmpty(fundCode) || (string)n["FundCode"] == fundCode)
                .OrderByDescending(n => (string)n["NewsPublicTime"]).ToArray();
            long skip = (long)(int)input["PageIndex"] * (int)input["RowsOfPage"];
            return new JObject(
                new JProperty("TotalRowsCount", news.Length),
                new JProperty("Detail", new JArray(news.Skip((int)Math.Min(skip, int.MaxValue)).Take((int)input["RowsOfPage"])
                    .Select(n => Pick(n, "NewsId", "NewsType", "NewsTitle", "NewsListTitle", "NewsSummary", "NewsFromSource", "NewsPublicTime")))));
        }

        /// <summary>
        /// u03: the customer's shares (QueryType "1": only those with shares available to trade), each with its trade
        /// account's name, and the customer's trade accounts.
        /// </summary>
        private JObject QueryFundShareList(JObject input, string sessionKey)
        {
            bool availableOnly = (string)input["QueryType"] == "1";
            JArray detail = new JArray();
            foreach (JToken share in Mine["Shares"].Where(s => !availableOnly || (double)s["AvailableShareBalance"] > 0))
            {
                JObject item = (JObject)share.DeepClone();
                item["TransactionsAccountName"] = AccountName((string)share["TransactionAccount"]);
                detail.Add(item);
            }
            return new JObject(
                new JProperty("Detail", detail),
                new JProperty("TransactionsAccountDetail", Mine["TradeAccounts"].DeepClone()));
        }

        /// <summary>
        /// u04: the customer's total assets on each day from BeginDate to EndDate.
        /// </summary>
        private JObject QueryAssetsChangeList(JObject input, string sessionKey)
        {
            JArray detail = new JArray(Mine["AssetHistory"].Where(h => InDates(input, (string)h["Date"])).Select(h => new JObject(
                new JProperty("AssetsDate", h["Date"]),
                new JProperty("AssetsValue", h["AssetsValue"]))));
            return new JObject(new JProperty("TotalRowsCount", detail.Count), new JProperty("Detail", detail));
        }

        /// <summary>
        /// u05: the customer's accumulated income on each day from BeginDate to EndDate.
        /// </summary>
        private JObject QueryIncomeChangeList(JObject input, string sessionKey)
        {
            JArray detail = new JArray(Mine["AssetHistory"].Where(h => InDates(input, (string)h["Date"])).Select(h => new JObject(
                new JProperty("IncomeDate", h["Date"]),
                new JProperty("IncomeValue", h["IncomeValue"]))));
            return new JObject(new JProperty("TotalRowsCount", detail.Count), new JProperty("Detail", detail));
        }

        /// <summary>
        /// c1l: the customer's investment income from BeginDate to EndDate per share (trade account and fund), per fund, per
        /// trade account and in all: the assets on BeginDate and on EndDate (the shares then at that day's net value), the
        /// money put in and taken out by the confirmed trades after BeginDate up to EndDate, income and its rate.
        /// </summary>
        private JObject QuarelioQueryInvestIncomeCash(JObject input, string sessionKey)
        {
            string begin = Day((string)input["BeginDate"]);
            string end = Day((string)input["EndDate"]);
            List<double[]> sums = new List<double[]>();
            JArray detail = new JArray();
            foreach (JToken share in Mine["Shares"])
            {
                double[] afterBegin = AssetTradesAfter(share, begin);
                double[] afterEnd = AssetTradesAfter(share, end);
                double shares = (double)share["CurrentShareBalance"];
                double[] sum =
                {
                    (shares - afterBegin[0]) * NavOn((string)share["FundCode"], begin),
                    afterBegin[1] - afterEnd[1],
                    afterBegin[2] - afterEnd[2],
                    (shares - afterEnd[0]) * NavOn((string)share["FundCode"], end)
                };
                sums.Add(sum);
                JObject item = AssetIncome(sum);
                item.AddFirst(new JProperty("FundCode", share["FundCode"]));
                item.AddFirst(new JProperty("TransactionsAccount", share["TransactionAccount"]));
                detail.Add(item);
            }

            JArray byFund = new JArray();
            foreach (string fundCode in detail.Select(d => (string)d["FundCode"]).Distinct())
            {
                JObject item = AssetIncome(AssetTotal(sums.Where((s, i) => (string)detail[i]["FundCode"] == fundCode)));
                item.AddFirst(new JProperty("FundCode", fundCode));
                byFund.Add(item);
            }
            JArray byAccount = new JArray();
            foreach (string account in detail.Select(d => (string)d["TransactionsAccount"]).Distinct())
            {
                JObject item = AssetIncome(AssetTotal(sums.Where((s, i) => (string)detail[i]["TransactionsAccount"] == account)));
                item.AddFirst(new JProperty("TransactionsAccount", account));
                byAccount.Add(item);
            }
            JObject output = AssetIncome(AssetTotal(sums));
            output["Detail"] = detail;
            output["FundCodeStatDetail"] = byFund;
            output["TransactionsAccountStatDetail"] = byAccount;
            output["TransactionsAccountDetail"] = Mine["TradeAccounts"].DeepClone();
            return output;
        }

        /// <summary>
        /// n0d: a fund's profile, with its manager.
        /// </summary>
        private JObject QueryFundInfo(JObject input, string sessionKey)
        {
            JToken fund = FindFund((string)input["Fundcode"]);
            JToken info = Data["FundInfos"].First(i => (string)i["Fundcode"] == (string)input["Fundcode"]);
            JObject output = (JObject)info.DeepClone();
            output.Remove("ManagerPage");
            output["Shortname"] = fund["FundName"].DeepClone();
            output["DecimalLength"] = fund["DecimalLength"].DeepClone();
            foreach (string rate in new[] { "FundThreeMonthReturnRate", "FundOneYearReturnRate", "FundThisYearReturnRate", "FundReturnRate" })
            {
                output[rate] = fund[rate].DeepClone();
            }
            return output;
        }

        /// <summary>
        /// n08: a fund's net values from BeginDate to EndDate (Order "1": newest first).
        /// </summary>
        private JObject QueryFundHisNetValue(JObject input, string sessionKey)
        {
            IEnumerable<JToken> values = NavIn((string)input["FundCode"], input);
            if ((string)input["Order"] == "1")
            {
                values = values.Reverse();
            }
            JArray detail = new JArray(values.Select(v => Pick(v, "PriceDate", "NetValue", "TotalNetValue", "ChangeRate")));
            return new JObject(new JProperty("TotalRowsCount", detail.Count), new JProperty("Detail", detail));
        }

        /// <summary>
        /// n09: a fund's return since BeginDate on each day to EndDate (by accumulated net value), and at the end.
        /// </summary>
        private JObject QueryFundPerformanceList(JObject input, string sessionKey)
        {
            string fundCode = (string)input["FundCode"];
            JToken[] values = NavIn(fundCode, input).ToArray();
            JArray detail = new JArray();
            JArray end = new JArray();
            if (values.Length > 0)
            {
                double first = (double)values[0]["TotalNetValue"];
                foreach (JToken value in values)
                {
                    detail.Add(new JObject(
                        new JProperty("PriceDate", value["PriceDate"]),
                        new JProperty("FundReturnRate", AssetPercent((double)value["TotalNetValue"] / first - 1))));
                }
                JToken last = values[values.Length - 1];
                end.Add(new JObject(
                    new JProperty("FundCode", fundCode),
                    new JProperty("Nav", last["NetValue"]),
                    new JProperty("FundReturnRate", AssetPercent((double)last["TotalNetValue"] / first - 1))));
            }
            return new JObject(
                new JProperty("Detail", detail),
                new JProperty("FundEndPerformanceDetail", end),
                new JProperty("StockEndPerformanceDetail", new JArray()));
        }

        /// <summary>
        /// n0e: the page about a fund's manager.
        /// </summary>
        private JObject QueryFundManagePage(JObject input, string sessionKey)
        {
            JToken info = Data["FundInfos"].First(i => (string)i["Fundcode"] == (string)input["FundCode"]);
            return new JObject(new JProperty("PageContent", info["ManagerPage"].DeepClone()));
        }

        /// <summary>
        /// n0g: a fund's assets by kind in its latest report, the total last.
        /// </summary>
        private JObject QueryFundCombineInvestmentAssetsList(JObject input, string sessionKey)
        {
            return AssetPortfolio((string)input["Fundcode"], "Assets");
        }

        /// <summary>
        /// n0h: a fund's stocks by industry in its latest report, the total last.
        /// </summary>
        private JObject QueryFundCombineInvestmentStockList(JObject input, string sessionKey)
        {
            return AssetPortfolio((string)input["Fundcode"], "Stocks");
        }

        /// <summary>
        /// What a share is worth: its shares at its fund's latest net value.
        /// </summary>
        private double AssetShareValue(JToken share)
        {
            JToken fund = FindFund((string)share["FundCode"]);
            return (double)share["CurrentShareBalance"] * double.Parse((string)fund["NetValue"], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A fund's net values of the input's dates, oldest first.
        /// </summary>
        private IEnumerable<JToken> NavIn(string fundCode, JObject input)
        {
            return Data["NavHistory"].Where(v => (string)v["FundCode"] == fundCode && InDates(input, (string)v["PriceDate"]));
        }

        /// <summary>
        /// A fund's net value on a day (yyyyMMdd): the latest of its history up to that day, the first before its history;
        /// a money-market fund's stays its NetValue (its history holds its income).
        /// </summary>
        private double NavOn(string fundCode, string day)
        {
            JToken fund = FindFund(fundCode);
            if ((string)fund["IsMoneyFund"] == "1")
            {
                return double.Parse((string)fund["NetValue"], CultureInfo.InvariantCulture);
            }
            JToken[] values = Data["NavHistory"].Where(v => (string)v["FundCode"] == fundCode).ToArray();
            return (double)(values.LastOrDefault(v => string.CompareOrdinal(Day((string)v["PriceDate"]), day) <= 0) ?? values[0])["NetValue"];
        }

        /// <summary>
        /// A fund's latest net value in its history (a money-market fund's: its income per 10,000 and seven-day yield).
        /// </summary>
        private JToken LatestNav(string fundCode)
        {
            return Data["NavHistory"].Last(v => (string)v["FundCode"] == fundCode);
        }

        /// <summary>
        /// What a share's confirmed trades after a day (yyyyMMdd) added in shares, put in and took out in money: a buy (paid
        /// in money) its amount in shares at that day's net value, a redemption its shares at that value.
        /// </summary>
        private double[] AssetTradesAfter(JToken share, string day)
        {
            string fundCode = (string)share["FundCode"];
            double[] sum = new double[3];
            foreach (JToken trade in Mine["Applications"].Where(a => (string)a["ApplicationState"] == APPLICATION_CONFIRMED
                && (string)a["TransactionsAccount"] == (string)share["TransactionAccount"] && (string)a["FundCode"] == fundCode
                && string.CompareOrdinal(Day((string)a["TransactionDate"]), day) > 0))
            {
                double amount = (double)trade["ApplyAmount"];
                double nav = NavOn(fundCode, Day((string)trade["TransactionDate"]));
                if (IsAmount(trade))
                {
                    sum[0] += amount / nav;
                    sum[1] += amount;
                }
                else if ((string)trade["TransactionsType"] == "003")
                {
                    sum[0] -= amount;
                    sum[2] += amount * nav;
                }
            }
            return sum;
        }

        /// <summary>
        /// Begin, increase, reduce and end summed over shares.
        /// </summary>
        private static double[] AssetTotal(IEnumerable<double[]> sums)
        {
            double[] total = new double[4];
            foreach (double[] sum in sums)
            {
                for (int i = 0; i < total.Length; i++)
                {
                    total[i] += sum[i];
                }
            }
            return total;
        }

        /// <summary>
        /// The income figures of begin, increase, reduce and end: income = end - begin - increase + reduce, rate = income / (begin + increase).
        /// </summary>
        private static JObject AssetIncome(double[] sum)
        {
            double income = sum[3] - sum[0] - sum[1] + sum[2];
            double cost = sum[0] + sum[1];
            return new JObject(
                new JProperty("BeginAssetsBalance", Money(sum[0])),
                new JProperty("IncreaseCostSum", Money(sum[1])),
                new JProperty("ReduceCostSum", Money(sum[2])),
                new JProperty("EndAssetsBalance", Money(sum[3])),
                new JProperty("IncomeSum", Money(income)),
                new JProperty("IncomeRate", AssetPercent(cost == 0 ? 0 : income / cost)));
        }

        private static string AssetPercent(double rate)
        {
            return (rate * 100).ToString("0.00", CultureInfo.InvariantCulture) + "%";
        }

        private JObject AssetPortfolio(string fundCode, string part)
        {
            JToken portfolio = Data["Portfolios"].FirstOrDefault(p => (string)p["Fundcode"] == fundCode);
            if (portfolio == null)
            {
                return new JObject(new JProperty("Detail", new JArray()));
            }
            JObject output = Pick(portfolio, "ReportName", "BeginDate", "EndDate");
            output["Detail"] = portfolio[part].DeepClone();
            return output;
        }
    }
}
