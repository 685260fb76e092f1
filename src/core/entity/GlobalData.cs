/*
 * Holds app-wide state in one process-wide instance: gateway session keys, login and customer
 * data, fund lists with code-indexed lookup maps, menu definitions and UI tracking flags.
 * Assigning FundList or QuarelioHomeFundList rebuilds their lookup dictionaries in the setter, so
 * the maps reflect only a list assigned as a whole; changing a list's contents afterward leaves
 * them as they were. The constructor seeds the fixed and optional right-menu functions and indexes
 * both in SupportFuncDict by function code. Base info lookups scan BaseInfoOutput on every call
 * instead of caching a result.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// App 全局数据.
    /// </summary>
    public class GlobalData
    {
        /// <summary>
        /// Created by the static initializer; the private constructor makes this the only instance.
        /// </summary>
        private static GlobalData instance = new GlobalData();

        /// <summary>
        /// Backing fields of the list properties; writing them directly bypasses the setters and
        /// leaves the code-indexed maps stale.
        /// </summary>
        private ICQueryFundListOutput fundList;
        private ICQuarelioQueryFundListInfoOutput quarelioHomeFundList;

        /// <summary>
        /// 全局数据实例.
        /// </summary>
        public static GlobalData Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Every collection is created here, so the list setters' Clear calls and callers reading
        /// the maps or sets never meet null before data arrives.
        /// </summary>
        private GlobalData()
        {
            Options = new LocalOptions();
            LocalDatas = new LocalData();
            // Starts as "0", which is not the "1" value that marks the new trading way.
            IsNewWay = "0";
            // Global gestures are answered by default until a screen turns them off.
            AllowGestureEvent = true;
            ClientBuildVersion = BuildDefine.BUILD_VERSION;
            // The setter is private, so callers change the contents of this one set and never
            // replace it.
            FollowFundSet = new HashSet<string>();
            AccountMap = new Dictionary<string, ICFundTransactionsAccountDetail>();
            FundListMap = new Dictionary<string, ICQueryFundListOutputDetail>();
            SolteTorMoneyMap = new Dictionary<string, ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail>();
            SolteTorNotMoneyMap = new Dictionary<string, ICQuarelioQueryFundListInfoOutputDetail>();
            SolteTorShortTermFinancialMap = new Dictionary<string, ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail>();

            // Fixed right-menu entries; the ADD entry has an empty title and only an icon name.
            RightMenuFixedList = new List<ClientFunction>();
            RightMenuFixedList.Add(new ClientFunction(ClientFunction.SUBSCRIBE, "认购", "right_menu_subscrib", true));
            RightMenuFixedList.Add(new ClientFunction(ClientFunction.MY_ASSERT, "资产总览", "right_menu_myassert", true));
            RightMenuFixedList.Add(new ClientFunction(ClientFunction.TRADE_RECORD, "交易记录", "right_menu_historyrecord", true));
            RightMenuFixedList.Add(new ClientFunction(ClientFunction.MY_BANK_CARD, "银行卡管理", "right_menu_bankcard", true));
            RightMenuFixedList.Add(new ClientFunction(ClientFunction.ADD, String.Empty, "right_menu_add", true));
            // Optional right-menu entries that can be offered next to the fixed ones.
            RightSupportMenuList = new List<ClientFunction>();
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.PURCHASE, "申购", "right_menu_buy", true));
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.REDEEM, "赎回", "right_menu_sale", true));
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.TRANSFER, "转换", "right_menu_convert", true));
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.FIX_INVESTMENT, "定投", "right_menu_smartbuy", true));
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.APPOINT_INVESTMENT, "预约交易", "menu_right_appoint_transation", true));
            RightSupportMenuList.Add(new ClientFunction(ClientFunction.BONUS_MODE_CHANGE, "分红方式", "right_menu_bonus", true));
            // Indexes both lists by FuncCode; the indexer overwrites instead of throwing, so on a
            // duplicate code the later entry (a support entry over a fixed one) wins.
            SupportFuncDict = new Dictionary<string, ClientFunction>();
            foreach (ClientFunction func in RightMenuFixedList)
            {
                SupportFuncDict[func.FuncCode] = func;
            }
            foreach (ClientFunction func in RightSupportMenuList)
            {
                SupportFuncDict[func.FuncCode] = func;
            }
        }

        #region 本地保存
        /// <summary>
        /// 本地设置.
        /// </summary>
        public LocalOptions Options { get; set; }

        /// <summary>
        /// 本地缓存的网关数据.
        /// </summary>
        public LocalData LocalDatas { get; set; }
        #endregion

        #region 客户端与会话
        /// <summary>
        /// 网关地址.
        /// </summary>
        public string GatewayServiceUrl { get; set; }

        /// <summary>
        /// 客户端版本, 如 "3.1.0".
        /// </summary>
        public string ClientVersion { get; set; }

        /// <summary>
        /// 客户端编译版本.
        /// </summary>
        public string ClientBuildVersion { get; set; }

        /// <summary>
        /// 客户端标识.
        /// </summary>
        public string ClientSign { get; set; }

        /// <summary>
        /// 客户端信息.
        /// </summary>
        public string ClientInfo { get; set; }

        /// <summary>
        /// 客户端 AES 密钥(加密保存).
        /// </summary>
        public string ClientAesKeyStr { get; set; }

        /// <summary>
        /// 会话 Key, 版本检查时网关返回.
        /// </summary>
        public string SessionKey { get; set; }

        /// <summary>
        /// 签名 Key, 版本检查时网关返回.
        /// </summary>
        public string SignKey { get; set; }

        /// <summary>
        /// 动态 Key, 版本检查时网关返回.
        /// </summary>
        public byte[] DynamicKey { get; set; }

        /// <summary>
        /// 消息推送 ID.
        /// </summary>
        public string PushId { get; set; }

        /// <summary>
        /// 是否已提交推送 ID.
        /// </summary>
        public bool UpdatePushId { get; set; }
        #endregion

        #region 客户与登录
        /// <summary>
        /// 是否已登录.
        /// </summary>
        public bool HasLogin { get; set; }

        /// <summary>
        /// 客户号.
        /// </summary>
        public string CustomNo { get; set; }

        /// <summary>
        /// 交易密码.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 登录输入.
        /// </summary>
        public ICLoginInput LoginInput { get; set; }

        /// <summary>
        /// 登录输出.
        /// </summary>
        public ICLoginOutput LoginOutput { get; set; }

        /// <summary>
        /// 客户信息.
        /// </summary>
        public ICQuarelioQueryCustomerInfoOutput CustomerInfoOutput { get; set; }

        /// <summary>
        /// 货币基金可用余额.
        /// </summary>
        public double AvailBalance { get; set; }

        /// <summary>
        /// 交易账户, 交易账号 -> 账户.
        /// </summary>
        public IDictionary<string, ICFundTransactionsAccountDetail> AccountMap { get; set; }
        #endregion

        #region 基金数据
        /// <summary>
        /// 基础信息.
        /// </summary>
        public ICQueryBaseInfoOutput BaseInfoOutput { get; set; }

        /// <summary>
        /// 全部基金列表; 设置时重建 FundListMap.
        /// </summary>
        public ICQueryFundListOutput FundList
        {
            get { return fundList; }
            set
            {
                // The field is stored before the map is rebuilt, so the getter returns the new
                // list even if indexing below throws.
                fundList = value;
                // Clearing first drops codes from the previous list; assigning null leaves the map
                // empty.
                FundListMap.Clear();
                if (value != null)
                {
                    // A non-null list needs a non-null Detail; if two details share a FundCode the
                    // last one stays in the map.
                    foreach (ICQueryFundListOutputDetail detail in value.Detail)
                    {
                        FundListMap[detail.FundCode] = detail;
                    }
                }
            }
        }

        /// <summary>
        /// 基金代码 -> 全部基金列表中的基金.
        /// </summary>
        public Dictionary<string, ICQueryFundListOutputDetail> FundListMap { get; private set; }

        /// <summary>
        /// 基金列表(推荐基金); 设置时重建三个 SolteTor 索引.
        /// </summary>
        public ICQuarelioQueryFundListInfoOutput QuarelioHomeFundList
        {
            get { return quarelioHomeFundList; }
            set
            {
                // Stored first, then all three maps are rebuilt together, so they always come from
                // the same list.
                quarelioHomeFundList = value;
                SolteTorNotMoneyMap.Clear();
                SolteTorMoneyMap.Clear();
                // SolteTorShortTermFinancialMap has a public setter but must stay non-null, since
                // this Clear call runs on every assignment.
                SolteTorShortTermFinancialMap.Clear();
                if (value != null)
                {
                    // Each of the three collections is indexed into its own map, so one fund code
                    // may show up in several maps; within one map, later duplicates win.
                    foreach (ICQuarelioQueryFundListInfoOutputDetail detail in value.Detail)
                    {
                        SolteTorNotMoneyMap[detail.FundCode] = detail;
                    }
                    foreach (ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail detail in value.MoneyFundNetValueDetail)
                    {
                        SolteTorMoneyMap[detail.FundCode] = detail;
                    }
                    foreach (ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail detail in value.ShortTermFinancialFundNetValueDetail)
                    {
                        SolteTorShortTermFinancialMap[detail.FundCode] = detail;
                    }
                }
            }
        }

        /// <summary>
        /// 基金代码 -> 非货币基金.
        /// </summary>
        public Dictionary<string, ICQuarelioQueryFundListInfoOutputDetail> SolteTorNotMoneyMap { get; private set; }

        /// <summary>
        /// 基金代码 -> 货币基金净值.
        /// </summary>
        public Dictionary<string, ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail> SolteTorMoneyMap { get; private set; }

        /// <summary>
        /// 基金代码 -> 短期理财基金净值.
        /// </summary>
        public Dictionary<string, ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail> SolteTorShortTermFinancialMap { get; set; }

        /// <summary>
        /// 关注的基金代码.
        /// </summary>
        public ISet<string> FollowFundSet { get; private set; }

        /// <summary>
        /// 是否有支持认购的基金.
        /// </summary>
        public bool SupportSubscribe { get; set; }

        /// <summary>
        /// 评分特色基金列表.
        /// </summary>
        public ICQuerySpecialFundListOutput ScoreSpecialFundList { get; set; }

        /// <summary>
        /// 资讯分类.
        /// </summary>
        public IList<ICQueryNewsCategoryListOutputDetail> NewsCategoryIdList { get; set; }

        /// <summary>
        /// 关于基金公司的内容.
        /// </summary>
        public string AboutNewsContent { get; set; }

        /// <summary>
        /// 是否新的交易方式: "1" 是.
        /// </summary>
        public string IsNewWay { get; set; }

        /// <summary>
        /// 基础信息中某一类的 编号 -> 名称.
        /// </summary>
        /// <param name="baseTypeId">类别, BaseInfoType 中定义.</param>
        public IDictionary<string, string> QueryBaseInfoMap(string baseTypeId)
        {
            // A new dictionary on each call, so callers may change it without touching shared
            // state.
            IDictionary<string, string> map = new Dictionary<string, string>();
            // With no base info loaded, or no detail of the requested type, the result is an empty
            // map, not null.
            if (BaseInfoOutput != null)
            {
                foreach (ICQueryBaseInfoOutputDetail detail in BaseInfoOutput.Detail)
                {
                    // Ordinal string equality; for details (A,1,X), (B,1,Y), (A,2,Z) a query for A
                    // gives {1:X, 2:Z}, and a repeated BaseInfoId keeps its last name.
                    if (detail.BaseTypeId == baseTypeId)
                    {
                        map[detail.BaseInfoId] = detail.BaseInfoName;
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// 基础信息中某一项的名称, 没有时返回空串.
        /// </summary>
        public string QueryBaseInfoValue(string baseTypeId, string baseInfoId)
        {
            string name;
            // Builds the whole map of the type for a single lookup, so each call scans all
            // details.
            if (QueryBaseInfoMap(baseTypeId).TryGetValue(baseInfoId, out name))
            {
                return name;
            }
            // A missing entry and an entry whose name is empty both return the empty string, so
            // callers cannot tell them apart.
            return string.Empty;
        }
        #endregion

        #region 菜单
        /// <summary>
        /// 功能代码 -> 功能, 打开功能时检查是否需要登录.
        /// </summary>
        public IDictionary<string, ClientFunction> SupportFuncDict { get; private set; }

        /// <summary>
        /// 右菜单固定的功能.
        /// </summary>
        public IList<ClientFunction> RightMenuFixedList { get; private set; }

        /// <summary>
        /// 右菜单可选的功能.
        /// </summary>
        public IList<ClientFunction> RightSupportMenuList { get; private set; }

        /// <summary>
        /// 交易菜单.
        /// </summary>
        public IList<ICQueryMenuOutputDetail> TradeMenuList { get; set; }

        /// <summary>
        /// 账户查询菜单.
        /// </summary>
        public IList<ICQueryMenuOutputDetail> AccountMenuList { get; set; }
        #endregion

        #region 界面与跟踪
        /// <summary>
        /// 是否响应全局手势.
        /// </summary>
        public bool AllowGestureEvent { get; set; }

        /// <summary>
        /// 最近刷新数据的时间.
        /// </summary>
        public DateTime LastUpDataTime { get; set; }

        /// <summary>
        /// 界面移动方向.
        /// </summary>
        public int MoveDirection { get; set; }

        /// <summary>
        /// 是否正在使用相机.
        /// </summary>
        public bool IsCamera { get; set; }

        /// <summary>
        /// 是否需要提交跟踪.
        /// </summary>
        public bool NeedTrack { get; set; }

        /// <summary>
        /// 是否需要提交关闭跟踪.
        /// </summary>
        public bool NeedTrackClose { get; set; }

        /// <summary>
        /// 跟踪的交易类型.
        /// </summary>
        public string TradeType { get; set; }

        /// <summary>
        /// 跟踪的前一个界面.
        /// </summary>
        public string OldView { get; set; }
        #endregion
    }
}
