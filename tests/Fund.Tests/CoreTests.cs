using System;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// The rules of the core layer that the jobs rest on.
    /// </summary>
    public class CoreTests
    {
        [Fact]
        public void GatewayUtilsReadsBackTheFixedWidthFieldsItBuilds()
        {
            DateTime time = new DateTime(2015, 5, 8, 13, 45, 10);
            StringBuilder sb = new StringBuilder();
            sb.Append(GatewayUtils.BuildString("ab", 5));
            sb.Append(GatewayUtils.BuildString(-5, 4));
            sb.Append(GatewayUtils.BuildString(1234.5678, 10, 2)); // cut to 2 decimals, not rounded
            sb.Append(GatewayUtils.BuildString(time, 14));
            GatewayUtils.BuildLongString(sb, "鑫盛理财", 3);
            Assert.Equal("ab   00-5000012345620150508134510012鑫盛理财", sb.ToString());

            byte[] buf = Encoding.UTF8.GetBytes(sb.ToString());
            int index = 0;
            Assert.Equal("ab   ", GatewayUtils.ReadString(buf, ref index, 5));
            Assert.Equal(-5, GatewayUtils.ReadInteger(buf, ref index, 4));
            Assert.Equal(1234.56, GatewayUtils.ReadDouble(buf, ref index, 10, 2));
            Assert.Equal(time, GatewayUtils.ReadDateTime(buf, ref index, 14));
            Assert.Equal("鑫盛理财", GatewayUtils.ReadLongString(buf, ref index, 3));
            Assert.Equal(buf.Length, index);

            ICBaseOutput output = new ICBaseOutput();
            index = 0;
            output.deserialize(Encoding.UTF8.GetBytes("2001" + GatewayUtils.BuildLongString("密码错误", 3)), ref index);
            Assert.Equal("2001", output.Code);
            Assert.Equal("密码错误", output.Msg);
        }

        [Fact]
        public void GatewayUtilsHandlesValuesThatDoNotFit()
        {
            Assert.Throws<Exception>(() => GatewayUtils.BuildString("abcdef", 4));
            Assert.Equal("3456", GatewayUtils.BuildString(123456, 4));
            int index = 0;
            Assert.Equal(DateTime.MinValue, GatewayUtils.ReadDateTime(Encoding.UTF8.GetBytes("        "), ref index, 8));
        }

        [Fact]
        public void EncryptionUtilRoundTripsAndHidesTheText()
        {
            string plain = "{\"LoginAccount\":\"110101198001010014\",\"CustomerName\":\"张三\"}";
            string cipher = EncryptionUtil.Encrypt(plain, "file-key");

            Assert.NotEqual(plain, cipher);
            Assert.DoesNotContain("110101198001010014", cipher);
            Assert.Equal(plain, EncryptionUtil.Decrypt(cipher, "file-key"));
            Assert.Equal(string.Empty, EncryptionUtil.Decrypt(string.Empty, "file-key"));
        }

        [Fact]
        public void ConvertToChineseNumSpellsAmountsInCapitalDigits()
        {
            Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", FundBiz.ConvertToChineseNum(1234.56));
            Assert.Equal("壹仟零壹元伍角", FundBiz.ConvertToChineseNum(1001.5));
            Assert.Equal("壹亿壹万元零壹分", FundBiz.ConvertToChineseNum(100010000.01));
            Assert.Equal("负贰拾元整", FundBiz.ConvertToChineseNum(-20));
            Assert.Null(FundBiz.ConvertToChineseNum(0));
            Assert.Equal("金额太大，无法转换", FundBiz.ConvertToChineseNum(10000000000000));

            Assert.Equal("壹仟零壹伍角 份", FundBiz.GetShareCapital(1001.5));
            Assert.Equal("壹万 份", FundBiz.GetShareCapital(10000));
            Assert.Null(FundBiz.GetShareCapital(0));
        }

        [Fact]
        public void FundBizFormatsMoneySizesAndFundNames()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                FundBiz fundBiz = FundBiz.GetInstance();
                Assert.Equal("1,234,567.89", fundBiz.GetFormatMoney(1234567.891));
                Assert.Equal("3.142%", FundBiz.GetFormattedNumber(3.14159, 3, true));

                Assert.Equal("-1.23M", FundBiz.FormatSize(-1234567, 2));
                Assert.Equal("2.5B", FundBiz.FormatSize(2500000000, 1));
                Assert.Equal("1.5K", FundBiz.FormatSize(1500, 1));
                Assert.Equal("999", FundBiz.FormatSize(999, 0));

                Assert.Equal("鑫盛货币A", fundBiz.CheckFundName("1", "201005", "鑫盛货币A"));
                Assert.Equal("鑫盛成长(前)", fundBiz.CheckFundName("1", "201001", "鑫盛成长"));
                Assert.Equal("鑫盛成长(后)", fundBiz.CheckFundName("2", "201001", "鑫盛成长"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ConverterTypesTheOutputListByFuncCode()
        {
            string json = "{\"Code\":\"0000\",\"Msg\":\"\",\"OutputList\":["
                + "{\"z_funcCode\":\"b02\",\"Code\":\"0000\",\"Msg\":\"\",\"RunFlag\":\"0\",\"SessionKey\":\"s-1\"},"
                + "{\"Z_funcCode\":\"n08\",\"Code\":\"0000\",\"Msg\":\"\",\"Detail\":[{\"PriceDate\":\"20150508000000\",\"NetValue\":1.234}]}]}";

            ICMultiOutput output = JsonConvert.DeserializeObject<ICMultiOutput>(json, new ICBaseOutputConverter(), new DateTimeConverter());

            ICCheckVersionOutput checkVersion = Assert.IsType<ICCheckVersionOutput>(output.OutputList[0]);
            Assert.Equal("s-1", checkVersion.SessionKey);
            ICQueryFundHisNetValueOutput netValue = Assert.IsType<ICQueryFundHisNetValueOutput>(output.OutputList[1]);
            Assert.Equal(new DateTime(2015, 5, 8), netValue.Detail[0].PriceDate);
            Assert.Equal(1.234, netValue.Detail[0].NetValue);

            ApplicationException e = Assert.Throws<ApplicationException>(() => JsonConvert.DeserializeObject<ICMultiOutput>(
                "{\"Code\":\"0000\",\"OutputList\":[{\"z_funcCode\":\"zzz\",\"Code\":\"0000\"}]}",
                new ICBaseOutputConverter(), new DateTimeConverter()));
            Assert.Equal("The funcCode zzz is not supported!", e.Message);
        }
    }
}
