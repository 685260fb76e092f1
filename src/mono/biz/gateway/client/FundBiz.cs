/*
 * Helpers for the fund client, kept in one eagerly created singleton that extends FundCommandBiz.
 * Most methods read state already loaded into GlobalData.Instance: the login output, fund list
 * maps, base-info maps and the account map. They turn fund codes, share types and account numbers
 * into display names, labels and groupings. Numbers are formatted as grouped decimals, short K/M/B
 * sizes or uppercase Chinese amounts. Options, a query log and cached data are written to and read
 * back from local files through IPlatformTools. The options and query files are encrypted with one
 * shared key. Following a fund and submitting tracking data are wrapped in a MultiCommand and run
 * asynchronously, and CheckCommand validates the results recursively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using UIListCellItem = weldavan.quarelio.fund.core.controller.ListCellController.UIListCellItem;

namespace weldavan.quarelio.fund.mono.biz.gateway.client
{

    /// <summary>
    /// 业务逻辑类 单例模式
    /// 不适合中间页面之间传参
    /// </summary>
    public class FundBiz : FundCommandBiz
    {
        /// <summary>
        /// Created in the constructor under the runtime type's full name. It records parse failures
        /// in GetDayOfWeek and exceptions caught by the option and query file methods.
        /// </summary>
        protected TDLog log;
        /// <summary>
        /// The constructor is private, so the only instance is the static one handed out by
        /// GetInstance.
        /// </summary>
        private FundBiz()
        {
            log = TDLogFactory.GetLog(GetType().FullName);
        }
        /// <summary>
        /// The static field initializer builds the instance the first time the class is used, so
        /// GetInstance needs no locking or null check.
        /// </summary>
        private static FundBiz _instance = new FundBiz();

        public static FundBiz GetInstance()
        {
            return _instance;
        }

        #region 账户
        /**
        *通过TransactionAccount得到客户号
        */
        public string getFundAccount(string taCode)
        {
            // Picks the fund account for a TA code from the login details. The first exact Tacode
            // match wins. If that finds nothing, or the match has an empty FundAccount, the first
            // detail with Tacode "04" is used. If neither matches, the result is null. An empty
            // detail list returns an empty string instead.
            string fundAccount = null;
            // The login output must already be stored in GlobalData before this is called, because
            // Detail is read without any check.
            var details = GlobalData.Instance.LoginOutput.Detail;
            if (details.Count > 0)
            {
                for (int i = 0; i < details.Count; i++)
                {
                    if (details[i].Tacode.Equals(taCode))
                    {
                        fundAccount = details[i].FundAccount;
                        break;
                    }
                }
                // The fallback also runs when a matching entry exists but its FundAccount is
                // empty.
                if (string.IsNullOrEmpty(fundAccount))
                {
                    for (int i = 0; i < details.Count; i++)
                    {
                        if (details[i].Tacode.Equals("04"))
                        {
                            fundAccount = details[i].FundAccount;
                            break;
                        }
                    }
                }
            }
            else
            {
                fundAccount = string.Empty;
            }
            return fundAccount;
        }
        #endregion

        /// <summary>
        /// 将基金份额或金额转成大写
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string ConvertToChineseNum(double number)
        {
            // Builds the uppercase RMB reading digit by digit from the cent value. Example 100:
            // cents "10000" gives 壹佰, then 零 after 佰. The zero at 元 strips that 零 and writes 元.
            // The zero at 角 adds 零, the zero at 分 adds nothing, and the trailing 零 is trimmed.
            // Result: 壹佰元整. Example 1005.5 gives 壹仟零伍元伍角.
            string negativeSign = null;
            // Zero yields null rather than a reading, and GetShareCapital passes that null on as
            // "nothing to show".
            if (number == 0)
            {
                return null;
            }

            // singleNum maps digits 0 to 9 to uppercase numerals. unit holds 15 place names,
            // counted from the right, starting at 分 (cents).
            string singleNum = "零壹贰叁肆伍陆柒捌玖";
            string unit = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            string rmbString = null;

            // The upper bound keeps the cent string within the 15 places that unit can name.
            if (number > 9999999999999.99)
            {
                return "金额太大，无法转换";
            }
            // Scales to cents and rounds to a whole number before splitting into digits. A leading
            // minus is removed here and re-added as 负 at the end.
            string idStr = Convert.ToInt64((number * 100)).ToString();
            if (idStr.Contains("-"))
            {
                idStr = idStr.Replace("-", string.Empty);
                negativeSign = "负";
            }
            for (int i = 0, count = idStr.Length; i < count; i++)
            {
                int num = int.Parse(idStr.Substring(i, 1));
                string upper = singleNum.Substring(num, 1);
                // The place name depends on how far the digit is from the rightmost (cent) digit,
                // so 3 digits to the right selects 仟.
                string pos = unit.Substring(count - i - 1, 1);
                if (upper != "零")
                {
                    rmbString = rmbString + upper + pos;
                }
                else
                {
                    // At a section boundary, any pending 零 is dropped first, so a zero section
                    // does not leave a stray 零 before its unit.
                    if (pos == "亿" || pos == "万" || pos == "元" || pos == "零")
                    {
                        while (rmbString.EndsWith("零"))
                        {
                            rmbString = rmbString.Substring(0, rmbString.Length - 1);
                        }
                    }

                    // 亿 and 元 are written even when their digit is zero, so each section is
                    // closed. 万 is skipped directly after 亿, so 亿万 never appears.
                    if (pos == "亿" || (pos == "万" && !rmbString.EndsWith("亿")) || pos == "元")
                    {
                        rmbString += pos;
                    }
                    else
                    {
                        // Every other zero adds at most one 零 as a gap marker. Nothing is added if
                        // a 零 is already pending. Right after 亿, 零 is added only when the
                        // character before 亿 is 零.
                        bool isEndWithYi = rmbString.EndsWith("亿");
                        bool isEndWithZero = rmbString.EndsWith("零");
                        if (rmbString.Length > 1)
                        {
                            bool isEightWithZero = rmbString.Substring(rmbString.Length - 2, 2).StartsWith("零");
                            if (!isEndWithZero && (isEightWithZero || !isEndWithYi))
                            {
                                rmbString += upper;
                            }
                        }
                        else if (!isEndWithZero && !isEndWithYi)
                        {
                            rmbString += upper;
                        }

                    }
                }
            }

            // Zeros trailing the last nonzero place are trimmed. A reading ending at 元 gets 整, and
            // one ending at 角 or 分 gets no suffix.
            while (rmbString.EndsWith("零"))
            {
                rmbString = rmbString.Substring(0, rmbString.Length - 1);
            }
            if (rmbString.EndsWith("元"))
            {
                rmbString = rmbString + "整";
            }
            else if (!rmbString.EndsWith("分") && !rmbString.EndsWith("角"))
            {
                rmbString = rmbString + "元整";
            }
            return negativeSign + rmbString;
        }

        /// <summary>
        /// 转换份额大写
        /// </summary>
        /// <param name="share"></param>
        /// <returns></returns>
        public static string GetShareCapital(double share)
        {
            // Reuses the currency reading, then strips 元 and 整 and appends " 份". For example, 100
            // becomes 壹佰 份.
            string result = ConvertToChineseNum(share);
            if (string.IsNullOrEmpty(result))
            {
                return null;
            }
            result = result.Replace("元", string.Empty).Replace("整", string.Empty);
            result += " 份";
            return result;
        }

        #region 风险级别
        /// <summary>
        /// 获得基金的风险等级中文描述
        /// </summary>
        /// <param name="riskLevel"></param>
        /// <returns></returns>
        public string GetRiskLevel(string riskLevel)
        {
            // The comparison ignores case because of ToUpper. L, M and H map to low, medium and
            // high, and any other code gives an empty string.
            string riskLevelString = riskLevel.ToUpper();
            if (riskLevelString.Equals("L"))
            {
                return "低";
            }
            else if (riskLevelString.Equals("M"))
            {
                return "中";
            }
            else if (riskLevelString.Equals("H"))
            {
                return "高";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 得到基金的风险等级中文描述
        /// </summary>
        /// <param name="fundCode"></param>
        /// <returns></returns>
        public string GetRiskLevelByFundCode(string fundCode)
        {
            // FundListMap is keyed by fund code. Codes that are not loaded yield an empty string
            // instead of a risk label.
            if (GlobalData.Instance.FundListMap.ContainsKey(fundCode))
            {
                return GetRiskLevel(GlobalData.Instance.FundListMap[fundCode].RiskLevel);
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 检查前后份额级别
        /// </summary>
        /// <param name="shareType"></param>
        /// <param name="fundType"></param>
        /// <param name="fundName"></param>
        /// <returns></returns>
        public string CheckFundName(string shareType, string fundType, string fundName)
        {
            //货币型基金没有区分前后端份额
            if (fundType.Equals("201005"))
            {
                return fundName;
            }
            // Share type "1" appends (前) and "2" appends (后). Any other value leaves the name
            // unchanged.
            if (shareType.Equals("1"))
            {
                fundName += "(前)";
            }
            if (shareType.Equals("2"))
            {
                fundName += "(后)";
            }
            return fundName;
        }

        /// <summary>
        /// 获得基金类型名称
        /// </summary>
        /// <param name="fundType"></param>
        /// <returns></returns>
        public String GetFundTypeName(string fundType)
        {
            // Shortens the full type name by removing 型 and 基金, so 股票型 becomes 股票. An unknown type
            // stays empty.
            return GetFundTypeFullName(fundType).Replace("型", string.Empty).Replace("基金", string.Empty);
        }

        /// <summary>
        /// 获得基金类型全称
        /// </summary>
        /// <param name="fundType"></param>
        /// <returns></returns>
        public string GetFundTypeFullName(string fundType)
        {
            if (string.IsNullOrEmpty(fundType))
            {
                return string.Empty;
            }
            // The FUND_TYPE base-info map is keyed by type code. A missing code returns an empty
            // string rather than throwing.
            var dic = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.FUND_TYPE);
            if (dic.ContainsKey(fundType))
            {
                return dic[fundType];
            }
            return string.Empty;
        }

        /// <summary>
        /// 格式化货币用于显示
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public string GetFormatMoney(double amount)
        {
            // Converts the double to text and parses it back as a decimal, then applies N2. The
            // output has group separators and exactly two decimals, for example 1234.5 becomes
            // 1,234.50 under a culture that groups with commas.
            string result = string.Empty;
            try
            {
                result = amount.ToString();
            }
            catch
            {
                return null;
            }
            result = string.Format("{0:N2}", Convert.ToDecimal(result));
            return result;
        }

        /// <summary>
        /// 格式化用于可编辑的txt中显示金额或份额
        /// 注意！！不能被用于直接显示格式化！
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string FormatEditDecimal(double value)
        {
            // Applies N2 straight to the double, giving two decimals with group separators.
            return string.Format("{0:N2}", value);
        }

        /// <summary>
        /// 货币格式化显示
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetFormattedNumber(double originNumber, int decimalLength)
        {
            // Same as the three-argument overload, with no percent sign.
            return GetFormattedNumber(originNumber, decimalLength, false);
        }

        /// <summary>
        /// Shortens a magnitude to B, M or K at 1e9, 1e6 and 1e3, rounded to the given number of
        /// decimals. The sign is read from the first character of the number's text and put back in
        /// front. For example, -2500000 with 1 digit gives -2.5M, and 1234 with 2 digits gives
        /// 1.23K.
        /// </summary>
        public static string FormatSize(double size, int digits)
        {
            string str = string.Empty;
            char[] sizeChar = size.ToString().ToCharArray();
            if ((sizeChar[0]) == '-')
            {
                size = Math.Abs(size);
                str = "-";
            }
            if (size >= 1000000000)
            {
                str += Math.Round(size / 1000000000, digits).ToString() + "B";
            }
            else if (size >= 1000000)
            {
                str += Math.Round(size / 1000000, digits).ToString() + "M";
            }
            else if (size >= 1000)
            {
                str += Math.Round(size / 1000, digits).ToString() + "K";
            }
            else
            {
                str += Math.Round(size, digits).ToString();
            }
            return str;
        }

        /// <summary>
        /// md5格式化函数，得到转换后的sign，用于网关后台的角色认证
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetMD5(string msg)
        {
            // Wraps the message in the same fixed string on both sides and hashes its UTF-8 bytes
            // with MD5. Per the summary, the result is used as the gateway sign. It comes back as
            // 32 lowercase hex characters, or an empty string if anything throws.
            try
            {
                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                string str = "SIGN_SALT_PLACEHOLDER" + msg + "SIGN_SALT_PLACEHOLDER";
                byte[] arr = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
                string val = string.Empty;
                for (int i = 0; i < arr.Length; i = i + 1)
                {
                    // The "X" format drops leading zeros, so PadLeft restores them. Byte 0x0A
                    // becomes "A", then "0A", and finally "0a" after ToLower.
                    val = val + arr[i].ToString("X").PadLeft(2, '0');
                }
                return val.ToLower();
            }
            catch (Exception) { }
            return string.Empty;
        }

        /// <summary>
        /// Instance wrapper around the static salted hash, for callers that hold the singleton.
        /// </summary>
        public string GetMD5String(string msg)
        {
            return GetMD5(msg);
        }

        /// <summary>
        /// Same hex MD5 as GetMD5, but over the raw message with no wrapping string.
        /// </summary>
        public string GetPureMD5(string msg)
        {
            try
            {
                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                string str = msg;
                byte[] arr = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
                string val = string.Empty;
                for (int i = 0; i < arr.Length; i = i + 1)
                {
                    val = val + arr[i].ToString("X").PadLeft(2, '0');
                }
                return val.ToLower();
            }
            catch (Exception) { }
            return string.Empty;
        }

        /// <summary>
        /// Builds a format such as "{0:N3}" from the decimal count. The value is not multiplied by
        /// 100, so 12.3456 with 3 digits and the flag set gives 12.346%.
        /// </summary>
        public static string GetFormattedNumber(double originNumber, int decimalLength, bool withPercentSign)
        {
            string formatStr = "{0:N" + decimalLength + "}";
            string result = string.Format(formatStr, originNumber);
            if (withPercentSign)
            {
                result += "%";
            }

            return result;
        }

        /*			基金品种	'201001'	'股票型'
                                '201002'	'债券型'
                                '201003'	'混合型'
                                '201004'	'保本型'
                                '201005'	'货币型'
                                '201006'	'QDII'
                                '201007'	'FOF'
                                '201008'	'其它'
                                '201009'	'短期理财型'
                                '201010'	'PE'
        */

        #region 基金公用
        /// <summary>
        /// 取基金的小数位数（金额、价格等）,null或空，返回4个小数位
        /// </summary>
        /// <param name="fundCode"></param>
        /// <returns></returns>
        public int GetDecimalLength(string fundCode)
        {
            // Funds missing from FundListMap default to 4 decimals. Otherwise the fund's own
            // DecimalLength is used.
            var FundListMap = GlobalData.Instance.FundListMap;
            if (!FundListMap.ContainsKey(fundCode))
            {
                return 4;
            }
            return FundListMap[fundCode].DecimalLength;
        }

        /// <summary>
        /// 获得基金名称
        /// </summary>
        /// <param name="fundCode"></param>
        /// <returns></returns>
        public string GetFundNameWithShareType(string fundCode)
        {
            // Money funds, decided by membership in SolteTorMoneyMap rather than by type code,
            // keep the plain name. Other funds get (前) or (后) from their share type in
            // FundListMap. A fund with no entry there also keeps the plain name.
            string rel = GetFundName(fundCode);
            if (rel == null)
            {
                return rel;
            }
            if (IsMoneyFund(fundCode))
            {
                return rel;
            }
            string shareType = GetShareType(fundCode);
            if (shareType == null)
            {
                return rel;
            }
            if (shareType == "1")
            {
                rel += "(前)";
            }
            else if (shareType == "2")
            {
                rel += "(后)";
            }
            return rel;
        }

        /// <summary>
        /// The money check runs first, so a code present in both the money map and the short-term
        /// map is grouped as MoneyFund.
        /// </summary>
        public FundGroupType GetFundGroupType(string fundCode)
        {
            if (IsMoneyFund(fundCode))
            {
                return FundGroupType.MoneyFund;
            }
            if (IsShortTermFund(fundCode))
            {
                return FundGroupType.ShortTermFinancialFund;
            }
            return FundGroupType.NonMoneyFund;
        }

        /// <summary>
        /// Returns the FundGroup recorded in FundListMap. When the code is not there, the code
        /// itself is returned, so callers always receive a non-empty key for a non-empty code.
        /// </summary>
        public string GetFundGroupCode(string fundCode)
        {
            if (string.IsNullOrEmpty(fundCode))
            {
                return string.Empty;
            }
            var FundListMap = GlobalData.Instance.FundListMap;
            var QuarelioHomeFundList = GlobalData.Instance.QuarelioHomeFundList;
            if (FundListMap != null && FundListMap.Count > 0 && FundListMap.ContainsKey(fundCode))
            {
                return FundListMap[fundCode].FundGroup;
            }
            return fundCode;
        }

        /// <summary>
        /// The null guard is needed because Dictionary.ContainsKey throws on a null key. The result
        /// is true when the code is in either the money map or the short-term map.
        /// </summary>
        public bool IsMoneyOrShortTermFund(string fundCode)
        {
            if (fundCode == null)
            {
                return false;
            }
            return GlobalData.Instance.SolteTorMoneyMap.ContainsKey(fundCode) || GlobalData.Instance.SolteTorShortTermFinancialMap.ContainsKey(fundCode);
        }

        /// <summary>
        /// 是否为货币型基金
        /// </summary>
        /// <param name="fundCode"></param>
        /// <returns></returns>
        public bool IsMoneyFund(string fundCode)
        {
            return GlobalData.Instance.SolteTorMoneyMap.ContainsKey(fundCode);
        }

        /// <summary>
        /// 是否为短期理财债券基金
        /// </summary>
        /// <param name="fundCode"></param>
        /// <returns></returns>
        public bool IsShortTermFund(string fundCode)
        {
            return GlobalData.Instance.SolteTorShortTermFinancialMap.ContainsKey(fundCode);
        }

        /// <summary>
        /// Looks up the name in FundListMap first. If it is not there, the home fund list is
        /// scanned in order and the first matching FundCode is used. If both fail, the result is an
        /// empty string rather than null.
        /// </summary>
        public string GetFundName(string fundCode)
        {
            if (string.IsNullOrEmpty(fundCode))
            {
                return string.Empty;
            }
            var FundListMap = GlobalData.Instance.FundListMap;
            var QuarelioHomeFundList = GlobalData.Instance.QuarelioHomeFundList;
            if (FundListMap != null && FundListMap.Count > 0 && FundListMap.ContainsKey(fundCode))
            {
                return FundListMap[fundCode].FundName;
            }
            else if (QuarelioHomeFundList != null && QuarelioHomeFundList.Detail.Count > 0)
            {
                foreach (var detail in QuarelioHomeFundList.Detail)
                {
                    if (detail.FundCode == fundCode)
                    {
                        return detail.FundName;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null when the fund is not loaded, and GetFundNameWithShareType relies on that
        /// null to skip the suffix.
        /// </summary>
        public string GetShareType(string fundCode)
        {
            var dic = GlobalData.Instance.FundListMap;
            if (dic.ContainsKey(fundCode))
            {
                return dic[fundCode].ShareType;
            }
            return null;
        }
        #endregion

        #region 根据交易账户号获得交易账户名
        /**
		 * 根据交易代码取得交易账户的名称,查询交易账户时用,当没有找到时，返回null
		 */
        public string GetTransactionAccountName(string transactionAccount, IList<ICFundTransactionsAccountDetail> accountDetails)
        {
            // Indexes the supplied accounts by TransactionsAccount; for a duplicate account
            // number, the later entry replaces the earlier one.
            IDictionary<string, ICFundTransactionsAccountDetail> dictionary = new Dictionary<string, ICFundTransactionsAccountDetail>();
            foreach (ICFundTransactionsAccountDetail detail in accountDetails)
            {
                dictionary[detail.TransactionsAccount] = detail;
            }

            // The new map replaces GlobalData.AccountMap, which the one-argument overload and
            // GetFinancialTransactionAccountName read. This overload has to run before those can
            // find anything.
            GlobalData.Instance.AccountMap = dictionary;
            if (dictionary.ContainsKey(transactionAccount))
            {
                return dictionary[transactionAccount].TransactionsName;
            }

            return null;
        }

        public string GetTransactionAccountName(string transactionAccount)
        {
            // Reads the map last stored by the two-argument overload. A missing map or an unknown
            // account returns null.
            IDictionary<string, ICFundTransactionsAccountDetail> dictionary = new Dictionary<string, ICFundTransactionsAccountDetail>();
            dictionary = GlobalData.Instance.AccountMap;
            if (dictionary != null && dictionary.ContainsKey(transactionAccount))
            {
                return dictionary[transactionAccount].TransactionsName;
            }

            return null;
        }

        public string GetFinancialTransactionAccountName(string transactionAccount)
        {
            // Reads the shared AccountMap as well, but returns an empty string rather than null
            // when the account is not found.
            if (GlobalData.Instance.AccountMap.ContainsKey(transactionAccount))
            {
                return GlobalData.Instance.AccountMap[transactionAccount].FinancialAccountName;
            }
            return string.Empty;
        }

        public ICFundTransactionsAccountDetail GetTransactionAccountDetail(string TransactionAccount, IList<ICFundTransactionsAccountDetail> detailList)
        {
            // Walks the list in order and returns the first detail whose account equals the
            // argument, or null if none does.
            IEnumerator<ICFundTransactionsAccountDetail> enumerator = detailList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ICFundTransactionsAccountDetail detail = enumerator.Current;
                if (detail.TransactionsAccount.Equals(TransactionAccount))
                {
                    return detail;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 取得扣款日的中文字符
        /// transactionsDate不在1到5之间时默认->周五
        /// transactionsDate为1->周一,transactionsDate为2->周二,transactionsDate为3->周三,transactionsDate为4->周四,transactionsDate为5->周五
        /// </summary>
        /// <param name="transactionsDate"></param>
        /// <returns></returns>
        public string GetDayOfWeek(string transactionsDate)
        {
            // A null or non-numeric input makes Int32.Parse throw. The catch logs it and returns
            // an empty string instead of the 周五 fallback.
            int index = 0;
            string[] chinese = { "周一", "周二", "周三", "周四", "周五" };
            try
            {
                index = Int32.Parse(transactionsDate);
                if (index > 0 && index <= chinese.Length)
                {
                    index--;
                }
                else
                {
                    index = 4;
                }
                return chinese[index];
            }
            catch
            {
                log.Debug("数据转换异常");
                return string.Empty;
            }
        }

        /// <summary>
        /// 根据交易类型获得金额的单位
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetAmountUnit(string type)
        {
            // Only the listed transaction type codes are measured in 元. Every other value,
            // including null, falls through to 份.
            if (type == "015" ||
                type == "019" ||
                type == "027" ||
                type == "009" ||
                type == "023" ||
                type == "001" ||
                type == "002" ||
                type == "008" ||
                type == "030" ||
                type == "038" ||
                type == "902")
            {
                return "元";
            }
            else
            {
                return "份";
            }
        }

        /// <summary>
        /// Fallback for the older file layout. The options file is read as plain JSON with no
        /// decryption. Any exception is logged and the current Options are kept.
        /// </summary>
        private void LoadOldOptions()
        {
            try
            {
                IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
                String path = "options";
                String refPath = platformTools.GetAbsolutePath(path);
                if (platformTools.FileExists(refPath))
                {
                    LocalOptions localOptions = JsonTools.ReadFile<LocalOptions>(refPath, platformTools);
                    GlobalData.Instance.Options = localOptions;
                }
            }
            catch (Exception e)
            {
                log.Error("LoadOptions", e);
            }
        }

        /// <summary>
        /// One key is used to encrypt and decrypt both the options file and the querytrack file, so
        /// SaveOptions and SaveQuery output stays readable by LoadOptions and LoadQuery.
        /// </summary>
        string fileKeyStr = "FILE_KEY_PLACEHOLDER";
        /// <summary>
        /// A non-empty version file marks the options file as encrypted, because SaveOptions writes
        /// the version first and then the encrypted options. If the version is missing or empty,
        /// the older plain loader runs instead. There is no try/catch here, so read, decrypt and
        /// parse errors reach the caller.
        /// </summary>
        public void LoadOptions()
        {
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = "version";
            String refPath = platformTools.GetAbsolutePath(path);
            string version = string.Empty;
            if (platformTools.FileExists(refPath))
            {
                Stream fileInputStream = platformTools.ReadFile(refPath);
                if (fileInputStream != null)
                {
                    StreamReader reader = new StreamReader(fileInputStream, Encoding.UTF8);
                    version = reader.ReadToEnd();
                    reader.Close();
                    fileInputStream.Close();
                }
            }
            if (string.IsNullOrEmpty(version))
            {
                LoadOldOptions();
                return;
            }
            path = "options";
            refPath = platformTools.GetAbsolutePath(path);
            string jsonString = string.Empty;
            if (platformTools.FileExists(refPath))
            {
                Stream fileInputStream = platformTools.ReadFile(refPath);
                if (fileInputStream != null)
                {
                    StreamReader reader = new StreamReader(fileInputStream, Encoding.UTF8);
                    jsonString = reader.ReadToEnd();
                    reader.Close();
                    fileInputStream.Close();
                }
            }
            // Decryption is skipped for an empty file. The second check leaves Options untouched
            // if the decrypted text comes back empty.
            if (!string.IsNullOrEmpty(jsonString))
            {
                jsonString = EncryptionUtil.Decrypt(jsonString, fileKeyStr);
            }

            if (!string.IsNullOrEmpty(jsonString))
            {
                LocalOptions localOptions = JsonTools.ReadFile<LocalOptions>(jsonString);
                GlobalData.Instance.Options = localOptions;
            }
        }

        /// <summary>
        /// Writes the client version, then the options as encrypted JSON. If ClientVersion is
        /// empty, the version file ends up empty, and the next LoadOptions takes the plain-JSON
        /// path for an encrypted file.
        /// </summary>
        public void SaveOptions()
        {
            try
            {
                IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
                String path = "version";
                String refPath = platformTools.GetAbsolutePath(path);
                string jsonString = GlobalData.Instance.ClientVersion;
                Stream outStream = new MemoryStream();
                StreamWriter stream = new StreamWriter(outStream, Encoding.UTF8);
                stream.Write(jsonString);
                // Flush moves the writer's buffered text into the MemoryStream. Without it,
                // SaveFile would receive an empty or partial stream.
                stream.Flush();
                platformTools.SaveFile(outStream, refPath);
                stream.Close();
                outStream.Close();

                path = "options";
                refPath = platformTools.GetAbsolutePath(path);
                jsonString = JsonConvert.SerializeObject(GlobalData.Instance.Options);
                jsonString = EncryptionUtil.Encrypt(jsonString, fileKeyStr);
                outStream = new MemoryStream();
                stream = new StreamWriter(outStream, Encoding.UTF8);
                stream.Write(jsonString);
                stream.Flush();
                platformTools.SaveFile(outStream, refPath);
                stream.Close();
                outStream.Close();
            }
            catch (Exception e)
            {
                log.Error("SaveOptions", e);
            }
        }

        /// <summary>
        /// Appends one entry to the encrypted query log. The existing text is decrypted, joined to
        /// the new entry with "||||", and the whole text is encrypted again and rewritten. Existing
        /// "a" plus query "b" is stored as "a||||b". Errors are logged and swallowed.
        /// </summary>
        public void SaveQuery(string query)
        {
            try
            {
                IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
                String path = "querytrack";
                String refPath = platformTools.GetAbsolutePath(path);
                string jsonString = string.Empty;
                if (platformTools.FileExists(refPath))
                {
                    Stream fileInputStream = platformTools.ReadFile(refPath);
                    if (fileInputStream != null)
                    {
                        StreamReader reader = new StreamReader(fileInputStream, Encoding.UTF8);
                        jsonString = reader.ReadToEnd();
                        reader.Close();
                        fileInputStream.Close();
                    }
                }
                if (!string.IsNullOrEmpty(jsonString))
                {
                    jsonString = EncryptionUtil.Decrypt(jsonString, fileKeyStr);
                    jsonString += "||||" + query;
                }
                else
                {
                    jsonString = query;
                }
                jsonString = EncryptionUtil.Encrypt(jsonString, fileKeyStr);

                Stream outStream = new MemoryStream();
                StreamWriter stream = new StreamWriter(outStream, Encoding.UTF8);
                stream.Write(jsonString);
                stream.Flush();
                platformTools.SaveFile(outStream, refPath);
                stream.Close();
                outStream.Close();
            }
            catch (Exception e)
            {
                log.Error("SaveQuery", e);
            }
        }

        /// <summary>
        /// Reads the query log and immediately saves empty content in its place, so each entry is
        /// returned at most once. The next SaveQuery then starts a new log. The result is the
        /// decrypted "||||"-joined text, or an empty string when there is nothing or an exception
        /// occurs.
        /// </summary>
        public string LoadQuery()
        {
            try
            {
                IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
                String path = "querytrack";
                String refPath = platformTools.GetAbsolutePath(path);
                string jsonString = string.Empty;
                if (platformTools.FileExists(refPath))
                {
                    Stream fileInputStream = platformTools.ReadFile(refPath);
                    if (fileInputStream != null)
                    {
                        StreamReader reader = new StreamReader(fileInputStream, Encoding.UTF8);
                        jsonString = reader.ReadToEnd();
                        reader.Close();
                        fileInputStream.Close();

                        Stream outStream = new MemoryStream();
                        StreamWriter stream = new StreamWriter(outStream, Encoding.UTF8);
                        stream.Write(string.Empty);
                        stream.Flush();
                        platformTools.SaveFile(outStream, refPath);
                        stream.Close();
                        outStream.Close();
                    }
                }
                if (!string.IsNullOrEmpty(jsonString))
                {
                    jsonString = EncryptionUtil.Decrypt(jsonString, fileKeyStr);
                }
                return jsonString;
            }
            catch (Exception e)
            {
                log.Error("SaveQuery", e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string before login. Otherwise it builds the image file name from the
        /// salted MD5 of the login account, the account type and a fixed suffix. Only the absolute
        /// path is returned; whether the file exists is not checked.
        /// </summary>
        public string GetUserHeader()
        {
            if (!GlobalData.Instance.HasLogin)
            {
                return string.Empty;
            }
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = GetMD5(GlobalData.Instance.Options.LoginAccount) + "_" + GlobalData.Instance.Options.LoginAccountType + "_userHeaderImage.png";
            return platformTools.GetAbsolutePath(path);
        }

        /// <summary>
        /// Uses the raw login account instead of its hash and skips the login check. GlobalData
        /// Options must already be loaded.
        /// </summary>
        public string GetLastUserHeaderImage()
        {
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = GlobalData.Instance.Options.LoginAccount + "_" + GlobalData.Instance.Options.LoginAccountType + "_userHeaderImage.png";
            return platformTools.GetAbsolutePath(path);
        }

        /// <summary>
        /// Writes the bytes straight into the MemoryStream under the fixed name
        /// userHeaderImage.png. A null array saves an empty file.
        /// </summary>
        public void SaveUserHeader(byte[] head)
        {
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = "userHeaderImage.png";
            String refPath = platformTools.GetAbsolutePath(path);
            Stream outStream = new MemoryStream();
            StreamWriter stream = new StreamWriter(outStream);
            if (head != null)
            {
                outStream.Write(head, 0, head.Length);
            }
            stream.Flush();
            platformTools.SaveFile(outStream, refPath);
            stream.Close();
            outStream.Close();
        }

        /// <summary>
        /// If the "datas" file exists, it is deserialized into LocalDatas. Its base info, home fund
        /// list and full fund list are then copied into the matching GlobalData fields used by the
        /// lookups above. Without the file, nothing changes.
        /// </summary>
        public void LoadLocalDatas()
        {
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = "datas";
            String refPath = platformTools.GetAbsolutePath(path);
            if (platformTools.FileExists(refPath))
            {
                LocalData datas = JsonTools.ReadFile<LocalData>(refPath, platformTools);
                GlobalData.Instance.LocalDatas = datas;

                GlobalData.Instance.BaseInfoOutput = GlobalData.Instance.LocalDatas.BaseInfoOutput;
                GlobalData.Instance.QuarelioHomeFundList = GlobalData.Instance.LocalDatas.QuarelioHomeFundList;//基金列表
                GlobalData.Instance.FundList = GlobalData.Instance.LocalDatas.FundList;//全部基金列表
            }
        }

        /// <summary>
        /// Serializes LocalDatas as unencrypted JSON into the "datas" file that LoadLocalDatas
        /// reads. Errors are not caught here.
        /// </summary>
        public void SaveLocalDatas()
        {
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            String path = "datas";
            String refPath = platformTools.GetAbsolutePath(path);
            string jsonString = JsonConvert.SerializeObject(GlobalData.Instance.LocalDatas);
            Stream outStream = new MemoryStream();
            StreamWriter stream = new StreamWriter(outStream, Encoding.UTF8);
            stream.Write(jsonString);
            stream.Flush();
            platformTools.SaveFile(outStream, refPath);
            stream.Close();
            outStream.Close();
        }

        /// <summary>
        /// Follow type "1" means follow and "2" means unfollow. The command is wrapped in a
        /// MultiCommand with FollowFundCallback and queued without waiting, so this returns before
        /// the gateway answers.
        /// </summary>
        public void FollowFund(string fundCode, bool isFollowed)
        {
            string followType = "1";
            if (!isFollowed)
                followType = "2";

            MultiCommand command = new MultiCommand();
            ICSpecialFundOperateCommand cmd = GetSpecialFundOperateCommand(this, null, fundCode, followType, "1");
            command.CommandList.Add(cmd);

            command.Receiver = this;
            command.CallBack = new CommandCallBack(FollowFundCallback);
            BZCommandExecute.getInstance().AsynExecuteNoWait(command);
        }

        /// <summary>
        /// Runs the shared result check on the finished follow command.
        /// </summary>
        public void FollowFundCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
        }

        /// <summary>
        /// Returns false if the command was cancelled, is unfinished, or returned a code other than
        /// SUCCESS. For a MultiCommand, each subcommand is then checked recursively. On the first
        /// failure, its code and message are copied onto the parent's BaseOutput, so the caller
        /// sees the specific error.
        /// </summary>
        public Boolean CheckCommand(BaseCommand command)
        {
            if (command.IsUserCancel)
            {
                return false;
            }
            if (!command.IsFinished)
            {
                return false;
            }
            ICBaseOutput baseOutput = command.BaseOutput;
            if (!baseOutput.Code.Equals(FundGatewayErrorCode.SUCCESS))
            {
                return false;
            }
            if (command is MultiCommand)
            {
                MultiCommand cmd = (MultiCommand)command;
                foreach (BaseCommand subcommand in cmd.CommandList)
                {
                    if (!CheckCommand(subcommand))
                    {
                        command.BaseOutput.Code = subcommand.BaseOutput.Code;
                        command.BaseOutput.Msg = subcommand.BaseOutput.Msg;
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获得分红方式名称
        /// </summary>
        /// <param name="bonusType"></param>
        /// <returns></returns>
        public string GetBonusModeName(string bonusType)
        {
            // The match is exact and case-sensitive. "1" and "B" mean cash, and "0" and "S" mean
            // dividend reinvestment. Empty, null or any other value shows "-".
            if (string.IsNullOrEmpty(bonusType))
            {
                return "-";
            }
            else if ("1".Equals(bonusType))
            {
                return "现金";
            }
            else if ("0".Equals(bonusType))
            {
                return "红利再投资";
            }
            else if ("B".Equals(bonusType))
            {
                return "现金";
            }
            else if ("S".Equals(bonusType))
            {
                return "红利再投资";
            }
            else
            {
                return "-";
            }
        }

        public List<string> GetPurchaseFundList(List<string> fundList)
        {
            // Returns the funds whose PurchaseFundCode is in the input. Any fund whose own code
            // serves as another fund's PurchaseFundCode is left out. Example: A buys via A and B
            // buys via A, with input [A]. Then hold = {A}, so A is excluded and B is returned. A
            // null input gives an empty list.
            List<string> fundCodes = new List<string>();
            HashSet<string> purchaseHashList = new HashSet<string>();
            HashSet<string> holdFundList = new HashSet<string>();
            if (fundList != null)
            {
                foreach (string str in fundList)
                {
                    if (!purchaseHashList.Contains(str))
                        purchaseHashList.Add(str);
                }

                foreach (var fundDetail in GlobalData.Instance.FundList.Detail)
                {
                    if (fundDetail.FundCode != fundDetail.PurchaseFundCode)
                    {
                        if (!holdFundList.Contains(fundDetail.PurchaseFundCode))
                            holdFundList.Add(fundDetail.PurchaseFundCode);
                    }
                }

                foreach (var fundDetail in GlobalData.Instance.FundList.Detail)
                {
                    if (purchaseHashList.Contains(fundDetail.PurchaseFundCode) && !holdFundList.Contains(fundDetail.FundCode))
                    {
                        fundCodes.Add(fundDetail.FundCode);
                    }
                }
            }
            return fundCodes;
        }

        public FundSelectController.FundUIData GetSelectFundUiData(IList<string> fundList, ICQueryFundBuyInfoOutput queryFundBuyInfoOutput)
        {
            // Style 1 gets the all-funds and followed-funds groups and no per-account share rows.
            return GetSelectFundUiData(fundList, 1, null, queryFundBuyInfoOutput);
        }

        /// <summary>
        /// Builds the list data for the fund selection screen. Each FUND_TYPE base-info entry
        /// becomes a section in the first group and in the followed group. Requested funds are
        /// appended to their type's section. When showStyle is not 1, per-account share rows follow
        /// each fund, and in that case shareListOutput must be provided. Sections left with only a
        /// header are then removed.
        /// </summary>
        public FundSelectController.FundUIData GetSelectFundUiData(IList<string> fundList, int showStyle, ICQueryFundShareListOutput shareListOutput, ICQueryFundBuyInfoOutput queryFundBuyInfoOutput)
        {
            HashSet<string> fundCodes = new HashSet<string>();
            foreach (string str in fundList)
            {
                if (!fundCodes.Contains(str))
                    fundCodes.Add(str);
            }

            FundSelectController.FundUIData uiData = new FundSelectController.FundUIData();
            // Style 1 titles the first group 全部基金. Any other style titles it 选择基金 and later drops
            // the followed group.
            if (showStyle == 1)
            {
                uiData.GroupList.Add(new FundSelectController.FundItem("全部基金", new List<List<UIListCellItem>>()));
                uiData.GroupList.Add(new FundSelectController.FundItem("已关注的基金", new List<List<UIListCellItem>>()));
            }
            else
            {
                uiData.GroupList.Add(new FundSelectController.FundItem("选择基金", new List<List<UIListCellItem>>()));
                uiData.GroupList.Add(new FundSelectController.FundItem("已关注的基金", new List<List<UIListCellItem>>()));
            }

            List<UIListCellItem> fundData = null;
            List<UIListCellItem> favorData = null;
            UIListCellItem item = null;

            var listCategory = new Dictionary<string, List<UIListCellItem>>();
            var listFavor = new Dictionary<string, List<UIListCellItem>>();

            //基金品种
            foreach (ICQueryBaseInfoOutputDetail detail in GlobalData.Instance.BaseInfoOutput.Detail)
            {
                if (detail.BaseTypeId != BaseInfoType.FUND_TYPE)
                {
                    continue;
                }
                // One header cell instance (Style 0) is shared by the matching sections of both
                // groups. Its labels come from GetValueType and GetIncomeType for that type code.
                fundData = new List<UIListCellItem>();
                item = new UIListCellItem();
                item.FundType = detail.BaseInfoName;
                item.ValueType = GetValueType(detail.BaseInfoId);
                item.IncomeType = GetIncomeType(detail.BaseInfoId);
                item.Style = 0;
                fundData.Add(item);
                favorData = new List<UIListCellItem>();
                favorData.Add(item);

                uiData.GroupList[0].FundList.Add(fundData);
                uiData.GroupList[1].FundList.Add(favorData);

                // Dictionary.Add throws on a repeated key, so the FUND_TYPE BaseInfoIds must be
                // unique.
                listCategory.Add(detail.BaseInfoId, fundData);
                listFavor.Add(detail.BaseInfoId, favorData);
            }

            //基金
            foreach (var fundDetail in GlobalData.Instance.FundList.Detail)
            {
                if (!fundCodes.Contains(fundDetail.FundCode))
                {
                    continue;
                }

                ICQueryFundListOutputDetail listDetail = fundDetail;
                ICQuarelioQueryFundListInfoOutputDetail outputDetail = null;
                // Date, value and percentage come from SolteTorNotMoneyMap. A fund missing there
                // still gets a row, with those fields set to empty strings.
                if (GlobalData.Instance.SolteTorNotMoneyMap.ContainsKey(fundDetail.FundCode))
                {
                    outputDetail = GlobalData.Instance.SolteTorNotMoneyMap[fundDetail.FundCode];
                }
                // Funds whose type is null or has no header section are skipped entirely.
                if (listDetail.FundType != null && listCategory.ContainsKey(listDetail.FundType))
                {
                    fundData = listCategory[listDetail.FundType];
                    favorData = listFavor[listDetail.FundType];
                }
                else
                {
                    continue;
                }
                
                item = new UIListCellItem();
                item.FundType = listDetail.FundType;
                item.FundName = GetFundName(listDetail.FundCode);
                item.FundCode = listDetail.FundCode;
                if (outputDetail != null)
                {
                    item.FundDate = outputDetail.PriceDate;
                    item.FundValue = outputDetail.NetValue;
                    // For type 201005 the percent column shows TotalNetValue; every other type
                    // shows ChangeRate, matching the income label chosen for the header.
                    if (listDetail.FundType == "201005")
                    {
                        item.Percent = outputDetail.TotalNetValue;
                    }
                    else if (listDetail.FundType == "201009")
                    {
                        item.Percent = outputDetail.ChangeRate;
                    }
                    else
                    {
                        item.Percent = outputDetail.ChangeRate;
                    }
                }
                else
                {
                    item.FundDate = string.Empty;
                    item.FundValue = string.Empty;
                    item.Percent = string.Empty;
                }
                // Only share type "1" sets HasAfterCharge to false. Other types keep whatever
                // UIListCellItem starts with.
                if (listDetail.ShareType == "1")
                {
                    item.HasAfterCharge = false;
                }
                item.Style = 1;

                // Followed funds get the Star icon, and the same item instance is added to the
                // followed section as well. All requested funds go into the type section.
                if (GlobalData.Instance.FollowFundSet.Contains(listDetail.FundCode))
                {
                    item.IsFocus = 1;
                    item.FocusIcon = "Star";

                    favorData.Add(item);
                }
                else
                {
                    item.IsFocus = 0;
                    item.FocusIcon = "star_null";
                }
                fundData.Add(item);

                // A child row is added only when the share detail belongs to this fund and its
                // account appears in the share list's account details. The account name comes
                // first from the buy-info accounts, and the share list's own account entry fills
                // it only if that is empty. Each added row has Style 2 and a bank logo key of
                // PaySeatNo_BankNo.
                if (showStyle != 1)
                {
                    foreach (var shareDetail in shareListOutput.Detail)
                    {
                        UIListCellItem childItem = new UIListCellItem();
                        if (queryFundBuyInfoOutput != null)
                        {
                            foreach (ICFundTransactionsAccountDetail captitalDetail in queryFundBuyInfoOutput.Detail)
                            {
                                if (shareDetail.TransactionAccount == captitalDetail.TransactionsAccount)
                                {
                                    childItem.TransctionName = captitalDetail.TransactionsName;
                                    childItem.TransctionAccount = captitalDetail.TransactionsAccount;
                                    break;
                                }
                            }
                        }
                        if (shareDetail.FundCode == item.FundCode)
                        {
                            foreach (ICFundTransactionsAccountDetail captitalDetail in shareListOutput.TransactionsAccountDetail)
                            {
                                if (shareDetail.TransactionAccount == captitalDetail.TransactionsAccount)
                                {
                                    if (string.IsNullOrEmpty(childItem.TransctionName))
                                    {
                                        childItem.TransctionName = captitalDetail.TransactionsName;
                                        childItem.TransctionAccount = captitalDetail.TransactionsAccount;
                                    }
                                    childItem.FundCode = shareDetail.FundCode;
                                    childItem.IsTransctionAccount = true;
                                    childItem.BankLogo = captitalDetail.PaySeatNo + "_" + captitalDetail.BankNo;
                                    childItem.ShareSource = shareDetail.ShareType;
                                    childItem.Share = shareDetail.AvailableShareBalance;
                                    childItem.AllShare = shareDetail.CurrentShareBalance;
                                    childItem.FundName = listDetail.FundName;
                                    childItem.IsExpandable = false;
                                    childItem.Style = 2;
                                    fundData.Add(childItem);
                                    break;
                                }
                            }
                        }
                    }
                }
            }


            // Removes sections that hold only their header. The loop runs backwards so RemoveAt
            // does not shift the indexes still to be visited.
            for (int group = 0; group <= 1; group++)
            {
                for (int i = uiData.GroupList[group].FundList.Count - 1; i >= 0; i--)
                {
                    if (uiData.GroupList[group].FundList[i].Count <= 1)
                    {
                        uiData.GroupList[group].FundList.RemoveAt(i);
                    }
                }
            }

            // Pruning runs on both groups first. Only after that is the followed group dropped for
            // non-1 styles, leaving a single group.
            if (showStyle != 1)
            {
                uiData.GroupList.RemoveAt(1);
            }
            return uiData;
        }

        /// <summary>
        /// Types 201005 and 201009 label the value column 万份收益, and every other type uses 净值.
        /// </summary>
        private string GetValueType(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "万份收益";
                case "201009":
                    return "万份收益";
                default:
                    return "净值";
            }
        }
        /// <summary>
        /// 201005 shows 七日年化 and 201009 shows 上期年化. Every other type shows 涨跌幅.
        /// </summary>
        private string GetIncomeType(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "七日年化";
                case "201009":
                    return "上期年化";
                default:
                    return "涨跌幅";
            }
        }

        /// <summary>
        /// Turns null into an empty string and returns any other value unchanged.
        /// </summary>
        public string GetFormatValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Sends the track type, the fixed string "1.0" and the info's ToString text. No callback
        /// is set and nothing waits, so the result is not inspected.
        /// </summary>
        public void Track(TrackSubmitInfo trackInfo)
        {
            MultiCommand command = new MultiCommand();
            ICTrackInfoSubmitCommand cmd = GetTrackInfoSubmitCommand(this, null, trackInfo.TrackType, "1.0", trackInfo.ToString());
            command.CommandList.Add(cmd);
            command.Receiver = this;
            BZCommandExecute.getInstance().AsynExecuteNoWait(command);
        }
    }
}
