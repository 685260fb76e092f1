/*
 * Pairs a name with an array of string values, and both can be changed after construction.
 */
using System;
namespace weldavan.quarelio.fund.core.controller
{
	public class NameValues
	{
		public NameValues(String name, String[] values)
		{
			Name = name;
			Values = values;
		}

		public String[] Values
		{
			get;
			set;
		}

		public String Name
		{
			get;
			set;
		}
	}
}
