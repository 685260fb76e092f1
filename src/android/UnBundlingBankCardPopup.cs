/*
 * Shows an inflated layout in a PopupWindow sized to the whole screen, using the pixel width and
 * height held by the controller's Context.
 */
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android
{
    [Android.App.Activity(Label = "UnBundlingBankCardPopup")]
    public class UnBundlingBankCardPopup : Android.Widget.PopupWindow
    {
        private Android.Widget.RelativeLayout layout;
        private Android.Content.Context context;
        private Android.Widget.Button sureBtn;
        private Android.Widget.Button offBtn;
        public UnBundlingBankCardPopup(Android.Content.Context context, BankCardDetailController controller)
            : base(context)
        {
            this.context = context;
            this.OutsideTouchable = true;
            this.Touchable = true;
            this.ContentView = Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.popup_paydetails_anbundling, null);
            this.Width = controller.Context.ScreenWidthPx;
            this.Height = controller.Context.ScreenHeightPx;
            sureBtn = ContentView.FindViewById<Android.Widget.Button>(Resource.Id.Button_01);
            offBtn = ContentView.FindViewById<Android.Widget.Button>(Resource.Id.Button_02);
            layout = ContentView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.unbundlingpopup);
            // Both buttons and the surrounding layout each just dismiss the popup. None of them
            // calls back into the controller, which is used here only for the screen size.
            sureBtn.Click += (sender, e) =>
            {
                this.Dismiss();
            };
            offBtn.Click += (sender, e) => {
                this.Dismiss();
            };
            layout.Click += (sender, e) =>
            {
                this.Dismiss();
            };
        }
    }
}
