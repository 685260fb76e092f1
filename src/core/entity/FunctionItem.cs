namespace weldavan.quarelio.fund.core.entity
{
	public partial class FunctionItem
	{
		// 类型为 0
		public FunctionItem(string title, string value, bool arrowvisible) : this(title, value, arrowvisible, 0)
		{
		}
	}
}
