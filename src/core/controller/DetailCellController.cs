/*
 * Holds the data model for a fund detail screen. Plain row classes cover price, product, manager
 * and investment rows. FundDetailCellData gathers one list of each row type, plus chart series for
 * one month, three months, half a year and one year. Each row class has several constructors, and
 * each constructor fills a different subset of properties, so one type serves a title row and a
 * content row; properties a constructor skips keep their default values.
 */
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// Abstract base bound to a detail cell view; besides an empty constructor it only contributes
	/// the nested data types below.
	/// </summary>
	public abstract class DetailCellController<T>
		: BaseChildController<T> where T : IDetailCellView
	{
		public DetailCellController ()
		{
		}

		#region price data

		/// <summary>
		/// The (string, bool) constructor builds a title row with FundName and IsFocus, the
		/// (string, string) constructor a two-column row with Left and Right; the second argument's
		/// type picks the overload, and skipped properties stay null or false.
		/// </summary>
		public class FundDetailPriceItem
		{
			public FundDetailPriceItem (string fundname, bool isfocus)
			{
				this.FundName = fundname;
				this.IsFocus = isfocus;
			}

			public FundDetailPriceItem (string left, string right)
			{
				this.Left = left;
				this.Right = right;
			}

			public string FundName{ get; set; }

			public bool IsFocus{ get; set; }

			public string Left{ get; set; }

			public string Right{ get; set; }
		}

		#endregion

		#region product data

		/// <summary>
		/// A url-only, a title-only and detailed variants each fill their own properties and leave
		/// the rest at defaults.
		/// </summary>
		public class FundDetailProductItem
		{
			public FundDetailProductItem (string url)
			{
				this.FundInfoUrl = url;
			}
			
			public FundDetailProductItem (string fundname, bool isfocus)
			{
				this.FundName = fundname;
				this.IsFocus = isfocus;
			}

			/// <summary>
			/// Forwards to the seven-argument constructor with an empty Rate, so Rate is not null
			/// on this path.
			/// </summary>
			public FundDetailProductItem (string fundNum, string fundtype, string fundstatus, string date, string managername, string proportion)
			: this(fundNum, fundtype, fundstatus, date, managername, proportion, string.Empty){}

			public FundDetailProductItem (string fundNum, string fundtype, string fundstatus, string date, string managername, string proportion, string rate)
			{
				this.FundNum = fundNum;
				this.FundType = fundtype;
				this.FundStatus = fundstatus;
				this.Date = date;
				this.ManagerName = managername;
				this.Proportion = proportion;
				Rate = rate;
			}

			public string FundNum{ get; set; }

			public string FundType{ get; set; }

			public string FundStatus{ get; set; }

			public string Rate{ get; set; }

			public string Date{ get; set; }

			public string ManagerName{ get; set; }

			public string Proportion{ get; set; }

			public string FundName{ get; set; }

			public bool IsFocus{ get; set; }

			public string FundInfoUrl{ get; set; }
		}

		#endregion

		#region Manager data

		/// <summary>
		/// Built like the product row: link, title or detail constructor, each leaving the other
		/// properties unset.
		/// </summary>
		public class FundDetailManagerItem
		{
			public FundDetailManagerItem (string url)
			{
				this.ManagerURL = url;
			}
			
			public FundDetailManagerItem (string fundname, bool isfocus)
			{
				this.FundName = fundname;
				this.IsFocus = isfocus;
			}

			public FundDetailManagerItem (string position, string managername, string date, string managerinfo)
			{
				this.Position = position;
				this.ManagerName = managername;
				this.Date = date;
				this.ManagerInfo = managerinfo;
			}

			public string Position{ get; set; }

			public string ManagerInfo{ get; set; }

			public string Date{ get; set; }

			public string ManagerName{ get; set; }

			public string FundName{ get; set; }

			public bool IsFocus{ get; set; }

			public string ManagerURL{ get; set; }
		}

		#endregion

		#region invest data

		/// <summary>
		/// Carries up to four named float values; shorter constructors fill the unused slots with
		/// an empty name and 0.
		/// </summary>
		public class FundDetailInvesetItem
		{
			public FundDetailInvesetItem (string fundname, bool isfocus)
			{
				this.FundName = fundname;
				this.IsFocus = isfocus;
			}

			/// <summary>
			/// Two values: slots three and four become an empty name and 0, e.g. values 1.5 and 2.0
			/// leave ThirdValue and FourthValue at 0.
			/// </summary>
			public FundDetailInvesetItem (string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue)
				: this(spreadType, amount, date, firstValueName, firstValue, secondValueName, secondValue, string.Empty, 0, string.Empty, 0){}

			/// <summary>
			/// Three values: only the fourth slot is defaulted.
			/// </summary>
			public FundDetailInvesetItem (string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue, string thirdValueName, float thirdValue)
				: this(spreadType, amount, date, firstValueName, firstValue, secondValueName, secondValue, thirdValueName, thirdValue, string.Empty, 0){ }

			public FundDetailInvesetItem (string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue, string thirdValueName, float thirdValue, string fourthValueName, float fourthValue)
			{
				this.SpreadType = spreadType;
				this.Amount = amount;
				this.Date = date;
				this.FirstValueName = firstValueName;
				this.FirstValue = firstValue;
				this.SecondValueName = secondValueName;
				this.SecondValue = secondValue;
				this.ThirdValueName = thirdValueName;
				this.ThirdValue = thirdValue;
				this.FourthValueName = fourthValueName;
				this.FourthValue = fourthValue;

			}

			public string SpreadType{ get; set; }

			public string Amount{ get; set; }

			public float FirstValue{ get; set; }

			public float SecondValue{ get; set; }

			public float ThirdValue{ get; set; }

			public float FourthValue{ get; set; }

			public string Date{ get; set; }

			public string FundName{ get; set; }

			public bool IsFocus{ get; set; }

			public string FirstValueName{ get; set; }

			public string SecondValueName{ get; set; }

			public string ThirdValueName{ get; set; }

			public string FourthValueName{ get; set; }
		}
		#endregion

		/// <summary>
		/// All lists are created in the constructor, so callers can add or clear without null
		/// checks; their private setters keep the same instances, except ProgressList.
		/// </summary>
		public class FundDetailCellData
		{
			public FundDetailCellData ()
			{
				this.PriceCellList = new List<FundDetailPriceItem> ();
				this.ProductCellList = new List<FundDetailProductItem> ();
				this.ManagerCellList = new List<FundDetailManagerItem> ();
				this.InvestCellList = new List<FundDetailInvesetItem> ();

				this.OneMonthList = new List<FundDetailController.TimeValue> ();
				this.ThreeMonthList = new List<FundDetailController.TimeValue> ();
				this.HalfYearList = new List<FundDetailController.TimeValue> ();
				this.OneYearList = new List<FundDetailController.TimeValue> ();

				this.ProgressList = new List<string>();

				// Starts on the one-month range, stored as the enum cast to int.
				CurrentTimeItem = (int)ETimeLevel.OneMonth;
			}

			public List<FundDetailPriceItem> PriceCellList { get; private set;}

			public List<FundDetailProductItem> ProductCellList { get; private set;}

			public List<FundDetailManagerItem> ManagerCellList { get; private set;}

			public List<FundDetailInvesetItem> InvestCellList { get; private set;}
			//一个月，三个月，半年，一年的数据 （-1 代表 x轴展开了）
			public List<FundDetailController.TimeValue> OneMonthList { get; private set;}

			public List<FundDetailController.TimeValue> ThreeMonthList { get; private set;}

			public List<FundDetailController.TimeValue> HalfYearList { get; private set;}

			public List<FundDetailController.TimeValue> OneYearList { get; private set;}

			/// <summary>
			/// Unlike the lists above, this setter is public, so the list can be swapped out or set
			/// to null.
			/// </summary>
			public List<string> ProgressList { get; set; 	}

			public FundDetailController.ChartColor color { get; set; }

			//当前选中的条目 （-1 代表之前的数据被删除了，特殊处理）
			public int CurrentItemNO { get; set;}

			//条目总数
			public int TotalItemNO { get; set;}

			public int OldItemNo { get; set;}

			//当前时间
			public int CurrentTimeItem { get; set;}

			/// <summary>
			/// Each clear method empties only its own row list; chart series and ProgressList are
			/// left as they are.
			/// </summary>
			public void PriceClear ()
			{
				this.PriceCellList.Clear ();
			}

			public void ProductClear ()
			{
				this.ProductCellList.Clear ();
			}

			public void ManagerClear ()
			{
				this.ManagerCellList.Clear ();
			}

			public void InvestClear ()
			{
				this.InvestCellList.Clear ();
			}
		}
	}
}
