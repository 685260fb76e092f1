/*
 * Supplies a one-entry recommendation list for an app-recommendation screen. It also forwards the
 * user's request to open the currency function through the global event channel. The list is built
 * once in the constructor, so it exists before any view reads UiData.
 */
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.utils;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.core.controller
{
    public class AppRecommendController : BaseChildController<IAppRecommendView>
    {
        public class UIItem
        {
            /// <summary>
            /// Delegates to the four-argument constructor with an empty logo name.
            /// </summary>
            public UIItem(string appName, string appSize, string appInfo)
                : this(appName, appSize, appInfo, string.Empty)
            {
            }
            public UIItem(string appName, string appSize, string appInfo, string appLogo)
            {
                this.APPName = appName;
                this.APPSize = appSize;
                this.APPInfo = appInfo;
                this.APPLogo = appLogo;
            }
            public string APPName { get; set; }
            public string APPSize { get; set; }
            public string APPInfo { get; set; }
            public string APPLogo { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                this.RecommendList = new List<UIItem>();
            }
            public List<UIItem> RecommendList { get; private set; }
            public void Clear()
            {
                this.RecommendList.Clear();
            }
        }

        public AppRecommendController()
        {
            this.UiData = new UIData();
            this.PrepareUiData();
        }

        public override string Title
        {
            get { return "应用推荐"; }
        }

        public override string FuncCode
        {
            get { return "19"; }
        }

        public UIData UiData { get; private set; }


        private void PrepareUiData()
        {
            this.UiData.Clear();
            // The size is kept as display text, not a number. The last argument names the logo
            // resource.
            this.UiData.RecommendList.Add(new UIItem("微钱宝", "15.2","实时行情,股价提醒,随时掌握先机","currency_logo"));
        }

        public void StartFundCurrencyPay()
        {
            // Raises a show-function event for OPEN_CURRENCY; whatever handles global events
            // decides how that function opens.
            this.GlobalNotifyEvent(this, new core.entity.GlobalEventFunctionArgs(core.entity.FundGlobalEventType.BEvent_ShowFunction, core.entity.ClientFunction.OPEN_CURRENCY));
        }
    }
}
