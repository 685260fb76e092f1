/*
 * Holds the feedback text the user types and, on submit, shows a prompt dialog when that text is
 * null or empty.
 */
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.core.utils;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.controller
{
    public  class OpinionFeedBackController:BaseChildController<IOpinionFeedBackView>
    {
        public OpinionFeedBackController()
        {
        }
        public string Opinion { get; set; }

        public override string Title
        {
            get { return "意见反馈"; }
        }
        public override string FuncCode
        {
            get { return "18"; }
        }
        /// <summary>
        /// Only the empty-text case acts here, and the dialog callback ignores which button was
        /// pressed.
        /// </summary>
        public void UserClickSubmit()
        {
            if (!string.IsNullOrEmpty(this.Opinion))
            {
               
            }
            else
            {
                this.HomeView.ShowDialog("提示", "内容不能为空", "确定", "取消", (obj) =>
                {
                    
                });
            }
        }
    }
}
