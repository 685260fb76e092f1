/*
 * Shows one currency transaction's details and lets the user cancel it after entering a password.
 * The caller fills UiData with raw field values, and PrepareUiData turns them into labelled rows
 * for the view. UserClickChechan opens a password screen whose confirmation sends a cancel
 * command. OnCancelCallback then flags the list for refresh, sets the state to "处理中" and rebuilds
 * the rows.
 */
using System;
using System.Collections.Generic;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    public class CurrencyTradeRecordDetailController : BaseChildController<ICurrencyTradeRecordDetailView>
    {
        public CurrencyTradeRecordDetailController()
        {
        }

        public override string FuncCode
        {
            get { return "56"; }
        }

        public override string Title
        {
            get { return "交易详情"; }
        }

        /// <summary>
        /// Must be set before the rows are built, because PrepareUiData dereferences it with no
        /// null check.
        /// </summary>
        public UIData UiData { get; set; }

        

        public override void Start(bool animated)
        {
            base.Start(animated);

        }

        protected override void InitData()
        {
            base.InitData();
            PrepareUiData();
        }

        /// <summary>
        /// Rows come in a fixed order: logo, amount, trade type, optional trade account, state,
        /// optional time, then optional serial number. Each row carries a type (1, 2 or 3) and a
        /// cell height for the view.
        /// </summary>
        public void PrepareUiData()
        {
            UiData.Clear();
            UiData.ContentList.Add(new DetailItm(UiData.Logo, UiData.PayseatName, 1,80));
            // Money is parsed as a number and then formatted, so it must be numeric text.
            UiData.ContentList.Add(new DetailItm("金额", fundBiz.GetFormatMoney(Double.Parse(UiData.Money)), 2,121));
            UiData.ContentList.Add(new DetailItm("交易类型", UiData.TradeType, 3,40));
            if (!string.IsNullOrEmpty(UiData.TradeNo))
            {
                UiData.ContentList.Add(new DetailItm("交易账号", UiData.TradeNo, 3,40));
            }
            UiData.ContentList.Add(new DetailItm("交易状态",UiData.TradeState , 3, 40));
            if (!string.IsNullOrEmpty(UiData.CreatTime))
            {
                // Turns the first eight characters "yyyyMMdd" into "yyyy-MM-dd", keeping the full
                // year. A shorter value makes Substring throw.
                UiData.ContentList.Add(new DetailItm("时间",UiData.CreatTime.Substring(0,4)+"-"+UiData.CreatTime.Substring(4,2)+"-"+UiData.CreatTime.Substring(6,2), 3, 40));
            }
            if (!string.IsNullOrEmpty(UiData.SerialNo))
            {
                UiData.ContentList.Add(new DetailItm("流水号",UiData.SerialNo, 3, 40));

            }
            HomeView.RefreshUI();
        }


        #region HomeView Event

        public void UserClickChechan()
        {
            var vController = new SimplePasswordInputController();
            vController.SetHomeView(HomeView.SimplePasswordInputView);
            // NotifyType 1 sends the cancel request, and any other notification just closes the
            // password screen.
            vController.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                                     {
                                         if (e.NotifyType == 1)
                                         {
                                             MultiCommand multiCmd = new MultiCommand();
                                             // The cancel number is seven characters of OverTime,
                                             // starting at its second character, followed by
                                             // SerialNo. OverTime must have at least eight
                                             // characters.
                                             string applicationDate = UiData.OverTime.Substring(1,7);
                                             ICCancelTransactionCommand cmd1 = fundBiz.GetCancelTransactionCommand(this,
                                              null, applicationDate+UiData.SerialNo, GlobalData.Instance.CustomNo);
                                             multiCmd.CommandList.Add(cmd1);

                                             multiCmd.Receiver = this;
                                             multiCmd.CallBack = OnCancelCallback;
                                             BZCommandExecute.getInstance().AsynExecute(multiCmd);
                                             // The password screen closes as soon as the request
                                             // is queued, before its result arrives.
                                             sender.Close();
                                         }
                                         else
                                         {
                                             sender.Close();
                                         }
                                     };

            vController.Start();
        }

        private void OnCancelCallback(BaseCommand command)
        {
            // A failed check leaves the state and rows unchanged.
            if (!CheckCommand(command)) return;

            MultiCommand multiCmd = (MultiCommand)command;
            foreach (BaseCommand basecmd in multiCmd.CommandList)
            {
                if (basecmd is ICCancelTransactionCommand)
                {
                    // The flag is static, so it reaches the list controller without a reference to
                    // it.
                    CurrencyTradeRecordController.shouldRefresh = true;
                    // Closing this screen is left to the dialog's handler.
                    ShowDialog("提示信息", "撤单成功", delegate
                            {
                                Close();
                                });
                    // The new state is set locally and the rows are rebuilt without reloading the
                    // record.
                    UiData.TradeState = "处理中";
                    PrepareUiData();
                }
            }
        }
        

        #endregion
        /// <summary>
        /// Row model whose Type and CellHeight tell the view how to draw and size the cell.
        /// </summary>
        public class DetailItm
        {
            public DetailItm(string name, string value , int type,float height)
            {
                Name = name;
                Value = value;
                Type = type;
                CellHeight = height;
            }

            public string Name { get; set; }
            public string Value { get; set; }
            public int Type { get; set; }
            public float CellHeight { get; set; }

        }
        /// <summary>
        /// Raw values passed in by the caller, which PrepareUiData formats into ContentList.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                ContentList = new List<DetailItm>();
            }
            public string Logo { get; set; }
            public string PayseatName { get; set; }
            public string Money { get; set; }
            public string TradeType { get; set; }
            public string TradeNo { get; set; }
            public string TradeState { get; set; }
            public string CreatTime { get; set; }
            public string OverTime { get; set; }
            public string SerialNo { get; set; }

            public string CheckFlag { get; set; }
            public string ApplicationNo { get; set; }
            public List<DetailItm> ContentList { get; set; }

            public void Clear()
            {
                ContentList.Clear();
            }
        }
    }
}
