/*
 * Tracks one finger across the nine grid points, records the order of touched points as a digit
 * string, and draws the joined segments plus a line to the finger. On release it either runs the
 * two-step setting of a new pattern or compares the drawing with a stored one, reports through
 * callBack and viewController, then clears all drawing state. The owner must assign list,
 * lineList, passWordSb, callBack and viewController before the first touch.
 */
using System.Collections.Generic;
using System.Text;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

using weldavan.quarelio.fund.mono.biz.gateway.client;


namespace weldavan.quarelio.fund.android.ui {
	public class GestureLine : View{
		public int mov_x;// 声明起点坐标
		public int mov_y;

		public GestureFragment viewController{ get; set; }//回调函数

		public Paint paint;
		public Bitmap bitmap;
		public List<PointNo> list;
		public List<Line> lineList;
		public PointNo currentPoint;
		public Point TouchPoint;
		public GestureCallBack callBack;
		public StringBuilder passWordSb;
		public string passWord;
		/// <summary>
		/// True from touch-down until release, so the segment to the finger vanishes after lifting.
		/// </summary>
		private bool shouldDraw;
		public int Identity;//1验证２重置
		/// <summary>
		/// 0 waits for the first drawing, 1 for the confirming one.
		/// </summary>
		public int setNo;//重置使用２次0否１是
		public string setpassWord;

		public GestureLine(Context context, IAttributeSet attrs) : base(context, attrs){
			this.paint = new Paint();
			this.paint.SetStyle(Paint.Style.Stroke);
			this.paint.AntiAlias = true;
			this.paint.StrokeWidth = 20;
			this.paint.Color = Color.Rgb(44, 166, 224);
			this.paint.Alpha = 50;
			TouchPoint = new Point();
		}

		protected override void OnDraw(Canvas canvas){
			base.OnDraw(canvas);
			if (TouchPoint == null) {
				return;
			}
			if (lineList != null && lineList.Count != 0) {
				foreach (Line line in lineList) {
					canvas.DrawLine (line.First.centerX, line.First.centerY, line.Second.centerX,
					                 line.Second.centerY, paint);
				}
			}
			if (currentPoint != null && shouldDraw) {
				canvas.DrawLine(currentPoint.centerX, currentPoint.centerY, TouchPoint.X,
				                TouchPoint.Y, this.paint);
			}
		}

		public override bool  OnTouchEvent(MotionEvent  e){
			// Masking strips the pointer-index bits so multi-touch codes still match Down, Move
			// and Up.
			switch (e.Action & MotionEventActions.Mask){
			case MotionEventActions.Down:
				viewController.SetScrolled (false);
				shouldDraw = true;
				TouchPoint.X = (int)e.GetX ();
				TouchPoint.Y = (int)e.GetY ();

				
				mov_x = (int)e.GetX ();// 获取起点坐标
				mov_y = (int)e.GetY ();
				// A press between points leaves currentPoint null; the first point reached while
				// moving then starts the pattern.
				currentPoint = getPointAt (mov_x, mov_y); // 当触碰点落在一个坐标点上
				if (currentPoint != null) {
					currentPoint.setHighLighted (true,0);
                    passWordSb.Append(currentPoint.num);
				}
				this.Invalidate ();
				return true;
			case MotionEventActions.Move:

				TouchPoint.X = (int)e.GetX ();
				TouchPoint.Y =(int)e.GetY ();
					PointNo targetPoint = getPointAt((int)e.GetX(), (int)e.GetY());
					// 1、要考虑上一个点,解决原地打转
					// 2、要考虑中间的那个特殊点
					if (this.currentPoint == null && targetPoint == null) {
						return true;
					}
					// 1、情况１，开始移动时，第一次代码会得到一个targetPoint：这个取决于你开始划的位置。
					// 2、情况２，如果你移动的位置不在任何一个点范围内（可取反向在某个点内），那么代码会得到一个null。
					if (currentPoint == null) {
						this.currentPoint = targetPoint;
						this.currentPoint.setHighLighted (true,0);
						passWordSb.Append(currentPoint.num);
					}
					// target指向下一个点
					if (targetPoint == null || (currentPoint.equals(targetPoint))
					    || targetPoint.isHighLighted()) {
						// 如果target没有获取到，则什么也不做
					} else {
						// 再获取一个特殊点
						int middleX = (this.currentPoint.centerX + targetPoint.centerX) / 2;
						// The midpoint lands within 2 px of a center only for a jump over one
						// point along a row, column or diagonal: from 1 (100,100) to 3 (500,100)
						// it is (300,100), point 2, so the digits become 123; from 1 to 6 it is
						// (400,200) and nothing is added.
						int middleY = (this.currentPoint.centerY + targetPoint.centerY) / 2;
						PointNo middlePoint = getMiddlePointAt(middleX, middleY);
						if (middlePoint != null) {
							middlePoint.setHighLighted (true,0);
							passWordSb.Append(middlePoint.num);
						}
						// 连线，然后将目标点设置为选中状态
						targetPoint.setHighLighted (true,0);
						// Only the jump itself becomes a segment; a skipped middle point adds a
						// digit but no segment.
						Line line = new Line(currentPoint, targetPoint);
						lineList.Add(line);
						currentPoint = targetPoint;
						passWordSb.Append(currentPoint.num);
					}

				this.Invalidate ();
				return true;
			case MotionEventActions.Up:
				viewController.SetScrolled (true);
				//验证１,重置２
				//验证
				//1,完成
				//2,修改设置手势页面的tips
				if (Identity == 0 || Identity==2) {
					//重置
					if (setNo == 0) {
						// Counts segments, so four points joined one by one give three; fewer
						// shows prompt 2 and clears the preview.
						if (lineList.Count < 3) {
							viewController.ShowErrorInfo(2);
							viewController.setTips (list, 0);
						} else {
							// The first drawing is kept only as FundBiz.GetMD5 applied twice.
							setpassWord = FundBiz.GetMD5(passWordSb.ToString());
							setpassWord = FundBiz.GetMD5(setpassWord);
							setNo = 1;
							viewController.ShowErrorInfo(0);
							viewController.setTips(list,1);
						}

					} else {

						// On mismatch setNo stays 1, so the next drawing is checked against the
						// same first drawing.
						if (setpassWord.Equals(FundBiz.GetMD5(FundBiz.GetMD5(passWordSb.ToString())))) {
							callBack.setSuccess (setpassWord); 
							setNo = 0;
							viewController.setTips(list,0);
						} else {
							callBack.setMessage (1);
						}
					}
				} else if (Identity == 1) {
					// Check mode compares the plain digit string with passWord as assigned,
					// without hashing.
					if (passWord.Equals(passWordSb.ToString())) {
						callBack.checkedSuccess ();
					} else {
						callBack.checkedFail ();
					}
				}

				// Runs after every release, whatever the result, and repaints all points with the
				// green images.
				passWordSb = new StringBuilder ();
				lineList.Clear ();
				shouldDraw = false;
				foreach (PointNo point in this.list) {
					point.setHighLighted(false,0);
				}

				this.Invalidate ();
				return true;
			}

			// Other actions are not consumed.
			return false;
		}

		// 检查targetX、targetY是否在a这个坐标点上
		public PointNo getPointAt(int x, int y) {
			// Hit boxes are half-open: with left 50 and right 150, x=150 misses; the first
			// matching point in list order wins.
			foreach (PointNo point in list) {
				int leftX = point.leftX;
				int rightX = point.rightX;
				if (x < leftX) {
					continue;
				}
				if (x >= rightX) {
					continue;
				}
				int topY = point.topY;
				int bottomY = point.bottomY;
				if (y < topY) {
					continue;
				}
				if (y >= bottomY) {
					continue;
				}
				return point;
			}
			return null;
		}

		/**
     * 根据x、y坐标，获取对应的point
     *
     * @param x x坐标
     * @param y y坐标
     * @return Point 相应的点对象
     */
		public PointNo getMiddlePointAt(int x, int y) {
			// Matches a 4×4 px window, centerX-2 ≤ x < centerX+2, and the same in y.
			foreach (PointNo point in list) {
				int leftX = point.centerX - 2;
				int rightX = point.centerX + 2;
				if (x < leftX) {
					continue;
				}
				if (x >= rightX) {
					continue;
				}
				int topY = point.centerY - 2;
				int bottomY = point.centerY + 2;
				if (y < topY) {
					continue;
				}
				if (y >= bottomY) {
					continue;
				}
				return point;
			}
			return null;
		}
	}
}
