/*
 * Asset detail screen contract. It has hooks to animate and refresh the page, segments, buttons,
 * the income segment and the line chart, and to open a trade picker at a section and row.
 */
using Android.Views;

using Android.Graphics;

namespace weldavan.quarelio.fund.core.controller
{
	public interface IMyAssetDetailView :IBaseView
	{
		void ShouldAnim ();

		void InitPage ();

		void RefreshPage ();

		void RefeshSegment();

		void RefeshBtns (int index);

		void RefeshIncomeSegment ();

		void RefeshLineChart ();

		void ChangeSegment ();

		void OpenTradeViewPicker (int section, int row);

		void ResetContent ();

		void RefeshBtnsName();
	}
}
