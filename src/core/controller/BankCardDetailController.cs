/*
 * Shows the details of one bank card. The constructor stores the bank name, card number and
 * numeric card type, then builds a function list. The first row of that list describes the card,
 * and the later rows depend on the type. Type 1 is treated as a credit card and gets four action
 * rows; any other value gets a single row. The left title button closes the controller.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.utils;

namespace weldavan.quarelio.fund.core.controller
{
    public class BankCardDetailController : BaseChildController<IBankCardDetailView>
    {
        /// <summary>
        /// Row model. The one-argument form sets only FunctionType and is used for action rows; the
        /// three-argument form fills the card header row.
        /// </summary>
        public class UIItem
        {
            public UIItem(string functionType)
            {
                this.FunctionType = functionType;
            }

            public UIItem(string bankName, string cardNum, string cardType)
            {
                this.BankName = bankName;
                this.CardNum = cardNum;
                this.CardType = cardType;
            }
            public string FunctionType { get; set; }
            public string BankName { get; set; }
            public string CardNum { get; set; }
            public string CardType { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                this.FunctionList = new List<UIItem>();
            }
            public List<UIItem> FunctionList { get; private set; }
            public void Clear()
            {
                this.FunctionList.Clear();
            }
        }

        /// <summary>
        /// PrepareUiData runs after the properties are set because it reads them.
        /// </summary>
        public BankCardDetailController(string bankName, string bankCardNum, int bankCardType)
        {
            this.BankName = bankName;
            this.BankCardNum = bankCardNum;
            this.BankCardType = bankCardType;

            this.UiData = new UIData();
            this.PrepareUiData();
        }

        public string BankName { get; private set; }
        public string BankCardNum { get; private set; }
        public int BankCardType { get; private set; }

        public override string Title
        {
            get { return "银行卡详情"; }
        }
        public override string FuncCode
        {
            get { return "39"; }
        }
        public UIData UiData { get; private set; }

        private void PrepareUiData()
        {
            this.UiData.Clear();
            // Header row. For example, type 1 gives the credit-card label, while type 0 or 2 gives
            // the debit-card label.
            this.UiData.FunctionList.Add(new UIItem(this.BankName, this.BankCardNum, this.BankCardType == 1 ? "信用卡" : "借记卡"));
            // This uses the same type test as the header label, so the label and the action rows
            // always agree.
            if (this.BankCardType == 1)
            {
                this.UiData.FunctionList.Add(new UIItem("信用卡账单查询"));
                this.UiData.FunctionList.Add(new UIItem("立即还款"));
                this.UiData.FunctionList.Add(new UIItem("还款提醒"));
                this.UiData.FunctionList.Add(new UIItem("提醒日期"));
            }
            else
            {
                this.UiData.FunctionList.Add(new UIItem("我要攒钱"));
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
