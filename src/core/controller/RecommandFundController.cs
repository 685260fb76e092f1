/*
 * Turns a comma-separated list of fund codes, passed in through OtherParams, into display rows for
 * a list of featured funds, and routes taps on those rows to a purchase or a detail screen.
 * InitData calls PrepareUidata, which keeps the order of the given codes, finds each one in
 * GlobalData.Instance.QuarelioHomeFundList.Detail and fills the row's labels and two figures from
 * one of three global maps chosen by the fund type. FundBuy checks a purchase flag and the fund
 * list map before raising a global event, while FundDetail copies fields from the home fund list.
 * All fund data is read from the GlobalData singleton, so it must be loaded before InitData runs.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    public class RecommandFundController : BaseMultiViewChildControll<IRecommandFundView>
    {
        public RecommandFundController()
		{
            this.UiData = new UIData();
		}

		public override string FuncCode
		{
			get { return "13"; }
		}

        /// <summary>
        /// Bold value for fund types other than "201005" and "201009"; PrepareUidata copies it from
        /// OtherParam, using "0" when none was given.
        /// </summary>
        public string BoldMode { get; set; }
		public UIData UiData { get; private set; }

		public override string Title
		{
			get { return "精选基金"; }
		}

        /// <summary>
        /// Stays null until setOtherParams receives an OtherParams; PrepareUidata then leaves the
        /// list empty.
        /// </summary>
        public OtherParams OtherParam { get; set; }
        public override void setOtherParams(object otheParams)
        {
            if (otheParams is OtherParams)
            {
                // Kept as the caller's object; PrepareUidata writes its defaults back into this
                // same object.
                this.OtherParam = (OtherParams)otheParams;
            }
        }
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);            
        }

        public override void Reset()
        {
            base.Reset();
        }

		protected override void InitData()
		{
            this.PrepareUidata();
		}

        public void PrepareUidata()
        {
            // Cleared first so repeated calls do not append rows twice.
            this.UiData.Clear();

            // Without parameters the method returns before RefreshUI, so the view is not
            // refreshed.
            if (this.OtherParam == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.OtherParam.BoldMode))
            {
                this.OtherParam.BoldMode = "0";
            }
            // Split on a non-null string returns at least one element; an empty code string gives
            // one empty code, which matches no fund and yields no row.
            if (string.IsNullOrEmpty(this.OtherParam.FundCode))
            {
                this.OtherParam.FundCode = string.Empty;
            }
            this.BoldMode = this.OtherParam.BoldMode;

            // E.g. "A,B" gives codes A then B; rows follow this order rather than the order of the
            // home fund list, and a code listed twice produces two rows.
            string[] fundCodeList = this.OtherParam.FundCode.Split(',');
            if (fundCodeList.Length !=0)
            {
                foreach (string fundCode in fundCodeList)
                {
                    this.UiData.FundCodeList.Add(fundCode);
                }
            }
           

            foreach (string fundCode in this.UiData.FundCodeList)
            {
                // A code that appears in the home list more than once adds a row for each match; a
                // code not in it adds nothing.
                foreach (var fund in entity.GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (fund.FundCode == fundCode)
                    {
                        RecommandFundController.UIItem item = new UIItem();
                        item.FundName = fund.FundName;
                        item.FundCode = fund.FundCode;
                        item.MinAmount = fund.MinAmount;

                        // Labels and the bold flag depend only on the fund type; the two figures
                        // below come from the map for that type.
                        item.LeftName = this.GetLeftName(fund.FundType);
                        item.RightName = this.GetRightName(fund.FundType);
                        item.Bold = this.GetBold(fund.FundType);

                        // The fund type picks the source map; each map indexer throws when the
                        // code is missing, so every listed fund needs an entry in the map for its
                        // type.
                        if ((fund.FundType == "201005"))
                        {
                            ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail temp
                                = entity.GlobalData.Instance.SolteTorMoneyMap[fund.FundCode];
                            item.RightValue = this.GetDefualtString(temp.IncomePerWan);
                            item.LeftValue = this.GetDefualtString(temp.IncomeRatePerYear);
                        }
                        else if ((fund.FundType == "201009"))
                        {
                            ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail temp
                                = entity.GlobalData.Instance.SolteTorShortTermFinancialMap[fund.FundCode];
                            item.RightValue = this.GetDefualtString(temp.IncomeSumPerWan);
                            item.LeftValue = this.GetDefualtString(temp.PrevIncomeRatePerYear);
                        }
                        else
                        {
                            // Every other type shows the one-month rate on the left and the
                            // three-month rate on the right.
                            ICQuarelioQueryFundListInfoOutputDetail temp
                                = entity.GlobalData.Instance.SolteTorNotMoneyMap[fund.FundCode];
                            item.RightValue = this.GetDefualtString(temp.FundThreeMonthReturnRate);
                            item.LeftValue = this.GetDefualtString(temp.FundOneMonthReturnRate);
                        }

                        this.UiData.RecommandFundList.Add(item);
                    }
                }
            }

            // Refreshes once, after all rows are built.
            this.HomeView.RefreshUI();
        }

        public void FundBuy(int index)
        {
            string fundcode = this.UiData.RecommandFundList[index].FundCode;
            // Buying needs an entry in SolteTorNotMoneyMap whose SupportPurchase is "1"; otherwise
            // the method returns without any message.
            if (entity.GlobalData.Instance.SolteTorNotMoneyMap.ContainsKey(fundcode))
            {
                if (entity.GlobalData.Instance.SolteTorNotMoneyMap[fundcode].SupportPurchase != "1")
                {
                    return;
                }
            }
            else
            {
                return;
            }

            BuyFundController.OtherParams otherParams = new BuyFundController.OtherParams();

            // The purchase uses the map's PurchaseFundCode, which may differ from the listed code;
            // if the code is not in FundListMap nothing happens.
            if (entity.GlobalData.Instance.FundListMap.ContainsKey(fundcode))
            {
                ICQueryFundListOutputDetail temp = entity.GlobalData.Instance.FundListMap[fundcode];
                otherParams.FundCode = temp.PurchaseFundCode;
                otherParams.FundName = this.fundBiz.GetFundName(temp.PurchaseFundCode);
                otherParams.EnterView = "recommandFundView";

                // Navigation goes through a global event that carries the parameters, with this
                // view named as the entry point.
                this.GlobalNotifyEvent(this, new entity.GlobalEventFunctionArgs(entity.ViewType.VIEWTYPE_BUYFUND, entity.ClientFunction.PURCHASE, otherParams));
            }
        }

        public void FundDetail(int index)
        {
            string fundcode = this.UiData.RecommandFundList[index].FundCode;
            FundDetailController.OtherParams otherParams = new FundDetailController.OtherParams();

            // Stops at the first match; if none is found the event is still raised with the
            // parameter fields left unset.
            foreach (var fund in entity.GlobalData.Instance.QuarelioHomeFundList.Detail)
            {
                if (fund.FundCode == fundcode)
                {
                    otherParams.FundCode = fund.FundCode;
                    otherParams.FundName = fund.FundName;
                    otherParams.SupportPurchase = fund.SupportPurchase;
                    otherParams.NetValue = fund.NetValue;
                    break;
                }
            }

            this.GlobalNotifyEvent(this, new entity.GlobalEventFunctionArgs(entity.ViewType.VIEWTYPE_BUYFUND, 
                "44", otherParams));
        }

        /// <summary>
        /// Labels are fixed per type; the two named types share the right-hand label.
        /// </summary>
        private string GetLeftName(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "七日年化";

                case "201009":
                    return "上期年化";

                default:
                    return "近一月";
            }
        }

        private string GetRightName(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "万份收益";

                case "201009":
                    return "万份收益";

                default:
                    return "近三月";
            }
        }

        /// <summary>
        /// The two named types always return "0"; other types follow BoldMode.
        /// </summary>
        private string GetBold(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "0";

                case "201009":
                    return "0";

                default:
                    return this.BoldMode;
            }
        }

        private string GetMinAmount(string amount)
        {
            if (string.IsNullOrEmpty(amount))
            {
                return string.Empty;
            }

            // double.Parse throws on non-numeric text and reads the current culture; the exact
            // comparisons below mean "100" gives the hundred-yuan text, while an amount not in the
            // table gives the prefix and suffix with nothing between.
            double am = double.Parse(amount);
            string modifyamount = string.Empty;
            if (am == 0.01)
            {
                modifyamount = "一分";
            }
            else if (am == 100)
            {
                modifyamount = "百元";
            }
            else if (am == 500)
            {
                modifyamount = "五百";
            }
            else if (am == 1000)
            {
                modifyamount = "千元";
            }
            else if (am == 50000)
            {
                modifyamount = "五万";
            }
            else if (am == 5000000)
            {
                modifyamount = "五百万";
            }

            return "·" + modifyamount
                + "起购";
        }

        /// <summary>
        /// Maps null to an empty string; any other string, empty included, is returned as is.
        /// </summary>
        private string GetDefualtString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            return s;
        }

        /// <summary>
		/// 界面列表元素
		/// </summary>
		public class UIItem
		{
			public UIItem()
			{
			}

			/// <summary>
			/// Gets or sets the name of the fund.
			/// </summary>
			/// <value>名称</value>
			public string FundName { get; set; }


            public string FundCode { get; set; }


            public string MinAmount { get; set; }

			/// <summary>
			/// Gets or sets the name of the left.
			/// </summary>
			/// <value>左边收益名称</value>
			public string LeftName { get; set; }

			/// <summary>
			/// Gets or sets the left value.
			/// </summary>
			/// <value>左边收益率</value>
			public string LeftValue { get; set; }

			/// <summary>
			/// Gets or sets the name of the right.
			/// </summary>
			/// <value>右边收益名称</value>
			public string RightName { get; set; }

			/// <summary>
			/// Gets or sets the right value.
			/// </summary>
			/// <value>右边收益值</value>
			public string RightValue { get; set; }

			public string Bold { get; set; }
		}

		/// <summary>
		/// UI数据
		/// </summary>
		public class UIData
		{
			public UIData()
			{
				this.RecommandFundList = new List<UIItem>();
				this.FundCodeList = new List<string>();
			}

			public List<UIItem> RecommandFundList { get; set; }

            /// <summary>
            /// A public field, unlike the other members; PrepareUidata fills it with the split
            /// codes.
            /// </summary>
            public List<string> FundCodeList;

			/// <summary>
			/// Clears both lists, which PrepareUidata relies on before rebuilding.
			/// </summary>
			public void Clear()
			{
				this.RecommandFundList.Clear();
				this.FundCodeList.Clear();
			}
		}

        public class OtherParams
        {
            public OtherParams()
            {
            }

            /// <summary>
            /// Gets or sets the fund code.
            /// </summary>
            /// <value>The fund code.</value>
            public string FundCode { get; set; }

            public string BoldMode { get; set; }
        }
	}
}
