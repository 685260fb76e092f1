/*
 * Reply holding menu entries as a list of detail rows. Each row has a menu id, parent id, name,
 * type, parameter and icon id. Its deserialize method reads them in that order from a byte buffer,
 * with one index shared by ref.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryMenuOutput : ICBaseOutput
	{
		private IList<ICQueryMenuOutputDetail> detail = new List<ICQueryMenuOutputDetail>();

		public virtual IList<ICQueryMenuOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}
	}
	[Serializable]
	public class ICQueryMenuOutputDetail
	{
		private int menuId;

		private int parentMenuId;

		private string menuName;

		private string menuType;

		private string menuParam;

		private int menuIconId;

		public virtual int MenuId
		{
			get
			{
				return this.menuId;
			}
			set
			{
				this.menuId = value;
			}
		}

		public virtual int ParentMenuId
		{
			get
			{
				return this.parentMenuId;
			}
			set
			{
				this.parentMenuId = value;
			}
		}

		public virtual string MenuName
		{
			get
			{
				return this.menuName;
			}
			set
			{
				this.menuName = value;
			}
		}

		public virtual string MenuType
		{
			get
			{
				return this.menuType;
			}
			set
			{
				this.menuType = value;
			}
		}

		public virtual string MenuParam
		{
			get
			{
				return this.menuParam;
			}
			set
			{
				this.menuParam = value;
			}
		}

		public virtual int MenuIconId
		{
			get
			{
				return this.menuIconId;
			}
			set
			{
				this.menuIconId = value;
			}
		}

		/// <summary>
		/// This reader mixes three kinds of call: ReadInteger for the three ids, ReadLongString for
		/// name and parameter, and ReadString with a different argument for the type. Each pulls
		/// from the shared by-ref readIndex, so the mix and order make up the record layout.
		/// Replacing one reader or moving a line misaligns every following field.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.MenuId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			this.ParentMenuId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			this.MenuName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.MenuType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.MenuParam = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.MenuIconId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
		}
	}
}
