/*
 * Drives a pick-from-list screen. Static factories bind a view, an identity code and a data
 * source, and the view reports taps back through UserSelectedValue, UnSelectedValue and
 * IsSelected, each of which fetches its item from the data source by identity and indices. In
 * single-choice mode each tap goes straight to SelectDataDelegate. In multi-choice mode taps
 * collect in a private set that IsSelected checks. The title-right button queries customer info
 * asynchronously, then raises a global event to show the open-account function, whose result comes
 * back as a new account through SelectDataDelegate2.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.common.utils;
namespace weldavan.quarelio.fund.core.controller
{
	public class SimpleSelectController : BaseSingleController<ISimpleSelectView>
	{
		/// <summary>
		/// The constructor sets Mode to NameValue, and nothing else in this class reads it.
		/// </summary>
		public enum WorkMode
		{
			NameValue = 0,
			IconNameValue = 1
		}

		public bool IsSubscribeOrPurchase
		{
			get;
			set;
		}

		public ControllerNotifyDelegate Notify;

		/// <summary>
		/// Identity codes: the chosen value is stored in Identity and passed as the first argument
		/// to DataSource.GetItem, so the data source decides which list each code produces.
		/// </summary>
		public const int TradeType = 0;
		public const int TransactionAccount = 1;
		public const int Cycle = 2;
		public const int TransactionDate = 3;
		public const int ReferenceIndexCode = 4;
		public const int ShortAverage = 5;
		public const int MediumAverage = 6;
		public const int LongAverage = 7;
		public const int TriggerStyle = 8;
		public const int PurchaseFund = 9;
		public const int TransferFund = 10;
		public const int InFund = 11;
		public const int OutFund = 12;
		public const int LowRiskFund = 13;
		public const int SeedFund = 14;
		public const int TradeTime = 16;
		public const int RechargeStyle = 17;
		public const int PauseStyle = 18;
		public const int OtherWeek = 19;
		public const int OtherMonth = 20;
		public const int DayOfWeek = 21;
		public const int DayOfMonth = 22;
		public const int Fund = 23;
		public const int StandardAverage = 24;
		public const int DeviateThreshold = 25;
		public const int OutAccount = 26;
		public const int InAccount = 27;
		public const int AppointmentStyle = 28;
		public const int AppointmentCondition = 29;
		public const int ReferenceFund = 30;
		public const int UserSelectDayOfWeek = 31;
		public const int UserSelectDayOfMonth = 32;
		public const int UserSelectFund = 33;
		public const int UserSelectIndex = 34;
		public const int UserSelectAverage = 35;
		public const int UserSelectDeviateThreshold = 36;
		public const int UserSelectTradeType = 37;
		public const int UserSelectOtherMonth = 38;
		public const int UserSelectOtherWeek = 39;
		public const int VocationCode = 40;
		public const int PurchaseAccount = 41;
		public const int EducationCode = 42;
		public const int Familyincome = 43;
		public const int Familygenaration = 44;
		public const int BonusType = 49;
		public const int CombinationRatio = 50;
		public const int StyleOfInvestment = 51;
		public const int Marrytype = 52;
		public const int UserSelectReferenceIndexCode = 53;
		public const int UserSelectExpectValue = 54;
		public const int UserSelectFundCodeCondition = 55;
		public const int TransactionsType = 56;
		public const int QueryContentType = 57;
		public const int ValidityDate = 58;

		/// <summary>
		/// Multi-choice accumulator, created on the first select or unselect in multi-choice mode
		/// and null until then; IsSelected treats null as nothing selected.
		/// </summary>
		private SimpleSelectDataArgs selectDataArgs;

		/// <summary>
		/// Both bounds start at 1 and can only move away from 1 through the Min and Max setters
		/// while multi-choice mode is on.
		/// </summary>
		private int min = 1;
		private int max = 1;

		public const int LoginType = 59;
		public const int LoginAccountType = 60;
		public const int ThresholdValue1 = 61;
		public const int ThresholdValue2 = 62;
		public const int ThresholdValue3 = 63;

		/// <summary>
		/// These are only defaults; CreateNewInstance replaces ViewTitle with the data source's
		/// title.
		/// </summary>
		public SimpleSelectController()
		{
			NeedArrow = false;
			ViewTitle = "请选择";
			Mode = WorkMode.NameValue;
		}

		public override String Title
		{
			get { return ViewTitle; }
		}

		public override String FuncCode
		{
			get { return "35"; }
		}

		public String ViewTitle
		{
			get;
			set;
		}

		public Boolean IsTrade
		{
			get;
			set;
		}

		public ISimpleSelectDataSource DataSource
		{
			get;
			set;
		}

		public SimpleSelectDataDelegate SelectDataDelegate
		{
			get;
			set;
		}

		public SimpleSelectDataDelegate SelectDataDelegate2
		{
			get;
			set;
		}

		public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput
		{
			get;
			set;
		}

		public String GoBackButtonValue
		{
			get;
			set;
		}

		public String GoNextButtonValue
		{
			get;
			set;
		}

		public int Identity
		{
			get;
			set;
		}

		public Boolean IsMultiChoiceMode
		{
			get;
			set;
		}

		public int Min
		{
			get
			{
				return min;
			}

			set
			{
				// The mode is checked when the value is assigned, so IsMultiChoiceMode must be set
				// first: assigning Min = 3 while still in single-choice mode stores 1, and turning
				// multi-choice on later does not bring back the 3.
				if (IsMultiChoiceMode)
				{
					min = value;
				}
				else
				{
					min = 1;
				}
			}
		}

		public int Max
		{
			get
			{
				return max;
			}

			set
			{
				// Same rule as Min: in single-choice mode the stored maximum is always 1.
				if (IsMultiChoiceMode)
				{
					max = value;
				}
				else
				{
					max = 1;
				}
			}
		}

		public Boolean NeedArrow
		{
			get;
			set;
		}

		public WorkMode Mode
		{
			get;
			set;
		}

		public override void OnTitleRightButtonClicked(Object sender, EventArgs e)
		{
			// The customer info query is wrapped in a MultiCommand so that the shared async
			// executor calls QueryPersonalInfoCallBack, with this controller as receiver, once the
			// query finishes.
			MultiCommand command = new MultiCommand();
			ICQuarelioQueryCustomerInfoCommand customerInfoCommand = fundBiz.GetQuarelioQueryCustomerInfoCommand(this, null, GlobalData.Instance.CustomNo, "", "");
			command.CommandList.Add(customerInfoCommand);
			command.Receiver = this;
			command.CallBack = new CommandCallBack(QueryPersonalInfoCallBack);
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		private void QueryPersonalInfoCallBack(BaseCommand command)
		{
			// CheckCommand gates the whole callback; if it rejects the command, nothing is stored
			// and no screen opens.
			if (!CheckCommand(command))
			{
				return;
			}
			MultiCommand multiCommand = (MultiCommand)command;
			// Each customer-info command in the batch stores its output and raises a show-function
			// event; the batch built in OnTitleRightButtonClicked holds one such command, so this
			// happens once.
			foreach (BaseCommand cmd in multiCommand.CommandList)
			{
				if (cmd is ICQuarelioQueryCustomerInfoCommand)
				{
					ICQuarelioQueryCustomerInfoCommand iCommand = (ICQuarelioQueryCustomerInfoCommand)cmd;
					QueryCustomerInfoOutput = iCommand.Output;
					FundOpenAccountController.OtherParams otherParams = new FundOpenAccountController.OtherParams();
					otherParams.Title = "增加银行卡";
					otherParams.EnterView = "Purchase";
					otherParams.InView = "1";
					otherParams.QueryCustomerInfoOutput = QueryCustomerInfoOutput;
					// The open-account screen reports its result through AddBankCardCallBack,
					// which feeds back into this selector.
					otherParams.OpenAccountDataDelegate = AddBankCardCallBack;
					GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.OPEN_ACCOUNT, otherParams));
				}
			}
		}

		private void AddBankCardCallBack(FundOpenAccountController sender, FundOpenAccountDataArgs args)
		{
			// The new account is wrapped as a NameValue named "1" at group 0, session 0, row 0, so
			// the receiver gets it in the same SelectedData shape as a tapped row.
			NameValue a = new NameValue("1", args.Account);
			SelectedData sdata = new SelectedData(0, 0, 0, a);
			// SelectDataDelegate2 is called without a null check, so it must be assigned before
			// the add-bank-card flow can finish.
			SelectDataDelegate2(this, new SimpleSelectDataArgs(sdata));
		}

		public static SimpleSelectController CreateNewInstance(int identity, ISimpleSelectDataSource dataSource)
		{
			// Single-choice shortcut; the view comes from the shared ICommonViewProvider.
			return CreateNewInstance(identity, dataSource, false);
		}

		public static SimpleSelectController CreateNewInstance(int identity, ISimpleSelectDataSource dataSource, Boolean isMultiChoiceMode)
		{
			// ObjectService supplies the registered ICommonViewProvider, whose SimpleSelectView
			// becomes the home view.
			ICommonViewProvider commonViewProvider = weldavan.common.utils.ObjectService.Get<ICommonViewProvider>();
			return CreateNewInstance(commonViewProvider.SimpleSelectView, identity, dataSource, isMultiChoiceMode);
		}

		public static SimpleSelectController CreateNewInstance(ISimpleSelectView view, int identity, ISimpleSelectDataSource dataSource)
		{
			return CreateNewInstance(view, identity, dataSource, false);
		}

		public static SimpleSelectController CreateNewInstance(ISimpleSelectView view, int identity, ISimpleSelectDataSource dataSource, Boolean isMultiChoiceMode)
		{
			SimpleSelectController instance = new SimpleSelectController();
			instance.SetHomeView(view);
			instance.Identity = identity;
			instance.DataSource = dataSource;
			// The data source must be a SimpleSelectDataSourceNameValueListImpl: any other
			// implementation throws InvalidCastException here, and a null source throws when Title
			// is read.
			instance.ViewTitle = ((SimpleSelectDataSourceNameValueListImpl)dataSource).Title;
			instance.IsTrade = ((SimpleSelectDataSourceNameValueListImpl)dataSource).IsTrade;
			// Min and Max are not set here; callers that want bounds other than 1 must set them
			// after creation, once multi-choice mode is on.
			instance.IsMultiChoiceMode = isMultiChoiceMode;
			return instance;
		}

		public void Start()
		{
			base.Start();
		}

		public override void OnTitleLeftButtonClicked(Object sender, EventArgs e)
		{
			// When a Notify listener is attached, the back button is passed to it with argument 3
			// and the base back handling is skipped.
			if (Notify != null)
			{
				ControllerNotifyArgs args = new ControllerNotifyArgs(3);
				Notify(this, args);
			}
			else
			{
				base.OnTitleLeftButtonClicked(sender, e);
			}
		}

		public void SetGoBackButtonValue(String value)
		{
			GoBackButtonValue = value;
		}

		public void SetGoNextButtonValue(String value)
		{
			GoNextButtonValue = value;
		}

		public void UserSelectedValue(int groupIndex, int sessionIndex, int rowIndex)
		{
			// Without SelectDataDelegate the tap is ignored even in multi-choice mode, so nothing
			// builds up and IsSelected keeps returning false.
			if (SelectDataDelegate != null)
			{
				SelectedData sdata = new SelectedData(groupIndex, sessionIndex, rowIndex, DataSource.GetItem(Identity, groupIndex, sessionIndex, rowIndex));
				if (!IsMultiChoiceMode)
				{
					// Single-choice taps are reported at once, one SimpleSelectDataArgs per tap.
					SelectDataDelegate(this, new SimpleSelectDataArgs(sdata));
				}
				else
				{
					if (selectDataArgs == null)
					{
						selectDataArgs = new SimpleSelectDataArgs(true);
					}
					// Multi-choice taps are only recorded; nothing is sent to SelectDataDelegate
					// from here.
					selectDataArgs.Add(sdata);
				}
			}
		}

		public void UnSelectedValue(int groupIndex, int sessionIndex, int rowIndex)
		{
			if (SelectDataDelegate != null)
			{
				SelectedData sdata = new SelectedData(groupIndex, sessionIndex, rowIndex, DataSource.GetItem(Identity, groupIndex, sessionIndex, rowIndex));
				if (!IsMultiChoiceMode)
				{
					// In single-choice mode an unselect goes through the same delegate in the same
					// form as a select, so the receiver cannot tell the two apart from the
					// arguments.
					SelectDataDelegate(this, new SimpleSelectDataArgs(sdata));
				}
				else
				{
					if (selectDataArgs == null)
					{
						selectDataArgs = new SimpleSelectDataArgs(true);
					}
					// Removing only when present makes an unselect of a row that was never
					// selected do nothing.
					if (selectDataArgs.Contains(sdata))
					{
						selectDataArgs.Remove(sdata);
					}
				}
			}
		}

		public void Confirm()
		{
		}

		public Boolean IsSelected(int groupIndex, int sessionIndex, int rowIndex)
		{
			// Before any multi-choice selection there is no accumulator, so every row reads as
			// unselected; in single-choice mode this holds for the controller's whole life.
			if (selectDataArgs == null)
			{
				return false;
			}
			// The item is fetched again from the data source, so the result depends on how
			// SelectedData compares a fresh instance with the stored one.
			SelectedData sdata = new SelectedData(groupIndex, sessionIndex, rowIndex, DataSource.GetItem(Identity, groupIndex, sessionIndex, rowIndex));
			return selectDataArgs.Contains(sdata);
		}

		public override void Reset()
		{
			// DataSource is cleared after the base reset, so a reused controller needs a new data
			// source before any selection method runs, since each of them calls
			// DataSource.GetItem.
			base.Reset();
			IsSubscribeOrPurchase = false;
			DataSource = null;
		}
	}
}
