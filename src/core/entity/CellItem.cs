/*
 * Each shorter constructor forwards to the six-parameter one, passing empty strings for the texts
 * it omits and true as the last argument, so changes to that constructor reach all four.
 */
namespace weldavan.quarelio.fund.core.entity
{
	public partial class CellItem
	{
		// 省略的文字为空, cell 显示
		public CellItem(CellType type, CellIdentity identity) : this(type, identity, string.Empty, string.Empty, string.Empty, true)
		{
		}

		public CellItem(CellType type, CellIdentity identity, string text1) : this(type, identity, text1, string.Empty, string.Empty, true)
		{
		}

		public CellItem(CellType type, CellIdentity identity, string text1, string text2) : this(type, identity, text1, text2, string.Empty, true)
		{
		}

		public CellItem(CellType type, CellIdentity identity, string text1, string text2, string text3) : this(type, identity, text1, text2, text3, true)
		{
		}
	}
}
