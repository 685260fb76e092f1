/*
 * Shows funds in groups and reports which one the user picks. The UiData layout is GroupList, then
 * each group's FundList sections, then rows of UIListCellItem, and the group, section and row
 * indexes passed in by the view address one cell. UserClickedItem copies a chosen cell into the
 * Result properties and passes them to SelectDataDelegate. ToggleFollowFund flips a fund's follow
 * state in GlobalData, rebuilds UiData when there are several groups, and saves the change through
 * fundBiz. When Notify is set, the back button sends it a CloseView notice instead of using the
 * base behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    public class FundSelectController : BaseSingleController<IFundSelectView>
    {
        /// <summary>
        /// One group of the list: a name plus sections of rows; the one-argument constructor gives
        /// an empty name.
        /// </summary>
        public class FundItem
        {
            public FundItem(List<List<ListCellController.UIListCellItem>> list) : this(string.Empty, list) { }

            public FundItem(string groupName, List<List<ListCellController.UIListCellItem>> list)
            {
                GroupName = groupName;
                FundList = list;
            }

            public string GroupName
            {
                get;
                set;
            }

            public List<List<ListCellController.UIListCellItem>> FundList
            {
                get;
                set;
            }
        }

        public class FundUIData
        {
            public FundUIData()
            {
                GroupList = new List<FundItem>();
            }

            public List<FundItem> GroupList
            {
                get;
                set;
            }

            public void Clear()
            {
                this.GroupList.Clear();
            }
        }

        /// <summary>
        /// When set, it takes over the back button with a CloseView notice.
        /// </summary>
        public ControllerNotifyDelegate Notify;

        /// <summary>
        /// Fund codes used to rebuild UiData in ToggleFollowFund; once filled it is reused and not
        /// rebuilt.
        /// </summary>
        public List<string> cellList;

        public delegate void FundSelectDataDelegate(FundSelectController sender, FundSelectDataArgs value);

        public FundSelectDataDelegate SelectDataDelegate
        {
            get;
            set;
        }

        public class FundSelectDataArgs
        {
            public FundSelectDataArgs(string fundCode, string fundName, string bankName, string transctionAccount, double availShare)
            {
                this.FundCode = fundCode;
                this.FundName = fundName;
                this.BankName = bankName;
                this.TransctionAccount = transctionAccount;
                this.AvailShare = availShare;
            }

            public string FundCode
            {
                get;
                set;
            }

            public string FundName
            {
                get;
                set;
            }

            public string BankName
            {
                get;
                set;
            }

            public string TransctionAccount
            {
                get;
                set;
            }


            public double AvailShare
            {
                get;
                set;
            }
        }

        public int Identity
        {
            get;
            set;
        }

        public int ViewMark
        {
            get;
            private set;
        }

        public string ResultFundName
        {
            get;
            private set;
        }

        public string ResultFundCode
        {
            get;
            private set;
        }

        public bool ResultHasAfterCharge
        {
            get;
            private set;
        }

        public string ResultBankName
        {
            get;
            set;
        }

        public string ResultTransctionAccount
        {
            get;
            set;
        }

        public double ResultAvailShare
        {
            get;
            set;
        }
        public FundUIData UiData
        {
            get;
            set;
        }

        public FundSelectController(FundUIData uiData)
        {
            this.UiData = uiData;
            this.ViewTitle = "请选择";

            // The title stays as the generic prompt for null data, zero groups or two and more
            // groups; with exactly one group it becomes that group's name.
            if (UiData != null)
            {
                if (UiData.GroupList.Count >= 2)
                {
                    this.ViewTitle = "请选择";
                }
                else if (UiData.GroupList.Count == 1)
                {
                    this.ViewTitle = UiData.GroupList[0].GroupName;
                }
            }
        }

        public string ViewTitle
        {
            get;
            set;
        }

        public void UserClickedItem(int group, int section, int row)
        {
            // Indexes come straight from the view; an index out of range makes the list indexer
            // throw ArgumentOutOfRangeException.
            ListCellController.UIListCellItem clickItem = UiData.GroupList[group].FundList[section][row];
            // Cells with Style 0 are not selectable and the click is ignored.
            if (clickItem.Style != 0)
            {
                // A transaction-account cell with zero or negative share shows a dialog saying the
                // channel has no usable share, and no Result properties change.
                if (clickItem.Share <= 0 && clickItem.IsTransctionAccount == true)
                {
                    this.ShowDialog("提示", "此渠道暂无可用份额");
                }
                else
                {
                    this.ResultFundCode = clickItem.FundCode;
                    this.ResultHasAfterCharge = clickItem.HasAfterCharge;
                    this.ResultFundName = clickItem.FundName;
                    this.ResultBankName = clickItem.TransctionName;
                    this.ResultTransctionAccount = clickItem.TransctionAccount;
                    this.ResultAvailShare = clickItem.Share;
                    // Result properties are set even with no delegate, so a caller can read them
                    // afterwards.
                    if (this.SelectDataDelegate != null) {
                        FundSelectDataArgs sdArgs = new FundSelectDataArgs(ResultFundCode, ResultFundName, ResultBankName, ResultTransctionAccount, ResultAvailShare);
                        this.SelectDataDelegate(this, sdArgs);
                    }
                }
            }
        }

        /// <summary>
        /// True for any non-empty text that does not start with a minus sign after trimming, e.g. "
        /// -1.2%" gives false and "0.00" gives true.
        /// </summary>
        public bool GetPercentColor(string percent)
        {
            if (string.IsNullOrEmpty(percent))
            {
                return false;
            }

            percent = percent.Trim();
            if (percent.StartsWith("-"))
            {
                return false;
            }

            return true;
        }

        public override string Title
        {
            get
            {
                return ViewTitle;
            }
        }

        public override string FuncCode
        {
            get
            {
                return "35";
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (this.Notify != null)
            {
                this.Notify(this, new ControllerNotifyArgs(E_ControllerNotifyType.CloseView));
            }
            else
            {
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// 刷新界面显示
        /// </summary>
        public void RefreshUi()
        {
            this.HomeView.RefreshUi();
        }

        private string GetValueType(string fundType)
        {
            // Two fund type codes are labelled as income per ten thousand units; every other type
            // is labelled as net value.
            switch (fundType)
            {
                case "201005":
                    {
                        return "万份收益";
                    }
                case "201009":
                    {
                        return "万份收益";
                    }
                default:
                    {
                        return "净值";
                    }
            }
        }

        private string GetIncomeType(string fundType)
        {
            // The first code is labelled seven-day annualised, the second last-period annualised,
            // and every other type as change.
            switch (fundType)
            {
                case "201005":
                    {
                        return "七日年化";
                    }
                case "201009":
                    {
                        return "上期年化";
                    }
                default:
                    {
                        return "涨跌幅";
                    }
            }
        }

        public string GetFormatstring(double d)
        {
            // Passes 2 as the second argument to FundBiz.GetFormattedNumber.
            return FundBiz.GetFormattedNumber(d, 2);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);

            // The view is refreshed on appearing only when data was supplied.
            if (this.UiData != null)
            {
                this.HomeView.RefreshUi();
            }
        }


        public bool ToggleFollowFund(int type, int section, int row)
        {
            var cell = UiData.GroupList[type].FundList[section][row];
            var isFollow = false;
            // The set decides the new state: a listed code is removed and shown with an empty
            // star, an unlisted one is added and shown with a filled star.
            if (GlobalData.Instance.FollowFundSet.Contains(cell.FundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(cell.FundCode);
                cell.FocusIcon = "star_null";
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(cell.FundCode);
                cell.FocusIcon = "Star";
                isFollow = true;
            }


            // With a single group only the cell's icon changes; with two or more, the whole data
            // set is rebuilt.
            if (UiData.GroupList.Count > 1)
            {
                if (cellList == null || cellList.Count == 0)
                {
                    cellList = new List<string>();

                    // Only Style 1 cells of the last group give codes to the list.
                    for (int i = 0; i < UiData.GroupList[UiData.GroupList.Count - 1].FundList.Count; i++)
                    {
                        foreach (ListCellController.UIListCellItem item in UiData.GroupList[UiData.GroupList.Count - 1].FundList[i])
                        {
                            if (item.Style == 1)
                            {
                                cellList.Add(item.FundCode);
                            }
                        }
                    }
                }

                // UiData is replaced, so the indexes used for this call may point at different
                // cells in the new layout.
                UiData = fundBiz.GetSelectFundUiData(cellList, null);
                HomeView.RefreshUI();
            }

            // The return value is the new state: true when the fund is now followed.
            fundBiz.FollowFund(cell.FundCode, isFollow);
            return isFollow;
        }
    }
}
