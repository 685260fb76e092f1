/*
 * Gives the app's event codes several interchangeable names: most constants are aliases of
 * GlobalEventDefine codes, and the last six add codes at fixed offsets from
 * GlobalEventDefine.EVENT_BASE. Only the number travels in GlobalEventArgs.EventType, so a handler
 * can't tell aliases of one code apart: a check for USER_LOGIN_SUCC also matches
 * USER_LOGIN_SUCCESS and GLOBALEVENT_LOGIN_SUCCESS.
 */
namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// 全局事件类型: GlobalEventDefine 中事件的别名, 及其未定义的几个事件.
    /// </summary>
    public class GlobalEventType
    {
        /// <summary>
        /// LoginSuccess carries the main-page code EVENT_NEED_SHOW_MAINPAGE, not
        /// EVENT_LOGIN_SUCCESS; code waiting for a completed login must compare against
        /// USER_LOGIN_SUCCESS or its aliases.
        /// </summary>
        public const int LoginSuccess = GlobalEventDefine.EVENT_NEED_SHOW_MAINPAGE; // 显示 Main Page

        public const int GLOBALEVENT_SHOWLEFTZONE = GlobalEventDefine.EVENT_NEED_SHOW_LEFTZONE;
        public const int GLOBALEVENT_SHOWRIGHTZONE = GlobalEventDefine.EVENT_NEED_SHOW_RIGHTZONE;

        /// <summary>
        /// These three names are one value, so a switch on EventType can use only one of them as a
        /// case label; a second gives a duplicate case label compile error.
        /// </summary>
        public const int GLOBALEVENT_SHOWFUNCTION = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION;
        public const int SHOW_FUNCTION = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION;
        public const int SWITCH_FUNCTION_CONTROLLER = GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION;

        public const int GLOBALEVENT_REMOVECURRENTFUNCTION = GlobalEventDefine.EVENT_REMOVE_CURREN_FUNCTION;
        public const int CLOSE_CURRENT_CONTROLLER = GlobalEventDefine.EVENT_REMOVE_CURREN_FUNCTION;

        public const int GLOBALEVENT_GESTURE = GlobalEventDefine.EVENT_GLOBAL_GESTURE;

        public const int GLOBALEVENT_SHOWCUSTOMCONTROLLER = GlobalEventDefine.EVENT_ADD_CUSTOM_CONTROLLER;
        public const int CUSTOM_CONTROLLER_ADD = GlobalEventDefine.EVENT_ADD_CUSTOM_CONTROLLER;
        public const int GLOBALEVENT_REMOVECUSTOMCONTROLLER = GlobalEventDefine.EVENT_REMOVE_CUSTOM_CONTROLLER;
        public const int CUSTOM_CONTROLLER_REMOVE = GlobalEventDefine.EVENT_REMOVE_CUSTOM_CONTROLLER;

        /// <summary>
        /// GLOBALEVENT_LOGINED holds the show-login request code, the same number as
        /// SHOW_LOGIN_VIEW, not a logged-in notice.
        /// </summary>
        public const int GLOBALEVENT_LOGINED = GlobalEventDefine.EVENT_NEED_SHOW_LOGIN;
        public const int SHOW_LOGIN_VIEW = GlobalEventDefine.EVENT_NEED_SHOW_LOGIN;
        public const int USER_LOGIN_REQUIRE = GlobalEventDefine.EVENT_NEED_SHOW_LOGIN;

        public const int GLOBALEVENT_LOGIN_SUCCESS = GlobalEventDefine.EVENT_LOGIN_SUCCESS;
        public const int USER_LOGIN_SUCC = GlobalEventDefine.EVENT_LOGIN_SUCCESS;
        public const int USER_LOGIN_SUCCESS = GlobalEventDefine.EVENT_LOGIN_SUCCESS;

        public const int GLOBALEVENT_LOAD_BASEAPPLICATIONDATA = GlobalEventDefine.EVENT_NEED_REFRESH_BASE_DATA;

        public const int GLOBALEVENT_CLOSE_GLOBALBEHAVES = GlobalEventDefine.EVENT_NEED_CLOSE_GLOBLE_KEYBOARD;

        public const int GLOBALEVENT_APPLICATION_LOGOUT = GlobalEventDefine.EVENT_LOGOUT_SUCCESS;
        public const int USER_LOGOUT = GlobalEventDefine.EVENT_LOGOUT_SUCCESS;

        public const int GLOBAL_EVENT_QUERY_MENU = GlobalEventDefine.EVENT_NEED_REFRESH_RIGHT_MENU;
        public const int GLOBALEVENT_UPDATE_PUSHID = GlobalEventDefine.EVENT_PUSH_ID_CHANGED;
        public const int GLOBALEVENT_APPSTATUS_CHANGE = GlobalEventDefine.EVENT_APP_STATE_CHANGED;

        // GlobalEventDefine 中没有的事件
        public const int GLOBALEVENT_SUPPORT_COMPLEX_FINISHED = GlobalEventDefine.EVENT_BASE + 20; // 支持认购的基金列表加载完成
        /// <summary>
        /// Offsets 20 to 25 above EVENT_BASE stay distinct only while GlobalEventDefine itself uses
        /// none of them; another event added here takes a further unused offset, such as EVENT_BASE
        /// + 26.
        /// </summary>
        public const int CLICK_MENU_SEARCH = GlobalEventDefine.EVENT_BASE + 21; // 左菜单点击搜索
        public const int REFRESH_BTN_FOLLOW = GlobalEventDefine.EVENT_BASE + 22; // 刷新关注按钮
        public const int DISPLAY_SHARE_MENU = GlobalEventDefine.EVENT_BASE + 23; // 显示分享菜单
        public const int UltimeTouch = GlobalEventDefine.EVENT_BASE + 24; // 触摸界面
        public const int TITLE_RIGHT_BUTTON_CLICKED = GlobalEventDefine.EVENT_BASE + 25; // 标题栏右按钮点击
    }
}
