using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.core.entity {
    /// <summary>
    /// 全局事件定义.
    /// </summary>
    public class GlobalEventDefine {

        /// <summary>
        /// Every id is EVENT_BASE plus an offset. Offsets +1..+19 are used here and +27 in
        /// GlobalEventArgsType, so a new offset must avoid both. For example, EVENT_LOGOUT_SUCCESS
        /// = 0x10000010, well inside int range.
        /// </summary>
        public const int EVENT_BASE = 0x10000000; // 基础事件操作开始位置

        public const int EVENT_NEED_SHOW_MAINPAGE = EVENT_BASE + 1; // 显示 Main Page
        public const int EVENT_NEED_SHOW_LEFTZONE = EVENT_BASE + 2; // 显示 LEFT ZONE
        public const int EVENT_NEED_SHOW_RIGHTZONE = EVENT_BASE + 3; // 显示 RIGHT ZONE
        /// <summary>
        /// Several alias classes reuse this value, so changing it changes all of them together.
        /// </summary>
        public const int EVENT_NEED_SHOW_FUNCTION = EVENT_BASE + 4; // 显示 指定 function
        public const int EVENT_REMOVE_CURREN_FUNCTION = EVENT_BASE + 5; // 移除 当前 function
        public const int EVENT_GLOBAL_GESTURE = EVENT_BASE + 6; // 全局手势
        public const int EVENT_ADD_CUSTOM_CONTROLLER = EVENT_BASE + 7; // 增加   CustomCellView
        public const int EVENT_REMOVE_CUSTOM_CONTROLLER = EVENT_BASE + 8; // 删除   CustomCellView

        public const int EVENT_NEED_SHOW_LOGIN = EVENT_BASE + 9; // 需要重新登录.
        public const int EVENT_LOGIN_SUCCESS = EVENT_BASE + 10; // 登录成功.
        public const int EVENT_NEED_REFRESH_BASE_DATA = EVENT_BASE + 11; // 重新刷新 网关数据 .

        public const int EVENT_NEED_CLOSE_GLOBLE_KEYBOARD = EVENT_BASE + 12; // 关闭全局键盘.

        public const int EVENT_NEED_UPATE_USER_HEAD_IMAGE = EVENT_BASE + 13; // 用户头像已经加载完毕.

        public const int EVENT_NEED_CLOSE_RIGHTMENU_DELETE = EVENT_BASE + 14; // 关闭右滑菜单中的删除按钮.

        public const int EVENT_OPEN_ACCOUNT_FINISHED = EVENT_BASE + 15; //开户完成

        public const int EVENT_LOGOUT_SUCCESS = EVENT_BASE + 16;//退出登录成功

        public const int EVENT_NEED_REFRESH_RIGHT_MENU = EVENT_BASE + 17; // 重新刷新 网关数据 RIGHT MENU.

        public const int EVENT_PUSH_ID_CHANGED = EVENT_BASE + 18; // 消息推送ID发生改变.

        public const int EVENT_APP_STATE_CHANGED = EVENT_BASE + 19; // App的状态机发生改变.

    }

}
