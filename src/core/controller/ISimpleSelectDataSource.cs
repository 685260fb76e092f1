/*
 * Data source for a selection list that is addressed by identity, group, session and row. Each
 * count method takes the indices of every level above it, so counts and items are read level by
 * level. A delegate carrying the controller and its argument is also declared.
 */
namespace weldavan.quarelio.fund.core.controller
{
    public delegate void SimpleSelectDataDelegate(SimpleSelectController sender,SimpleSelectDataArgs value);

	public interface ISimpleSelectDataSource
	{
		int GetGroupCount (int identity);
        
		int GetSessionCount (int identity, int groupIndex);

		int GetRowCount (int identity, int groupIndex, int sessionIndex);

		/// <summary>
		/// Fetches one entry; its four indices match those given to GetRowCount, plus the row
		/// index.
		/// </summary>
		NameValueEx GetItem (int identity, int groupIndex, int sessionIndex, int rowIndex);
	}
}
