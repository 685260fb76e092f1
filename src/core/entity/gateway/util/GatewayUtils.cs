/*
 * Reads and writes the fixed-width text fields of a gateway message. The Read methods take a
 * string or UTF-8 byte buffer and a ref byte offset, decode len bytes, parse them and advance the
 * offset by len, even when the input is shorter. The Build methods make fields exactly len wide:
 * text is right-padded with spaces and numbers are left-padded with zeros. A "long string" is a
 * zero-padded byte count of width len followed by the text. Fields must be read back in the same
 * order and widths they were built with, because each read starts where the previous one stopped.
 */
using System;
using System.Text;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.entity.gateway.util
{
    public class GatewayUtils
    { 
        /// <summary>
        /// Entry n holds n spaces, for n from 0 to 10; GetSpaceString joins these pieces for longer
        /// runs.
        /// </summary>
        private static String[] SPACE_STRING_ARY = new String[] { "", " ", "  ", "   ", "    ", "     ", "      ", 
            "       ", "        ", "         ", "          " };

        private static String[] ZERO_STRING_ARY = new String[] { "", "0", "00", "000", "0000", "00000", "000000", 
            "0000000", "00000000", "000000000", "0000000000" };
        
        /// <summary>
        /// Holds the same runs of '0' as ZERO_STRING_ARY, so GetSharpString yields zeros.
        /// </summary>
        private static String[] SHARP_STRING_ARY = new String[] { "", "0", "00", "000", "0000", "00000", "000000", 
            "0000000", "00000000", "000000000", "0000000000" };

        private static weldavan.common.utils.TDLog log = weldavan.common.utils.TDLogFactory.GetLog(typeof(GatewayUtils).FullName);

	    /// <summary>
	    /// 获得字符串byte长度
	    /// </summary>
        /// <param name="s">字符串</param>
	    /// <returns></returns>
        public static int GetStringByteLen(String s) {
            // A null string counts as 0 bytes.
            if (s == null) {
                s = string.Empty;
            }
            return Encoding.UTF8.GetBytes(s).Length;
        }
	    /// <summary>
	    /// 从输入字符串中读取字符串
	    /// </summary>
        /// <param name="inputStr">输入字符串</param>
        /// <param name="readIndex">读取的索引值</param>
	    /// <param name="len">字符串长度</param>
	    /// <returns></returns>
        public static String ReadString(String inputStr, ref int readIndex, int len) {
            String tempStr = string.Empty;
            if (inputStr == null)
            {
                return tempStr;
            }
            // The string is re-encoded on every call, so readIndex and len count UTF-8 bytes, not
            // characters; a Chinese character counts as 3.
            byte[] inputBuf = Encoding.UTF8.GetBytes(inputStr);
            int inputLen = inputBuf.Length;
            // A complete field is trimmed. A field cut short by the end of the input is returned
            // untrimmed. A start at or past the end gives an empty string. In every case readIndex
            // moves by len, so later reads stay aligned with the field layout.
            if (inputLen >= readIndex + len) {
                tempStr = Encoding.UTF8.GetString(inputBuf, readIndex, len);
                tempStr = tempStr.Trim();
            } else if (inputLen > readIndex) {
                tempStr = Encoding.UTF8.GetString(inputBuf, readIndex, inputLen - readIndex);
            }
            //更新索引值
            readIndex = readIndex+len;
            return tempStr;
        }

	    /// <summary>
	    /// 从输入byte数组中读取指定长度和类型的数据，并从字节转换为字符串
	    /// </summary>
	    /// <param name="inputBuf"></param>
	    /// <param name="readIndex"></param>
	    /// <param name="len"></param>
	    /// <returns></returns>
	    public static String ReadString(byte[] inputBuf, ref int readIndex, int len) {
		    String tempStr = string.Empty;
            if (inputBuf == null)
            {
                return tempStr;
            }
            int inputLen = inputBuf.Length;
            // Unlike the string overload, this one does not trim. Argument errors such as a
            // negative readIndex are logged and give an empty string, and the index still
            // advances.
            try { 
                if (inputLen >= readIndex + len) {
                    tempStr = Encoding.UTF8.GetString(inputBuf, readIndex, len);
                } else if (inputLen > readIndex) {
                    tempStr = Encoding.UTF8.GetString(inputBuf, readIndex, inputLen - readIndex);
                }
            } catch (Exception e) {
                log.Error(e.Message, e);
            }
            //更新索引值
            readIndex = readIndex+len;
            return tempStr;
        }

	    /// <summary>
	    /// 从输入字符串中读取长度前缀的字符串
	    /// </summary>
	    /// <param name="inputStr"></param>
	    /// <param name="readIndex"></param>
	    /// <param name="len"></param>
	    /// <returns></returns>
	    public static String ReadLongString(String inputStr, ref int readIndex, int len) {
		    // The first len bytes give the byte length of the text that follows. For example,
		    // "005hello" with len 3 reads 5, returns "hello" and advances readIndex by 8.
		    int longlen = ReadInteger(inputStr, ref  readIndex, len);
            return ReadString(inputStr, ref readIndex, longlen);
        }

	    /// <summary>
	    /// 从输入byte数组中读取指定长度和类型的数据，并从字节转换为字符串
	    /// </summary>
	    /// <param name="inputBuf"></param>
	    /// <param name="readIndex"></param>
	    /// <param name="len"></param>
	    /// <returns></returns>
	    public static String ReadLongString(byte[] inputBuf, ref int readIndex, int len) {
		    int longlen = ReadInteger(inputBuf, ref  readIndex, len);
		    return ReadString(inputBuf, ref  readIndex, longlen);
	    }

	    /// <summary>
	    /// 从输入字符串中读取整数
	    /// </summary>
        /// <param name="inputStr"></param>
        /// <param name="readIndex"></param>
	    /// <param name="len"></param>
	    /// <returns></returns>
        public static int ReadInteger(String inputStr, ref int readIndex, int len)
        {
            // Every '+' is dropped, and any '-' anywhere makes the number negative, so " -12" and
            // "12-" both give -12. An empty field, such as one read past the end, makes int.Parse
            // throw a FormatException.
            String instr = ReadString(inputStr, ref readIndex, len);
            String signalStr = string.Empty;
            if (instr.IndexOf("+") >= 0) {
                instr = instr.Replace("+", string.Empty);
            }
            if (instr.IndexOf("-") >= 0) {
                signalStr = "-";
                instr = instr.Replace("-", string.Empty);
            }
            return int.Parse(signalStr + instr);
        }
	    /// <summary>
	    /// 从输入byte数组中读取整数
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
	    /// <returns></returns>
	    public static int ReadInteger(byte[] inputBuf, ref int readIndex, int len) {
		    String instr = ReadString(inputBuf, ref readIndex, len);
		    String signalStr = string.Empty;
            if (instr.IndexOf("+") >= 0) {
                instr = instr.Replace("+", string.Empty);
            }
            if (instr.IndexOf("-") >= 0) {
                signalStr = "-";
                instr = instr.Replace("-", string.Empty);
            }
		    return int.Parse(signalStr + instr);
	    }

	    /// <summary>
	    /// 从输入byte数组中读取长整数
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
	    /// <returns></returns>
	    public static long ReadInt64(byte[] inputBuf, ref int readIndex, int len) {
		    // Same sign handling as ReadInteger, parsed to long so that wider fields such as
		    // scaled decimals fit.
		    String instr = ReadString(inputBuf, ref readIndex, len);
		    String signalStr = string.Empty;
            if (instr.IndexOf("+") >= 0) {
                instr = instr.Replace("+", string.Empty);
            }
            if (instr.IndexOf("-") >= 0) {
                signalStr = "-";
                instr = instr.Replace("-", string.Empty);
            }
		    return long.Parse(signalStr + instr);
	    }

        /// <summary>
        /// Returns 10 to the given power. The result fits an int only for powers 0 to 9.
        /// </summary>
        private static int GetPower(int power) {
            int val = 1;
            for (int i = 0; i < power; i++) {
                val *= 10;
            }
            return val;
        }

	    /// <summary>
	    /// 从输入byte数组中读取浮点数据
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
        /// <param name="decimalLen">浮点数精度</param>
	    /// <returns></returns>
        public static double ReadDouble(byte[] inputBuf, ref int readIndex, int len, int decimalLen) {
            // The field holds the value scaled by 10^decimalLen. For example, "0012345" with
            // decimalLen 2 gives 12345 / 100 = 123.45.
            double inputDouble = ReadInt64(inputBuf, ref readIndex, len);
            inputDouble = inputDouble / GetPower(decimalLen);
            return inputDouble;
        }

	    /// <summary>
	    /// 从输入byte数组中读取日期
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
	    /// <returns></returns>
        public static DateTime ReadDate(byte[] inputBuf, ref int readIndex, int len) {
            string date = ReadString(inputBuf, ref readIndex, len);
            try
            {
                // Uses the current culture. An empty or malformed field gives DateTime.MinValue
                // instead of throwing.
                return DateTime.ParseExact(date, "yyyyMMdd", null);
            }
            catch (Exception) {
                return DateTime.MinValue;
            }
        }

	    /// <summary>
	    /// 从输入byte数组中读取日期时间
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
	    /// <returns></returns>
	    public static DateTime ReadDateTime(byte[] inputBuf, ref int readIndex, int len) {
            string date = ReadString(inputBuf, ref readIndex, len);
            try
            {
                return DateTime.ParseExact(date, "yyyyMMddHHmmss", null);
            }
            catch (Exception) {
                return DateTime.MinValue;
            }
	    }

	    /// <summary>
	    /// 从输入byte数组中读取boolean
	    /// </summary>
        /// <param name="inputBuf">输入值</param>
        /// <param name="readIndex">读取索引值</param>
	    /// <param name="len">读取长度</param>
	    /// <returns></returns>
	    public static Boolean ReadBoolean(byte[] inputBuf, ref int readIndex, int len) {
            // Reads exactly one byte whatever len is, so readIndex advances by 1. Only "1" is
            // true.
            string flag = ReadString(inputBuf, ref readIndex, 1);
		    return "1".Equals(flag);
	    }
        
	    /// <summary>
	    /// 构造字符串
	    /// </summary>
        /// <param name="inputValue">输入值</param>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String BuildString(String inputValue, int len)
        {
            // The text is trimmed before padding, and both the check and the padding count UTF-8
            // bytes. For example, "ab" with len 5 gives "ab" and three spaces, and "中" with len 5
            // gives "中" and two spaces. Text longer than len throws.
            if (inputValue == null) {
                inputValue = string.Empty;
            }
            inputValue = inputValue.Trim();
            
            if (GetStringByteLen(inputValue) > len)
            {
                throw new Exception("invalid length");
            }
            return inputValue + GetSpaceString(len - GetStringByteLen(inputValue));
        }

	    /// <summary>
	    /// 构造整数
	    /// </summary>
        /// <param name="inputValue">输入值</param>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String BuildString(long inputValue, int len) {
            // Width is counted in characters. A value longer than len keeps its rightmost digits,
            // so 123456 with len 4 gives "3456". A shorter one is zero-padded, so 42 with len 5
            // gives "00042".
            String intStr = string.Empty + inputValue;
            if (intStr.Length > len) {
                 return intStr.Substring(intStr.Length - len);
            } else {
                return GetZeroString(len - intStr.Length) + intStr;
            }
        }

	    /// <summary>
	    /// 构造浮点数
	    /// </summary>
        /// <param name="inputValue">输入值</param>
	    /// <param name="len">长度</param>
	    /// <param name="decimalLen">精度小数点后保留位数</param>
	    /// <returns></returns>
	    public static String BuildString(double inputValue, int len, int decimalLen) {
		    // Rounding to six decimals absorbs floating error, so 0.29 * 100 = 28.999999999999996
		    // becomes 29. The cast to long then drops any remaining fraction, so 123.456 with
		    // decimalLen 2 gives 12345.
		    long longVal = (long)Math.Round(inputValue * GetPower(decimalLen), 6);
		    return BuildString(longVal, len);
	    }

	    /// <summary>
	    /// 构造日期
        /// 8位格式为 yyyyMMdd
        /// 14位格式为 yyyyMMddHHmmss
	    /// </summary>
        /// <param name="inputValue">输入值</param>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String BuildString(DateTime inputValue, int len)
        {
            String dateStr;
            // Only widths 8 and 14 have a date format; any other width produces a field of spaces.
            if (len == 8)
            {
                dateStr = inputValue.ToString("yyyyMMdd");
            }
            else if (len == 14)
            {
                dateStr = inputValue.ToString("yyyyMMddHHmmss");
            }
            else {
                dateStr = GetSpaceString(len);
            }
            return BuildString(dateStr, len);
        }

	    /// <summary>
	    /// 构造长字符串
	    /// </summary>
        /// <param name="inputValue">输入值</param>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String BuildLongString(String inputValue, int len)
        {
            String tempStr = string.Empty;
            // A null value counts as 0 bytes and is written as an empty text part. The check makes
            // sure the count's digits fit in the prefix: "hello" with len 3 gives "005hello", and
            // a 1000-byte string with len 3 throws.
            int strlen = GetStringByteLen(inputValue);
            String strLenStr = string.Empty + strlen;
            if (strLenStr.Length > len) {
                throw new Exception("String too length to build for longstring!");
            }
            tempStr += BuildString(strlen, len);
            tempStr += BuildString(inputValue, strlen);
            return tempStr;
        }

        /// <summary>
        /// Builds the whole long string first and then inserts it at index, shifting any later
        /// content.
        /// </summary>
        public static void BuildLongString(StringBuilder sb,int index, String inputValue, int len) 
        {
            string tempStr = BuildLongString(inputValue, len);
            sb.Insert(index,tempStr);
        }

        /// <summary>
        /// Same layout as BuildLongString, appended straight to the builder.
        /// </summary>
        public static void BuildLongString(StringBuilder sb,String inputValue, int len)
        {
            int strlen = GetStringByteLen(inputValue);
            string strLenStr = string.Empty + strlen;
            if (strLenStr.Length > len) {
                throw new Exception("String too length to build for longstring!");
            }
            sb.Append(BuildString(strlen, len));
            sb.Append(BuildString(inputValue, strlen));
        }

	    /// <summary>
	    /// 得到指定长度的空格字符串
	    /// </summary>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String GetSpaceString(int len)
        {
            // len must be 0 or more. Longer runs are built in pieces of at most 10, so 23 gives 10
            // + 10 + 3 spaces.
            if (len <= 10) {
                return SPACE_STRING_ARY[len];
            }
            string tempStr = SPACE_STRING_ARY[10];
            int spaceNum = len - 10;
            while (spaceNum > 10) {
                spaceNum -= 10;
                tempStr += SPACE_STRING_ARY[10];
            }
            tempStr += SPACE_STRING_ARY[spaceNum];
            return tempStr;
        }

	    /// <summary>
	    /// 得到指定长度的0字符串
	    /// </summary>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String GetZeroString(int len) {
            // Same piece-wise build as GetSpaceString, using zeros; used to left-pad numeric
            // fields.
            if (len <= 10) {
                return ZERO_STRING_ARY[len];
            }
            string tempStr = ZERO_STRING_ARY[10];
            int spaceNum = len - 10;
            while (spaceNum > 10) {
                spaceNum -= 10;
                tempStr += ZERO_STRING_ARY[10];
            }
            tempStr += ZERO_STRING_ARY[spaceNum];
            return tempStr;
        }

	    /// <summary>
	    /// 得到指定长度的填充字符串
	    /// </summary>
        /// <param name="len">长度</param>
	    /// <returns></returns>
        public static String GetSharpString(int len)
        {
            // Same piece-wise build over SHARP_STRING_ARY.
            if (len <= 10) {
                return SHARP_STRING_ARY[len];
            }
            string tempStr = SHARP_STRING_ARY[10];
            int spaceNum = len - 10;
            while (spaceNum > 10) {
                spaceNum -= 10;
                tempStr += SHARP_STRING_ARY[10];
            }
            tempStr += SHARP_STRING_ARY[spaceNum];
            return tempStr;
        }

    }
}
