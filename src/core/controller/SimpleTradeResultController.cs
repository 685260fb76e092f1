/*
 * Shows a trade result screen whose title and rows come from a SimpleTradeResultDataSource, and
 * reports the user's choice through Notify. Instances come only from CreateNewInstance, because
 * the constructor is private. It binds the shared view from ICommonViewProvider and stores the
 * identity and data source. Confirm sends code 1 and the title's left button sends code 2.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    public class SimpleTradeResultController : BaseSingleController<ISimpleTradeResultView>
    {
        public ControllerNotifyDelegate Notify;
        private SimpleTradeResultController() {
			
        }

        public override string Title
        {
            // Reads DataSource, so DataSource must be set first, as CreateNewInstance does.
            get { return DataSource.Title; }
        }

        public override string FuncCode
        {
            get { return "40"; }
        }

        public String ResultHtml { get; set; }

        public List<SimpleTradeResultItem> SimpleTradeResultList
        {
            get
            {
                return DataSource.SimpleTradeResultList;
            }
        }

        public SimpleTradeResultDataSource DataSource { get; set; }

        public int Identity { get; set; }

        public static SimpleTradeResultController CreateNewInstance(int identity, SimpleTradeResultDataSource dataSource)
        {
            ICommonViewProvider viewProvider = ObjectService.Get<ICommonViewProvider>();
            SimpleTradeResultController res = new SimpleTradeResultController();
            res.SetHomeView(viewProvider.SimpleTradeResultView);
            res.Identity = identity;
            res.DataSource = dataSource;
            return res;
        }

        public void Confirm()
        {
            if (Notify != null)
            {
                Notify.Invoke(this, new ControllerNotifyArgs(1));
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // The base handler is not called. What happens next is left to the Notify subscriber,
            // and with no subscriber the button does nothing.
            if (Notify != null)
            {
                Notify.Invoke(this, new ControllerNotifyArgs(2));
            }
        }
    }
}
