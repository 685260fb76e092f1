/*
 * Holds the string codes that name client functions and screens, fund operation and fund
 * information kinds, native menu entries and tracking events. Alongside them are plain data
 * holders that views and controllers fill and read. Codes are compared as strings by value, and
 * the same value can appear in two groups, so a code only has meaning alongside the group it is
 * checked against. CellItem carries the one rule here, the default cell height per type.
 * TrackSubmitInfo turns itself into JSON through ToString.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// The constants key the functions a controller can open, and an instance pairs a code with a
    /// display name, icon and login flag. The one and two digit codes here reuse values from the
    /// fundInfoType group below: "1" is both LEFT_ZONE and FUND_HISTORY_NETVALUE, and "3" both
    /// MY_ASSERT and FUND_MANAGER.
    /// </summary>
    public class ClientFunction
    {
		//左菜单
    	public const string LEFT_ZONE = "1";
		//右菜单
		public const string RIGHT_ZONE = "2";
        //我的资产
        public const string MY_ASSERT = "3";
        //全部基金
        public const string FUND_LIST = "4";
        //个人信息
        public const string PERSONAL = "5";
        //个人理财
        public const string PERSONAL_FOUND_LIST = "7";
        //自选基金
        public const string OPTIONAL_FUND_LIST = "8";
        //微钱宝
        public const string WEI_QIAN_BAO = "10";
        //右菜单
        public const string RIGHT_LISTVIEW = "12";
        //消息中心
        public const string ALLMESSAGE = "11";
        //交易记录
        public const string TRADE_RECORD = "28";
        //客服电话
        public const string SERVICE_TELPHONE = "29";
        //基金购买
        public const string BUY_FUND = "30"; 
        //登录
        public const string LOGIN = "32";

        //我的银行卡
        public const string MY_BANK_CARD = "13";
        //设置

        public const string SETTING = "14";
        //登录密码
        public const string LOGIN_PASSWORD_MODIFY = "15";
        //交易密码
        public const string TRADE_PASSWORD_MODIFY = "16";
        //密码问题
        public const string PASSWORD_QUESTION_MODIFY = "17";
        //意见反馈
        public const string OPINION_FEEDBACK = "18";
        //应用推荐
        public const string APP_RECOMMEND = "19";
        //关于基金公司
        public const string ABOUT_QUARELIO = "20";
        //收益查询
        public const string INCOME_QUERY = "25";
        //交易记录详情
        public const string TRADE_RECORD_DETAIL = "33";
        //我的资产详情
        public const string MY_ASSERT_DETAIL = "34";

        public const string SIMPLE_SELECT = "35";//通用---一行
        public const string PASSWORD_INPUT = "36";//密码输入
        public const string CURRENCY = "37";//货币宝
        public const string GESTURE_VIRIFICTION = "38";//手势
        public const string BANKCARD_DETAIL = "39";//银行卡详情
        public const string SIMPLE_CONFIRM_RESULT = "40";//ConfirmResultView
        /// <summary>
        /// The left menu's open-account button opens this code.
        /// </summary>
        public const string OPEN_ACCOUNT = "41";//开户
        public const string DCOUMENT_FILE = "42"; //文件
        public const string PERSONAL_INFO = "43";//个人信息
        public const string FUND_DETAIL = "44";          //基金详情
        public const string COMPLEX_RESULT = "45";         //ComplexResultView
        public const string COMPLEX_SELECT = "46";         //ComplexSelectView
		public const string RISK_TEST = "47";//风险测评
        public const string SIMPLE_DATE_SELECT = "48"; //DateSelect
        public const string ADD = "49";//随便用用功能
        public const string RECOMMAND_FUND = "50";//推荐基金
        public const string FUNDLIST_SELECTION = "51"; // FundListSelectionView
		public const string PASSIVITY_TRADE = "52";//被动交易开通状态
		public const string ACCUMULATED_DETAIL = "53";//累计净值收益详细
		public const string EXTREMELY_INCOME_DETAIL = "54";//货币基金万份收益详细

        /// <summary>
        /// These wallet record screens have codes of their own, apart from TRADE_RECORD "28", which
        /// the left menu opens.
        /// </summary>
        public const string CURRENCY_TRADE_RECORD = "55";//货币基金交易记录(微钱宝 交易记录)
        public const string CURRENCY_TRADE_RECORD_DETAIL = "56";//货币基金交易记录详细(微钱宝 交易记录详细)

        //fundInfoCode 枚举 
        public const string SUBSCRIBE = "300";        //认购
        /// <summary>
        /// The operation codes "300" to "333" and the query codes "400" to "412" are three-digit
        /// strings, so they never equal the one and two digit function codes.
        /// </summary>
        public const string REDEEM_TO_SUBSCRIBE = "301";    //赎回转认购
        public const string APPOINT_SUBSCRIBE = "302";         //预约认购
        public const string APPOINT_REDEEM_TO_SUBSCRIBE = "303";     //预约赎回转认购
        public const string PURCHASE = "304";         //申购
        public const string REDEEM = "305";          //赎回
        public const string TRANSFER = "306";         //转换
        public const string APPOINT_INVESTMENT = "307";   //定投
        public const string FIX_INVESTMENT = "308";   //定投增强
        public const string SMART_INVESTMENT = "309";   //智能定投
        public const string SMART_COMBINE_INVESTMENT = "310"; //智能组合定投
        public const string SMART_TREND_INVESTMENT = "311"; //智能均线定投
        public const string FUND_INCOME = "312";     //分红收益方式
        public const string AUTO_STOP_LOSS = "313";  //自动止损
        public const string TODAY_APPLICATION = "314"; //快赎到表
        public const string EC_TO_MANAGE = "315";  //定期另存
        public const string AUTO_BALANCE = "316";  //自动平衡
        public const string WISDOM_INVESTMENT = "317";  //长赢智投
        public const string CURRENCY_PAY = "318";  //货币宝付款
        public const string REDEEM_TO_PURCHASE = "319";  //赎回转申购
        public const string T_AND_0_REDEEM = "320";  //T+0赎回
        public const string CURRENCY_PURCHASE = "321";  //货币宝申购
        public const string CURRENCY_REDEEM = "322";  //货币宝赎回
        public const string CURRENCY_PAY_RECORD = "323";  //货币宝缴费记录
        public const string CURRENCY_CREDIT_RECHARGE = "324";  //货币宝信用卡充值
        public const string CURRENCY_BALANCE_INVESTMENT = "325";  //结余理财
        public const string CURRENCY_FUND_INVESTMENT = "326";  //基金投资 
        public const string CURRENCY_SAFE_PASSWORD = "327";  //现金闪付密码输入框
        public const string TELEPHONE = "328";  //客服电话
        public const string CURRENCY_AUTO_SAVEMONEY = "329";  //自动存钱盒
        public const string CURRENCY_WALLET = "330";  //金额输入
        public const string ADD_BANK_CARD = "331";  //添加银行卡
        public const string AUTOMATIC_SAVE = "332";  //查看自动存钱盒
        public const string ADDAUTOMATIC_SAVE = "333";  //增加自动存钱盒

        public const string MY_OPEN_FUND = "400";       //我的开通基金
        public const string QUERY_INVESTMENT_INCOME = "401";       //定投基金-准实时定投收益查询
        public const string ASSET_CHANGE = "402";     //结算资产变化查询
        public const string INCOME_CHANGE = "403";        //收益纪录查询
        public const string TODAY_APPLICATION_ACCOUNT = "404";             //当日快赎到账查询
        public const string HISTORY_APPLICATION ="405";//历史快赎申请查询
        public const string HISTORY_TRANSACTION = "406";             //历史快赎到账查询
        public const string ACCOUNT_INF0 = "407";              //账户信息查询
        public const string BONUS_MODE_CHANGE = "408";           //分红方式修改
        public const string BILL_CUSTOMIZING = "409";           //对账单定制
        public const string PASSWORD_UPDATE = "410";           //基金密码维护
        public const string SERVICE_CUSTOMIZING = "411";           //定活自动转换服务定制维护
        public const string NEW_CURRENCY_REDEEM = "412";  //赎回方式选择框




        //fundInfoType枚举
        public const string FUND_PERFORMANCE = "0";   //FundPerformanceView
        /// <summary>
        /// The fundInfoType values share digits with function codes: "1", "2", "3", "4", "5" and
        /// "7" are also LEFT_ZONE, RIGHT_ZONE, MY_ASSERT, FUND_LIST, PERSONAL and
        /// PERSONAL_FOUND_LIST, so checks must know which group a value came from.
        /// </summary>
        public const string FUND_HISTORY_NETVALUE = "1"; //FundHistoryNetValueView
        public const string PRODUCT_INFO = "2";  //ProductInfoView
        public const string FUND_MANAGER = "3"; //FundManagerView
        public const string FUND_COMBINE = "4";  //FundCombineView
        public const string NEWS_INFO = "5";     //NewsInfoView
        public const string HISTORY_BONUS = "6"; //HistoryBonusView
        public const string FUND_FEE = "7";      //FundFeeView
        //原生菜单
        public const string MENU_HOME = "100";//首页
        /// <summary>
        /// Native menu codes run from "100" to "112" and do not overlap the operation or query
        /// ranges.
        /// </summary>
        public const string MENU_FUND = "101";//基金
        public const string MENU_TRADE = "102";//交易
        public const string MENU_ACCOUNT_QUERY = "103";//账户查询
        public const string MENU_CURRENCY_PAY = "104";//货币宝
        public const string MENU_SIMULATE = "105";//模拟排名
        public const string MENU_OPEN_ACCOUNT = "106";//开户
        public const string MENU_FUND_TELE = "107";//基金电话
        public const string MENU_NEWS = "108";//新闻
        public const string MENU_MORE = "109";//更多
        public const string MENU_FUND_NAME = "110";//基金名称
        public const string MENU_FUND_BUY = "111";//基金购买
        public const string MENU_FUND_ShARE = "112";//基金分享

		/// <summary>
		/// Stores the arguments as given; nothing is checked, so a null or empty code is kept as
		/// is.
		/// </summary>
		public ClientFunction(string funcCode, string funcName, string icon, bool needLogin)
		{
			this.FuncCode = funcCode;
			this.FuncName = funcName;
			this.Icon = icon;
			this.NeedLogin = needLogin;
		}
	
		public string FuncCode{ get; set; }
    
		public string FuncName{ get; set; }
    
		public string Icon{ get; set; }
    
		/// <summary>
		/// 是不是在点击的时候需要检查登录状态
		/// </summary>
		public bool NeedLogin{ get; set; }
		/// <summary>
		/// This is a four-character string. As a number it would equal MENU_FUND "101", but string
		/// comparison keeps the leading zero, so "0101" and "101" never match.
		/// </summary>
		public const string OPEN_CURRENCY = "0101"; //开通货币宝

	}

	/// <summary>
	/// Describes a payment account and its card. Every property is freely settable and starts null
	/// or false unless a constructor sets it.
	/// </summary>
	public class TransactionItem
	{
		/// <summary>
		/// Chains to the two-argument constructor first, so account and bank are set before balance
		/// and share type.
		/// </summary>
		public TransactionItem(string account, string bank, string blances, string shareType): this(account, bank)
		{
			this.Blances = blances;
			this.ShareType = shareType;
		}

		public TransactionItem(string account, string bank)
		{
			this.Account = account;
			this.Bank = bank;
		}

		public TransactionItem()
		{
		}
		/// <summary>
		/// 账户名称
		/// </summary>
		public string Account{ get; set; }
    
		/// <summary>
		/// 银行名称
		/// </summary>
   		public string Bank{ get; set; }
    
		/// <summary>
		/// 账户余额
		/// </summary>
    	public string Blances{ get; set; }
    
		/// <summary>
		/// 付款方式 ShareType
		/// </summary>
    	public string ShareType{ get; set; }
    
		/// <summary>
		/// 银行卡号
		/// </summary>
    	public string BankCardNum{ get; set; }
    
		/// <summary>
		/// 银行图标资源
		/// </summary>
    	public string BankIcon{ get; set; }
    
		/// <summary>
		/// 是否支持快捷付款
		/// </summary>
    	public bool SupportFast{ get; set; }
    
		/// <summary>
		/// 是否需要短信验证码
		/// </summary>
    	public bool NeedSMSCode{ get; set; }
    
		/// <summary>
		/// 是否需要银行卡后四位
		/// </summary>
    	public bool NeedLastFour{ get; set; }
    
		/// <summary>
		/// 是否需要输入浦发卡号
		/// </summary>
		public bool NeedSPDBCardNum{ get; set; }
	}
	public partial class FunctionItem
	{
       /// <summary>
       /// 构造函数
       /// </summary>
		public FunctionItem(string title, string value, bool arrowvisible, int type)
		{
			// The constructor sets only name, value, arrow and type. FunctionCode is never set
			// here and stays 0 until a caller assigns it.
			this.Name = title;
			this.Value = value;
			this.ArrowVisible = arrowvisible;
			this.Type = type; //0 交易记录，1 账户查询，2 基金交易，3 服务定制，4 货币宝， 5 分享菜单
			 
		}
        /// <summary>
        /// 名称
        /// </summary>
		public string Name{ get; set; }
        /// <summary>
        /// 值
        /// </summary>
    	public string Value{ get; set; }
        /// <summary>
        /// 箭头
        /// </summary>
    	public bool ArrowVisible{ get; set; }

        // 0 交易记录，1 账户查询，2 基金交易，3 服务定制，4 货币宝， 5 分享菜单
        public int Type { get; set; }
       //0认购，... 
        public int FunctionCode { get; set; }
	}
	
	public partial class CellItem
	{
		/// <summary>
		/// Delegates to the full constructor with a null image, so cells built through this
		/// overload leave Image1 null.
		/// </summary>
		public CellItem(CellType type, CellIdentity identity, string text1, string text2, string text3, bool isShow):this(type, identity, text1, text2, text3, null, isShow)
		{
		}

		public CellItem(CellType type, CellIdentity identity, string text1, string text2, string text3, string image1,  bool isShow)
		{
			this.ItemType = type;
			this.Identity = identity;
			this.Text1 = text1;
			this.Text2 = text2;
			this.Text3 = text3;
			this.IsShow = isShow;
			this.Image1 = image1;
		}
		/// <summary>
		/// CellType
		/// </summary>
		public CellType ItemType{ get; set; }
		/// <summary>
		/// 用来表明Cell属于哪项功能，如基金名称输入框，基金详情页会用到用到
		/// </summary>
		public CellIdentity Identity{ get; set; }
    
		/// <summary>
		/// 如果有字符，可以用作显示数据
		/// </summary>
		public string Text1{ get; set; }
    
		/// <summary>
		/// 如果有字符，可以用作显示数据
		/// </summary>
		public string Text2{ get; set; }
    
		/// <summary>
		/// 如果有字符，可以用作显示数据
		/// </summary>
    	public string Text3{ get; set; }
    
		//需要显示的图片
		public string Image1{ get; set; }
    
		/// <summary>
		/// 判断cell是否需要显示
		/// </summary>
    	public bool IsShow{ get; set; }
    
		/// <summary>
		/// Cell默认高度
		/// </summary>
		public float DefaultHeight
		{
			// A hidden cell takes no height. A shown one takes 19 for a menu line, 24 * 3 + 16 =
			// 88 for a confirm button, and 44 for every other type, whether listed or default.
			get
			{
				if (this.IsShow)
				{
					switch (this.ItemType)
					{
						case CellType.FundSelect:
						case CellType.BankSelect:
						return 44;
						case CellType.AmountInput:
						return 44;
						case CellType.ChineseAmount:
						return 44;
						case CellType.Blank:
						return 44;
						case CellType.LeftMenuLine:
						return 19;
						case CellType.ConfirmButton:
						return 24 * 3 + 16;
						default:
						return 44;
					}
				}
				else
				{
					return 0;
				}
			}
		}
	}

	/// <summary>
	/// Plain holder: Name, Icon and Value start null and ItemType 0 until set.
	/// </summary>
	public class TipsSelectItem
	{
		public TipsSelectItem()
		{
		}

		public string Name{ get; set; }
        public string Icon { get; set; }

		public string Value{ get; set; }
		/// <summary>
		/// 菜单显示的类型
		/// 3：表示他的机制
		/// </summary>
    	public int ItemType{ get; set; }
	}

	/// <summary>
	/// Plain holder for one fund type choice; Visible starts false until set.
	/// </summary>
	public class FundListSelection
	{
		public FundListSelection()
		{
		}
        
		public string FundType{ get; set; }
    
    	public string FundTypeName{ get; set; }
    
    	public string Selection{ get; set; }
    
    	public bool Visible{ get; set; }
	}

    public static class ICFundTransactionsAccountDetailEx
    {
        /// <summary>
        /// 返回银行图标的名称
        /// </summary>
        public static string GetIcon(this gateway.def.ICFundTransactionsAccountDetail detail)
        {
            // Joins the pay-seat and bank numbers with an underscore: "X" and "Y" give "X_Y". A
            // null part adds nothing, so a null BankNo gives "X_". A null detail throws on the
            // member access.
            return detail.PaySeatNo + "_" + detail.BankNo ;
        }
    }


    /// <summary>
    /// TrackApi, TrackType and TrackId each share a name with a string property of TrackSubmitInfo.
    /// </summary>
    public class TrackApi
    {
        public const string VERSION = "1.0";
    }

    public class TrackType
    {
        public const string ACTIVATION = "activation";
        public const string UPDATE_PUSHID = "updatePushId";
        public const string TRACK = "track";
        
        public const string TRADERECORD = "traderecord";

        public const string TRADERECORDDEATIL = "traderecorddetail";
        public const string MYASSERTDETAIL = "myassertdetail";
    }
    public class TrackId
    {
        public const string APP_STATE = "X-App-State";
        public const string OPEN_ACCOUNT = "OpenAccount1";
        public const string EXCEPTIION = "App-exception";
        public const string TRADE = "Trade"; //交易
        public const string QUERY = "Query"; //查询
    }
    public class TrackView
    {
        /// <summary>
        /// The left menu passes VIEW_LEFT as the entry view when it opens trade records.
        /// </summary>
        public const string VIEW_LEFT = "leftZone";
        public const string VIEW_RIGHT = "rightZoon";

        public const string VIEW_TODAY = "view_today";
        public const string VIEW_HISTORY = "view_history";
        public const string VIEW_AUTO = "view_auto";
        public const string VIEW_TODAYDETAIL = "view_todaydetail";
        public const string VIEW_HISTORYDETAIL = "view_historydetail";
        public const string VIEW_AUTODETAIL = "view_autodetail";

        public const string VIEW_ASSERT = "view_assert";
        public const string VIEW_ASSERTCHART = "view_assertchart";

        public const string VIEW_INCOME = "view_income";
        public const string VIEW_INCOMECHART = "view_incomechart";

        public const string VIEW_BUY = "view_buy";
        public const string VIEW_REDEEM = "view_redeem";
        public const string VIEW_TRANSFER = "view_transfer";
    }

    public class TrackSubmitInfo
    {
        /// <summary>
        /// Created per instance and never replaced; callers add key-value pairs through Data, which
        /// hands out this same dictionary.
        /// </summary>
        private Dictionary<string, string> _data = new Dictionary<string, string>();
        public TrackSubmitInfo() { }

        /// <summary>
        /// All fields are strings, TimeStamp and UseTime included, so callers format values before
        /// assigning them.
        /// </summary>
        public string ClientType { get; set; }
        public string ClientVersion { get; set; }
        public string DeviceId { get; set; }
        public string TrackApi { get; set; }
        public string TrackType { get; set; }
        public string TrackId { get; set; }//类别，如网厅X-App-State，开户OpenAccountl
        public string ClientNetworkType { get; set; }
        public string ClientNetworkExtraInfo { get; set; }
        public string TimeStamp { get; set; }
        public string UseTime { get; set; }
        public string Pub0 { get; set; }
        public string Pub1 { get; set; }
        public string Pub2 { get; set; }
        public string Pub3 { get; set; }
        public string Pub4 { get; set; }
        public string Pub5 { get; set; }
        /// <summary>
        /// 报文的 key-valu对
        /// </summary>
        public IDictionary<string, string> Data { get { return _data; } }
         
        /// <summary>
        /// Serializes the object with Json.NET. The public properties become JSON fields, with the
        /// Data dictionary written as a nested object, and the private field is not written on its
        /// own. Unset string properties appear as null.
        /// </summary>
        public override string ToString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }
    /// <summary>
    /// Adds no members, so its JSON has the same fields as TrackSubmitInfo.
    /// </summary>
    public class ActivationInfo : TrackSubmitInfo
    {
        public ActivationInfo() { }
    }
}
