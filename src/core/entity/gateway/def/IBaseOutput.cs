/*
 * Gateway response with a read-only code and message, which an implementation fills by
 * deserializing a byte buffer.
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	public interface IBaseOutput
	{
		string Code { get; }
		string Msg { get; }


		/// <summary>
		/// readIndex is passed by ref, so the implementation can advance the caller's read position
		/// in the buffer.
		/// </summary>
		void deserialize(byte[] buf, ref int readIndex );
    }
}
