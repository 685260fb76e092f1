/*
 * Holds three strings through plain get/set properties with no logic (an input value, an output
 * value and a note message), each null until set.
 */
namespace weldavan.quarelio.fund.mono.dao.gateway.client.util
{
	public class DealString
	{
		private string inputString;
		private string outString;
		private string noteMessage;
		public string InputString
		{
			get
			{
				return this.inputString;
			}
			set
			{
				this.inputString = value;
			}
		}
		public string OutString
		{
			get
			{
				return this.outString;
			}
			set
			{
				this.outString = value;
			}
		}
		public string NoteMessage
		{
			get
			{
				return this.noteMessage;
			}
			set
			{
				this.noteMessage = value;
			}
		}
	}
}
