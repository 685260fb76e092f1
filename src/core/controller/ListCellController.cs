/*
 * Keeps the state of a fund list screen: left and right segment rows, a type header list, results
 * from a second query, and bookkeeping for the selected row, its expand height and an animation
 * timer. Rows are property bags whose constructors fill either header fields or fund fields.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
	public class ListCellController
	{
		public ListCellController ()
		{
			this.LeftSegmentList = new List<UIListCellItem> ();
			this.RightSegmentList = new List<UIListCellItem> ();
			this.TypeMark = new List<UIListCellItem>();
			// TypeMark starts with one default header item, and Clear does not remove it.
			this.TypeMark.Add(new UIListCellItem());
			// -1 marks that no row has been clicked yet, for both the current and the previous
			// selection.
			Currentitem = -1;
			Olditiem = -1;
			this.LvItemCurrentHeight = 0;
		}

		public List<UIListCellItem> TypeMark{ get; private set; }
		public List<UIListCellItem> LeftSegmentList { get; private set; }

		public List<UIListCellItem> RightSegmentList { get; private set; }

		/// <summary>
		/// Empties only the two segment lists; selection, heights and TypeMark keep their values.
		/// </summary>
		public void Clear ()
		{
			this.LeftSegmentList.Clear ();
			this.RightSegmentList.Clear ();
		}

		//第二个接口的数据
		public ICQueryFundShareListOutput FundShareListOutput{ get; set;}
		public ICQueryFundBuyInfoOutput FundBuyInfoOutput{ get; set;}

		//第几项被点击
		public int Currentitem { get; set;}

		//之前点击的是第几项
		public int Olditiem { get; set;}

		//之前点击的项是否已经删掉了
		public bool OlditemGone { get; set;}

		//ListViewCell的总高度
		public int LvItemTotalHeight { get; set;}

		//ListViewCell的当前高度
		public int LvItemCurrentHeight { get; set;}

		//定时器模式， 0－-往上滑， 1－－往下滑
		public int TimerMode { get; set;}

		//定时器是否还在运行
		public bool Running { get; set;}

		public int ScreenWidth { get; set;}

		public string FirstSegment { get; set; }

		public string SecondSegment { get; set; }

		public class UIListCellItem
		{

			/// <summary>
			/// A default row is a header with empty type texts and style 1.
			/// </summary>
			public UIListCellItem() : this(string.Empty, string.Empty, string.Empty,1){}

			public UIListCellItem(string fundType, string valueType, string incomeType, int style)
			{
				this.FundType = fundType;
				this.ValueType = valueType;
				this.IncomeType = incomeType;
				this.Style = style;
			}

			/// <summary>
			/// Fund row constructor; fundNum is stored in FundCode, and the header fields stay
			/// null.
			/// </summary>
			public UIListCellItem (string fundName, string fundDate, string fundValue, int isFocus, string fundNum, string percent, int style)
			{
				this.FundName = fundName;
				this.FundDate = fundDate;
				this.FundValue = fundValue;
				this.IsFocus = isFocus;
				this.FundCode = fundNum;
				this.Percent = percent;
				this.Style = style;
			}

			public string FundType { get; set;}

			public string ValueType { get; set;}

			public string IncomeType { get; set;}

			public string FundName {get; set;}

			public string FundDate {get; set;}

			public string FundValue {get; set;}

			public int IsFocus {get; set;}

			public string FocusIcon {get; set;}

			public string FundCode {get; set;}

			public string Percent {get; set;}

			public int Style {get; set;}

			public bool IsOpen {get; set;}

			public bool HasAfterCharge {get; set;}

			public string TransctionAccount {get; set;}

			public string BankLogo {get; set;}

			public string TransctionName {get; set;}

			public string ShareSource {get; set;}

			public bool IsTransctionAccount {get; set;}

			public double Share {get; set;} 

			public double AllShare {get; set;}

			public bool IsExpandable {get; set;}

			public bool ShouldAnim { get; set;}
		}
	}
}
