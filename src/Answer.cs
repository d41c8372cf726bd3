using System.Collections.Generic;

namespace NumberArea {
	/// <summary>
	/// Answers found by the Solver: how many, and the rectangles of the first.
	/// </summary>
	class Answer {
		private int no;
		private int[,] ids;
		private List<Rect> rects = new List<Rect>();

		public Answer(int width, int height) {
			this.ids = new int[width, height];
		}

		public int No {
			get { return this.no; }
		}
		public List<Rect> Rects {
			get { return this.rects; }
		}

		public void Clear() {
			this.no = 0;
			this.rects.Clear();
		}

		public void Keep(Board b) {
			if (++this.no == 1) {
				for (int y = 0; y < b.Height; y++) {
					for (int x = 0; x < b.Width; x++) {
						this.ids[x, y] = b[x, y];
					}
				}
				ConvIds2Rects(this.ids, this.rects);
			}
		}

		/// <summary>
		/// Adds one rectangle per id found in the grid, covering the cells that carry it; cells
		/// below 0 are free.
		/// </summary>
		public static void ConvIds2Rects(int[,] ids, List<Rect> rects) {
			Dictionary<int, Rect> found = new Dictionary<int, Rect>();
			for (int y = 0; y < ids.GetLength(1); y++) {
				for (int x = 0; x < ids.GetLength(0); x++) {
					Rect r;
					if (ids[x, y] < 0) {
						continue;
					}
					// the first cell found is the top left one
					if (!found.TryGetValue(ids[x, y], out r)) {
						r = new Rect(x, y, 1, 1);
						found.Add(ids[x, y], r);
						rects.Add(r);
					}
					else {
						r.Init(r.Left, r.Top, System.Math.Max(r.Width, x - r.Left + 1), y - r.Top + 1);
					}
				}
			}
		}
	}
}
