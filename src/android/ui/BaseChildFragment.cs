/*
 * Base for fragments shown inside another view: showing and closing go to the Owner with position
 * code 4 instead of BaseFragment's 1, the animated flag is dropped so the owner's default of true
 * applies, and nothing happens when no Owner is set.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public abstract class BaseChildFragment : BaseFragment
    {

        public BaseChildFragment() 
        {
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
        }

        protected override void InnerShowUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.ShowChildUI(this, 4);
            }
        }

        protected override void InnerCloseUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.CloseChildUI(this, 4);
            }
        }

    }
}
