/*
 * Drives the left side menu. It builds the menu entries and their matching display cells from the
 * shared login state. It turns taps on entries, the account name and the open-account button into
 * global events that open other functions. It also searches the shared fund list and flips funds
 * in and out of the followed set. The constructor builds the menu once and subscribes to the
 * global event center: login, logout and share-menu events rebuild the menu, while follow-button
 * events only ask the view to redraw. Entries and cells are built in the same order, so a tapped
 * row index addresses both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using System.Text.RegularExpressions;

namespace weldavan.quarelio.fund.core.controller
{
	public class LeftZoneController : MenuController<ILeftZoneView>
	{
		public LeftZoneController()
		{
			// UiData has to exist before PrepareUiData runs, since that method clears and fills
			// its lists.
			this.UiData = new UIData();
			this.PrepareUiData();
			// This subscription is what keeps the menu in step with login state after
			// construction; without it the entries would stay as built here.
			GlobalEventCenter.Instance.GlobalEvent += this.HandleGlobalEvent;
		}
        
		public UIData UiData{ get; private set; }
        
		public override string FuncCode
		{
			get
			{
				return ClientFunction.LEFT_ZONE;
			}
		}
		#region 回调
		/// <summary>
		/// Three kinds of event matter. Share-menu display, login and logout rebuild the entries,
		/// because the logged-in menu differs. The follow-button event only redraws, since
		/// following a fund changes star icons but not the entries. Other event types are ignored,
		/// and the redraw is skipped while HomeView is null.
		/// </summary>
		private void HandleGlobalEvent(object sender, GlobalEventArgs arg)
		{
			if (arg.EventType == GlobalEventType.DISPLAY_SHARE_MENU)
			{
				this.PrepareUiData();
				if (this.HomeView != null)
				{
					this.HomeView.RefreshUI();
				}
			}
			else if (arg.EventType == GlobalEventType.REFRESH_BTN_FOLLOW)
			{
				if (this.HomeView != null)
				{
					this.HomeView.RefreshUI();
				}
			}
			else if (arg.EventType == GlobalEventType.USER_LOGIN_SUCCESS || arg.EventType == GlobalEventType.USER_LOGOUT)
			{
				this.PrepareUiData();
				if (this.HomeView != null)
				{
					this.HomeView.RefreshUI();
				}
			}
		}
        #endregion
        #region IController
        /// <summary>
        /// Rebuilds after the base start so the entries reflect the login state at start time, not
        /// at construction time.
        /// </summary>
        public override void Start(bool animated)
        {
            base.Start(animated);
            this.PrepareUiData();
        }
		#endregion

        #region IView
		public override void OnViewAppear(IBaseView view)
		{
			base.OnViewAppear(view);
			this.HomeView.RefreshUI();
		}
		#endregion

		#region Public
		/// <summary>
		/// Scans the shared home fund list and copies the first match's code, name, purchase flag
		/// and net value into the detail parameters. If no fund matches, the detail screen is still
		/// requested, with the parameters left at their defaults.
		/// </summary>
		public void FundDetail(string fundcode)
		{
			var dataOut = GlobalData.Instance.QuarelioHomeFundList;
			FundDetailController.OtherParams otherParam = new FundDetailController.OtherParams();
			foreach (ICQuarelioQueryFundListInfoOutputDetail d in dataOut.Detail)
			{
				if (d.FundCode == fundcode)
				{
					otherParam.FundCode = d.FundCode;
					otherParam.FundName = d.FundName;
					otherParam.SupportPurchase = d.SupportPurchase;
					otherParam.NetValue = d.NetValue;
					break;
				}
			}
			GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SHOW_FUNCTION, ClientFunction.FUND_DETAIL, otherParam));

		}
		/// <summary>
		/// Announces a search click, then returns one row per fund whose code or name contains the
		/// text. The text is escaped so characters such as '.' or '(' match literally. The code
		/// pattern also needs every other character of the code to be a digit: keyword "12" matches
		/// code "001234" as "00", "12", "34". The name pattern allows any characters around the
		/// keyword, so it is a plain contains test. A null text becomes empty, which matches every
		/// name and so returns every fund.
		/// </summary>
		public List<FundListItem> searchItem(string newText)
		{
			GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.CLICK_MENU_SEARCH));
			List<FundListItem> fundlistItem = new List<FundListItem> ();
			string keyword = Regex.Escape(newText ?? String.Empty);
			foreach (ICQuarelioQueryFundListInfoOutputDetail d in GlobalData.Instance.QuarelioHomeFundList.Detail)
			{
				string ptt = @"^([0-9]*)((" + keyword + @")+)([0-9]*)$";
				string ptt1 = @"^([\u0000-\uFFFF]*)((" + keyword + @")+)([\u0000-\uFFFF]*)$";

				bool isNameMatch = Regex.IsMatch(d.FundName,ptt1); 
				bool isCodeMatch = Regex.IsMatch(d.FundCode, ptt);
				if (isCodeMatch || isNameMatch)
				{
					FundListItem temp = new FundListItem();
					temp.FundName = d.FundName;
					temp.FundCode = d.FundCode;
					// The icon is read from the same followed set that ToggleFollowFund changes,
					// so a search after a toggle shows the new state.
					if(GlobalData.Instance.FollowFundSet.Contains(d.FundCode))
							temp.Icon = "Star";
					else
						temp.Icon = "star_null";
					fundlistItem.Add(temp);
				}
			}
			return fundlistItem;
		}

		/// <summary>
		/// menuIndex indexes MenuList, which lines up one to one with CellList because
		/// PrepareUiData makes one cell per entry in order; an index outside the list throws. While
		/// logged out, entries flagged as needing login only prompt for it. Otherwise only entries
		/// whose Style equals the function value act on a tap.
		/// </summary>
		public void UserClickedMenu(int menuIndex)
		{
            var item = this.UiData.MenuList[menuIndex];
			//需要检查是否登录的功能
			if (item.NeedLogin && !GlobalData.Instance.HasLogin)
			{
				this.ShowDialog("提示信息", "请登录", "确定", "取消", obj =>
				{
					// Only the confirm button leads on to the login view; any other button leaves
					// the menu as it is.
					if (obj == "确定") this.GlobalNotifyEvent(this,new GlobalEventArgs(GlobalEventType.SHOW_LOGIN_VIEW));
				});
				return;
			}
			if (item.Style == (int)ICFunctionType.FUNCTION)
			{
				if (!String.IsNullOrEmpty(item.FuncCode))
				{
					if (item.FuncCode == ClientFunction.WEI_QIAN_BAO)
					{
						// The wallet entry opens its function with Mode 0.
						CurrencyController.OtherParams param = new CurrencyController.OtherParams();
						param.Mode = 0; 
						this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SHOW_FUNCTION, ClientFunction.WEI_QIAN_BAO, param));
					}
					else if (item.FuncCode == ClientFunction.TRADE_RECORD)
					{
						// The trade record entry passes VIEW_LEFT as its entry view, along with
						// its own code.
						TradeRecordController.OtherParams param = new TradeRecordController.OtherParams();
						param.EnterView = TrackView.VIEW_LEFT;
						param.Functioncode = item.FuncCode;
						this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SHOW_FUNCTION, item.FuncCode, param));
					}
					else
					{
						this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(
						                               	GlobalEventType.SHOW_FUNCTION, item.FuncCode));
					}
				}
				else
				{
					// A function-style entry with no code shows a notice; whichever button closes
					// it, that button's text is shown again in a second dialog.
					this.ShowDialog("提示信息", "该功能暂未实现", "确定", "取消", obj =>
					{
						this.ShowDialog("提示信息", obj, null);
					});
				}
			}
		}
        
		/// <summary>
		/// Logged-out users are sent to login instead of the personal screen.
		/// </summary>
		public void UserClickedAccountName()
		{
            if (!GlobalData.Instance.HasLogin)
            {
                GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.SHOW_LOGIN_VIEW));
            }
            else
            {
			    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SHOW_FUNCTION, ClientFunction.PERSONAL));
            }
		}
		
		

		public void OnUserClickedLogin()
		{
			this.GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.SHOW_LOGIN_VIEW));
		}

        public void OnUserClickedOpenAccount()
        {
            FundOpenAccountController.OtherParams param = new FundOpenAccountController.OtherParams();
            param.Title = "开户";
            param.EnterView = "LoginView";
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SHOW_FUNCTION, ClientFunction.OPEN_ACCOUNT, param));
        }

		//自选
		public bool ToggleFollowFund(string fundCode)
		{
			// Flips the code's membership in the shared followed set and returns the new state:
			// true when the fund is now followed. The set is changed before fundBiz.FollowFund is
			// called, so a throw from that call leaves the local change in place.
			bool isFollow = false;
			if(GlobalData.Instance.FollowFundSet.Contains(fundCode))
			{
				GlobalData.Instance.FollowFundSet.Remove(fundCode);
			}
			else
			{
				GlobalData.Instance.FollowFundSet.Add(fundCode);
				isFollow = true;
			}
			
			this.fundBiz.FollowFund(fundCode, isFollow);
			return isFollow;
		}
		#endregion
        #region Private
		/// <summary>
		/// Rebuilds the menu from scratch. Logged out, it yields four entries: a blank header, all
		/// funds, customer phone and a closing line. Logged in, it yields ten, adding assets,
		/// followed funds, trade records and the wallet, plus two more lines. With the heights in
		/// CellItem, the logged-out menu measures 19 + 44 + 44 + 19 = 126.
		/// </summary>
		private void PrepareUiData()
		{
			
			//cell的信息
			this.UiData.CellList.Clear();

			//基础信息, 包括localCode，name等
			this.UiData.Clear();
			
			this.UiData.MenuList.Add(new UiMenuItem(String.Empty, String.Empty, String.Empty, String.Empty, true));
			if (GlobalData.Instance.HasLogin)
			{
				this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.MY_ASSERT, "资产总览", "right_menu_myassert", String.Empty, true));
				this.UiData.MenuList.Add(new UiMenuItem(String.Empty, String.Empty, String.Empty, String.Empty, (int)ICFunctionType.LINE, false));
			}
			
			this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.FUND_LIST, "全部基金", "left_menu_fundlist", String.Empty, false));
			if (GlobalData.Instance.HasLogin)
			{
				this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.OPTIONAL_FUND_LIST, "自选基金", "left_menu_personalfundlist", String.Empty, true));
				this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.TRADE_RECORD, "交易记录", "left_menu_record", String.Empty, true));
				this.UiData.MenuList.Add(new UiMenuItem(String.Empty, String.Empty, String.Empty, String.Empty, (int)ICFunctionType.LINE, false));
				this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.WEI_QIAN_BAO, "微钱宝", "left_menu_weiqianbao", String.Empty, true));
			}
			
			this.UiData.MenuList.Add(new UiMenuItem(ClientFunction.SERVICE_TELPHONE, "客服电话", "left_menu_tel", String.Empty, false));
			this.UiData.MenuList.Add(new UiMenuItem(String.Empty, String.Empty, String.Empty, String.Empty, (int)ICFunctionType.LINE, false));
			// Entries with an empty FuncCode, the header and the lines, become line cells; the
			// rest become menu cells. Cells mirror entries one for one, which is what lets
			// UserClickedMenu use a row index on MenuList.
			foreach(UiMenuItem item in this.UiData.MenuList)
			{
				if (String.IsNullOrEmpty(item.FuncCode))
				{
					//进行Line style样式的制作
					CellItem c = new CellItem(CellType.LeftMenuLine,
					                          CellIdentity.Empty,
					                          item.Title,
					                          String.Empty,
					                          String.Empty,
					                          item.Icon,
					                          true);
					this.UiData.CellList.Add(c);
				}
				else
				{
					CellItem c = new CellItem(CellType.LeftMenu,
					                          CellIdentity.Empty,
					                          item.Title,
					                          String.Empty,
					                          String.Empty,
					                          item.Icon,
					                          true);
					this.UiData.CellList.Add(c);
				}
			}
		    
		}
		#endregion
		
		#region 内部类
		
		/// <summary>
		/// Both lists are created once and have private setters, so references held elsewhere stay
		/// valid while PrepareUiData clears and refills CellList.
		/// </summary>
		public class UIData : MenuUIData
		{
			public UIData()
			{
				this.CellList = new List<CellItem>();
				this.FundList = new List<FundListItem>();
			}
			
			public List<CellItem> CellList{ get; private set; }
			
			public List<FundListItem> FundList{ get; private set; }
		}

		/// <summary>
		/// One search result row; Icon holds the star image name chosen by searchItem.
		/// </summary>
		public class FundListItem
		{
			public FundListItem()
			{

			}
            
			public string FundName{ get; set; }
            
			public string FundCode{ get; set; }
			public string Icon{ get; set; }

		}
		#endregion
	}
}
