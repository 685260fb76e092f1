/*
 * Declares a view contract nested in the controller, requiring one read-only integer property from
 * any implementer.
 */
namespace weldavan.quarelio.fund.core.controller
{
    public partial class MyAssetController
    {
        public partial interface IMyAssetView
        {
            /// <summary>
            /// 资产总览打开其他 function 时发出的全局事件 (GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION).
            /// </summary>
            int MyAssetView
            {
                // Only a getter, so callers can read the value through this interface but not
                // assign it.
                get;
            }
        }
    }
}
