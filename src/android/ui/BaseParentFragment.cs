/*
 * Forwards requests to show or close a child view up to the Owner container, so every parent
 * fragment lets its owner handle child navigation; when Owner is null the request is silently
 * dropped.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
	public abstract  class BaseParentFragment : BaseFragment
	{
		public BaseParentFragment() : base()
		{
			
		}
		
		public override void ShowChildUI (IBaseView childView, int position, bool animated)
		{
			if (Owner != null) {
				Owner.ShowChildUI(childView, position, animated);
			}
		}
		
		public override void CloseChildUI (IBaseView childView, int position, bool animated)
		{
			if (Owner != null) {
				Owner.CloseChildUI(childView, position, animated);
			}
		}
	}
}
