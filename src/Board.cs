namespace NumberArea {
	/// <summary>
	/// Solver's grid of piece ids, 0 = empty, with the restore points of ArrayWithBackup.
	/// </summary>
	class Board : ArrayWithBackup<int> {
		private int width;
		private int height;

		public Board(int width, int height) : base(width * height) {
			this.width = width;
			this.height = height;
		}

		public int Width {
			get { return this.width; }
		}
		public int Height {
			get { return this.height; }
		}

		public int this[int x, int y] {
			get { return this[y * this.width + x]; }
			set { this[y * this.width + x] = value; }
		}
	}
}
