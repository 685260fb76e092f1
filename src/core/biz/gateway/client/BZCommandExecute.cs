/*
 * Runs commands either directly or on a thread-pool thread through a delegate's BeginInvoke, then
 * finishes them in a callback. The callback sets IsFinished or stores CallException, and then
 * invokes the command's CallBack. AsynExecute can wrap the run in a waiting UI and block gestures
 * through GlobalData, and it sends CallBack to the main thread when an IMainView is registered.
 * AsynExecuteNoWait does neither and calls CallBack on the worker thread. One shared instance
 * holds ShowWaitingDialog, which is read both before and after each run.
 */
using System;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	public class BZCommandExecute
	{
		private static BZCommandExecute _instance = new BZCommandExecute();
		private weldavan.common.utils.TDLog log;
		
		private BZCommandExecute ()
		{
			ShowWaitingDialog = false;
			log = weldavan.common.utils.TDLogFactory.GetLog(this.GetType().FullName);
		}
				
		public static BZCommandExecute getInstance ()
		{
			return _instance;
		}
		
		
		/// <summary>
		/// Looked up anew on each access and may be null, in which case callers skip the waiting UI
		/// and the gesture toggling.
		/// </summary>
		private ICommandWaiting CommandWaiting {
			get {
				return weldavan.common.utils.ObjectService.Get<ICommandWaiting> ();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="weldavan.quarelio.fund.core.biz.gateway.client.BZCommandExecute"/>
		/// show waiting dialog .
		/// </summary>
		public bool ShowWaitingDialog {
			get;
			set;
		}

		/// <summary>
		/// Runs synchronously: exceptions reach the caller, and IsFinished, CallException and
		/// CallBack are not touched.
		/// </summary>
		public void Execute(BaseCommand command)
		{
			command.Execute();
		}
		
		/// <summary>
		/// Executes the command asynchronously.
		/// </summary>
		/// <param name='command'>
		/// Command.
		/// </param>
		public void AsynExecute (BaseCommand command)
		{
			if (ShowWaitingDialog) {
				//Show waiting dialog before execute the command
			
				if (CommandWaiting != null) {
					weldavan.quarelio.fund.core.entity.GlobalData.Instance.AllowGestureEvent = false;
					
					CommandWaiting.ShowCommandWaiting (command);	
					
				}
				
			}
			// The delegate is passed as its own async state so the callback can call EndInvoke and
			// read Target, which is the command that Execute is bound to.
			CommandExecuteDelegate dc = new CommandExecuteDelegate (command.Execute);
			dc.BeginInvoke (CommandExecuteCallback, dc);
			
		}
		
		public void AsynExecuteNoWait (BaseCommand command)
		{
			CommandExecuteDelegate dc = new CommandExecuteDelegate (command.Execute);
			dc.BeginInvoke (CommandExecuteNoWaitCallback, dc);
		}
		
		private void CommandExecuteCallback (IAsyncResult ar)
		{		
			CommandExecuteDelegate dc = (CommandExecuteDelegate)ar.AsyncState;
			BaseCommand command = (BaseCommand)dc.Target;
			try {
				// EndInvoke rethrows whatever Execute threw, so on failure IsFinished stays false.
				dc.EndInvoke (ar);
				command.IsFinished = true;
			} catch (Exception e) {
				command.CallException = e;
				log.Error (e.Message, e);
				
			}
			if (ShowWaitingDialog) {
				if (CommandWaiting != null) {
					CommandWaiting.CloseCommandWaiting ();
					weldavan.quarelio.fund.core.entity.GlobalData.Instance.AllowGestureEvent = true;
				}
			}
			//Invoke Callback method
			if (command.CallBack != null) {
				//Dispatch the call to main thread
				weldavan.quarelio.fund.core.controller.IMainView mainView = weldavan.common.utils.ObjectService.Get<weldavan.quarelio.fund.core.controller.IMainView> ();
				// Without an IMainView the callback runs on the worker thread.
				if (mainView != null) {
					mainView.RunInMainThread<BaseCommand> (command.CallBack.Invoke, command);	
				} else {			
					command.CallBack.Invoke (command);
				}
			}
			
		}
	
		private void CommandExecuteNoWaitCallback (IAsyncResult ar)
		{		
			CommandExecuteDelegate dc = (CommandExecuteDelegate)ar.AsyncState;
			BaseCommand command = (BaseCommand)dc.Target;
			try {
				dc.EndInvoke (ar);
				command.IsFinished = true;
			} catch (Exception e) {
				command.CallException = e;
				log.Error (e.Message, e);
				
			}
			//Invoke Callback method
			if (command.CallBack != null) {
				 
				command.CallBack.Invoke (command);
				
			}
			
		}
	}
}
