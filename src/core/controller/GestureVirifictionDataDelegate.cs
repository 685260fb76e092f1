/*
 * Data holders: GestureVirifictionDataArgs carries the result passed to GestureDataDelegate, and
 * GestureVirifictionDataSource holds an optional string Code.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public class GestureVirifictionDataArgs
	{
		public GestureVirifictionDataArgs(bool state) 
		{
			State = state;
		}

		public   bool State{
			get;set;

		}

	}

	public class GestureVirifictionDataSource
	{
		public GestureVirifictionDataSource()
		{
		}

		public GestureVirifictionDataSource(string code)
		{
			Code = code;
		}

		public string Code
		{
			get;set;

		}


	}
}
