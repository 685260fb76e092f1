/*
 * Chooses a ViewMenus variant for a device and computes where each menu in it goes.
 * GetViewMenusMatchValue scores how a design's width, height and density match the device, with
 * lower scores better. GetClientMenus picks the ViewMenus with the lowest stored MatchValue from
 * the first ClientMenus whose identity matches. LayoutViewMenu places menus in list order into a
 * shared list of occupied rectangles: it scans candidate points left to right and then downward,
 * and takes the first spot where the menu and its margins fit inside the width without overlapping
 * earlier menus, writing the result to CalcLocation. LayoutViewMenu1 instead flows menus across
 * rows with a fixed 10-unit offset.
 */
using System.Collections.Generic;

using System.Drawing;

using weldavan.quarelio.fund.core.beans.dto.menu;

namespace weldavan.quarelio.fund.core.utils
{
    /// <summary>
    /// 计算ViewMenu及ClientMenus之类的方法全部封装到此类
    /// </summary>
    public class ViewMenuTools
    {
        #region 内部用的矩形数据结构
        /// <summary>
        /// Bounds of a placed menu plus its four margins. The Margin properties give the outer box
        /// grown by the margins. Example: Left 10 and LeftMargin 4 give MarginLeft 6; Width 50 with
        /// margins 4 and 6 gives MarginWidth 60.
        /// </summary>
        class LayoutRect
        {
            public float Left;
            public float Top;
            public float Right;
            public float Bottom;
            public float LeftMargin;
            public float TopMargin;
            public float RightMargin;
            public float BottomMargin;
            public LayoutRect(float left, float top, float right, float bottom, float leftMargin, float topMargin, float rightMargin, float bottomMargin)
            {
                this.Left = left; this.Top = top; this.Right = right; this.Bottom = bottom;
                this.LeftMargin = leftMargin; this.TopMargin = topMargin; this.RightMargin = rightMargin; this.BottomMargin = bottomMargin;
            }
            public float MarginLeft
            {
                get { return this.Left - this.LeftMargin; }
            }
            public float MarginTop
            {
                get { return this.Top - this.TopMargin; }
            }
            public float MarginRight
            {
                get { return this.Right + this.RightMargin; }
            }
            public float MarginBottom
            {
                get { return this.Bottom + this.BottomMargin; }
            }
            public float MarginWidth
            {
                get { return this.MarginRight - this.MarginLeft; }
            }
            public float MarginHeight
            {
                get { return this.MarginBottom - this.MarginTop; }
            }
            public float Width
            {
                get { return this.Right - this.Left; }
            }
            public float Height
            {
                get { return this.Bottom - this.Top; }
            }
        }
        #endregion

        
        /// <summary>
        /// 计算两个viewMenu的匹配值
        /// </summary>
        /// <param name="deviceHeight"></param>
        /// <param name="deviceDensity"></param>
        /// <param name="deviceWidth"></param>
        /// <param name="viewMenus"></param>
        /// <returns></returns>
        public static int GetViewMenusMatchValue(float deviceWidth, float deviceHeight, float deviceDensity, ViewMenus viewMenus)
        {
            // Conditions are tested in priority order and the first hit decides the score. An
            // exact match scores 0, width plus density 100, height plus density 200, width plus
            // height 300, density alone 400, width 500, height 700, and nothing 800. Example:
            // device 720x1280 at density 2 against a 720x1920 design at density 2 scores 100.
            // Float comparisons are exact.
            if (viewMenus.DesignWidth == deviceWidth && viewMenus.DesignHeight == deviceHeight && viewMenus.DesignDensity == deviceDensity)
            {
                return 0;
            }
            if (viewMenus.DesignWidth == deviceWidth && viewMenus.DesignDensity == deviceDensity)
            {
                return 100;
            }
            if (viewMenus.DesignHeight == deviceHeight && viewMenus.DesignDensity == deviceDensity)
            {
                return 200;
            }
            if (viewMenus.DesignWidth == deviceWidth && viewMenus.DesignHeight == deviceHeight)
            {
                return 300;
            }
            if (viewMenus.DesignDensity == deviceDensity)
            {
                return 400;
            }
            if (viewMenus.DesignWidth == deviceWidth)
            {
                return 500;
            }
            if (viewMenus.DesignHeight == deviceHeight)
            {
                return 700;
            }

            return 800;
        }

        /// <summary>
        /// 根据分辨率、密度匹配clientMenus，寻找到最匹配用于此应用程序的clientMenus数据
        /// </summary>
        /// <param name="viewMenuIdentity"></param>
        /// <param name="clientMenuList"></param>
        /// <returns></returns>
        public static ViewMenus GetClientMenus(string viewMenuIdentity, IList<ClientMenus> clientMenuList)
        {
            // Stays null when no ClientMenus matches or the matching one has no ViewMenus.
            ViewMenus result = null;

            // 查找正确的View菜单集合匹配参数
            foreach (ClientMenus cm in clientMenuList)
            {
                if (cm.Identity != viewMenuIdentity) continue;
                
                foreach (ViewMenus vm in cm.ViewMenus)
                {
                    if (result == null)
                    {
                        result = vm;
                    }
                    else
                    {
                        // Strict < keeps the earlier ViewMenus on equal MatchValues.
                        if (vm.MatchValue < result.MatchValue) { result = vm; }
                    }
                }

                // Only the first ClientMenus with this identity is examined.
                break;
            }

            return result;
        }

        public static void LayoutViewMenu1(float width, ViewMenus viewMenus)
        {
            // maxMenuHeight is the lowest bottom edge (y + height) reached so far, and startTop is
            // the top of the current row.
            int maxMenuHeight = 0; //当前菜单最大高度
            int startTop = 0;

            IList<System.Drawing.Rectangle> layoutList = new List<System.Drawing.Rectangle>(); ;
            List<LayoutRect> layoutRectList = new List<LayoutRect>();
            
            int cnt = 0;

            
            for (int i = 0; i < viewMenus.MenuList.Count; i++)
            {
                
                ViewMenu vm = viewMenus.MenuList[i];

                Rectangle rectVm = new Rectangle(vm.CalcLocation, vm.Size);
                int xx1 = 0;
                int yy1 = 0;
                // The first menu keeps xx1 = yy1 = 0 and ends up at (10, 10). Example on width
                // 300: a 100x40 menu there sets maxMenuHeight 40, and the next 100x40 menu fits
                // beside it, since 300 - 10 - 100 = 190 > 100, so it gets xx1 110 and is stored at
                // (120, 10).
                if (cnt == 0)
                {
                    //第一个是定位的，不用重新座位置
                }
                else
                {
                    xx1 = rectVm.X;
                    yy1 = rectVm.Y;
			
                    Rectangle rect1 = layoutList[layoutList.Count - 1];
			
                    // Stays on the current row only if the space right of the last menu exceeds
                    // the new width and that last menu lies on the current row.
                    if (width - rect1.X - rect1.Width > rectVm.Width && startTop == rect1.Y)
                    {

                        yy1 = rect1.Y;
                        xx1 = rect1.X + rect1.Width;
                    
                    }
                    else
                    {
                        // Otherwise a new row is started below maxMenuHeight at x 0, unless a gap
                        // is found under an item of the current row.
                        yy1 = maxMenuHeight;
                        xx1 = 0;
			
                        int startPos = 0;
                        Rectangle rectiN;
                        for (int i1 = 0; i1 <= layoutList.Count - 1; i1++)
                        {
                            if (layoutList[i1].Y == startTop)
                            {

                                startPos = i1; rectiN = layoutList[i1];

                                break;
                            }
                        }
                        // A later item qualifies if stacking the new menu under it stays within
                        // maxMenuHeight, no item after it starts inside its horizontal span, and
                        // it is at least as wide as the new menu.
                        for (int i2 = startPos; i2 <= layoutList.Count - 1; i2++)
                        {
                            if (layoutList[i2].Y + layoutList[i2].Height + rectVm.Size.Height <= maxMenuHeight)
                            {
                                bool wrong = false;
			    
                                for (int j = i2 + 1; j <= layoutList.Count - 1; j++)
                                {

                                    if (layoutList[j].X >= layoutList[i2].X)
                                    {
                                        if (layoutList[j].X < layoutList[i2].X + layoutList[i2].Width)
                                        { wrong = true; break; }
                                    }
                                }
			    if(wrong) continue;


                                if (layoutList[i2].Width >= rectVm.Size.Width)
                                {
					    yy1 = layoutList[i2].Y + layoutList[i2].Height;
					    xx1 = layoutList[i2].X;
					    break;
                                }
                            }
                        }
                    }
                }


                int top = yy1;
                // A menu starting at or below the lowest edge opens a new row, so its top and
                // startTop move 10 lower.
                if (maxMenuHeight <= yy1)
                {
                    top = yy1 + 10;
                    
                    startTop = yy1+10;
                    
                }

                if (maxMenuHeight < yy1 + rectVm.Height)
                {
                    maxMenuHeight = yy1 + rectVm.Height;
                }


                layoutList.Add(new Rectangle(xx1 + 10, top, rectVm.Width, rectVm.Height));

                vm.CalcLocation = new Point(xx1 + 10, top);

                rectVm.Location = new Point(xx1, yy1);

                cnt++;
            }
        }

        /// <summary>
        /// 计算viewMenu子菜单的位置
        /// </summary>
        /// <param name="viewMenus"></param>
        public static void LayoutViewMenu(float width, ViewMenus viewMenus)
        {
            // The occupied list is new on each call, so menus avoid only the others in this
            // ViewMenus. Earlier menus in MenuList claim the upper-left spots first.
            List<LayoutRect> layoutRectList = new List<LayoutRect>();

            foreach (ViewMenu vm in viewMenus.MenuList)
            {
                LayoutMenu(width, vm, layoutRectList);
            }
        }

        /// <summary>
        /// 排列指定的菜单
        /// </summary>
        /// <param name="width"></param>
        /// <param name="menu"></param>
        private static void LayoutMenu(float width, ViewMenu menu, IList<LayoutRect> layoutList)
        {
            bool result = false;
            Point start = new Point(0, 0);
            // The width is widened to at least the menu plus its side margins, so an oversize menu
            // can still fit at x 0. Example: width 300 and a 320-wide menu with margins 5 and 5
            // give 330.
            float layoutWidth = System.Math.Max(width, menu.Size.Width + menu.LeftMargin + menu.RightMargin);
            // Each failed attempt advances x by 1 and scans again from there. FindNextPoint wraps
            // to the next y when the menu no longer fits across.
            while (!result)
            {
                start = FindNextPoint(layoutWidth, menu, start.X, start.Y, layoutList);

                Rectangle rect = new Rectangle(start, menu.Size);
                // The bare menu is checked against earlier margin boxes, then its margin box
                // against earlier bare rectangles, so neighbouring margins are not added together.
                // Example: A with right margin 8 and B with left margin 5 need a gap of 8, not 13.
                result = CanLayoutRect(layoutWidth, rect, layoutList);

                if (result == true)
                {
                    Rectangle marginRect = new Rectangle(start.X - menu.LeftMargin,
                                                        start.Y - menu.TopMargin,
                                                        menu.Size.Width + menu.LeftMargin + menu.RightMargin,
                                                        menu.Size.Height + menu.TopMargin + menu.BottomMargin);
                    result = CanLayoutMaxRect(layoutWidth, marginRect, layoutList);

                    if (result == true)
                    {
                        // 允许排列

                        menu.CalcLocation = start;

                        layoutList.Add(new LayoutRect(rect.Left,
                                                    rect.Top,
                                                    rect.Right,
                                                    rect.Bottom,
                                                    menu.LeftMargin,
                                                    menu.TopMargin,
                                                    menu.RightMargin,
                                                    menu.BottomMargin));

                        return;
                    }
                }

                // Point is a struct, so this changes only the local start.
                start.X = start.X + 1;
            }
        }

        /// <summary>
        /// 判断矩形内的子菜单能否在该空间中获得位置
        /// </summary>
        /// <param name="width"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        private static bool CanLayoutRect(float width, Rectangle rect, IList<LayoutRect> layoutList)
        {
            bool result = false;

            foreach (LayoutRect r in layoutList)
            {
                // Casting truncates toward zero, but these floats come from int Rectangle values,
                // so nothing is lost.
                if (IsRectCrossRect(rect, new Rectangle((int)r.MarginLeft, (int)r.MarginTop, (int)r.MarginWidth, (int)r.MarginHeight)))
                {
                    result = true; break;
                }
            }

            // The container is the layout width across and effectively unbounded downward.
            return (!result) && IsRectInRect(rect, new Rectangle(0, 0, (int)width, 99999999));
        }

        private static bool CanLayoutMaxRect(float width, Rectangle rect, IList<LayoutRect> layoutList)
        {
            // A negative margin box is rejected, so a menu with left margin 6 cannot start before
            // x 6.
            if (rect.X < 0 || rect.Y < 0) return false;
            bool result = false;
            foreach (LayoutRect r in layoutList)
            {
                if (IsRectCrossRect(rect, new Rectangle((int)r.Left, (int)r.Top, (int)r.Width, (int)r.Height)))
                {
                    result = true; break;
                }
            }

            return (!result) && IsRectInRect(rect, new Rectangle(0, 0, (int)width, 99999999));
        }

        /// <summary>
        /// Tests only single points, skipping any point inside an earlier margin box.
        /// Whole-rectangle fit is left to the CanLayout checks. Returns (-1, -1) only when the scan
        /// leaves the width.
        /// </summary>
        private static Point FindNextPoint(float width, ViewMenu menu, float startX, float startY, IList<LayoutRect> layoutList)
        {
            float x = startX;
            float y = startY;


            if (x + menu.Size.Width > width)
            {
                x = 0;
                y++;
            }

            while (x < width)
            {
                bool result = false;

                foreach (LayoutRect r in layoutList)
                {
                    if (IsPointInMenu(x, y, r))
                    {
                        result = true; break;
                    }
                }

                if (!result) return new Point((int)x, (int)y);
                x++;

                if (x + menu.Size.Width > width)
                {
                    x = 0;
                    y++;
                }
            }

            return new Point(-1, -1);
        }

        /// <summary>
        /// 判断当前点是否已被其他菜单项占据
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="layoutRect"></param>
        /// <returns></returns>
        private static bool IsPointInMenu(float x, float y, LayoutRect layoutRect)
        {
            // Left and top edges are inclusive and right and bottom exclusive. Example: with
            // MarginLeft 6 and MarginRight 116, x 116 is free.
            if (x >= layoutRect.MarginLeft && x < layoutRect.MarginRight && y >= layoutRect.MarginTop && y < layoutRect.MarginBottom)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断两个矩形之间有否重叠
        /// </summary>
        /// <param name="rect1"></param>
        /// <param name="rect2"></param>
        /// <returns></returns>
        private static bool IsRectCrossRect(Rectangle rect1, Rectangle rect2)
        {

            // Rectangles that only touch along an edge do not count as overlapping.
            if (rect1.X >= (rect2.X + rect2.Width) || rect1.Y >= (rect2.Y + rect2.Height) ||
                (rect1.X + rect1.Width) <= rect2.X || (rect1.Y + rect1.Height) <= rect2.Y)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断一个矩形是否包含于另一个矩形中
        /// </summary>
        /// <param name="rect1"></param>
        /// <param name="rect2"></param>
        /// <returns></returns>
        private static bool IsRectInRect(Rectangle rect1, Rectangle rect2)
        {
            // Containment includes equal edges on every side.
            if (rect1.X >= rect2.X && rect1.Y >= rect2.Y && rect1.Right <= rect2.Right && rect1.Bottom <= rect2.Bottom)
            {
                return true;
            }

            return false;
        }
    }
}
