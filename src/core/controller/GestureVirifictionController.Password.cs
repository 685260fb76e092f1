/*
 * Drives the gesture password screen: a drawn gesture is checked by sending it as a login request,
 * or a new gesture is set after the user also types a password, and the user's choices are
 * recorded in the shared options. The constructor fills a login input and a password-set input
 * from GlobalData options. CheckSucces and UserFinish add the secrets to those inputs and queue
 * them through BZCommandExecute; the results arrive in CheckPasswordCallBack and
 * SetPasswordCallBack. Forget, Delete and a successful set rewrite the options file, then raise a
 * GOFUNCTION notification for this screen, usually followed by GOFORGET naming the next function.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;


namespace weldavan.quarelio.fund.core.controller
{
	public partial class GestureVirifictionController: BaseController<IGestureVirifictionView>
	{
		private GestureVirifictionDataArgs selectDataArgs ; 

		/// <summary>
		/// Account fields are copied from the options once, here; the methods below only fill in
		/// password fields, so requests use the account as it was at construction.
		/// </summary>
		public GestureVirifictionController ()
		{
			CheckNum = 5;
			LoginInput = new ICLoginInput ();
			LoginInput.LoginType = "3";
			LoginInput.LoginAccount = GlobalData.Instance.Options.LoginAccount ;
			LoginInput.LoginAccountType = GlobalData.Instance.Options.LoginAccountType ;

			CustomerPasswordSetInput = new ICCustomerPasswordSetInput ();
			CustomerPasswordSetInput.CustomerPasswordType = "1";
			CustomerPasswordSetInput.LoginAccount = GlobalData.Instance.Options.LoginAccount ;
			CustomerPasswordSetInput.LoginAccountType = GlobalData.Instance.Options.LoginAccountType ;
		}

		// 标题内容
		public override string  Title{
			get { return "请选择"; }
		}

		// 控制功能编号
		public override string  FuncCode{
			get { return "38";}
		}

		/// <summary>
		/// Reset to 5 both here and each time the view appears.
		/// </summary>
		public int CheckNum{ get; set;}  

		/// <summary>
		/// Set to 1 by CheckPasswordCallBack just before HomeView.RefreshUI when the login check
		/// returns a code other than "0000".
		/// </summary>
		public int RefrshType{ get; set;}   

		public GestureVirifictionDataSource DataSource { get; set; }   // 参数
		public GestureVirifictionDataDelegate GestureDataDelegate { get; set; }   // 参数

		public ICCustomerPasswordSetInput CustomerPasswordSetInput { get; set; }

		public ICLoginInput LoginInput { get; set; }

		// 自定义事件处理
		public override void OnGestureEvent(GlobalEventGestureArgs e) {
			// 表示已处理事件，忽略后续界面的事件程序
			e.Handled = true;
		}

		/// <summary>
		/// Parameter bundle that setOtherParams expects; its Identity decides where
		/// SetPasswordCallBack goes after a successful set.
		/// </summary>
		public class OtherParams{

			public OtherParams(){
				
			}

			public int Identity { get; set; }
			public GestureVirifictionDataSource DataSource { get; set; }   // 参数
			public GestureVirifictionDataDelegate GestureDataDelegate { get; set; }   // 参数
		}
		/// <summary>
		/// With 0, a successful set notifies MY_ASSERT; with any other value, the controller closes
		/// and calls GestureDataDelegate with true.
		/// </summary>
		public int Identity { get; set;}
		public int Message { get; set; }
		/// <summary>
		/// Null leaves Identity, DataSource and GestureDataDelegate unchanged; any other object
		/// must be an OtherParams, or the cast throws InvalidCastException.
		/// </summary>
		public override void setOtherParams(object  otheParams)
		{
			// 父类的设置
			base.setOtherParams ( otheParams);

			if (otheParams != null) {
				Identity = ((OtherParams)otheParams).Identity;
				DataSource = ((OtherParams)otheParams).DataSource ; 
				GestureDataDelegate = ((OtherParams)otheParams).GestureDataDelegate;
			}
			
		}

		public  override void Start(bool animated)
		{
			// 调用一次
			HomeView.initPage ();

			// 执行基类方法
			base.Start(animated);

		}

		// 每次界面显示时处理
		public override void OnViewAppear(IBaseView view)
		{
			// 父类方法调用
			base.OnViewAppear(view);

			// Each appearance starts again from 5 and clears Message.
			CheckNum = 5;
			Message = 0;
		}

		public override void OnTitleLeftButtonClicked(Object sender,EventArgs e )
		{
			// 接受左上角的返回事件
			Close ();

		}

		

		// 忘记密码
		public void  Forget()
		{
			// 修改数据  
			GlobalData.Instance.Options.SkipPassword = 0;
			GlobalData.Instance.Options.HasGesturePassword = false;

			// Serializes all of Options to JSON, writes it as UTF-8 into a memory stream, and
			// passes that stream to SaveFile at the absolute path of "options". Flush must run
			// before SaveFile, or text still buffered in the StreamWriter would be missing. Delete
			// and SetPasswordCallBack repeat this block, so a format change must be made in all
			// three.
			String fileName = "options";
			String afileName = PlatformTools.GetAbsolutePath (fileName);
			string str = JsonConvert.SerializeObject (GlobalData.Instance.Options);
			MemoryStream sw = new MemoryStream ();
			StreamWriter swr = new StreamWriter (sw, System.Text.Encoding.UTF8);
			swr.Write (str);
			swr.Flush ();
			PlatformTools.SaveFile (sw, afileName);
			swr.Close ();
			sw.Close ();

			// Notifies this screen first, then LOGIN under GOFORGET.
			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));
			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFORGET, ClientFunction.LOGIN));
		}

		// 跳过
		public void Delete()
		{
			// 修改数据  
			GlobalData.Instance.Options.SkipPassword = 1;

			// Same save as in Forget; here only SkipPassword changes, and HasGesturePassword is
			// kept.
			String fileName = "options";
			String afileName = PlatformTools.GetAbsolutePath (fileName);
			string str = JsonConvert.SerializeObject (GlobalData.Instance.Options);
			MemoryStream sw = new MemoryStream ();
			StreamWriter swr = new StreamWriter (sw, System.Text.Encoding.UTF8);
			swr.Write (str);
			swr.Flush ();
			PlatformTools.SaveFile (sw, afileName);
			swr.Close ();
			sw.Close ();

			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));
			// Unlike Forget, which goes to LOGIN, this goes on to MY_ASSERT.
			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFORGET, ClientFunction.MY_ASSERT));
		}

		/// <summary>
		/// Sends the gesture code as the login password asynchronously; the outcome is handled only
		/// in CheckPasswordCallBack.
		/// </summary>
		public void CheckSucces(string code)
		{
			MultiCommand mcom = new MultiCommand ();
			// LoginInput is shared and overwritten on each call.
			LoginInput.LoginPassowrd =code ;
			ICLoginCommand lc = this.fundBiz.GetLoginCommand (this,null, LoginInput);
			mcom.CommandList.Add (lc);
			mcom.Receiver = this;
			mcom.CallBack = new CommandCallBack (CheckPasswordCallBack);
			BZCommandExecute.getInstance ().AsynExecute (mcom);
		}


		private void CustomerPasswordSetCallBack (BaseCommand command)
		{
			// If CheckCommand rejects the command, no notification is raised.
			if (!CheckCommand (command)) {
				return;
			}
			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));
			GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFORGET, ClientFunction.MY_ASSERT));
		

		}




		// 用户输入二次密码
		public void UserFinish(String code)
		{
			// Asks for a typed password on HomeView's SimplePasswordInputView; code is the gesture
			// already drawn.
			SimplePasswordInputController ctl = new SimplePasswordInputController ();
			ctl.SetHomeView (this.HomeView.SimplePasswordInputView );
			ctl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e) {
				
				SimplePasswordInputController ctl1 = sender as SimplePasswordInputController ;
				if (e.NotifyType == (int)ControllerNotify.OK) {
					// When GestureDataDelegate is null, nothing is sent, but the input controller
					// is still closed below.
					if (GestureDataDelegate != null) {
						// 输入成功 保存 手势密码 最后一个手势
						MultiCommand mcom = new MultiCommand ();
						// The gesture goes into CustomerPassword and the typed password into
						// Password of the shared input.
						CustomerPasswordSetInput.CustomerPassword = code;

						CustomerPasswordSetInput.Password = ctl1.InputPassword ;



						ICCustomerPasswordSetCommand cmd = this.fundBiz.GetCustomerPasswordSetCommand (this, null,CustomerPasswordSetInput);
						mcom.CommandList.Add (cmd);
						mcom.Receiver = this;
						mcom.CallBack = new CommandCallBack (SetPasswordCallBack);
						
						BZCommandExecute.getInstance().AsynExecute (mcom);

				}

				} else {
					// 取消时
					this.HomeView.initPage();
				}
				// Runs after both OK and cancel, so the input screen never stays open.
				ctl.Close();
			};
			// 显示
			ctl.Start ();
		}



		private void SetPasswordCallBack(BaseCommand command)
		{
			// On failure the dialog asks for a new gesture, and initPage resets the drawing page.
			if (!CheckCommand (command, false)) {
				ShowDialog (string.Empty, "密码验证失败,请重新设置手势密码");
				this.HomeView.initPage();
				return;
			}
			MultiCommand mcom = (MultiCommand)command;
			foreach (BaseCommand bs in mcom.CommandList) {
				if (bs is ICCustomerPasswordSetCommand) {
					// 设置参数
					ICCustomerPasswordSetCommand cmd = (ICCustomerPasswordSetCommand)bs;
					// Only output code "0000" saves the options and notifies; any other code does
					// nothing further.
					if (cmd.Output.Code == "0000") {
						// 修改数据  
						GlobalData.Instance.Options.HasGesturePassword = true;
						
						String fileName = "options";
						String afileName = PlatformTools.GetAbsolutePath (fileName);
						string str = JsonConvert.SerializeObject (GlobalData.Instance.Options);
						MemoryStream sw = new MemoryStream ();
						StreamWriter swr = new StreamWriter (sw, System.Text.Encoding.UTF8);
						swr.Write (str);
						swr.Flush ();
						PlatformTools.SaveFile (sw, afileName);
						swr.Close ();
						sw.Close ();

						if(Identity ==0)
						{
						GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));
						this.GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFORGET, ClientFunction.MY_ASSERT));
						}else
						{
								GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));

							// Close runs before the delegate, which receives State true.
							this.Close () ;
								GestureDataDelegate(this, new GestureVirifictionDataArgs (true));
						}
					}
				}
			}
		}





		private void CheckPasswordCallBack(BaseCommand command)
		{
			MultiCommand mcom = (MultiCommand)command;
			foreach (BaseCommand bs in mcom.CommandList) {
				if (bs is ICLoginCommand) {
					// 设置参数
					ICLoginCommand cmd = (ICLoginCommand)bs;
					// Success notifies this screen, then MY_ASSERT.
					if (cmd.Output.Code == "0000") {
						GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFUNCTION, ClientFunction.GESTURE_VIRIFICTION));
						this.GlobalNotifyEvent (this, new GlobalEventFunctionArgs (GlobalNotifyType.GOFORGET, ClientFunction.MY_ASSERT));
					} else {
						// Failure keeps the screen open and only refreshes it.
						RefrshType  = 1 ;
						HomeView.RefreshUI ();
					}
				}
			}
		}
		
		
	}
}
