using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity
{
    /// <summary>
    /// 本地保存的设置(JSON).
    /// </summary>
    public class LocalOptions
    {
        public LocalOptions()
        {
            CustomRightFuncList = new List<string>();
        }

        /// <summary>
        /// 设备标识.
        /// </summary>
        public string Uuid { get; set; }

        /// <summary>
        /// 启动次数.
        /// </summary>
        public int RunTimes { get; set; }

        /// <summary>
        /// 是否已激活.
        /// </summary>
        public bool HasActivation { get; set; }

        /// <summary>
        /// 激活时的版本.
        /// </summary>
        public string ActivationVersion { get; set; }

        /// <summary>
        /// 登录账号.
        /// </summary>
        public string LoginAccount { get; set; }

        /// <summary>
        /// 登录账号类型.
        /// </summary>
        public string LoginAccountType { get; set; }

        /// <summary>
        /// 登录方式.
        /// </summary>
        public string LoginType { get; set; }

        /// <summary>
        /// 登录状态.
        /// </summary>
        public string LoginState { get; set; }

        /// <summary>
        /// 账户状态.
        /// </summary>
        public string AccountState { get; set; }

        /// <summary>
        /// 客户名称.
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 是否设置了手势密码.
        /// </summary>
        public bool HasGesturePassword { get; set; }

        /// <summary>
        /// 跳过手势密码: 0 否, 1 是.
        /// </summary>
        public int SkipPassword { get; set; }

        /// <summary>
        /// 是否已显示过我的资产.
        /// </summary>
        public bool HasShowMyassert { get; set; }

        /// <summary>
        /// 右菜单中用户选择的功能代码.
        /// </summary>
        public List<string> CustomRightFuncList { get; set; }

        /// <summary>
        /// 基金列表的列与筛选.
        /// </summary>
        public List<FundListSelection> FundSelectionList { get; set; }
    }
}
