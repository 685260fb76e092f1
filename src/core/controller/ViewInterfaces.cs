/*
 * Declares the delegates controllers use for notifications and dialog actions, and the view
 * interfaces those controllers drive, each extending IBaseView.
 */
namespace weldavan.quarelio.fund.core.controller
{
    public delegate void ControllerNotifyDelegate(ControllerBase sender, ControllerNotifyArgs args);
    public delegate void DialogPerformDelegate();

    public delegate void GestureVirifictionDataDelegate(GestureVirifictionController sender, GestureVirifictionDataArgs value);


    public interface IAboutQuarelioView : IBaseView
    {

        void RatingForMe();

    }

    public interface IAccumulatedDetailView : IBaseView
    {
        ISimpleDateSelectView SimpleDateSelectView { get; }
    }

    public interface IAddAutoSaveView : IBaseView
    {
        void RefreshSelectedBank();

        void RefreshSelectedDate();
    }

    public interface IAppointmentTransactionStep2View : IBaseView
    {
        void InitPage();
    }

    public interface IAppointmentTransactionStep3View : IBaseView
    {
        void ShowDatePicker(entity.CellItem cellItem);
        void InitPage();
    }

    /// <summary>
    /// Exposes each step page and the document view as child views, so the controller reaches every
    /// sub-page through this one view and can show or hide its options.
    /// </summary>
    public interface IAppointmentTransactionView : IBaseView
    {
        IAppointmentTransactionStep1View AppointmentTransactionStep1View { get; }
        IAppointmentTransactionStep2View AppointmentTransactionStep2View { get; }
        IAppointmentTransactionStep3View AppointmentTransactionStep3View { get; }
        IDcoumentFileView DocumentFileView { get; }
        void ShowOption();
        void HiddenOption();
    }

    /// <summary>
    /// Sub-views are reached through these getters; whether a getter returns a shared instance or a
    /// new one is decided by the implementing view.
    /// </summary>
    public interface IAutomaticSaveView : IBaseView
    {
        IAddAutoSaveView AddAutoSaveView { get; }

        ISimplePasswordInputView SimplePasswordInputView { get; }

        IPromptMessageView PromptMessageView { get; }
    }
    
}
