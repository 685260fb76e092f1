/*
 * Builds and drives the right-zone icon menu, a three-column grid of tiles placed by absolute
 * coordinates inside a scrollable content layer. initmenu rebuilds every tile from
 * Controller.UiData.MenuList into three parallel lists (btns, closes, views). In these lists the
 * position and each Tag hold the tile's current menu index, and every reorder, insert and removal
 * keeps them in step. A long click starts edit mode and a drag. The drag layer's touch events then
 * feed pressMove and pressEnd, and pressEnd finally moves the entry inside MenuList. The animation
 * helpers start their work from Java timer threads and hop back to the main thread, and their
 * completion callbacks update the lists once the tiles have settled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using weldavan.quarelio.fund.core.controller;
using Android.Animation;
using Java.Util;
using Java.Lang;
using Android.Views.Animations;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class RightZoneFragment: BaseFragment, IRightZoneView
    {

        /// <summary>
        /// Parallel to closes and views: entry i is the icon button of the tile showing
        /// MenuList[i], and its Tag is kept equal to i so click handlers read the current index
        /// rather than the one captured at creation.
        /// </summary>
        List<Button> btns;
        List<Button> closes;
        List<AbsoluteLayout> views;
        float width;
        /// <summary>
        /// Grid unit in pixels: each cell is 2*widthBtn square, with the icon widthBtn wide. For a
        /// 1080 px screen, (int)(1080*0.85/7) = 131, so cells are 262 px.
        /// </summary>
        int widthBtn;
        /// <summary>
        /// Left edge threshold for dragging. With widthBtn 131 on a 1080 px screen it is (int)(162
        /// - 65) = 97, because widthBtn/2 uses integer division.
        /// </summary>
        int leftx;
        int paddingtop;
        /// <summary>
        /// Guards Remove so that only the first finished slide animation deletes the hidden tile
        /// from the layout and the lists.
        /// </summary>
        bool running ;
        /// <summary>
        /// True while a tile is being dragged; pressBegan ignores further long clicks until
        /// pressEnd's animation or an Up event clears it.
        /// </summary>
        bool hasmoveview;
        /// <summary>
        /// Set once a second pointer appears. It stays set until Up or Cancel, so Move is ignored
        /// and Up does not drop the tile for the rest of that gesture.
        /// </summary>
        bool mutitouch;
        /// <summary>
        /// While true, translateAnim scrolls the scroll layer to the bottom before starting each
        /// animation, so a newly appended tile comes into view.
        /// </summary>
        bool add;
        AbsoluteLayout movedView;
        Button movedBtn;
        Button movedClose;
        Button resetBtn;

        RightZoneContentLayer contentLayer;
        RightZoneScrollLayer scrollLayer;
        RightZoneDragLayer dragLayer;
        /// <summary>
        /// Vertical scroll offset reported by the scroll layer; it is added to touch Y so that
        /// touch points map to content coordinates.
        /// </summary>
        int svoffset;
        /// <summary>
        /// MenuList index the dragged tile started from; pressEnd moves that entry.
        /// </summary>
        int startIndex;
        /// <summary>
        /// Cell the dragged tile currently occupies, updated by pressMove each time the finger
        /// crosses into another cell.
        /// </summary>
        int oldIndex;
        /// <summary>
        /// Shared timer for translateAnim, created on first use. alphaAnim and Reset create their
        /// own timers instead.
        /// </summary>
        Timer timer;
        public RightZoneFragment()
        {

        }
        public RightZoneController Controller
        {
            get
            {
                return (RightZoneController)base.Controller;
            }
        }
        public RightZoneController.UIData UiData
        {
            get
            {
                return Controller.UiData;
            }
        }
        public override int FragmentLayoutId
        {
            get { return Resource.Layout.mainactivity_rightzone; }
        }
        //只要是按了整个屏幕，删除的icon立刻消失
        public void HiddenDelete()
        {
            // Leaves edit mode: hides every close button, shows the trailing tile again
            // (pressBegan made it transparent), clears the controller's flag and hides the reset
            // button; it does nothing before any tile exists.
            if (btns.Count != 0)
            {
                foreach (Button close in closes)
                {
                    close.Visibility = ViewStates.Gone;
                }
                btns[btns.Count - 1].Alpha = 1;
                Controller.closevisible = false;
                resetBtn.Visibility = ViewStates.Invisible;
            }
        }
        /// <summary>
        /// Computes the grid metrics from the screen width and wires the three layers. A touch-down
        /// on the content or scroll layer leaves edit mode. A content Move sets the scroll layer's
        /// State to 1, and content Up/Cancel reset the drag layer. On the drag layer, Move either
        /// follows the finger or, left of leftx+5, stops the drag and hides the tile. Up drops the
        /// tile only for a single-pointer gesture, while Cancel always drops it. Measure sets the
        /// content height from the last tile's bottom, adding two cells when (views.Count+1) is a
        /// multiple of 3, and never goes below the drag layer's height.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            width = FundContext.Instance.ScreenWidthPx;
            widthBtn = (int)(width * 0.85 / 7);//menu 差不多是7个在平铺状体
            leftx = (int)(width * 0.15 - widthBtn / 2);
            contentLayer = view.FindViewById<RightZoneContentLayer>(Resource.Id.mainactivity_rightzone_contentview);
            scrollLayer = view.FindViewById<RightZoneScrollLayer>(Resource.Id.mainactivity_rightzone_scrollview);
            dragLayer = view.FindViewById<RightZoneDragLayer>(Resource.Id.mainactivity_rightzone_dragview);
            scrollLayer.SetBackgroundResource(Resource.Drawable.righttopbg);
            contentLayer.drag = dragLayer;
                contentLayer.Touched += (e) =>
                {
                    switch (e.Action & MotionEventActions.Mask)
                    {
                        case MotionEventActions.Down:
                            HiddenDelete();

                            break;
                        case MotionEventActions.Move:
                            scrollLayer.State = 1;
                            break;
                        case MotionEventActions.Up:
                        case MotionEventActions.Cancel:
                            dragLayer.State = 0;

                            break;
                        default:
                            break;
                    }
                };
                dragLayer.Touched += (e) =>
                {//屏蔽滑动返回右area区域

                    if (e.PointerCount > 1)
                    {
                        mutitouch = true;
                    }
                    switch (e.Action & MotionEventActions.Mask)
                    {
                        case MotionEventActions.Down:
                            break;
                        case MotionEventActions.Move:
                            if (mutitouch)
                            {
                                return;
                            }
                            if (e.RawX < leftx + 5)
                            {
                                dragLayer.State = 0;
                                movedView.Alpha = 0;
                            }
                            else
                            {
                                pressMove(oldIndex, e);
                            }
                            break;
                        case MotionEventActions.Cancel:
                            dragLayer.State = 0;
                            movedView.Alpha = 1;
                            pressEnd(oldIndex, e);
                            mutitouch = false;
                            break;
                        case MotionEventActions.Up:
                            dragLayer.State = 0;
                            movedView.Alpha = 1;
                            hasmoveview = false;
                            if (e.PointerCount == 1&&!mutitouch)
                            {
                                pressEnd(oldIndex, e);
                            }
                            mutitouch = false;
                            break;
                        default:
                            break;
                    }
                };

                scrollLayer.Scrolled += (top) =>
                {
                    svoffset = top;
                };
                  scrollLayer.Touched += (e) =>
                {
                    if (e.Action == MotionEventActions.Down)
                    {
                        HiddenDelete();
                    }
                };
            

            contentLayer.Measure += () =>
                {
                    int specHeight = 0;
                    int count = (views.Count + 1) % 3;//手动
                    if (count == 0)
                    {
                        specHeight = views[views.Count - 1].Bottom + widthBtn * 2;
                    }
                    else
                    {
                        specHeight = views[views.Count - 1].Bottom;
                    }
                    if (specHeight < dragLayer.Height)
                    {
                        specHeight = dragLayer.Height;
                    }
                    contentLayer.specHeight = specHeight;

                };
            btns = new List<Button>();
            closes = new List<Button>();
            views = new List<AbsoluteLayout>();
        }
        /// <summary>
        /// Discards all tiles and rebuilds them from MenuList in order, so any unfinished drag or
        /// edit state is lost; the reset button is created first, hidden, and sits near the bottom
        /// of the screen.
        /// </summary>
        void initmenu()
        {
            contentLayer.RemoveAllViews();
            views.Clear();
            btns.Clear();
            closes.Clear();
            Controller.closevisible = false;
            paddingtop = (int)PlatformTools.Dp2Px(48);
            // Reset button: 2w by w, left edge at 2.5w, top 80 dp above the screen bottom, where w
            // is widthBtn.
            AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn, (int)(widthBtn * 2.5), (int)(Controller.Context.ScreenHeightPx - PlatformTools.Dp2Px(80)));
            resetBtn = new Button(Activity);
            resetBtn.LayoutParameters = layout;
            resetBtn.Text = "重置图标";
            resetBtn.TextSize = 15;
            resetBtn.SetTextColor(Color.White);
            resetBtn.SetBackgroundColor(Color.Transparent);
            contentLayer.AddView(resetBtn);
            resetBtn.Click += (sender, e) =>
            {
                Reset();
            };
            resetBtn.Visibility = ViewStates.Invisible;

            for (int i = 0; i < Controller.UiData.MenuList.Count; i++)
            {
                var menu = UiData.MenuList[i];
                // Cell i sits at column i%3 and row i/3: left = w/2 + 2w*col, top = paddingtop +
                // 2w*row. With w = 131, tile 4 is at left 327 and top paddingtop+262.
                var layout1 = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, widthBtn / 2 + (i % 3) * (widthBtn + widthBtn), paddingtop + ((i / 3) * (widthBtn + widthBtn)));
                AbsoluteLayout abLayout = new AbsoluteLayout(Activity);
                abLayout.LayoutParameters = layout1;
                abLayout.SetBackgroundColor(Color.Argb(0, 0, 0, 0));
                // Inside the cell, the icon is w square and centred horizontally at x = w/2, the
                // title fills the lower half, and the close badge (w/2.5 square) sits on the
                // icon's top-left corner.
                layout1 = new AbsoluteLayout.LayoutParams(widthBtn, widthBtn, widthBtn / 2, 0);
                Button btn = new Button(Activity);
                btn.LayoutParameters = layout1;
                btn.Tag = i;
                int id = base.Resources.GetIdentifier(menu.Icon, "drawable", "cn.com.quarelio.fund.acts");
                btn.SetBackgroundResource(id);
                btn.Click += (sender, e) =>
                {
                    // Clicks do nothing in edit mode. An entry with an empty title opens the list
                    // view instead of reporting the click to the controller.
                    if (!Controller.closevisible)
                    {
                        if (UiData.MenuList[(int)btn.Tag].Title == string.Empty)
                        {
                            RunInMainThread(() =>
                            {
                                showListview();
                            });
                        }
                        else
                        {
                            Controller.UserClickedMenu((int)btn.Tag);
                        }
                    }
                };
                btn.LongClick += (sender, e) =>
                {
                    pressBegan(btn);
                };
                abLayout.AddView(btn);
                TextView tv = new TextView(Activity);
                layout1 = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn, 0, widthBtn);
                tv.LayoutParameters = layout1;
                tv.Tag = i;
                tv.Text = menu.Title;
                tv.SetTextColor(Color.Rgb(255, 255, 255));
                tv.Gravity = GravityFlags.CenterHorizontal;
                abLayout.AddView(tv);
                
                btns.Add(btn);
                layout1 = new AbsoluteLayout.LayoutParams((int)(widthBtn / 2.5), (int)(widthBtn / 2.5), widthBtn / 2, 0);
                Button close = new Button(Activity);
                close.LayoutParameters = layout1;
                close.Tag = i;
                // Menus that cannot be deleted still get a close button so the lists stay
                // parallel, but it is transparent and has no click handler.
                if (menu.Candelete)
                {
                    close.SetBackgroundResource(Resource.Drawable.closeicon);
                    close.Click += (sender, e) =>
                    {
                        Controller.RemoveMenu((int)close.Tag);
                    };
                    close.Focusable = false;
                }
                else
                {
                    close.SetBackgroundColor(Color.Argb(0, 0, 0, 0));
                }
                close.Visibility = ViewStates.Gone;
                abLayout.AddView(close);
                closes.Add(close);
                views.Add(abLayout);
                contentLayer.AddView(abLayout);
            }
        }
        /// <summary>
        /// Fades every tile out over 200 ms, then asks the controller to restore the menu 210 ms
        /// later, just after the fade ends; the fade leaves each tile's alpha at 0.
        /// </summary>
        public void Reset()
        {
            foreach (AbsoluteLayout abview in views)
            {
                alphaAnim(200, 0, new LinearInterpolator(), 1, 0, abview, () => { });
            }
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
                {
                    RunInMainThread(() =>
                    {
                        Controller.RestoreMenu();
                    });
                };
            new Timer().Schedule(task, 210);

        }
        /// <summary>
        /// Called after the controller has appended an entry. The new tile goes into the trailing
        /// tile's old cell (Count-2). The trailing tile slides to cell Count-1 after 200 ms, and
        /// the new tile fades in over 300 ms.
        /// </summary>
        public void Add()
        {
            int index = Controller.UiData.MenuList.Count - 1;
            addmenu();
            add = true;
            // Target cell for the trailing tile, using the same formula as initmenu. For Count 8,
            // index 7 maps to column 1, row 2.
            AbsoluteLayout.LayoutParams layout1 = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, widthBtn / 2 + (index % 3) * (widthBtn + widthBtn), paddingtop + ((index / 3) * (widthBtn + widthBtn)));
            translateAnim(200, 200, new LinearInterpolator(), views[index], layout1, () =>
            {
                add = false;
            });
            alphaAnim(300, 200, new LinearInterpolator(), 0, 1, views[index - 1], () => { });
        }
        /// <summary>
        /// Creates the tile for MenuList[Count-2] and inserts it in front of the trailing tile. The
        /// trailing tile is first retagged to Count-1, so both tags match their MenuList positions.
        /// </summary>
        void addmenu()
        {
            int index = Controller.UiData.MenuList.Count - 2;
            var menu = UiData.MenuList[index];

            btns[btns.Count - 1].Tag = index + 1;
            closes[closes.Count - 1].Tag = index + 1;
            views[views.Count - 1].Tag = index + 1;
            var layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, widthBtn / 2 + (index % 3) * (widthBtn + widthBtn), paddingtop + ((index / 3) * (widthBtn + widthBtn)));
            AbsoluteLayout abLayout = new AbsoluteLayout(Activity);
            abLayout.LayoutParameters = layout;
            abLayout.Tag = index;
            abLayout.SetBackgroundColor(Color.Argb(0, 0, 0, 0));
            layout = new AbsoluteLayout.LayoutParams(widthBtn, widthBtn, widthBtn / 2, 0);
            Button btn = new Button(Activity);
            btn.LayoutParameters = layout;
            btn.Tag = index;
            int id = base.Resources.GetIdentifier(menu.Icon, "drawable", "cn.com.quarelio.fund.acts");
            btn.SetBackgroundResource(id);
            btn.Click += (sender, e) =>
            {
                if (!Controller.closevisible)
                {
                    if (UiData.MenuList[(int)btn.Tag].Title == string.Empty)
                    {
                        RunInMainThread(() =>
                        {
                            showListview();
                        });
                    }
                    else
                    {
                        Controller.UserClickedMenu((int)btn.Tag);
                    }
                }
            };
            btn.LongClick += (sender, e) =>
            {
                pressBegan(btn);
            };
            abLayout.AddView(btn);
            TextView tv = new TextView(Activity);
            layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn, 0, widthBtn);
            tv.LayoutParameters = layout;
            tv.Tag = index;
            tv.Text = menu.Title;
            tv.SetTextColor(Color.Rgb(255, 255, 255));
            tv.Gravity = GravityFlags.CenterHorizontal;
            abLayout.AddView(tv);
           
            layout = new AbsoluteLayout.LayoutParams((int)(widthBtn / 2.5), (int)(widthBtn / 2.5), widthBtn / 2, 0);
            Button close = new Button(Activity);
            close.LayoutParameters = layout;
            close.Tag = index;
            // Tiles added here always get a working close button, whatever the menu's Candelete
            // value.
            close.SetBackgroundResource(Resource.Drawable.closeicon);
            close.Click += (sender, e) =>
            {
                Controller.RemoveMenu((int)close.Tag);
            };
     
            close.Focusable = false;
            close.Visibility = ViewStates.Gone;
            abLayout.AddView(close);
            views.Add(abLayout);
            // Stays invisible until Add's fade-in makes it visible.
            abLayout.Visibility = ViewStates.Invisible;
            contentLayer.AddView(abLayout);

            btns.Insert(Controller.UiData.MenuList.Count - 2, btn);
            closes.Insert(Controller.UiData.MenuList.Count - 2, close);
            views.Insert(Controller.UiData.MenuList.Count - 2, abLayout);

        }

        /// <summary>
        /// Starts edit mode and a drag for the long-pressed tile. The trailing tile (last index)
        /// cannot be dragged. The dragged tile goes half transparent, every close button shows, and
        /// the trailing tile is hidden.
        /// </summary>
        void pressBegan(Button btn)
        {
            if (!hasmoveview)
            {
                hasmoveview = true;
                startIndex = (int)btn.Tag;
                if (startIndex == Controller.UiData.MenuList.Count - 1)
                {
                    hasmoveview = false;
                    return;
                }
                foreach (Button close in closes)
                {
                    close.Visibility = ViewStates.Visible;
                }

                movedView = views[startIndex];
                movedBtn = btn;
                movedClose = closes[startIndex];
                movedView.Alpha = 0.5f;
                dragLayer.State = 1;
                Controller.closevisible = true;
                resetBtn.Visibility = ViewStates.Visible;
                btns[btns.Count - 1].Alpha = 0;
                oldIndex = startIndex;
            }
        }

        /// <summary>
        /// Drops the dragged tile into the cell under the finger. The point is converted to a cell
        /// index and back to that cell's centre, and the tile slides there. After the animation,
        /// the menu entry moves from startIndex to index1; for example, 0 to 2 shifts entries 1 and
        /// 2 up one place.
        /// </summary>
        void pressEnd(int index, MotionEvent e)
        {
            movedView.Alpha = 1;
            // svoffset converts the view-relative Y into content coordinates, matching what
            // pressMove used.
            var point = new PointF(e.GetX(), e.GetY()+svoffset);
            int index1 = indexOfPoint(point);
             point = pointOfindex(index1);

            AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, (int)(point.X - widthBtn), (int)(point.Y - widthBtn));
            translateAnim(200, 0, new LinearInterpolator(), movedView, layout, () =>
            {
                var temp = UiData.MenuList[startIndex];
                UiData.MenuList.Remove(temp);
                UiData.MenuList.Insert(index1, temp);
                hasmoveview = false;
            });

        }
        /// <summary>
        /// Keeps the dragged tile centred under the finger. When the finger enters a new cell, the
        /// tiles between the old and new cell shift one place toward the old cell; their tags and
        /// list positions are updated and they slide to their new cells. MenuList itself is only
        /// changed by pressEnd.
        /// </summary>
        void pressMove(int index, MotionEvent e)
        {
            movedView.Alpha = 0.5f;
            int x = (int)e.GetX();
            int y = (int)e.GetY();
            AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, x - widthBtn, y - widthBtn+svoffset);
            movedView.LayoutParameters = layout;
            var point = new PointF(x, y + svoffset);
            int index1 = indexOfPoint(point);
            if (index1 != oldIndex)
            {
                // Moving backwards, for example from cell 4 to cell 1: tiles in cells 1 to 3
                // become 2 to 4 and animate forward. The dragged tile is then reinserted at cell 1
                // in all three lists.
                if (oldIndex - index1 > 0)
                {
                    for (int i = index1; i < oldIndex; i++)
                    {
                        btns[i].Tag = i + 1;
                        closes[i].Tag = i + 1;
                        views[i].Tag = i + 1;
                    }

                    views.Remove(movedView);
                    views.Insert(index1, movedView);
                    btns.Remove(movedBtn);
                    btns.Insert(index1, movedBtn);
                    closes.Remove(movedClose);
                    closes.Insert(index1, movedClose);
                    movedBtn.Tag = index1;
                    movedClose.Tag = index1;
                    movedView.Tag = index1;

                    for (int i = index1; i < oldIndex; i++)
                    {
                        point = pointOfindex(i + 1);
                        layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, (int)(point.X - widthBtn), (int)(point.Y - widthBtn));
                        translateAnim(200, 0, new LinearInterpolator(), views[i+1], layout, null);
                    }
                }
                else
                {
                    // Moving forwards, for example from cell 1 to cell 4: tiles in cells 2 to 4
                    // are retagged 1 to 3 and slide back one cell, and the dragged tile takes cell
                    // 4.
                    for (int i = oldIndex; i < index1; i++)
                    {
                        btns[i + 1].Tag = i;
                        closes[i + 1].Tag = i;
                        views[i + 1].Tag = i;
                    }

                    views.Remove(movedView);
                    views.Insert(index1, movedView);
                    btns.Remove(movedBtn);
                    btns.Insert(index1, movedBtn);
                    closes.Remove(movedClose);
                    closes.Insert(index1, movedClose);
                    movedBtn.Tag = index1;
                    movedClose.Tag = index1;
                    movedView.Tag = index1;

                    for (int i = oldIndex; i < index1; i++)
                    {
                        point = pointOfindex(i);
                        layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, (int)(point.X - widthBtn), (int)(point.Y - widthBtn));
                        translateAnim(200, 0, new LinearInterpolator(), views[i], layout, null);
                    }
                }
            }
            oldIndex = index1;
        }
        /// <summary>
        /// Maps a content point to a cell index. Rows are 2w tall starting at paddingtop, and
        /// columns are 2w wide starting at w/2, clamped to columns 0 to 2. The result never reaches
        /// the trailing tile's index.
        /// </summary>
        int indexOfPoint(PointF point)
        {
            int index = 0;
            int rowindex = (int)((point.Y - paddingtop) / (widthBtn * 2));
            // Example with w = 131: x = 400 gives (int)((400 - 65.5) / 262) = 1. With y 300 below
            // paddingtop the row is 1, so the index is 4.
            int colindex = (int)((point.X - widthBtn * 0.5) / (widthBtn * 2));
            if (rowindex < 0)
            {
                rowindex = 0;
            }
            if (colindex < 0)
            {
                colindex = 0;
            }
            if (colindex > 2)
            {
                colindex = 2;
            }
            index = rowindex * 3 + colindex;
            // Any cell at or past the trailing tile maps to the last movable index. With 5
            // entries, index 4 becomes 3.
            if (index >= Controller.UiData.MenuList.Count - 1)
            {
                return Controller.UiData.MenuList.Count - 2;
            }
            return index;
        }

        /// <summary>
        /// Returns the centre of a cell. For example, with w = 131, index 4 (column 1, row 1) gives
        /// x = 196.5 + 262 = 458.5 and y = paddingtop + 131 + 262.
        /// </summary>
        PointF pointOfindex(int index)
        {
            int rowindex = index / 3;
            int colindex = index % 3;
            return new PointF((float)(widthBtn * 1.5 + widthBtn * 2 * colindex), (float)(paddingtop + widthBtn + widthBtn * 2 * rowindex));
        }
     

        //删除一个menu之后，menu的动画
        public void Remove(int index)
        {
            // Hides the removed tile at once. Each tile after it is retagged one lower and slides
            // back into the previous cell, and each successive tile starts 50 ms later than the
            // one before it.
            running = true;
            views[index].Visibility = ViewStates.Gone;
            for (int i = index; i < Controller.UiData.MenuList.Count ; i++)
            {
                btns[i + 1].Tag = i;
                closes[i + 1].Tag = i;
                views[i + 1].Tag = i;
              
                AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams(widthBtn * 2, widthBtn * 2, widthBtn / 2 + (i % 3) * (widthBtn + widthBtn), paddingtop + ((i / 3) * (widthBtn + widthBtn)));
                translateAnim(200, (i - index) * 50, new LinearInterpolator(), views[i + 1], layout, () =>
                {
                    // Only the first completion removes the hidden tile from the layout and the
                    // lists. Later tiles keep their own view references, so the shift in list
                    // positions does not affect their animations.
                    if (running)
                    {
                        running = false;  
                        contentLayer.RemoveView(views[index]);
                        btns.Remove(btns[index]);
                        closes.Remove(closes[index]);
                        views.Remove(views[index]);
                    }
                });
            }

        }

        /// <summary>
        /// Fades a view after delay milliseconds. The animation starts on the main thread because
        /// the timer task runs on a timer thread. An AlphaAnimation does not keep its end value, so
        /// the end handler writes toalpha into the view's Alpha and makes the view visible.
        /// </summary>
        void alphaAnim(double duration, double delay, IInterpolator interpolator, float fromalpha, float toalpha, View view, System.Action completion)
        {
            AlphaAnimation alpha = new AlphaAnimation(fromalpha, toalpha);
            alpha.Duration = (long)duration;
            alpha.Interpolator = interpolator;
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(() =>
                {
                    view.StartAnimation(alpha);
                });
            };
            new Timer().Schedule(task, (long)delay);
            alpha.AnimationEnd += (sender, e) =>
            {
                view.Visibility = ViewStates.Visible;
                view.Alpha = toalpha;
                view.ClearAnimation();
                if (completion != null)
                {
                    completion();
                }
            };
        }

        /// <summary>
        /// Slides a view to the position in layout after delay milliseconds. The offset is measured
        /// from where the view is drawn at call time. The animation only moves the drawing, so
        /// FillAfter holds the end frame until the end handler applies the real LayoutParameters
        /// and clears the animation, which avoids a jump back.
        /// </summary>
        void translateAnim(double duration, double delay, IInterpolator interpolator, View view, AbsoluteLayout.LayoutParams layout, System.Action completion)
        {
            int x = layout.X;
            int y = layout.Y;
            int fromx = (int)view.GetX();
            int fromy = (int)view.GetY();
            // An invisible placeholder with the target layout is added to the same parent for the
            // length of the animation and removed in the end handler; the view's parent must be an
            // AbsoluteLayout.
            View viewgone = new View(Activity);
            viewgone.Visibility = ViewStates.Invisible;
            viewgone.LayoutParameters = layout;
            var parent = view.Parent as AbsoluteLayout;
            parent.AddView(viewgone);
            TranslateAnimation trans = new TranslateAnimation(0, x - fromx, 0, y - fromy);
            trans.Duration = (long)duration;
            trans.Interpolator = interpolator;
            trans.FillAfter = true;
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(() =>
                {
                    view.Visibility = ViewStates.Visible;
                    // During Add, scrolls so that the bottom of the last tile in views, plus one
                    // cell of space, lines up with the bottom of the drag layer.
                    if (add)
                    {
                        scrollLayer.SmoothScrollTo(0, views[views.Count - 1].Bottom - dragLayer.Height + widthBtn * 2);
                    }
                    view.StartAnimation(trans);
               
                });
            };
            if (timer == null)
            {
                timer = new Timer();
            }
            timer.Schedule(task, (long)delay);
            trans.AnimationEnd += (sender, e) =>
            {
                view.LayoutParameters = layout;
                view.ClearAnimation();
                parent.RemoveView(viewgone);
                task.Dispose();
                if (completion != null)
                {
                    completion();
                }
            };
        }
        /// <summary>
        /// Both helpers do nothing when the fragment has no owner; otherwise they cast the owner to
        /// MainActivity.
        /// </summary>
        void showListview()
        {
            if (Owner != null)
            {
                (Owner as MainActivity).ShowRightListview();
            }
        }
        void closeListview()
        {
            if (Owner != null)
            {
                (Owner as MainActivity).CloseRightListview();
            }
        }
        /// <summary>
        /// Passes this fragment to the owner to be shown, with 3 as the second argument.
        /// </summary>
        protected override void InnerShowUI(bool animated)
        {
            if (Owner != null)
            {
                Owner.ShowChildUI(this, 3);
            }
        }
        /// <summary>
        /// Each refresh rebuilds every tile from MenuList.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            initmenu();
        }
        #region IRightZoneView 成员

        /// <summary>
        /// Returns a new fragment owned by this one on every read.
        /// </summary>
        public IBuyFundStep1View BuyFundView
        {
            get { return new BuyFundStep1Fragment() { Owner = this }; }
        }
        #endregion

        /// <summary>
        /// Adapts a Java TimerTask to a C# event. Run fires on the timer's thread, so every
        /// subscriber here hops to the main thread before touching views.
        /// </summary>
        private class MyTimerTask : TimerTask
        {
            public event System.Action run;
            public override void Run()
            {
                run();
            }
        }
    }
}
