/*
 * Describes one grid point: hit box, integer center, sequence number and ImageView, plus a
 * highlight flag whose setter also swaps the image.
 */
using Android.Graphics;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui 
{
	public class PointNo
	{
		public int leftX;
		public int rightX;
		public int topY;
		public int bottomY;
		public ImageView image;
		public int centerX;
		public int centerY;

		public bool highLighted;
		public int num;
		public bool isHighLighted() {
			return highLighted;
		}
		/// <summary>
		/// args 0 picks the green images used on the drawing grid; any other value picks the gray
		/// ones used by the preview.
		/// </summary>
		public void setHighLighted(bool highLighted,int  args) {
			this.highLighted = highLighted;
			if (highLighted) {
				if (args == 0) {
					image.SetBackgroundResource (Resource.Drawable.ic_green_seleted);	
				} else {
					image.SetBackgroundResource (Resource.Drawable.ic_gray_seleted);	
				}
			} else {
				if (args == 0) {
					image.SetBackgroundResource (Resource.Drawable.ic_green_nor);	
				} else {
					image.SetBackgroundResource (Resource.Drawable.ic_gray_nor);	
				}
			}
		}

		public PointNo(int leftX, int rightX, int topY, int bottomY, ImageView image,int num) {
			this.leftX = leftX;
			this.rightX = rightX;
			this.topY = topY;
			this.bottomY = bottomY;
			this.image = image;
			// Integer division: a box from 50 to 150 gives center 100.
			this.centerX = (leftX + rightX) / 2;
			this.centerY = (topY + bottomY) / 2;
			this.num = num;
		}

		/// <summary>
		/// These lowercase methods do not override Equals or GetHashCode, so == and collections
		/// still compare references; only direct calls to equals compare centers.
		/// </summary>
		public int hashCode() {
			int result = centerX.GetHashCode ();
			result = 17 * result + centerY.GetHashCode ();
			return result;
		}

		// 通过判断中心点坐标x、y是否相等来判定是否为同一个点
		public bool equals(object obj) {
			if (this == obj) {
				return true;
			}
			if (!(obj is PointNo)) {
				return false;
			}
			PointNo point = (PointNo) obj;
			return centerX == point.centerX && centerY == point.centerY;
		}

		public string toString() {
			return "Point [leftX=" + leftX + ", rightX=" + rightX + ", topY="
				+ topY + ", bottomY=" + bottomY + "]";
		}
	}
}
