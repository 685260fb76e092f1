/*
 * Holds one drawn segment: the point it starts from and the point it reaches.
 */
namespace weldavan.quarelio.fund.android.ui {
	public class Line {
		public Line(PointNo first, PointNo second) {
			this.First = first;
			this.Second = second;
		}
		public PointNo First { get; set; }
		public PointNo Second { get; set; }
	}
}
