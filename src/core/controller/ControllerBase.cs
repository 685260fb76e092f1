/*
 * Abstract base class for every controller. It provides a logger for each type, shared FundContext
 * and FundBiz instances, and the lifecycle hooks Start, Close, Reset, OnViewAppear and InitData.
 * GlobalNotifyEvent sends events to a registered IGlobalEventNotify, or to GlobalEventCenter when
 * none is registered. Close and the title buttons only raise events carrying FuncCode, leaving the
 * actual switching and closing to whoever handles them. It also holds formatting helpers and
 * builds tracking records: the Get…SubmitInfo methods fill in a TrackSubmitInfo, the push…Track
 * methods save it through fundBiz.SaveQuery, and pushQueryTrackToSever sends the saved text
 * asynchronously.
 */
using System;
using weldavan.quarelio.fund.core.entity;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.common.entity;

namespace weldavan.quarelio.fund.core.controller
{
	public abstract class ControllerBase
	{
		/// <summary>
		/// 得到功能编码，与服务器端对应，用于跟踪
		/// </summary>
		/// <value>
		/// 功能码
		/// </value>
		public abstract String FuncCode{get;}
		
		protected TDLog log;
		
		public ControllerBase ()
		{
			// GetType() returns the runtime type, so each logger is named after the concrete
			// subclass.
			this.log = TDLogFactory.GetLog(this.GetType().FullName);
		}
		
		/// <summary>
		/// The fund context.
		/// </summary>
		public FundContext Context {
			// Every controller reads the same FundContext.Instance.
			get{return FundContext.Instance;}
		}
		
		protected FundBiz fundBiz = FundBiz.GetInstance();

		/// <summary>
		/// The parameterless Start and Close both default to animated = true.
		/// </summary>
		public void Start ()
		{
			this.Start (true);
		}

		/// <summary>
		/// 界面初始化
		/// </summary>
		/// <param name='animated'>
		/// 是否已动画方式显示
		/// </param>
		public virtual void Start(bool animated){}

		/// <summary>
		/// Close the current controller.
		/// </summary>
		public void Close(){
			this.Close (true);
		}

		/// <summary>
		/// 关闭当前界面
		/// </summary>
		/// <param name='animated'>
		/// 是否已动画方式关闭
		/// </param>
		public virtual void Close(bool animated){
			// Close only raises the close event; the event handler does the actual closing.
			GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.CLOSE_CURRENT_CONTROLLER,FuncCode));
		}

		/// <summary>
		/// 将当前控制器设为没有显示过的状态
		/// 由于存在 返回 或者 二次 进入 的情况
		/// 所以需要 提供一个接口 来重置 firstShow
		/// 例如
		/// 持仓页面
		/// </summary>
		public virtual void Reset(){
			// Sets firstShow again, so the next OnViewAppear calls InitData once more. This is
			// used when a page is entered a second time.
			this.firstShow = true;
		}
		/// <summary>
		/// 设置其他业务参数
		/// 部分视图需要 从外界 获取到 业务相关的参数 才能初始化数据
		/// </summary>
		/// <param name='otheParams'>
		/// 其他业务参数
		/// </param>
		public virtual void setOtherParams(object otheParams){
		}

		/// <summary>
		/// 当视图显示时调用，一般用来初始化错做
		/// </summary>
		/// <param name='view'>
		/// 当前触发此事件的视图.
		/// </param>
		private bool firstShow = true;
		/// <summary>
		/// The first appearance after construction or Reset calls InitData, and later appearances
		/// do nothing. Overrides must call base to keep this behaviour.
		/// </summary>
		public virtual void OnViewAppear(IBaseView view){
			if(firstShow){
				firstShow = false;
				InitData();
			}
		}
		
		protected virtual void InitData(){}
		
		/// <summary>
		/// A registered IGlobalEventNotify takes precedence. Only when none exists is the event
		/// raised on GlobalEventCenter, which RightZoneController listens to.
		/// </summary>
		public virtual void GlobalNotifyEvent(object sender, GlobalEventArgs e){
			IGlobalEventNotify eventNotify = ObjectService.Get<IGlobalEventNotify>();
			if(eventNotify!=null){//1、全局事件通知接口,就是FundView
				eventNotify.NotifyGlobalEvent(sender, e);
			}else{//2、类似MainView自身需要响应的事件
				GlobalEventCenter.Instance.NotifyGlobalEvent(sender, e);
			}
		}
		
		public virtual void OnTitleRightButtonClicked(object sender, System.EventArgs e){
			this.GlobalNotifyEvent(sender, new GlobalEventArgs(GlobalEventType.TITLE_RIGHT_BUTTON_CLICKED));
		}
		
		public virtual void OnTitleLeftButtonClicked(object sender, System.EventArgs e){
			// By default the left title button asks to switch to this controller's function;
			// BaseChildController and BaseSingleController make it close instead.
			this.GlobalNotifyEvent(sender, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER,FuncCode));
		}
		
		public virtual void OnTitleBackButtonClicked(object sender, System.EventArgs e){
			this.Close();
		}
		
		public virtual string Title{
			get{return "请在控制器重写";}
		}
		
		/// <summary>
		/// 视图都是栈集合，视图处理全局手势都放在这里，子控制器 重写
		/// </summary>
		public virtual void OnGestureEvent(GlobalEventGestureArgs e){
			this.log.Debug("e.GestureType="+e.GestureType);
		}
		
		/// <summary>
		/// View Controller 特殊需求  需要调用此方法
		/// 做到 主控制器 对 界面视图变化的集中管理 
		/// </summary>
		protected void AddCustomerController()
		{
			// Carries this controller in the event so the handler can track it.
			// BaseSingleController adds it on Start and removes it on Close.
			GlobalNotifyEvent(this, new GlobalEventCustomControllerArgs(GlobalEventType.CUSTOM_CONTROLLER_ADD,this));
		}
		protected void RemoveCustomerController()
		{
			GlobalNotifyEvent(this, new GlobalEventCustomControllerArgs(GlobalEventType.CUSTOM_CONTROLLER_REMOVE,this));
		}
		
		protected String GetTradeDownLimit (ICQueryFundBuyInfoOutput buyInfoOutput, String unit)
		{
			// Without purchase info the result is an input prompt; otherwise it is the formatted
			// minimum append amount followed by unit.
			if(buyInfoOutput==null) return "请输入交易数量";
			
			return "最低交易下限:" + fundBiz.GetFormatMoney(buyInfoOutput.AppendMinAmount) + unit;
		}
		
		public String GetFormatEditDecimal (double value, String unit)
		{
			// A zero value gives an empty string instead of a formatted zero.
			if(value==0) return String.Empty;
			return this.fundBiz.GetFormatMoney(value) + unit;
		}
		
		public String GetChineseMoney (double value)
		{
			return FundBiz.ConvertToChineseNum (value);
		}
		
		public String GetChineseShare (double value)
		{
			return FundBiz.GetShareCapital (value);
		}
		
		public String GetEditDateString (DateTime value)
		{
			// DateTime.MinValue stands for "no date" and gives an empty string; any other date is
			// formatted as yyyy-MM-dd.
			if(DateTime.MinValue.Equals(value)) return String.Empty;
			return value.ToString("yyyy-MM-dd");
		}
		
		public TrackSubmitInfo GetTrackSubmitInfo(String trackId){
			// Fills the fields shared by all tracking records. Network data is added only when
			// MainController has a home view. The timestamp is the Unix time of local "now", and
			// TrackType "track" is a default that the push methods overwrite.
			TrackSubmitInfo trackSubmitInfo = new TrackSubmitInfo();
			trackSubmitInfo.ClientType = "android";
			trackSubmitInfo.ClientVersion=GlobalData.Instance.ClientVersion;
			if(MainController.Instance.HomeView!=null){
				MainController.Instance.HomeView.FillTrackInfoNetworkData(trackSubmitInfo);
			}
			trackSubmitInfo.DeviceId=GlobalData.Instance.Options.Uuid;
			trackSubmitInfo.TimeStamp=String.Empty+DateTime.Now.GetUnixTimestamp();
			trackSubmitInfo.TrackApi="1.0";
			trackSubmitInfo.TrackType="track";
			trackSubmitInfo.UseTime="0";
			trackSubmitInfo.TrackId=trackId;
			return trackSubmitInfo;
		}
		
		public TrackSubmitInfo GetStatuChangeSubmitInfo(String newStatu){
			TrackSubmitInfo trackSubmitInfo=GetTrackSubmitInfo("X-App-State");
			// The new status is stored twice, in Pub0 and in Data under "Status".
			trackSubmitInfo.Pub0=newStatu;
			trackSubmitInfo.Data.Add("Status",newStatu);
			return trackSubmitInfo;
		}
		
		public TrackSubmitInfo GetOpenAccountSubmitInfo(String exitView,String paySeatNo,String bankNo,String enterView,System.Collections.Generic.IDictionary<String,String> data){
			TrackSubmitInfo trackSubmitInfo=GetTrackSubmitInfo("OpenAccount1");
			trackSubmitInfo.Pub0=exitView;
			trackSubmitInfo.Pub1=paySeatNo;
			trackSubmitInfo.Pub2=bankNo;
			trackSubmitInfo.Pub3=enterView;
			// Each given pair is copied into Data on top of the four Pub fields.
			foreach(System.Collections.Generic.KeyValuePair<String,String> item in data){
				trackSubmitInfo.Data.Add(item);
			}
			return trackSubmitInfo;
		}
		
		public TrackSubmitInfo GetTradeSubmitInfo(String exitview,String tradeType,String enterview,String money){
			TrackSubmitInfo trackSubmitInfo = GetTrackSubmitInfo("Trade");
			// Pub0 holds tradeType, not the first parameter, so the Pub order differs from the
			// parameter order. GetQuerySubmitInfo follows the same pattern.
			trackSubmitInfo.Pub0=tradeType;
			trackSubmitInfo.Pub1=exitview;
			trackSubmitInfo.Pub2=enterview;
			trackSubmitInfo.Pub3=money;
			return trackSubmitInfo;
		}
		
		public TrackSubmitInfo GetQuerySubmitInfo(String exitview,String queryType,String enterview){
			TrackSubmitInfo trackSubmitInfo = GetTrackSubmitInfo("Query");
			trackSubmitInfo.Pub0=queryType;
			trackSubmitInfo.Pub1=exitview;
			trackSubmitInfo.Pub2=enterview;
			return trackSubmitInfo;
		}
		
		public void pushTradeTrack(String exitview,String tradeType,String enterview,String money=""){
			TrackSubmitInfo trackSubmitInfo=GetTradeSubmitInfo(exitview,tradeType,enterview,money);
			trackSubmitInfo.TrackType="Trade";
			// Only saves the record locally through SaveQuery; pushQueryTrackToSever is what sends
			// saved data.
			fundBiz.SaveQuery(trackSubmitInfo.ToString());
		}
		public void pushQueryTrack(String exitview,String tradeType,String enterview){
			// Clears both tracking flags before it builds and saves the query record.
			GlobalData.Instance.NeedTrack=false;
			GlobalData.Instance.NeedTrackClose=false;
			TrackSubmitInfo trackSubmitInfo=GetQuerySubmitInfo(exitview,tradeType,enterview);
			trackSubmitInfo.TrackType="Query";
			fundBiz.SaveQuery(trackSubmitInfo.ToString());
		}
		
		public void pushQueryTrackToSever(){
			String trackInfo=fundBiz.LoadQuery();
			// Does nothing when no saved text exists. Otherwise it wraps a single track-submit
			// command in a MultiCommand with this controller as receiver and no callback, then
			// runs it without waiting. The saved text is not cleared here.
			if(!String.IsNullOrEmpty(trackInfo)){
				MultiCommand mCommand=new MultiCommand();
                ICTrackInfoSubmitCommand command = fundBiz.GetTrackInfoSubmitCommand(this,null, "Query", "1.0", trackInfo);
				mCommand.CommandList.Add(command);
				mCommand.Receiver=this;
				mCommand.CallBack=null;
				BZCommandExecute.getInstance().AsynExecuteNoWait(mCommand);
			}
		}
	}
}
