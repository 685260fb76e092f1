#pragma warning disable 1591

namespace weldavan.android.common {
	
	
	public partial class Resource {
		
		public partial class String {
			
			// aapt resource value: 0x7f050000
			public static int library_name = 2131034112;
		}
	}
}
#pragma warning restore 1591
