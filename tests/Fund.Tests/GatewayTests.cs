using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Gateway;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Commands of the app reaching the gateway stand-in, started in-process on a free loopback port.
    /// </summary>
    public class GatewayTests : IDisposable
    {
        private readonly GatewayServer server = new GatewayServer();
        private readonly FundBiz fundBiz = FundBiz.GetInstance();
        private bool stopped;

        public GatewayTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Start(port);
            GlobalData.Instance.GatewayServiceUrl = "http://127.0.0.1:" + port + "/mobile-gateway";
        }

        public void Dispose()
        {
            if (!stopped)
            {
                server.Stop();
            }
        }

        [Fact]
        public void StartUpBatchReturnsTypedOutputsWithTheGatewaysData()
        {
            CheckVersion();
            MultiCommand mc = new MultiCommand();
            ICQueryBaseInfoCommand baseInfo = fundBiz.GetQueryBaseInfoCommand(this, null, String.Empty);
            ICQuarelioQueryFundListInfoCommand fundListInfo = fundBiz.GetQuarelioQueryFundListInfoCommand(this, null);
            ICQueryFundListCommand fundList = fundBiz.GetQueryFundListCommand(this, null);
            ICTrackInfoSubmitCommand track = fundBiz.GetTrackInfoSubmitCommand(this, null, "track", "1.0", "start");
            ICQuerySupportOpenAccountBankListCommand banks = fundBiz.GetQuerySupportOpenAccountBankListCommand(this, null, new ICQuerySupportOpenAccountBankListInput());
            mc.CommandList.Add(baseInfo);
            mc.CommandList.Add(fundListInfo);
            mc.CommandList.Add(fundList);
            mc.CommandList.Add(track);
            mc.CommandList.Add(banks);
            Run(mc);

            Assert.True(fundBiz.CheckCommand(mc));
            Assert.Contains(baseInfo.Output.Detail, d => d.BaseTypeId == BaseInfoType.FUND_TYPE && d.BaseInfoId == "201005" && d.BaseInfoName == "货币型");
            Assert.Equal(new[] { "000001", "000002", "000003", "000004" }, fundList.Output.Detail.Select(d => d.FundCode));
            Assert.Equal("鑫盛货币A", fundList.Output.Detail[0].FundName);
            Assert.Equal(2, fundList.Output.Detail[0].DecimalLength);
            Assert.Equal(4, fundListInfo.Output.Detail.Count);
            Assert.Equal("0.6512", fundListInfo.Output.MoneyFundNetValueDetail.Single().IncomePerWan);
            Assert.Equal("工商银行", banks.Output.Detail[0].BankName);
            Assert.Equal("start", (string)server.Data["Tracks"].Single()["TrackContent"]);
        }

        [Fact]
        public void WrongLoginPasswordIsRefusedWithCodeAndMsg()
        {
            CheckVersion();
            MultiCommand mc = new MultiCommand();
            ICLoginCommand login = fundBiz.GetLoginCommand(this, null, "0", "0", "110101198001010014", "654321", String.Empty, String.Empty);
            mc.CommandList.Add(login);
            Run(mc);

            Assert.False(fundBiz.CheckCommand(mc));
            Assert.Equal(FundGatewayErrorCode.CUSTOMER_LOGIN_ERROR, mc.BaseOutput.Code);
            Assert.Equal("登录失败\n登录账号或密码错误", mc.BaseOutput.Msg);
        }

        [Fact]
        public void StoppedGatewayGivesWebExceptionAndNetError()
        {
            server.Stop();
            stopped = true;
            MultiCommand mc = new MultiCommand();
            mc.CommandList.Add(fundBiz.GetCheckVersionCommand(this, null, "android", "1.0.0", String.Empty, String.Empty));
            Run(mc);

            Assert.IsAssignableFrom<WebException>(mc.CallException);
            Assert.False(new ProbeController().CheckCommand(mc, false));
            Assert.Equal(CommandError.NetError, mc.ErrorReason);
        }

        private void CheckVersion()
        {
            MultiCommand mc = new MultiCommand();
            ICCheckVersionCommand checkVersion = fundBiz.GetCheckVersionCommand(this, null, "android", "1.0.0", String.Empty, String.Empty);
            mc.CommandList.Add(checkVersion);
            Run(mc);
            Assert.Equal("0", checkVersion.Output.RunFlag);
            GlobalData.Instance.SessionKey = checkVersion.Output.SessionKey;
        }

        private static void Run(MultiCommand mc)
        {
            BZCommandExecute.getInstance().AsynExecute(mc);
            Assert.True(SpinWait.SpinUntil(() => mc.IsFinished || mc.CallException != null, 30000));
        }

        private class ProbeController : BaseController<IBaseView>
        {
            public override string FuncCode
            {
                get { return String.Empty; }
            }
        }
    }
}
