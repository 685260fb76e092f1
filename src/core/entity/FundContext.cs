using System;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// App运行上下文.
    /// </summary>
    public class FundContext {

        /// <summary>
        /// App运行实例.
        /// </summary>
        public static FundContext Instance {
            get { return FundContext.instance; }
        }

        /// <summary>
        /// 构造方法.
        /// </summary>
        private FundContext() {
            // 设置当前设备的 分辨率.
            IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();
            ScreenWidth = platformTools.GetScreenWidth();
            ScreenHeight = platformTools.GetScreenHeight();
            // The (int) cast truncates toward zero: a Dp2Px result of 1079.6 is stored as 1079.
            ScreenWidthPx = (int) platformTools.Dp2Px(ScreenWidth);
            ScreenHeightPx = (int) platformTools.Dp2Px(ScreenHeight);
        }

        /// <summary>
        /// 当前设备的 分辨率 宽度. dp.
        /// </summary>
        public Single ScreenWidth { get; private set; }

        /// <summary>
        /// 当前设备的 分辨率 高度. dp.
        /// </summary>
        public Single ScreenHeight { get; private set; }



        /// <summary>
        /// 当前设备的 分辨率 宽度.
        /// </summary>
        public int ScreenWidthPx { get; private set; }

        /// <summary>
        /// 当前设备的 分辨率 高度.
        /// </summary>
        public int ScreenHeightPx { get; private set; }

        /// <summary>
        /// Created eagerly by the static field initializer, so IPlatformTools must be resolvable
        /// through ObjectService before Instance is first read. A failure there surfaces as a
        /// TypeInitializationException.
        /// </summary>
        private static FundContext instance = new FundContext();
    }
}
