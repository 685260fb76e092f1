/*
 * Builds a 3x3 grid of touch targets and a smaller 3x3 preview grid, hands the targets to a
 * GestureLine, and turns its results into prompts, preview highlights and a retry bar.
 * Controller.Identity picks the mode: 0 or 2 sets a new pattern over two drawings, 1 checks a
 * drawing and counts failures. InitializeComponent must run before initPage, which does nothing
 * while reset_bottom is still null.
 */
using System.Text;
using Android.OS;
using Android.Runtime;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Graphics;
using Android.Widget;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.android.ui
{
	//手势密码
	public class GestureFragment : BaseFragment, IGestureVirifictionView
	{
		/// <summary>
		/// Side of one target square; centers sit 2×pointWidth apart, so three columns span six
		/// widths.
		/// </summary>
		private int pointWidth;
		private int tipswidth;
		private TextView checkmessage;
		private TextView resetmessage;
		private LinearLayout reset_bottom;
		private GestureLine line;
		private List<PointNo> tipslist;
		private AbsoluteLayout tips_parent;

		public GestureVirifictionController Controller
		{
			get{ 
				return (GestureVirifictionController)base.Controller;
			}
		}
		public int Args { get; set; }

		public GestureFragment(){
		}

		public override int FragmentLayoutId
		{
			get { return Resource.Layout.gesture_verifiction; }
		}

		public ISimplePasswordInputView SimplePasswordInputView
		{
			get{ 
				return new SimplePassWordInputFragment(){
					Owner=Owner,
				};
			}
		}


		/// <summary>
		/// GestureLine calls this with false on touch-down and true on release, so the owner's
		/// gesture handling is off while a pattern is drawn.
		/// </summary>
		public void SetScrolled(bool b){
			MainActivity m = Owner as MainActivity;
			if (b) {
				m.EnableGesture();
			} else {
				m.DisableGesture();
			}
		}
		
		/// <summary>
		/// Cell i sits at row i/3 and column i%3, with left col·2w+w/2 and right col·2w+1.5w: with
		/// w=100 the columns are 50–150, 250–350 and 450–550, centered at 100, 300 and 500. Points
		/// are numbered 1 to 9, and the preview grid repeats this with tipswidth so the numbers
		/// match. Sizes are computed only once. GestureLine's list, segments, callback and digit
		/// buffer are all set here, before any touch reaches it.
		/// </summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);

			tips_parent = view.FindViewById<AbsoluteLayout>(Resource.Id.layout_tips_parent);
			if(pointWidth==0)
			{
				pointWidth = (int)PlatformTools.Dp2Px(PlatformTools.GetScreenWidth())/6;
				tipswidth = tips_parent.LayoutParameters.Width/6;
			}
			line = view.FindViewById<GestureLine>(Resource.Id.gesture_line);
			line.viewController = this;
			var origin = view.FindViewById<FrameLayout>(Resource.Id.simple_create_gesture_layout1);
			var dragPanel = view.FindViewById<AbsoluteLayout>(Resource.Id.layout_dragpanel);
			resetmessage = view.FindViewById<TextView>(Resource.Id.resetText);
			var again = view.FindViewById<Button>(Resource.Id.button_again_gesture);
			var again_up = view.FindViewById<RelativeLayout>(Resource.Id.above_button_again_gesture);
			reset_bottom = view.FindViewById<LinearLayout>(Resource.Id.reset_bottom);

			var originParams = new RelativeLayout.LayoutParams(Controller.Context.ScreenWidthPx, Controller.Context.ScreenWidthPx);
			originParams.SetMargins(0,(int)PlatformTools.Dp2Px(120),0,0);
			origin.LayoutParameters = originParams;
			reset_bottom.Visibility = ViewStates.Gone;
			List<PointNo> list = new List<PointNo> ();
			for (int i = 0; i < 9; i++) {
				//加载手势按钮
				ImageView imageview = new ImageView(Activity);
				imageview.SetBackgroundResource(Resource.Drawable.ic_green_nor);
				int row = i / 3;
				int col = i % 3;
				int x = col * pointWidth*2 + pointWidth/2;
				int y = row * pointWidth*2 + pointWidth/2;
				int right = (int)(col * pointWidth*2 + pointWidth*1.5f);
				int bottom = (int)(row * pointWidth*2 + pointWidth*1.5f);

				AbsoluteLayout.LayoutParams layoutParams = new AbsoluteLayout.LayoutParams(right - x,bottom - y, x, y);
				imageview.LayoutParameters = layoutParams;
				dragPanel.AddView(imageview);

				PointNo point = new PointNo (x, right, y, bottom, imageview, i + 1);
				
				list.Add(point);
			}

			line.Identity = Controller.Identity;
			line.list = list;
			line.lineList = new List<Line> ();
			MyCallBack mycallback = new MyCallBack ();
			mycallback.Controller=Controller;
			line.callBack = mycallback;
			line.passWordSb = new StringBuilder();


			tipslist = new List<PointNo> ();
			//加载提示框
			for (int i = 0; i < 9; i++) {
				ImageView imageview = new ImageView(Activity);
				imageview.SetBackgroundResource(Resource.Drawable.ic_green_nor);
				int row = i / 3;
				int col = i % 3;
				int x = col * tipswidth*2 + tipswidth/2;
				int y = row * tipswidth*2 + tipswidth/2;
				int right = (int)(col * tipswidth*2 + tipswidth*1.5f);
				int bottom = (int)(row * tipswidth*2 + tipswidth*1.5f);

				AbsoluteLayout.LayoutParams layoutParams = new AbsoluteLayout.LayoutParams(right - x,bottom - y, x, y);
				imageview.LayoutParameters = layoutParams;
				tips_parent.AddView(imageview);

				PointNo point = new PointNo (x, right, y, bottom, imageview, i + 1);

				tipslist.Add(point);
			}



			again.Click += (object sender, EventArgs e) => {
				initPage();
			};

		}

		public override void OnResume()
		{
			base.OnResume();
			initPage();
		}

		public void initPage(){
			if (reset_bottom == null) {
				return;
			}
			Args = 0;
			SetTips ();
			line.setNo=0;
			line.passWordSb = new StringBuilder();
			reset_bottom.Visibility = ViewStates.Gone;
			resetmessage.SetTextColor (Color.White);
			resetmessage.Text="绘制解锁图案";
		}

		/// <summary>
		/// Copies only the highlight flag, matched by num, from drawn points to preview points;
		/// SetTips changes the images. GestureLine calls this before it clears the drawn points.
		/// </summary>
		public void setTips(List<PointNo> list, int args){
			foreach (PointNo point in list) {
				if(point.isHighLighted()){
                    foreach(PointNo currentpoint in tipslist){
						if(currentpoint.num==point.num){
							currentpoint.highLighted=true;
						}
					}
				}
			}
			Args = args;
			SetTips ();
		}

		public void SetTips(){
			// Args 0 clears every preview and hides the retry bar, 1 paints flagged previews gray
			// and shows it, and any other value changes nothing.
			if (Args == 0) {
				foreach (PointNo point in tipslist) {
					point.setHighLighted (false, 1);
				}
				reset_bottom.Visibility = ViewStates.Gone;
			} else if (Args == 1) {
				foreach (PointNo point in tipslist) {
					if(point.isHighLighted())
						point.setHighLighted (true, 1);
				}
				reset_bottom.Visibility = ViewStates.Visible;
			}
		}

		protected override void InnerShowUI(bool animated)
        {
            if (Owner != null)
            {
				Owner.ShowChildUI(this,4);
            }
        }

        protected override void InnerCloseUI(bool animated)
        {
            if (Owner != null)
            {
				Owner.CloseChildUI(this,4);
            }
        }

		public void ShowErrorInfo(int messageType){
            if(messageType == 0)
            {

                resetmessage.SetTextColor(Color.White);
                resetmessage.Text = "再次绘制解锁图案";
			}else if(messageType == 1)
            {
                resetmessage.SetTextColor(Color.Rgb(212, 38, 38));
                resetmessage.Text = "与上一次绘制不一致，请重新绘制";
			}else if(messageType == 2)
            {
                resetmessage.SetTextColor(Color.Rgb(212, 38, 38));
                resetmessage.Text = "手势密码最少设置４位";
 			}
 		}


		protected override void InnerRefreshUI()
		{
			if (Controller.Identity == 0 || Controller.Identity==2) {
				if (Controller.Message == 0) {
					resetmessage.Text = "再次绘制解锁图案";
					reset_bottom.Visibility = ViewStates.Visible;
				} else {
					resetmessage.SetTextColor(Color.Rgb(212, 38, 38));
					resetmessage.Text = "与上一次绘制不一致，请重新绘制";
				}
			}else if(Controller.Identity==1){
				// Each refresh in check mode counts as one failure: with CheckNum 2, one failure
				// leaves 1 and shows the count, and the next leaves 0 and opens the dialog
				// instead.
				Controller.CheckNum -= 1;
				if (Controller.CheckNum > 0) {
					TextView message = checkmessage ?? resetmessage;
					message.SetTextColor(Color.Rgb(212, 38, 38));
					message.Text = "密码错误,还可以输入" + Controller.CheckNum + "次";
				} else {
					//结果在这里做逻辑处理
					ShowDialog("提示", "你已连续5次输错手势，手势解锁已关闭，请重新登陆", "确定", string.Empty,
					           (string acpet) => {
							if(acpet=="确定"){
								this.CloseUI();
							}
						});
				}
			}
		}

		private class MyCallBack:GestureCallBack
		{
			public GestureVirifictionController Controller { get; set; }
			public MyCallBack(){
				
			}

			
			public void checkedSuccess() {
				Controller.Close();
			}
			
			public void checkedFail() {
				Controller.HomeView.RefreshUI ();
			    
			}
			
			public void setSuccess(String code) {
				Controller.UserFinish(code);
			}

			public void setMessage(int message){
				Controller.Message = message;
				Controller.HomeView.RefreshUI ();
			}
			
		}


	}
}
