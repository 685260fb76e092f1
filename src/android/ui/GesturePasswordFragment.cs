/*
 * Builds a 3x3 gesture-unlock pad and a six-digit password entry panel. GesturePasswordFragment
 * lays out two 3x3 grids of PointNo cells: a large one for drawing and a small tips grid that
 * mirrors it. It hands the large grid to GesturePasswordLine, which tracks touches, appends cell
 * numbers to a StringBuilder and draws the connecting lines. When the finger lifts, the line view
 * calls back into the fragment for messages and tips, and sends the sequence to the controller
 * through GesturePasswordNotify. In reset and modify modes a pattern must be drawn twice and match
 * before it is sent; in check mode it is sent at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Webkit;
using Android.Support.V4.Widget;
using Android.Support.V4.App;
using Android.Util;
using Android.Graphics;
using Android.Text;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// Cell bounds follow one formula, where w is the grid unit: for cell j, row is j/3 and col is
	/// j%3, and a cell spans col*2w+w/2 to col*2w+1.5w on each axis. With w=100, cell 5 (j=4) spans
	/// 250..350 both ways, centred at 300.
	/// </summary>
	public class GesturePasswordFragment : BaseChildFragment,IGesturePasswordView
	{
		public GesturePasswordFragment()
		{
		}
		/// <summary>
		/// Unit for the drawing grid: screen width passed through Dp2Px, divided by 6, so each of
		/// the three columns takes two units. It is computed only while still zero, so recreating
		/// the view keeps the first value.
		/// </summary>
		int pointWidth = 0;
		/// <summary>
		/// Same unit for the tips grid, taken as the tips_parent layout width divided by 6.
		/// </summary>
		int tipswidth = 0;
		TextView checkmessage;
		TextView resetmessage;
		LinearLayout bottom_reset_parent;
		LinearLayout bottom_parent;
		AbsoluteLayout tips_parent;
		/// <summary>
		/// Small mirror grid; setTips marks its cells by matching num against highlighted drawing
		/// cells.
		/// </summary>
		List<PointNo> tipslist;
		GesturePasswordLine line;
		RelativeLayout reset,check;
		Button deleteBtn,accountHeaderImage;
		Button forgeteBtn,otherTypeBtn;
		Button resetBtn;
		public override int FragmentLayoutId { get { return Resource.Layout.fragment_gesturepassword; } }

		/// <summary>
		/// Tips state read by SetTips: 0 clears the tips and 1 re-marks the highlighted ones.
		/// setTips sets it and initPage resets it to 0.
		/// </summary>
		public int Args { get; set; }

		/// <summary>
		/// 初始化界面元素
		/// </summary>
		/// <param name="view">View.</param>
		protected override void InitializeComponent(View view) {
			base.InitializeComponent (view);
			tips_parent=view.FindViewById<AbsoluteLayout>(Resource.Id.tips_parent);
			if (pointWidth==0){//用于重新指向时不重算;
				pointWidth =(int)PlatformTools.Dp2Px(PlatformTools.GetScreenWidth())/6;
				tipswidth=tips_parent.LayoutParameters.Width/6;
			}
			line=view.FindViewById<GesturePasswordLine> (Resource.Id.line);
			line.viewController = this;
			FrameLayout points_boder=view.FindViewById<FrameLayout> (Resource.Id.points_boder);
			AbsoluteLayout points_parent = view.FindViewById<AbsoluteLayout>(Resource.Id.points_parent);
			checkmessage = view.FindViewById<TextView>(Resource.Id.check_message);//手绘点确认时提示信息
			resetmessage = view.FindViewById<TextView>(Resource.Id.gesture_message);//手绘点信息提示
			resetBtn = view.FindViewById<Button>(Resource.Id.gesture_resert_btn);//描绘手绘点提示按钮
			bottom_reset_parent = view.FindViewById<LinearLayout>(Resource.Id.bottom_reset_parent);//手势上传入密码提示按钮
			accountHeaderImage = view.FindViewById<Button>(Resource.Id.header_img);
			reset=view.FindViewById<RelativeLayout>(Resource.Id.reset);//重置材体
			check=view.FindViewById<RelativeLayout>(Resource.Id.check);//确认材体
			deleteBtn =view.FindViewById<Button>(Resource.Id.delet_history);
			bottom_parent=view.FindViewById<LinearLayout>(Resource.Id.bottom_parent);
			forgeteBtn = view.FindViewById<Button>(Resource.Id.forget_btn);
			otherTypeBtn = view.FindViewById<Button>(Resource.Id.other_type_btn);
			//手绘布局调整
			RelativeLayout.LayoutParams reseertparams = new RelativeLayout.LayoutParams ((int)PlatformTools.Dp2Px(PlatformTools.GetScreenHeight()), (int)PlatformTools.Dp2Px(PlatformTools.GetScreenWidth()));
			reseertparams.SetMargins(0, (int)PlatformTools.Dp2Px(120), 0, 0);
			points_boder.LayoutParameters = reseertparams;
			forgeteBtn.Click += (sender, e)=>  
			{
					ShowDialog("提示","忘记手势密码，需重新登录","确定","取消",accept=>{//弹出主工作界面
						if (accept == "确定") {
							this.Controller.GestureNotify (string.Empty, GestureActionType.LOGOUT);
						}
					});
			};
			otherTypeBtn.Click += (sender, e)=>  
			{
				this.Controller.GestureNotify(string.Empty,GestureActionType.OHTERLOGIN);
			};
			//绘制模式的界面布局
			//此控件是由选择模式和绘制描述以及绘制界面组成
			if (Controller.GestureWordMode == GestureModelType.RESET) {//重置模式调整界面布局参数
				reset.Visibility = ViewStates.Visible;
			} else if (Controller.GestureWordMode == GestureModelType.CHECK) {//验证模式调整界面布局参数
				check.Visibility = ViewStates.Visible;
			} else if(Controller.GestureWordMode == GestureModelType.MODIFY) {//修改模式调整界面布局参数
				reset.Visibility = ViewStates.Visible;
			}
			List<PointNo> pointList = new List<PointNo>();
			for (int j = 0; j < 9; j++) {
				ImageView pt = new ImageView(this.Activity);
				pt.SetBackgroundResource (Resource.Drawable.bg_point_gesture_selector);
				int row = j / 3, col = j % 3;
				int leftX = col * pointWidth * 2 + pointWidth / 2;
				int topY =row * pointWidth * 2 + pointWidth / 2;
				int rightX = (int) (col * pointWidth * 2 + pointWidth * 1.5f);
				int bottomY = (int) (row * pointWidth * 2 + pointWidth * 1.5f);
				AbsoluteLayout.LayoutParams pointparams = new AbsoluteLayout.LayoutParams (rightX - leftX, bottomY - topY, leftX, topY);
				pt.LayoutParameters = pointparams;
				points_parent.AddView(pt);
				PointNo p = new PointNo(leftX,rightX,topY,bottomY,pt,j+1);
				pointList.Add (p);
			}
			line.Identity = Controller.GestureWordMode;
			line.list = pointList;
			line.lineList = new List<GesturePasswordLine.Line> ();
			line.GesturePasswordNotify = (sender, args) => {
				if (args is GesturePasswordNotifyArgs) {
					GesturePasswordNotifyArgs _args = (GesturePasswordNotifyArgs)args;
					Controller.GestureNotify(_args.InputPassword,args.NotifyType);
				}
				                                                                       
			};
			line.passWordSb = new StringBuilder ();

			//手势验证界面布局加载
			tipslist = new List<PointNo> ();
			for (int j = 0; j < 9; j++) {
				ImageView pt = new ImageView(this.Activity);
				pt.SetBackgroundResource (Resource.Drawable.bg_point_gesture_selector);
				int row = j / 3, col = j % 3;
				int leftX = col * tipswidth * 2 + tipswidth / 2;
				int topY =row * tipswidth * 2 + tipswidth / 2;
				int rightX = (int) (col * tipswidth * 2 + tipswidth * 1.5f);
				int bottomY = (int) (row * tipswidth * 2 + tipswidth * 1.5f);
				AbsoluteLayout.LayoutParams tipsparams = new AbsoluteLayout.LayoutParams (rightX - leftX, bottomY - topY, leftX, topY);
				pt.LayoutParameters = tipsparams;
				tips_parent.AddView(pt);
				PointNo p = new PointNo(leftX,rightX,topY,bottomY,pt,j+1);
				tipslist.Add (p);
			}
			resetBtn.Click += (sender, e)=>  
			{
				initPage();
			};
			deleteBtn.Click += (sender, e)=>  
			{
				this.Controller.GestureNotify(string.Empty,GestureActionType.DELHISTRORY);
			};
			initPage ();
		}


		/// <summary>
		/// Called with false on touch down and true on touch up, so the owner's gesture handling is
		/// off for the length of each stroke. Owner is cast with as, so this relies on it being a
		/// MainActivity.
		/// </summary>
		public void SetScrolled(bool b){
			var owner = this.Owner as MainActivity ;
			if (b) {
				owner.EnableGesture ();
			}else{
				owner.DisableGesture ();
			}
		}

		/// <summary>
		/// Narrows the base controller to the gesture interface; the cast throws if another
		/// controller type is attached.
		/// </summary>
		public IGesturePasswordController Controller { 
			get { return (IGesturePasswordController)base.Controller; }
		}
		/// <summary>
		/// 状态初始化
		/// </summary>
		public void initPage(){
			// line is assigned only in InitializeComponent, so an earlier call does nothing.
			if (line == null) {
				return;
			}
			// Clearing Args and setNo drops any pattern waiting for confirmation, so the next
			// stroke counts as a first entry.
			this.Args = 0;
			SetTips ();
			line.setNo = 0;
			line.passWordSb = new StringBuilder ();
			// Reset and modify differ only in whether deleteBtn is shown.
			if (Controller.GestureWordMode == GestureModelType.RESET) {//重置模式调整界面布局参数
				check.Visibility=ViewStates.Gone;
				reset.Visibility=ViewStates.Visible;
				bottom_parent.Visibility = ViewStates.Gone; 
				deleteBtn.Visibility = ViewStates.Visible; 
				bottom_reset_parent.Visibility = ViewStates.Gone; 
				resetmessage.SetTextColor (Color.White);
				resetmessage.Text ="绘制解锁图案";
			} else if(Controller.GestureWordMode == GestureModelType.MODIFY){
				deleteBtn.Visibility = ViewStates.Gone; 
				check.Visibility=ViewStates.Gone; 
				reset.Visibility=ViewStates.Visible; 
				bottom_parent.Visibility = ViewStates.Gone; 
				bottom_reset_parent.Visibility = ViewStates.Gone; 
				resetmessage.SetTextColor (Color.White);
				resetmessage.Text ="绘制解锁图案";
			}else if (Controller.GestureWordMode == GestureModelType.CHECK) {//验证模式调整界面布局参数
				reset.Visibility =ViewStates.Gone;
				check.Visibility=ViewStates.Visible;
				bottom_parent.Visibility = ViewStates.Visible; 
				bottom_reset_parent.Visibility = ViewStates.Gone;   //主页面不显示
				deleteBtn.Visibility = ViewStates.Gone;    //主页面不显示
				checkmessage.SetTextColor (Color.White);
				checkmessage.Text = GlobalData.Instance.Options.CustomerName;
				this.LoadHeadImage (accountHeaderImage,mono.biz.gateway.client.FundBiz.GetInstance().GetLastUserHeaderImage());
			}
		}

		protected override void InnerRefreshUI()
		{
		}
		/// <summary>
		/// 绘制界面记录点变化函数
		/// </summary>
		/// <param name="list">当前点集合</param>
		/// <param name="args">
		/// 当前绘制信息记录状态:
		///  0表示未设置手势密码
		///  1表示首次设置手势密码
		///  </param>
		public void setTips(List<PointNo> list,int args){
			// Runs from the touch-up handler before the drawing cells are unhighlighted, so their
			// state is still readable. It only sets tips; clearing is left to SetTips with Args 0.
			foreach (var point in list) {
				if(point.isHighLighted()){
					foreach (var tippoint in tipslist) {
						if(tippoint.num == point.num){
							tippoint.highLighted=true;
						}
					}
				}
			}
			this.Args = args;
			SetTips ();

		}
		/// <summary>
		/// 绘制界面设置点状态
		/// </summary>
		public void SetTips(){
			// Both branches pass 1 as the second argument, while the drawing grid always passes 0.
			if (this.Args == 0) { //第一次
				foreach (var tippoint in tipslist) {
					tippoint.setHighLighted (false,1);
				}

			} else if (this.Args == 1) { //确定
				foreach (var tippoint in tipslist) {
					if(tippoint.isHighLighted()){
						tippoint.setHighLighted(true,1);
					}
				}

			} 
		}

		/// <summary>
		/// 登录错误信息提示
		/// </summary>
		/// <param name="loginLeaveCount">Login leave count.</param>
		public void  ShowLoginErrorInfo(int loginLeaveCount){
			// Red text with the remaining count; with 3 it reads "密码错误,还可以输入3次".
			checkmessage.SetTextColor (Color.Rgb(212,38,38));
			checkmessage.Text = "密码错误,还可以输入" +loginLeaveCount + "次";
			
		}
		/// <summary>
		/// 绘制信息提示界面显示
		/// </summary>
		/// <param name="messageType">
		/// 消息类型:
		///  再次绘制、绘制不一致、位数不足
		/// </param>
		public void ShowErrorInfo(int messageType){
			if (messageType == GestureMessageType.INPUTINFO) {
				resetmessage.SetTextColor (Color.White);
				// Showing bottom_reset_parent exposes resetBtn, whose click runs initPage to start
				// over; initPage hides it again.
				bottom_reset_parent.Visibility = ViewStates.Visible;   
				resetmessage.Text ="再次绘制解锁图案";
			} else if (messageType == GestureMessageType.INPUTNOTEQUAL) {
				resetmessage.SetTextColor (Color.Rgb(212,38,38));
				resetmessage.Text ="与上一次绘制不一致，请重新绘制";
			} else if (messageType == GestureMessageType.INPUTPOORINFO) {
				resetmessage.SetTextColor (Color.Rgb(212,38,38));
				resetmessage.Text ="手势密码最少设置４位";
			}
		}
	}
    /// <summary>
    /// 手绘路径个性不规则框
    /// </summary>
    public class GesturePasswordLine : View
    {

		/// <summary>
		/// Alpha is set after Color, so the color's alpha is replaced by 50. TouchPoint is created
		/// here because OnTouchEvent writes into it directly.
		/// </summary>
		public GesturePasswordLine(Context context,IAttributeSet attrs) : base(context,attrs)
        {
            paint = new Paint();
            paint.SetStyle(Paint.Style.Stroke);//画笔具体效果
            paint.AntiAlias = true;//“抗锯齿”
            paint.StrokeWidth = 20;//笔宽
            paint.Color = Color.Rgb(44,166,224); //颜色
			paint.Alpha = 50;
			TouchPoint = new Point ();
		}
		public GesturePasswordFragment viewController { get; set; }
		#region Fields

        public int mov_x;
        public int mov_y;
        public Paint paint;
		public Bitmap bitmap;
		/// <summary>
		/// Drawing cells assigned by the fragment; getPointAt and the touch-up reset iterate them,
		/// so they must be set before touches arrive.
		/// </summary>
		public List<PointNo>list;
		/// <summary>
		/// Segments between consecutive chosen cells; cleared on every touch-up.
		/// </summary>
		public List<GesturePasswordLine.Line> lineList;
		public PointNo currentPoint;
		public Point TouchPoint;
		public ControllerNotifyDelegate GesturePasswordNotify;
		/// <summary>
		/// Cell numbers 1 to 9 in the order they were reached.
		/// </summary>
		public System.Text.StringBuilder passWordSb;
		public string passWord;
		/// <summary>
		/// True between down and up; it enables the rubber-band segment from currentPoint to the
		/// finger.
		/// </summary>
		bool shouldDraw = false;
		public int Identity =GestureModelType.RESET;
		/// <summary>
		/// 0 means a first entry is expected; 1 means setpassWord holds the first entry awaiting
		/// confirmation.
		/// </summary>
		public int setNo = 0;
		public string setpassWord;

		#endregion
		#region Methods
		/// <summary>
		/// 绘图画线函数
		/// </summary>
		/// <param name='canvas'></param>
		protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
			if (TouchPoint == null) {
				return;
			}
			if (lineList != null && lineList.Count != 0) {
				foreach (var l in lineList) {
					canvas.DrawLine (l.First.centerX, l.First.centerY, l.Second.centerX, l.Second.centerY, paint);
				}
			}
			// Rubber-band segment, drawn only while a stroke is in progress and a cell has been
			// reached.
			if (currentPoint != null && shouldDraw) {
				canvas.DrawLine (currentPoint.centerX, currentPoint.centerY, TouchPoint.X, TouchPoint.Y, paint);
			}
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
				// Masking strips the pointer-index bits so down, move and up compare equal for any
				// pointer.
				switch (e.Action & MotionEventActions.Mask) {
					case MotionEventActions.Down:
					viewController.SetScrolled (false);
					shouldDraw = true;
					TouchPoint.X = (int)e.GetX ();
					TouchPoint.Y = (int)(e.GetY ());
					mov_x = (int)e.GetX ();
					mov_y = (int)(e.GetY ());
					// A touch may start outside every cell; currentPoint stays null and the move
					// handler takes the first cell entered.
					currentPoint = getPointAt (mov_x, mov_y);
					if (currentPoint != null) {
						currentPoint.setHighLighted (true,0);
						passWordSb.Append (currentPoint.num);
					}
					Invalidate ();
					return true;
					case MotionEventActions.Move:
					TouchPoint.X = (int)e.GetX ();
					TouchPoint.Y = (int)(e.GetY ());
					PointNo p = getPointAt((int)e.GetX(),(int)( e.GetY ()));
					//保证在一个点绘图；
					if (currentPoint == null && p == null) {
						return true;
					}

					if (currentPoint == null) {
						currentPoint = p;
						currentPoint.setHighLighted (true,0);
						passWordSb.Append (currentPoint.num);
					}
					// A cell joins only if it differs from the current one and is not yet
					// highlighted, so each drawn cell is added once per stroke.
					if (p != null && !currentPoint.equals (p) && !p.isHighLighted()) {

						// The midpoint of two centres falls on a skipped cell only across a gap.
						// Cells 1 and 3 have centres at w and 5w, and their midpoint 3w is cell
						// 2's centre. Between neighbours the midpoint lies in empty space and no
						// cell is found. A skipped cell is appended but gets no segment of its
						// own.
						int middlex = (currentPoint.centerX+p.centerX) / 2;
						int middley = (currentPoint.centerY+p.centerY) / 2;
						PointNo middlePoint = getMiddlePointAt (middlex, middley);
						if (middlePoint != null) {
							middlePoint.setHighLighted (true,0);
							passWordSb.Append (middlePoint.num);
						}
						p.setHighLighted (true,0);
						GesturePasswordLine.Line line = new GesturePasswordLine.Line (currentPoint, p);
						lineList.Add (line);
						currentPoint = p;
						passWordSb.Append (currentPoint.num);
					}
					Invalidate ();
					return true;
					case MotionEventActions.Up:
					viewController.SetScrolled (true);
					switch (Identity) {
						case GestureModelType.RESET:
						case GestureModelType.MODIFY:
						if (setNo == 0) {
							// Counts segments, not digits, so skipped middle cells do not add to
							// the count. Fewer than 3 segments means fewer than four drawn cells.
							if (lineList.Count<3) {
								viewController.ShowErrorInfo (GestureMessageType.INPUTPOORINFO);
								viewController.setTips (list, 0);

							} else {
								// Stores the first entry and asks for a second drawing, showing
								// the pattern in the tips grid.
								setpassWord = passWordSb.ToString ();
								setNo = 1;
								viewController.ShowErrorInfo (GestureMessageType.INPUTINFO);
								viewController.setTips (list, 1);
							}


						} else {
							// On a mismatch setNo stays 1, so each later stroke is compared with
							// the same first entry until initPage runs.
							if (setpassWord.Equals(passWordSb.ToString())){
								viewController.setTips (list, 0);
								setNo = 0;
								if (GesturePasswordNotify != null) {
									GesturePasswordNotify (null, new GesturePasswordNotifyArgs(passWordSb.ToString(), GestureActionType.SAVE));
								}
							} else {
								viewController.ShowErrorInfo (GestureMessageType.INPUTNOTEQUAL);
							}
						}
						

						break;
						// Check mode sends the stroke at once with no length check; a stroke that
						// reached no cell sends an empty string.
						case GestureModelType.CHECK:
						if (GesturePasswordNotify != null) {
							GesturePasswordNotify (null, new GesturePasswordNotifyArgs(passWordSb.ToString(), GestureActionType.SAVE));
						}

						break;
					}
					// Runs after every touch-up branch: stroke state is cleared and all drawing
					// cells are unhighlighted. setTips has already copied them to the tips.
					passWordSb = new StringBuilder ();
					lineList.Clear ();
					shouldDraw = false;
					foreach (var item in list) {
						item.setHighLighted (false, 0);
					}
					Invalidate ();
					return true;


				}
				return false;
        }

        /// <summary>
        /// Bounds are half-open, [leftX,rightX) by [topY,bottomY); gaps between cells return null,
        /// and the first matching cell wins.
        /// </summary>
        public PointNo getPointAt(int x, int y)//返回当前点
        {
            foreach (var item in list)
            {
				int xx = item.leftX;
				int yy = item.rightX;
                if (x >= xx && x < yy)
                {
					 xx = item.topY;
					 yy = item.bottomY;
                    if (y >= xx && y < yy)
                        return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Matches only a 4-pixel square around a cell centre, enough to absorb the integer halving
        /// of the midpoint.
        /// </summary>
        public PointNo getMiddlePointAt(int x, int y)//返回中间点
        {
            foreach (var item in list)
            {
				int xx =item.centerX - 2;
				int yy =item.centerX + 2;
                if (x >= xx && x < yy)
                {
					 xx =item.centerY  - 2;
					 yy =item.centerY + 2;
                    if (y >= xx && y < yy)
                        return item;
                }
            }
            return null;
        }
		#endregion
		/// <summary>
		/// Pair of cells; OnDraw draws from centre to centre.
		/// </summary>
		public class Line{

			public Line(PointNo first,PointNo second){
				this.First = first;
				this.Second = second;
			}
			#region Properties
			/// <summary>
			/// 当前圈
			/// </summary>
			public PointNo First{
				get;
				set;
			}
			public PointNo Second{
				get;
				set;
			}
			#endregion
		}
	}
	/// <summary>
	/// 密码输入界面
	/// </summary>
	public class SimplePassWordInputFragment : BaseChildFragment,ISimplePasswordInputView
	{
		private Context context;
		View contentView;
		TextView titletext;
		ImageView backgroundImage;
		/// <summary>
		/// Six dot images in layout order; index i is visible when the text is longer than i.
		/// </summary>
		List<ImageView> imageList;
		ImageView imageView1;
		ImageView imageView2;
		ImageView imageView3;
		ImageView imageView4;
		ImageView imageView5;
		ImageView imageView6;
		EditText editText;
		public Button cancelBtn;
		public Button sureBtn;
		LinearLayout backGroundLayout;
		RelativeLayout passwordLayout;
		RelativeLayout input_parent;
		WebView webview;

		public SimplePassWordInputFragment(Context context,View view ){
		}
		public SimplePassWordInputFragment(){
		}
		public override int FragmentLayoutId  { get { return Resource.Layout.fragment_passwordInput; } }
		/// <summary>
		/// Focuses the EditText and forces the soft keyboard. Cancel, a background tap and Sure
		/// each notify the controller and then hide the keyboard; Sure passes the typed text. On
		/// each text change the dots track the length: with length 2, dots 0 and 1 show and 2 to 5
		/// hide. Only at exactly six characters is sureBtn enabled and turned blue. With an empty
		/// TradeDesc the web view is hidden and the panel is centred at 190 dp high. Otherwise the
		/// HTML is loaded and the panel is 227 dp high.
		/// </summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);
				passwordLayout = view.FindViewById<RelativeLayout> (Resource.Id.password_layout);
				input_parent = view.FindViewById<RelativeLayout> (Resource.Id.input_parent);
				cancelBtn =view.FindViewById<Button> (Resource.Id.cancel_btn);
				sureBtn =view.FindViewById<Button> (Resource.Id.sure_btn);
				backGroundLayout = view.FindViewById<LinearLayout> (Resource.Id.compilation_bottom_layout);
				webview = view.FindViewById<WebView> (Resource.Id.webview);
				titletext = view.FindViewById<TextView> (Resource.Id.dialog_title_textview);
				sureBtn.Enabled = false;
				contentView = view;
				editText = view.FindViewById<EditText> (Resource.Id.password_edittext);
			  editText.Focusable=true;
				editText.FocusableInTouchMode=true;
				editText.RequestFocus ();
				var imm = InputMethodManager.FromContext (this.Activity);
				imm.ShowSoftInput (editText,ShowFlags.Forced);
				log.Debug("<<<<<<<<<<<passwordInput focus state" + editText.IsFocused+ ">>>>>>>>>>>>>");
				cancelBtn.Click += (sender, e) =>  {
					Controller.UserClickedCancel();
					HideSoftInput();
				}; 
				sureBtn.Click += (sender, e) => {
					Controller.UserClickedSure(editText.Text);
					HideSoftInput();
				};
				backGroundLayout.Click += (sender, e) => {
					Controller.UserClickedCancel();
					HideSoftInput();
				};
				titletext.Text = Controller.TitleText;
				this.imageList = new List<ImageView> ();
				this.imageView1 = view.FindViewById<ImageView> (Resource.Id.imageview3);
				this.imageView1.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView1);
				this.imageView2 = view.FindViewById<ImageView> (Resource.Id.imageview4);
				this.imageView2.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView2);
				this.imageView3 = view.FindViewById<ImageView> (Resource.Id.imageview5);
				this.imageView3.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView3);
				this.imageView4 = view.FindViewById<ImageView> (Resource.Id.imageview6);
				this.imageView4.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView4);
				this.imageView5 = view.FindViewById<ImageView> (Resource.Id.imageview7);
				this.imageView5.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView5);
				this.imageView6 = view.FindViewById<ImageView> (Resource.Id.imageview8);
				this.imageView6.Visibility = Android.Views.ViewStates.Invisible;
				this.imageList.Add (this.imageView6);
				this.editText.TextChanged += (sender, e) => 
				{
					this.log.Debug(editText.Text.Length + "====================");
					for (int index = 5; index >= editText.Text.Length; index--)
					{
						this.imageList[index].Visibility = Android.Views.ViewStates.Invisible;
					};
					for (int index = 0; index <editText.Text.Length; index++)
					{
						this.imageList[index].Visibility = Android.Views.ViewStates.Visible;
					};
					if (editText.Text.Length == 6)
					{
						this.sureBtn.SetBackgroundColor(Android.Graphics.Color.Rgb(44,166,224));
						this.sureBtn.SetTextColor(Android.Graphics.Color.Rgb(255,255,255));
						this.sureBtn.Enabled = true;
					} else {
						this.sureBtn.SetBackgroundColor(Android.Graphics.Color.Rgb(255,255,255));
						this.sureBtn.SetTextColor(Android.Graphics.Color.Rgb(170,170,170));
						this.sureBtn.Enabled = false;
					}

				};
				if(string.IsNullOrEmpty(Controller.TradeDesc)){//无缴费通知单现实模式
					webview.Visibility = Android.Views.ViewStates.Gone ; 
					RelativeLayout.LayoutParams inputllayoutParams = new RelativeLayout.LayoutParams ( input_parent.LayoutParameters.Width, input_parent.LayoutParameters.Height);
					inputllayoutParams.AddRule (LayoutRules.CenterInParent);
					inputllayoutParams.SetMargins((int)PlatformTools.Dp2Px(15),0,(int)PlatformTools.Dp2Px(15),0);
					input_parent.LayoutParameters = inputllayoutParams;
					Android.Widget.FrameLayout.LayoutParams passwordlParams=passwordLayout.LayoutParameters as Android.Widget.FrameLayout.LayoutParams;
					passwordlParams.Width = (int)(Controller.Context.ScreenWidthPx - PlatformTools.Dp2Px(40));
					passwordlParams.Height = (int)PlatformTools.Dp2Px(190);
					passwordLayout.LayoutParameters = passwordlParams;
				}else{
					webview.LoadDataWithBaseURL(null,Controller.TradeDesc, "text/html", "utf-8", null);
					Android.Widget.FrameLayout.LayoutParams passwordlParams=passwordLayout.LayoutParameters as Android.Widget.FrameLayout.LayoutParams;
					passwordlParams.Width = (int)(Controller.Context.ScreenWidthPx - PlatformTools.Dp2Px(40));
					passwordlParams.Height = (int)PlatformTools.Dp2Px(227);
					passwordLayout.LayoutParameters = passwordlParams;
				}
		}
		public override void OnResume ()
		{
			base.OnResume ();
		}
		public override void OnViewCreated (View view, Android.OS.Bundle savedInstanceState)
		{
			base.OnViewCreated (view, savedInstanceState);
		}
		public override void  OnPause ()
		{
			base.OnPause ();
		}
#pragma warning disable 108
		/// <summary>
		/// Hides the base Controller property (warning 108 suppressed) and casts it to
		/// SimplePasswordInputController.
		/// </summary>
		public SimplePasswordInputController Controller
#pragma warning restore 108
		{ 
			get { return (SimplePasswordInputController)base.Controller; }
		}
		/// <summary>
		/// Showing and closing go through Owner in the PassWrodInput slot; with no owner both do
		/// nothing.
		/// </summary>
		protected override void InnerShowUI(bool animated)
		{
			if (this.Owner != null) {
				this.Owner.ShowChildUI(this,ChildViewPosTable.PassWrodInput);
			}
		}

		protected override void InnerCloseUI(bool animated)
		{
			if (this.Owner != null) {
				this.Owner.CloseChildUI(this,ChildViewPosTable.PassWrodInput);
			}
		}

	}
}
