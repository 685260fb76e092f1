/*
 * A feedback screen fragment that supplies only its layout id and a typed accessor for the
 * OpinionFeedBackController held by the base class; its OnCreate adds nothing beyond the base
 * behavior.
 */
using Android.OS;
using weldavan.quarelio.fund.core.controller;
using Android.Views;
using Android.Widget;
using Android.Content;

namespace weldavan.quarelio.fund.android.ui
{
	public class FreeBackFragment : BaseFragment, IOpinionFeedBackView
	{
		public FreeBackFragment ()
		{
		}

        public new OpinionFeedBackController Controller
        {
            get { return (OpinionFeedBackController)base.Controller; }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_opinion_feedback; }
        }
	}
}
