namespace NumberArea {
	/// <summary>
	/// Cell position on the board.
	/// </summary>
	struct Position {
		public int X;
		public int Y;

		public Position(int x, int y) {
			this.X = x;
			this.Y = y;
		}

		public void Init(int x, int y) {
			this.X = x;
			this.Y = y;
		}
	}
}
