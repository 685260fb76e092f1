/*
 * Builds the two-row menu for an about screen. The first row carries version text made by joining
 * the global client version and build version, a description and a logo resource name. The second
 * row holds only a title and starts rating. InitData rebuilds the list and asks the home view to
 * redraw. A click on row index 1 asks the home view to start its rating action.
 */
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.controller
{
    public class AboutQuarelioController : BaseChildController<IAboutQuarelioView>
    {
        private ICQueryTransactionsHelpOutput helpOutput;

        /// <summary>
        /// One menu row. The one-argument constructor fills only Title, and the three-argument one
        /// fills only the version, info and logo fields, so the other fields stay null.
        /// </summary>
        public class UIItem
        {
            public UIItem(string title)
            {
                this.Title = title;
            }
            public UIItem(string fundVersion,string fundVersionInfo,string fundLogo)
            {
                this.FundVersion = fundVersion;
                this.FundVersionInfo = fundVersionInfo;
                this.FundLogo = fundLogo;
            }
            public string FundVersion { get; set; }
            public string FundVersionInfo { get; set; }
            public string Title { get; set; }
            public string FundLogo { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                this.MenuList = new List<UIItem>();
            }
            public List<UIItem> MenuList { get; private set; }
            public void Clear()
            {
                this.MenuList.Clear();
            }
        }

        public AboutQuarelioController()
        {
            this.UiData = new UIData();
        }

        public override string Title
        {
            get { return "关于鑫源"; }
        }

        public override string FuncCode
        {
            get { return "20"; }
        }

        public UIData UiData { get; private set; }

        /// <summary>
        /// Runs the base initialization first, then rebuilds the menu so the view reads a fresh
        /// list.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            this.PrepareUiData();
        }

        /// <summary>
        /// Returns early when CheckCommand rejects the command. Otherwise it stores the help output
        /// and rebuilds the menu; the cast expects the help query command.
        /// </summary>
        private void InitDataCallback(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd))
            {
                return;
            }

            ICQueryTransactionsHelpCommand cmd1 = (ICQueryTransactionsHelpCommand)cmd;
            this.helpOutput = cmd1.Output;

            this.PrepareUiData();
        }
        
        public void OnUserClickedRow(int rowIndex)
        {
            // Index 1 is the rating row, which PrepareUiData adds second. Index 0, the header, and
            // any other index do nothing.
            if (rowIndex == 1)
            {
                if (this.HomeView != null)
                {
                    this.HomeView.RatingForMe();
                }
            }
        }

        private void PrepareUiData()
        {
            // Clearing first keeps repeated calls from appending the same rows again.
            this.UiData.Clear();
            this.UiData.MenuList.Add(new UIItem("鑫源基金" + weldavan.quarelio.fund.core.entity.GlobalData.Instance.ClientVersion + GlobalData.Instance.ClientBuildVersion, "专为鑫源基金投资人提供的一款移动端理财软件，提供全面的基金交易及账户管理功能。该软件现支持11家银行在线开户、35家银行在线交易，并采用多重安全保障措施，可免费下载，放心使用。" +
                "\n" + "\n" + "问题及建议请致电400-000-0000，或发送邮件至service@xinyuanfund.example。" +
                "\n" + "\n" + "公司官网地址：www.xinyuanfund.example " , "applogo_120x120"));
            this.UiData.MenuList.Add(new UIItem("给我们评分!"));
            // HomeView is used here without a null check, so a view must be attached before
            // InitData runs.
            this.HomeView.RefreshUI();
        }
    }
}
