/*
 * Declares the base contract every screen extends, plus the buy, shared-provider, gesture
 * verification and main views. IBaseView covers showing and closing itself and child views, with
 * overloads that add a position and an animated flag. It also covers refresh, controller binding,
 * moving work onto the main thread, dialogs and toasts. IMainView is the root that hands out each
 * feature view and toggles the left, right and middle zones. ICommonViewProvider groups the shared
 * select, result, date and password views.
 */
using System;
namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// Callback signature with no arguments and no return value.
	/// </summary>
	public delegate void MainThreadDelegate ();
	public interface IBaseView
	{
		void CloseUI ();

		void CloseUI (bool animated);

		void ShowUI ();

		void ShowUI (bool animated);

		/// <summary>
		/// Child overloads add a position and then an animated flag. Closing has the same three
		/// forms, so a close can repeat the arguments of the matching show.
		/// </summary>
		void ShowChildUI (IBaseView childView);

		void ShowChildUI (IBaseView childView, int position);

		void ShowChildUI (IBaseView childView, int position, bool animated);

		void CloseChildUI (IBaseView childView);

		void CloseChildUI (IBaseView childView, int position);

		void CloseChildUI (IBaseView childView, int position, bool animated);

		void RefreshUI ();

		/// <summary>
		/// Binds the controller that drives this view. It takes the ControllerBase type, so any
		/// controller derived from it can be attached.
		/// </summary>
		void SetController (ControllerBase controller);

		/// <summary>
		/// Runs the action on the main thread. The generic overloads pass one or two typed
		/// arguments through to the action.
		/// </summary>
		void RunInMainThread (Action mainThreadMethod);

		void RunInMainThread<T1> (Action<T1> mainThreadMethod, T1 args);

		void RunInMainThread<T1, T2> (Action<T1, T2> mainThreadMethod, T1 args1, T2 args2);

		/// <summary>
		/// Shows a dialog with a title, a message and accept and cancel labels. Its result comes
		/// back to the caller only through the string callback.
		/// </summary>
		void ShowDialog (string title, string msg, string accept, string cancel, Action<string> callback);

		void ShowToast (string text);
	}

	public interface IBuyFundStep1View :IBaseView
	{
		void InitView ();

		void Hidden ();

		void Sleep ();

		/// <summary>
		/// Nested buy view reached through this step-one view.
		/// </summary>
		IBuyFundView BuyFundView { get; }

		ISimplePasswordInputView SimplePasswordInputView { get; }

		IDcoumentFileView DocumentFileView { get; }

		void InitPage ();
	}

	public interface IBuyFundView :IBaseView
	{
		void InitPage ();
	}
	public interface ICommonViewProvider
	{
		IFundSelectView FundSelectView { get; }

		/// <summary>
		/// A second fund-select instance, separate from FundSelectView.
		/// </summary>
		IFundSelectView ToFundSelectView { get; }

		ISimpleTradeResultView SimpleTradeResultView { get; }

		ISimpleDateSelectView SimpleDateSelectView { get; }
    
		IComplexResultView ComplexResultView { get; }

		ISimplePasswordInputView SimplePasswordInputView { get; }

		ISimpleSelectView SimpleSelectView { get; }

		/// <summary>
		/// A second simple-select instance, separate from SimpleSelectView.
		/// </summary>
		ISimpleSelectView SimpleSelectStep2View { get; }
	}

	public interface IGestureVirifictionView : IBaseView
	{
		void initPage ();

		ISimplePasswordInputView SimplePasswordInputView { get; }
	}

	public interface IMainView :IBaseView
	{
		void ToggleLeftZone (bool animated);

		void ToggleRightZone (bool animated);

		void ShowMiddleZone (bool animated);

		void CloseGloableKeyBoardBehaves ();

		/// <summary>
		/// Takes a tracking submission entity from the core entity namespace, written here with its
		/// full name.
		/// </summary>
		void FillTrackInfoNetworkData(weldavan.quarelio.fund.core.entity.TrackSubmitInfo info);

		void RemoveBlur ();

		/// <summary>
		/// Reports as an int which zone is currently shown.
		/// </summary>
		int CurrentShowZone { get; }
		/// <summary>
		/// Asset view type nested inside MyAssetController rather than declared in this namespace.
		/// </summary>
		MyAssetController.IMyAssetView MyAssetView { get; }

		IMyAssetDetailView MyAssetDetailView { get; }
		 
		ILeftZoneView LeftZoneView { get; }

		IRightZoneView RightZoneView { get; }

		IRightZoneListView RightZoneListview { get; }

		IFundListView FundListView { get; }

		IPersonalView PersonalView { get; }

		IIncomeQueryView IncomeQueryView { get; }

		IAutomaticSaveView AutomaticSaveView { get; }

		IOptionalFundView OptionalFundView { get; }

		IAllMessageView AllMessageView { get; }
				
		ITradeRecordView TradeRecordView { get; }

		ITradeRecordDetailView TradeRecordDetailView { get; }

		ICurrencyView CurrencyView { get; }

		IRedeemView RedeemView { get; }

		IBuyFundStep1View BuyFundView { get; }

		/// <summary>
		/// SubscribeView shares the IBuyFundStep1View contract with BuyFundView, so one
		/// implementing type can back both.
		/// </summary>
		IBuyFundStep1View SubscribeView { get; }
		
		ILoginView LoginView { get; }

		IFundOpenAccountView FundOpenAccountView { get; }

		ITransferView TransferView { get; }

		IFixInvestView FixInvestView { get; }

		ITradePasswordModifyView TradePasswordModifyView { get; }

		IPersonalInfoView PersonalInfoView { get; }

		IOpinionFeedBackView OpinionFeedBackView { get; }

		IAboutQuarelioView AboutQuarelioView { get; }
		
		IAppRecommendView AppRecommendView { get; }

		ISettingView SettingView { get; }

		IBonusModeView BonusModeView { get; }

		IMyBankCardView MyBankCardView { get; }

		IDcoumentFileView DocumentFileView {get;}

		IAppointmentTransactionView AppointmentTransactionView {get;}

		IFundDetailView FundDetailView {get;}

		IComplexSelectView ComplexSelectView {get;}

		IRiskTestView RiskTestView { get; }

		IGestureVirifictionView GestureVirifictionView { get; }

		ICurrencyBuyView CurrencyBuyView { get; }

		ICurrencyRedeemView CurrencyRedeemView { get; }

		IRecommandFundView RecommandFundView { get; }

		IFundlistSelectionView FundlistSelectionView { get; }
		/// <summary>
		/// ICurrencyView also declares these two child views; the main view offers direct access to
		/// views of the same types.
		/// </summary>
		IAccumulatedDetailView AccumulatedDetailView {get;}
		IExtremelyIncomeDetailView ExtremelyIncomeDetailView {get;}

		ICurrencyTradeRecordView CurrencyTradeRecordView { get; }

		ICurrencyNewRedeemView CurrencyNewRedeemView { get; }

    }
}
