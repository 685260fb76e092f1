/*
 * Ties each controller to one view of type V and builds three kinds of controller on top of that
 * link. At construction the controller gets its platform tools from ObjectService. SetHomeView
 * links controller and view in both directions, and Start and Close pass their calls on to that
 * view. Dialog helpers go through a registered IMainView, and CheckCommand decides whether a
 * finished gateway command succeeded, showing or logging any error. BaseChildController and
 * BaseSingleController turn right swipes and the left title button into closing;
 * BaseSingleController also registers itself as a custom controller while running.
 * BaseMultiViewChildControll keeps a stack of views, so Close pops a view before it closes the
 * controller.
 */
using System;
using weldavan.quarelio.fund.core.entity;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity.gateway.def;
using System.Net;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// 业务控制器
	/// </summary>
	public abstract class BaseController<V> : ControllerBase where V : IBaseView
	{
		public BaseController ()
		{
			this.PlatformTools = ObjectService.Get<IPlatformTools>();
		}
		
		//Android的一些平台相关方法
		public IPlatformTools PlatformTools{get; private set;}
		
		//该控制器的视图
		public V HomeView {get; private set;}
		
		/// <summary>
		/// SetHomeView must run before Start, or Start only logs an error. It also hands the view a
		/// back reference so the view can call this controller.
		/// </summary>
		public virtual void SetHomeView(V view){
			this.HomeView = view;
			this.HomeView.SetController(this);
		}

		#region virtual
		//界面初始化
		public override void Start(bool animated){
			// ControllerBase.Start has an empty body, so base.Start does nothing unless a class in
			// between overrides it.
			base.Start(animated);
			if(HomeView!=null){
                this.HomeView.ShowUI(animated);
			}else{
				log.Error("can't find homeview for "+this.GetType().Name);
			}
		}
		
		public override void Close(bool animated){
			// In ControllerBase, base.Close raises CLOSE_CURRENT_CONTROLLER with FuncCode. That
			// event goes out before the view's CloseUI runs.
			base.Close(animated);
			if(HomeView!=null){
				this.HomeView.CloseUI(animated);
			}
		}
		
		public void ShowDialog(String title, String msg){
			this.ShowDialog(title, msg, null);
		}
		
		/// <summary>
		/// Wraps the parameterless callback in an Action&lt;String&gt; that ignores which button
		/// was pressed; a null callback is allowed and is simply skipped.
		/// </summary>
		public void ShowDialog(String title, String msg, Action callback){
			Action<String> action = delegate(String obj) {
				if (callback!=null) {
					callback();
				}
			};
			this.ShowDialog(title, msg, "确定", null, action);
		}
		
		/// <summary>
		/// When no IMainView is registered, no dialog appears and the callback runs at once with
		/// the cancel text, as if the user had cancelled. The shorter overloads pass a null cancel.
		/// </summary>
		public void ShowDialog(String title, String msg, String accept, string cancel, Action<String> callback){
			IMainView mainView = ObjectService.Get<IMainView>();
			if(mainView!=null){
				mainView.ShowDialog(title, msg, accept, cancel, callback);
			}else{
				callback(cancel);
			}
		}
		
		/// <summary>
		///检查此次命令的更新 时间 是否是 命令允许的范围内 
		/// </summary>
		/// <returns>
		/// The up data time.
		/// </returns>
		public bool CheckUpDataTime(){
			// Starts at 10 minutes. Any TIP_MESSAGE detail with id "0003" and a non-empty name
			// replaces this value with that name parsed as an integer, and the last match wins. A
			// parse error is caught and logged, and the value set so far is kept.
			int CHECK_TIME = 10;//几分钟
			try{
				foreach (ICQueryBaseInfoOutputDetail detail in GlobalData.Instance.BaseInfoOutput.Detail) {
					if (detail.BaseTypeId== BaseInfoType.TIP_MESSAGE && detail.BaseInfoId=="0003"
						&&!String.IsNullOrEmpty(detail.BaseInfoName)) {
						CHECK_TIME=int.Parse(detail.BaseInfoName);
					}
				}
			}catch(Exception e){
				log.Error(e.Message,e);
			}
			// Example: an update 12 minutes ago with CHECK_TIME 10 gives true, and one 5 minutes
			// ago gives false. The TotalHours check makes any gap of an hour or more return true,
			// even when the configured minutes exceed 60.
			TimeSpan span=DateTime.Now-GlobalData.Instance.LastUpDataTime;
			if(span.TotalMinutes>=CHECK_TIME||span.TotalHours>=1){
				return true;
			}
			return false;
		}

		public bool CheckCommand(BaseCommand command){
			return CheckCommand(command,true);
		}
        public bool CheckCommand(BaseCommand command, bool showErrorMsg)
		{
			// A command the user cancelled fails quietly, with no dialog and no log.
			if (command.IsUserCancel) return false;
			// An unfinished command always fails. Only a WebException or FormatException gets the
			// network message; any other exception gets an empty message, which is still shown or
			// logged. An unfinished command with no exception fails silently.
			if (!command.IsFinished)
			{
				if (command.CallException!=null)
				{
					String title = "提示信息";
					String msg = String.Empty;
					
					if(command.CallException is WebException){
						command.ErrorReason = CommandError.NetError;
					}

					if(command.CallException is WebException || command.CallException is FormatException)
					{
						msg = "网络无法连接,请检查您的手机网络连接状态";
					}else{
						msg = String.Empty;
					}
                    if(showErrorMsg)
					{
						ShowDialog(title, msg, null);
					}else{
						log.Error(msg);
					}
				}
				return false;
			}
			
			ICBaseOutput output = command.BaseOutput;
			//错误码不等于0，检查失败
			if (output.Code!=null && !output.Code.Equals(FundGatewayErrorCode.SUCCESS))
			{
                if (showErrorMsg)
				{
					this.ShowErrorDailog(output);
				}else{
					log.Error(output.Msg+"");
				}
				return false;
			}
			
			//多命令处理
			if (command is MultiCommand)
			{
				// Sub-commands are checked in order by recursion. The first one that fails copies
				// its Code and Msg into the parent's output, so callers reading the parent see the
				// sub-command's error, and later sub-commands are not checked.
				MultiCommand multicommand = (MultiCommand)command;
				foreach (BaseCommand subCommand in multicommand.CommandList) {
                    if (!this.CheckCommand(subCommand, showErrorMsg))
					{
						command.BaseOutput.Code = subCommand.BaseOutput.Code;
						command.BaseOutput.Msg = subCommand.BaseOutput.Msg;
						return false;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Msg is split on '\n': the first line becomes the title and the second the body, and any
		/// further lines are dropped. Example: "Title\nBody" gives title "Title" and body "Body". A
		/// single line gets the generic title, and an empty Msg shows nothing but is still logged.
		/// </summary>
		protected virtual void ShowErrorDailog(IBaseOutput output)
		{
			if (output.Msg!=null) {
				String[] items = output.Msg.Split(new Char[]{'\n'});
				if (items!=null && items.Length>1) {
					this.ShowDialog(items[0], items[1]);
				}else if(!String.IsNullOrEmpty(output.Msg)){
					this.ShowDialog("提示信息", output.Msg);
				}
				log.Debug(output.Msg);
			}
			
		}

		public string GetApplicationNO(string app,DateTime date){
			// The eight-digit yyyyMMdd text loses its first digit, so the result is seven date
			// digits followed by app.
			string time = date.ToString("yyyyMMdd");
			time=time.Substring(1);
			return time+app;
		}
		#endregion
		
		protected IFundSelectView GetFundSelectView()
		{
			// Each of these three getters fetches ICommonViewProvider from ObjectService again on
			// every call.
			ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
			return provider.FundSelectView;
		}
		
		protected IFundSelectView GetToFundSelectView()
		{
			ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
			return provider.ToFundSelectView;
		}
		
		protected ISimpleSelectView GetSimpleSelectView()
		{
			ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
			return provider.SimpleSelectView;
		}

	}
	
	/// <summary>
	/// 业务基
	/// </summary>
	public abstract class BaseChildController<V> : BaseController<V> where V : IBaseView
	{
		protected BaseChildController () : base()
		{
		}

		public override void OnGestureEvent (GlobalEventGestureArgs e)
		{
			// The base method logs the gesture type, and every gesture is then marked handled. A
			// right swipe goes to the left title button of MainController's current controller,
			// which need not be this one.
			base.OnGestureEvent (e);
			e.Handled=true;
			if(e.GestureType==GestureOperateType.SlideToRight){
				MainController.Instance.CurrentController().OnTitleLeftButtonClicked(null, e);
			}
			
		}
		public override void OnTitleLeftButtonClicked (object sender, System.EventArgs e)
		{
			// This replaces ControllerBase's switch-function event, so the left title button acts
			// as back and closes this controller.
			this.OnTitleBackButtonClicked(sender, e);
		}

		public override void OnTitleBackButtonClicked (object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
	
	public abstract class BaseSingleController<V> : BaseController<V> where V : IBaseView
	{
		protected BaseSingleController () : base()
		{
			
		}
		
		public override void Start (bool animated)
		{
			// Registers as a custom controller only after the base start, and Close removes that
			// registration before the base close, so the two steps mirror each other.
			base.Start (animated);
			base.AddCustomerController();
		}

		public override void Close (bool animated)
		{
			base.RemoveCustomerController();
			base.Close (animated);
		}
		
		public override void OnGestureEvent (GlobalEventGestureArgs e)
		{
			// This override does not call base, so unlike BaseChildController it writes no debug
			// log for the gesture.
			e.Handled=true;
			if(e.GestureType==GestureOperateType.SlideToRight){
				MainController.Instance.CurrentController().OnTitleLeftButtonClicked(null, e);
			}
		}
		
		public override void OnTitleLeftButtonClicked (object sender, System.EventArgs e)
		{
			this.OnTitleBackButtonClicked(sender, e);
		}
	}
	/// <summary>
	/// 拥有多个界面的  业务基
	/// </summary>
	public abstract class BaseMultiViewChildControll<V> : BaseChildController<V> where V : IBaseView
	{
		
		/// <summary>
		/// A stack of views. After SetHomeView, index 0 holds the home view.
		/// </summary>
		protected List<IBaseView> viewList = new List<IBaseView>();
		
		/// <summary>
		/// Stays -1 until the first view is added.
		/// </summary>
		protected int viewIndex = -1;//界面索引
		
		protected BaseMultiViewChildControll () : base()
		{
		}
		
		/// <summary>
		/// 将此控制器设为没有显示过的状态
		/// </summary>
		public override void Reset ()
		{
			base.Reset ();
			// Points back at index 0 but does not remove any entries from viewList.
			this.viewIndex=0;
		}
		
		public override void SetHomeView (V view)
		{
			base.SetHomeView (view);
			this.AddChildView(view);
		}
		
		public override void Close(bool animated){
			// Example: with three views and viewIndex 2, one Close hides and removes view 2 and
			// sets the index to 1. Another Close brings it to 0, and a third Close runs
			// base.Close. The animated flag is not used when popping a view.
			if(this.viewIndex>0){//父控制器 去掉栈顶的界面索引
				viewList[viewIndex].CloseUI();
				viewList.RemoveAt(this.viewIndex);
				this.viewIndex--;
			}else{//如果存在 父控制器 则父控制器会 去掉记录栈顶的控制器索引
				base.Close(animated);
			}
		}
		
		/// <summary>
		/// 增加一个新的界面到栈中记录
		/// </summary>
		/// <param name='view'>
		/// View.
		/// </param>
		protected void AddChildView(IBaseView view){
			this.viewList.Add(view);
			log.Debug(viewList.Count.ToString()+"!!!now viewlist.count is");
			// The new view becomes current but is not shown until ShowCurrentView runs.
			this.viewIndex = viewList.Count-1;
		}
		
		/// <summary>
		/// 显示到当前索引的界面
		/// </summary>
		protected void ShowCurrentView(){
			// Requires viewIndex to be 0 or higher, meaning at least one view has been added.
			viewList[viewIndex].ShowUI();
		}
	}
}
