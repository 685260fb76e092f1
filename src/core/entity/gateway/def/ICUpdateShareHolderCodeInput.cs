/*
 * Carries a shareholder code update request (customer number, a shareholder code flag and the
 * shareholder code), all strings; the constructor writes a fixed value into the inherited
 * Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICUpdateShareHolderCodeInput : ICBaseInput
	{
		private string customerNo;

		/// <summary>
		/// The flag and the code are set independently, and nothing here makes the code depend on
		/// the flag's value.
		/// </summary>
		private string shareHolderCodeFlag;

		private string shareHolderCode;

		///
		///基金账户号同步(UpdateShareHolderCode)
		///
		public ICUpdateShareHolderCodeInput()
		{
			// This fixed value is set on each construction.
			Z_funcCode = ("u09");
		}

		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			set
			{
				customerNo = value;
			}
		}


		public virtual string ShareHolderCodeFlag
		{
			get
			{
				return shareHolderCodeFlag;
			}
			set
			{
				shareHolderCodeFlag = value;
			}
		}


		public virtual string ShareHolderCode
		{
			get
			{
				return shareHolderCode;
			}
			set
			{
				shareHolderCode = value;
			}
		}
	}

}
