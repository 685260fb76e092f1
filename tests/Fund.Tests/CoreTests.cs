/*
 * Check core formatting and parsing without the app: amounts and shares spelled in Chinese capital
 * digits, money and size formatting under zh-CN, fund-name suffixes by share type, and the JSON
 * converter that picks each output's type by its function code.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// The rules of the core layer that the screens rest on.
    /// </summary>
    public class CoreTests
    {
        [Fact]
        public void ConvertToChineseNumSpellsAmountsInCapitalDigits()
        {
            // 1234.56 spells every place down to fen; 1001.5 shows the inner zero as 零 and ends at
            // jiao; a negative amount gets 负 and a whole one 整.
            Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", FundBiz.ConvertToChineseNum(1234.56));
            Assert.Equal("壹仟零壹元伍角", FundBiz.ConvertToChineseNum(1001.5));
            Assert.Equal("壹亿壹万元零壹分", FundBiz.ConvertToChineseNum(100010000.01));
            Assert.Equal("负贰拾元整", FundBiz.ConvertToChineseNum(-20));
            // Zero gives null, not a spelled zero, and 10,000,000,000,000 gives a fixed message
            // instead of a spelling.
            Assert.Null(FundBiz.ConvertToChineseNum(0));
            Assert.Equal("金额太大，无法转换", FundBiz.ConvertToChineseNum(10000000000000));

            // GetShareCapital drops the 元 and appends " 份" to the spelling; zero again gives null.
            Assert.Equal("壹仟零壹伍角 份", FundBiz.GetShareCapital(1001.5));
            Assert.Equal("壹万 份", FundBiz.GetShareCapital(10000));
            Assert.Null(FundBiz.GetShareCapital(0));
        }

        [Fact]
        public void FundBizFormatsMoneySizesAndFundNames()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The formats depend on the current culture, so it is fixed to zh-CN and restored in
            // finally for the tests that run after.
            CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                FundBiz fundBiz = FundBiz.GetInstance();
                Assert.Equal("1,234,567.89", fundBiz.GetFormatMoney(1234567.891));
                // 3.14159 is rounded to 3 decimals, and true adds the percent sign.
                Assert.Equal("3.142%", FundBiz.GetFormattedNumber(3.14159, 3, true));

                // FormatSize scales by thousands with K, M and B and the given decimals;
                // -1,234,567 keeps its sign as -1.23M, and 999 gets no suffix.
                Assert.Equal("-1.23M", FundBiz.FormatSize(-1234567, 2));
                Assert.Equal("2.5B", FundBiz.FormatSize(2500000000, 1));
                Assert.Equal("1.5K", FundBiz.FormatSize(1500, 1));
                Assert.Equal("999", FundBiz.FormatSize(999, 0));

                // Share type "1" adds (前) and "2" adds (后), but 201005 keeps its plain name.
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

            // The two entries carry their code under z_funcCode and under Z_funcCode, and both are
            // read; b02 and n08 choose the concrete types checked below.
            ICMultiOutput output = JsonConvert.DeserializeObject<ICMultiOutput>(json, new ICBaseOutputConverter(), new DateTimeConverter());

            ICCheckVersionOutput checkVersion = Assert.IsType<ICCheckVersionOutput>(output.OutputList[0]);
            Assert.Equal("s-1", checkVersion.SessionKey);
            ICQueryFundHisNetValueOutput netValue = Assert.IsType<ICQueryFundHisNetValueOutput>(output.OutputList[1]);
            // DateTimeConverter reads the 14-digit PriceDate string as a DateTime at midnight.
            Assert.Equal(new DateTime(2015, 5, 8), netValue.Detail[0].PriceDate);
            Assert.Equal(1.234, netValue.Detail[0].NetValue);

            // An unknown code fails the whole deserialization with an ApplicationException naming
            // it.
            ApplicationException e = Assert.Throws<ApplicationException>(() => JsonConvert.DeserializeObject<ICMultiOutput>(
                "{\"Code\":\"0000\",\"OutputList\":[{\"z_funcCode\":\"zzz\",\"Code\":\"0000\"}]}",
                new ICBaseOutputConverter(), new DateTimeConverter()));
            Assert.Equal("The funcCode zzz is not supported!", e.Message);
        }
    }
}
