/*
 * Base for gateway commands: subclasses supply typed input and output and override ExecuteCommand,
 * which Execute calls and which by default just returns the command. The executor fills IsFinished
 * and CallException and then invokes CallBack. A new command starts with TimeOut 20, not
 * cancelled, not finished and ErrorReason ServerError.
 */
using System;
using weldavan.common.utils;

using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	public abstract class BaseCommand
	{
		
		protected static weldavan.common.utils.TDLog log = weldavan.common.utils.TDLogFactory.GetLog(typeof(BaseCommand).FullName);
		protected bool _reExecuteFlag = false;
		protected bool _reExecuteFlag2 = false;
		
		private ICache cache = new weldavan.common.utils.SimpleCache ();

		public BaseCommand ()
		{
			TimeOut = 20;
			IsUserCancel = false;
			IsFinished = false;
			ErrorReason = CommandError.ServerError;
		}

		public int Identity {
			get;
			set;
		}

		public int TimeOut {
			get;
			set;
		}

    public abstract ICBaseInput BaseInput {
      get;
      set;
    }

    public abstract ICBaseOutput BaseOutput {
      get;
      set;
    }
		
		public Exception CallException {
			get;
			set;
		}
		
		public CommandError ErrorReason {
			get;
			set;
		}
		
		public bool IsUserCancel {
			get;
			set;
		}
		
		public virtual bool IsFinished {
			get;
			set;
		}
		
		public Object Receiver {
			get;
			set;
		}
		
		public CommandCallBack CallBack {
			get;
			set;
		}
		
		public virtual BaseCommand Execute() {
			return ExecuteCommand();
		}
				
		public virtual BaseCommand ExecuteCommand() {
			return this;
		}
		
		
		public virtual bool ReExecute ()
		{
			// Allows one re-run per instance: the first call sets _reExecuteFlag2, runs Execute
			// again and returns true, and later calls return false without running.
			if (_reExecuteFlag2) {
				//只会重试一次
				return false;
			}
			this._reExecuteFlag2 = true;
			this.Execute();
			return true;
		}
		
		protected virtual void checkExecuteResult() {
		}
		
		protected ICache GetCache ()
		{
			return cache;
		}

	}
}
