/*
 * Shows a document in the bound view, either by loading a web address or by rendering the given
 * text as HTML. Callers fill OtherParams before the view loads, directly, through setOtherParams
 * or through Start(file, title). InitData then reads File to choose how to display it, and Title
 * reads ViewTitle. A slide-to-right gesture closes the view. GotoFunction and Close both re-enable
 * view gestures before raising Function or closing.
 */
using System;

using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public class DocumentFileController : BaseSingleController<IDcoumentFileView>
    {
        public DocumentFileController()
        {
            OtherParams = new Params();
        }

        public Params OtherParams { get; set; }

        public override string Title
        {
            get
            {
                if (OtherParams != null)
                {
                    return OtherParams.ViewTitle;
                }
                return string.Empty;
            }
        }
        public event Action<string> Function;

        public override string FuncCode => "42";

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            // Every gesture is marked handled, including the ones the switch ignores.
            e.Handled = true;
            switch (e.GestureType)
            {
                case GestureOperateType.SlideToRight:
                    Close();
                    break;
            }
        }

        public override void setOtherParams(object otheParams)
        {
            // Arguments of any other type, and null, leave the current parameters unchanged.
            if (otheParams is Params)
            {
                OtherParams = (Params)otheParams;
            }
        }

        public void Start(string file, string title)
        {
            OtherParams.File = file;
            OtherParams.ViewTitle = title;
            Start();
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
            // Nothing is shown when OtherParams was set to null or when File is null or empty.
            if(OtherParams == null)
            {
                return;
            }
            if(string.IsNullOrEmpty(OtherParams.File))
            {
                return;
            }
            if (OtherParams.File.StartsWith("http://") || OtherParams.File.StartsWith("https://"))
            {
                HomeView.OpenUrl(OtherParams.File);
            }
            else
            {
                HomeView.OpenHtmlConent(OtherParams.File);
            }
        }


        public void GotoFunction(string s)
        {
            HomeView.EnableGesture();
            Function.Invoke(s);
        }

        public override void Close(bool animated)
        {
            HomeView.EnableGesture();
            base.Close(animated);
        }

        public class Params
        {
            public Params() { }
            public string File { get; set; }
            public string ViewTitle {get;set;}
        }
    }
}
