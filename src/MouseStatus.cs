/*
 * Tracks one mouse drag on the board: the cell where the button went down, and the marker
 * rectangle spanned from that cell to the current one. A value of -1 in the fields means unset.
 */
namespace NumberArea {
	class MouseStatus {
		public Position downPosition;
		public Rect lastMarker;
		public Rect currentMarker;

		public MouseStatus() {
			this.downPosition = new Position(-1, -1);
			this.currentMarker = new Rect(-1, -1, -1, -1);
			this.lastMarker = new Rect(-1, -1, -1, -1);
		}

		public void Init() {
			this.downPosition.Init(-1, -1);
			this.currentMarker.Init(-1, -1, -1, -1);
			this.lastMarker.Init(-1, -1, -1, -1);
		}

		public bool IsInit() {
			if (this.downPosition.X == -1 || this.downPosition.Y == -1) {
				return true;
			}
			else {
				return false;
			}
		}

		public bool canMarker() {
			if (this.currentMarker.Left == -1 || this.currentMarker.Top == -1) {
				return false;
			}
			else {
				return true;
			}
		}

		/// <summary>
		/// Not a pure check: when the markers differ it copies the current marker into the last
		/// one, so each change is reported only once.
		/// </summary>
		public bool IsSameLastMarker() {
			if (this.currentMarker.Equals(this.lastMarker)) {
				return true;
			}
			else {
				this.lastMarker.Copy(this.currentMarker);
				return false;
			}
		}

		public void SetDownPosition(Position pos) {
			this.downPosition.X = pos.X;
			this.downPosition.Y = pos.Y;
		}

		public void SetCurrentMarker(Position pos) {
			// Width and height are the signed offsets from the down cell and may be negative
			// before Unify is applied.
			this.currentMarker.Init(this.downPosition.X, this.downPosition.Y, pos.X - this.downPosition.X, pos.Y - this.downPosition.Y);
			this.currentMarker.Unify();
		}

		public bool CanSetMarker(int w, int h) {
			if (this.currentMarker.CanSet(w, h)) {
				return true;
			}
			else {
				return false;
			}
		}
	}
}
