/*
 * Helpers for a fixed-width text record format. Values are written as padded strings of a declared
 * length and read back from a UTF-8 byte buffer through a shared index that each read advances by
 * the field length. Strings are trimmed and right-padded with spaces to a byte length, integers
 * are left-padded with zeros or cut to their last digits, doubles are scaled to integers by a
 * power of ten, and dates use yyyyMMdd or yyyyMMddHHmmss. A long string is a zero-padded byte
 * count followed by the text, which ReadLongString reverses by reading the count with ReadInteger
 * and then that many bytes.
 */
using System;
using System.Linq;
using System.Text;
using weldavan.common.utils;
namespace weldavan.quarelio.fund.mono.dao.gateway.client.util
{
	public class GatewayUtils
	{
		/// <summary>
		/// Used only by ReadString, to record decoding failures instead of throwing them.
		/// </summary>
		private static TDLog log = TDLogFactory.GetLog(typeof(GatewayUtils).FullName);
		private static string[] SPACE_STRING_ARY = new string[]
		{
			string.Empty,
			" ",
			"  ",
			"   ",
			"    ",
			"     ",
			"      ",
			"       ",
			"        ",
			"         ",
			"          "
		};
		private static string[] ZERO_STRING_ARY = new string[]
		{
			string.Empty,
			"0",
			"00",
			"000",
			"0000",
			"00000",
			"000000",
			"0000000",
			"00000000",
			"000000000",
			"0000000000"
		};
		private static string[] SHARP_STRING_ARY = new string[]
		{
			string.Empty,
			"0",
			"00",
			"000",
			"0000",
			"00000",
			"000000",
			"0000000",
			"00000000",
			"000000000",
			"0000000000"
		};
		public GatewayUtils()
		{
		}
		/// <summary>
		/// Measures UTF-8 bytes, not characters, and counts null as 0: "中" gives 3.
		/// </summary>
		public static int GetStringByteLen(string s)
		{
			if (s == null)
			{
				s = string.Empty;
			}
			return Encoding.UTF8.GetBytes(s).Length;
		}
		public static string ReadString(byte[] inputBuf, ref int readIndex, int len)
		{
			string result = string.Empty;
			if (inputBuf == null)
			{
				return result;
			}
			int num = inputBuf.Length;
			try
			{
				// If the whole field fits, it is decoded; if the buffer ends inside the field,
				// only the remaining bytes are decoded; if readIndex is already past the end, the
				// result stays empty.
				if (num >= readIndex + len)
				{
					result = Encoding.UTF8.GetString(inputBuf, readIndex, len);
				}
				else if (num > readIndex)
				{
					result = Encoding.UTF8.GetString(inputBuf, readIndex, num - readIndex);
				}
			}
			catch (Exception ex)
			{
				GatewayUtils.log.Error(ex.Message, ex);
			}
			// The index moves by the declared len even when fewer bytes were read, so later fields
			// keep their fixed positions; a null buffer returns before the index moves.
			readIndex += len;
			return result;
		}
		public static string ReadLongString(byte[] inputBuf, ref int readIndex, int len)
		{
			int strLen = GatewayUtils.ReadInteger(inputBuf, ref readIndex, len);
			return GatewayUtils.ReadString(inputBuf, ref readIndex, strLen);
		}
		public static int ReadInteger(byte[] inputBuf, ref int readIndex, int len)
		{
			string text = GatewayUtils.ReadString(inputBuf, ref readIndex, len);
			string str = string.Empty;
			// A sign may sit anywhere in the padded field: "000-5" loses its "-" and becomes
			// "-0005", which parses to -5. An empty field, as returned past the end of the buffer,
			// makes int.Parse throw.
			if (text.IndexOf("+") >= 0)
			{
				text = text.Replace("+", string.Empty);
			}
			if (text.IndexOf("-") >= 0)
			{
				str = "-";
				text = text.Replace("-", string.Empty);
			}
			return int.Parse(str + text);
		}
		public static long ReadInt64(byte[] inputBuf, ref int readIndex, int len)
		{
			string text = GatewayUtils.ReadString(inputBuf, ref readIndex, len);
			string str = string.Empty;
			if (text.IndexOf("+") >= 0)
			{
				text = text.Replace("+", string.Empty);
			}
			if (text.IndexOf("-") >= 0)
			{
				str = "-";
				text = text.Replace("-", string.Empty);
			}
			return long.Parse(str + text);
		}
		private static int GetPower(int power)
		{
			// Integer power of ten; the result fits in an int only up to power 9.
			int num = 1;
			for (int i = 0; i < power; i++)
			{
				num *= 10;
			}
			return num;
		}
		public static double ReadDouble(byte[] inputBuf, ref int readIndex, int len, int decimalLen)
		{
			// Fixed-point read: with decimalLen 2 the field "00012345" reads as 12345 and becomes
			// 123.45.
			double num = (double)GatewayUtils.ReadInt64(inputBuf, ref readIndex, len);
			return num /= (double)GatewayUtils.GetPower(decimalLen);
		}
		public static DateTime ReadDate(byte[] inputBuf, ref int readIndex, int len)
		{
			string text = GatewayUtils.ReadString(inputBuf, ref readIndex, len);
			try
			{
				// An unparsable date yields DateTime.MinValue instead of an exception, unlike
				// ReadDateTime below, which lets ParseExact throw.
				return DateTime.ParseExact(text, "yyyyMMdd", null);
			}
			catch (Exception)
			{
				return DateTime.MinValue;
			}
		}
		public static DateTime ReadDateTime(byte[] inputBuf, ref int readIndex, int len)
		{
			string text = GatewayUtils.ReadString(inputBuf, ref readIndex, len);
			return DateTime.ParseExact(text, "yyyyMMddHHmmss", null);
		}
		public static bool ReadBoolean(byte[] inputBuf, ref int readIndex, int len)
		{
			string text = GatewayUtils.ReadString(inputBuf, ref readIndex, 1);
			// Only the text "1" is true; "0", a space or an empty field all read as false.
			return "1".Equals(text);
		}
		public static string BuildString(string inputValue, int len)
		{
			if (inputValue == null)
			{
				inputValue = string.Empty;
			}
			// Trimming comes before measuring, so surrounding spaces never count toward len; a
			// value still longer than len bytes throws, and a shorter one is padded with trailing
			// spaces to exactly len bytes.
			inputValue = inputValue.Trim();
			if (GatewayUtils.GetStringByteLen(inputValue) > len)
			{
				throw new Exception("invalid length");
			}
			return inputValue + GatewayUtils.GetSpaceString(len - GatewayUtils.GetStringByteLen(inputValue));
		}
		public static string BuildString(long inputValue, int len)
		{
			string text = string.Empty + inputValue;
			// Too many digits keeps only the last len: 123456 with len 4 gives "3456". A shorter
			// value gets leading zeros: 42 with len 5 gives "00042".
			if (text.Length > len)
			{
				return text.Substring(text.Length - len);
			}
			return GatewayUtils.GetZeroString(len - text.Length) + text;
		}
		public static string BuildString(double inputValue, int len, int decimalLen)
		{
			// Rounding to 6 places removes binary noise before the cast truncates: 0.29 × 100 is
			// 28.999999999999996, rounds to 29 and is written as 29, where a bare cast would give
			// 28.
			long scaledValue = (long)Math.Round(inputValue * (double)GatewayUtils.GetPower(decimalLen), 6);
			return GatewayUtils.BuildString(scaledValue, len);
		}
		public static string BuildString(DateTime inputValue, int len)
		{
			string text;
			// Only lengths 8 and 14 carry a date; any other len yields a field of spaces, because
			// the blank text is trimmed and then padded back to len.
			if (len == 8)
			{
				text = inputValue.ToString("yyyyMMdd");
			}
			else
			{
				if (len == 14)
				{
					text = inputValue.ToString("yyyyMMddHHmmss");
				}
				else
				{
					text = GatewayUtils.GetSpaceString(len);
				}
			}
			return GatewayUtils.BuildString(text, len);
		}
		public static string BuildLongString(string inputValue, int len)
		{
			string text = string.Empty;
			int stringByteLen = GatewayUtils.GetStringByteLen(inputValue);
			string lenText = string.Empty + stringByteLen;
			// The byte count must fit in len digits: with len 2 the text can be at most 99 bytes,
			// and "abc" gives "03abc".
			if (lenText.Length > len)
			{
				throw new Exception("String too length to build for longstring!");
			}
			text += GatewayUtils.BuildString(stringByteLen, len);
			return text + GatewayUtils.BuildString(inputValue, stringByteLen);
		}
		public static void BuildLongString(StringBuilder sb, string inputValue, int len)
		{
			int stringByteLen = GatewayUtils.GetStringByteLen(inputValue);
			string text = string.Empty + stringByteLen;
			if (text.Length > len)
			{
				throw new Exception("String too length to build for longstring!");
			}
			sb.Append(GatewayUtils.BuildString(stringByteLen, len));
			// The text goes through BuildString with its own byte count, which trims it and pads
			// it back, so " ab" comes out as "02ab " and the prefix still matches the body.
			sb.Append(GatewayUtils.BuildString(inputValue, stringByteLen));
		}
		public static string GetSpaceString(int len)
		{
			// Lengths over 10 are built in chunks of ten: 25 gives 10 + 10 + 5 and 20 gives 10 +
			// 10; a negative len indexes outside the table.
			if (len <= 10)
			{
				return GatewayUtils.SPACE_STRING_ARY[len];
			}
			string text = GatewayUtils.SPACE_STRING_ARY[10];
			int num;
			for (num = len - 10; num > 10; num -= 10)
			{
				text += GatewayUtils.SPACE_STRING_ARY[10];
			}
			return text + GatewayUtils.SPACE_STRING_ARY[num];
		}
		/// <summary>
		/// Same chunking as GetSpaceString, over the zero table.
		/// </summary>
		public static string GetZeroString(int len)
		{
			if (len <= 10)
			{
				return GatewayUtils.ZERO_STRING_ARY[len];
			}
			string text = GatewayUtils.ZERO_STRING_ARY[10];
			int num;
			for (num = len - 10; num > 10; num -= 10)
			{
				text += GatewayUtils.ZERO_STRING_ARY[10];
			}
			return text + GatewayUtils.ZERO_STRING_ARY[num];
		}
		/// <summary>
		/// Same chunking again, over its own table.
		/// </summary>
		public static string GetSharpString(int len)
		{
			if (len <= 10)
			{
				return GatewayUtils.SHARP_STRING_ARY[len];
			}
			string text = GatewayUtils.SHARP_STRING_ARY[10];
			int num;
			for (num = len - 10; num > 10; num -= 10)
			{
				text += GatewayUtils.SHARP_STRING_ARY[10];
			}
			return text + GatewayUtils.SHARP_STRING_ARY[num];
		}
	}
}
