/*
 * Holds menu layout data. A ClientMenus keyed by Identity owns one ViewMenus per design width,
 * height and density, and each ViewMenus owns a MenuList of ViewMenu sizes, margins and
 * CalcLocation. The collections are get-only and start empty, so callers fill them rather than
 * replace them.
 */
using System.Collections.Generic;
using System.Drawing;

namespace weldavan.quarelio.fund.core.beans.dto.menu
{
    /// <summary>
    /// 一个客户端界面的菜单集合，按设计尺寸分为多个ViewMenus
    /// </summary>
    public class ClientMenus
    {
        public string Identity { get; set; }

        public IList<ViewMenus> ViewMenus { get; } = new List<ViewMenus>();
    }

    /// <summary>
    /// 某一设计尺寸下的菜单列表
    /// </summary>
    public class ViewMenus
    {
        public float DesignWidth { get; set; }

        public float DesignHeight { get; set; }

        public float DesignDensity { get; set; }

        public int MatchValue { get; set; }

        public IList<ViewMenu> MenuList { get; } = new List<ViewMenu>();
    }

    /// <summary>
    /// 单个菜单的大小、边距及计算出的位置
    /// </summary>
    public class ViewMenu
    {
        public Point CalcLocation { get; set; }

        public Size Size { get; set; }

        public int LeftMargin { get; set; }

        public int TopMargin { get; set; }

        public int RightMargin { get; set; }

        public int BottomMargin { get; set; }
    }
}
