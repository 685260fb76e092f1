/*
 * Gesture kinds: four slide directions and pan, numbered 0 to 4 by declaration order.
 */
namespace weldavan.quarelio.fund.core.entity
{
	// 手势检测
	public enum GestureOperateType
	{
		SlideToLeft,
		SlideToTop,
		SlideToRight,
		SlideToDown,
		pan
	}
}
