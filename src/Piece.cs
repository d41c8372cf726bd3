/*
 * Models one clue: a cell holding a number that must grow into a rectangle of that area containing
 * the cell. Init lists every such rectangle that fits the board, along with the cells they can
 * cover. The solver then narrows them with SearchRects, writes counted cells with SetUniq, and
 * uses SetExist and Existable to track which pieces can still reach each cell.
 */
using System;
using System.Collections.Generic;

namespace NumberArea {
	class Piece {
		private int id;
		private int value;
		private int hintX;
		private int hintY;
		private Rects rects;
		private Postions positions;

		public Piece(int id, int value, int hintX, int hintY) {
			this.id = id;
			this.value = value;
			this.hintX = hintX;
			this.hintY = hintY;
			this.rects.init = new List<Rect>();
			this.rects.active = new List<Rect>();
			this.positions.init = new List<Position>();
			this.positions.uniq = new List<Position>();
		}

		public void Set(int id, int value, int hintX, int hintY) {
			this.id = id;
			this.value = value;
			this.hintX = hintX;
			this.hintY = hintY;
		}

		public int Id {
			get { return this.id; }
		}
		public int X {
			get { return this.hintX; }
		}
		public int Y {
			get { return this.hintY; }
		}
		/// <summary>
		/// Number of candidate rectangles kept by the last SearchRects call.
		/// </summary>
		public int No {
			get { return this.rects.active.Count; }
		}
		public int Value {
			get { return this.value; }
		}

		public void Init(Board b, int[,] c) {
			InitRects(b);
			InitPositions(c);
		}

		private void InitRects(Board b) {
			this.rects.init.Clear();
			// Each divisor w of the value gives a w by value/w shape, tried at all w*h offsets
			// that keep the clue cell inside. Example: value 4 gives 1x4, 2x2 and 4x1 shapes with
			// four offsets each, which is 12 rectangles before the CanSet filter.
			for (int w = 1; w <= this.value; w++) {
				if (this.value % w == 0) {
					int h = this.value / w;
					for (int l = 0; l < w; l++) {
						for (int t = 0; t < h; t++) {
							Rect r = new Rect(this.hintX - l, this.hintY - t, w, h);
							if (r.CanSet(b, this.id)) {
								this.rects.init.Add(r);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The counter grid must be all zero on entry. Cells the candidates mark become this
		/// piece's reachable positions and are zeroed again.
		/// </summary>
		private void InitPositions(int[,] c) {
			this.positions.init.Clear();
			foreach (Rect r in this.rects.init) {
				r.Count(c);
			}
			int width = c.GetLength(0);
			int height = c.GetLength(1);
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					if (c[x, y] != 0) {
						this.positions.init.Add(new Position(x, y));
						c[x, y] = 0;
					}
				}
			}
		}

		public int SearchRects(Board b) {
			this.rects.active.Clear();
			foreach (Rect x in this.rects.init) {
				if (x.CanSet(b, this.id)) {
					this.rects.active.Add(x);
				}
			}
			return this.rects.active.Count;
		}

		public void SetRect(Board b, int index) {
			this.rects.active[index].Set(b, this.id);
		}

		public void SetUniq(Board b, int[,] c) {
			foreach (Rect r in this.rects.active) {
				r.Count(c);
			}
			foreach (Position p in this.positions.init) {
				// A cell whose count equals the number of active candidates gets this piece's id.
				// Every position is reset afterwards, so the counter is zero again for the next
				// piece.
				if (c[p.X, p.Y] == this.rects.active.Count) {
					b[p.X, p.Y] = this.id;
				}
				c[p.X, p.Y] = 0;
			}
		}

		public void SetExist(Exist e, bool value) {
			foreach (Position p in this.positions.init) {
				e[p.X, p.Y, this.id] = value;
			}
		}

		public bool Existable(Exist e, Board b, List<Position> uniq) {
			// clear uniq list
			uniq.Clear();

			// for return value of search filled area
			int count = 0;

			// search filled area
			foreach (Position p in this.positions.init) {
				// ignore current position which value is 0
				if (b[p.X, p.Y] == 0) {
					// candidate does not exist
					if (e[p.X, p.Y] == 0) {
						return false;
					}
					// candidate exist only one
					else if (e[p.X, p.Y] == 1) {
						uniq.Add(p);
					}
				}
				// candidate filled with this piece
				else if (b[p.X, p.Y] == this.id) {
					// the number of filled position is increased
					if (++count > this.value) {
						// More cells of this id than its value cannot form one rectangle of that
						// area.
						return false;
					}
				}
			}

			return true;
		}

		private struct Postions {
			public List<Position> init;
			public List<Position> uniq;
		}
		private struct Rects {
			public List<Rect> init;
			public List<Rect> active;
		}
	}
}
