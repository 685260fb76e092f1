/*
 * Exposes LEFT as a compile-time alias of GestureOperateType.SlideToLeft, so it can serve as a
 * switch case label.
 */
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 手势类型别名 (值取自 GestureOperateType).
    /// </summary>
    public static class GestureType
    {
        public const GestureOperateType LEFT = GestureOperateType.SlideToLeft;
    }
}
