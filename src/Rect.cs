/*
 * Mutable rectangle in cell units. Init and Copy overwrite it in place, so one instance can be
 * reused while growing or scanning. It can test whether it fits a board, fill or count the cells
 * it covers, and collect their values. Equality uses all four fields, and sorting orders by top,
 * then left, then size.
 */
using System;
using System.Collections.Generic;

namespace NumberArea {
	/// <summary>
	/// Rectangle of cells; equal by value and ordered top, left, width, height.
	/// </summary>
	class Rect : IComparable<Rect> {
		private int left;
		private int top;
		private int width;
		private int height;

		public Rect(int left, int top, int width, int height) {
			Init(left, top, width, height);
		}

		public int Left {
			get { return this.left; }
		}
		public int Top {
			get { return this.top; }
		}
		public int Width {
			get { return this.width; }
		}
		public int Height {
			get { return this.height; }
		}

		public void Init(int left, int top, int width, int height) {
			this.left = left;
			this.top = top;
			this.width = width;
			this.height = height;
		}

		public void Copy(Rect r) {
			Init(r.left, r.top, r.width, r.height);
		}

		/// <summary>
		/// Turns the press cell with signed offsets to the current cell into the rectangle that
		/// covers both cells.
		/// </summary>
		public void Unify() {
			// Example: press (5,5) and current (3,4) give offsets (-2,-1), so left becomes 3, top
			// 4, width 3 and height 2. Zero offsets give a 1x1 rectangle.
			if (this.width < 0) {
				this.left += this.width;
			}
			if (this.height < 0) {
				this.top += this.height;
			}
			this.width = Math.Abs(this.width) + 1;
			this.height = Math.Abs(this.height) + 1;
		}

		public bool CanSet(int w, int h) {
			// Right and bottom edges are exclusive: left+width may equal w.
			return this.left >= 0 && this.top >= 0 && this.left + this.width <= w && this.top + this.height <= h;
		}

		public bool CanSet(Board b, int id) {
			if (!CanSet(b.Width, b.Height)) {
				return false;
			}
			for (int y = this.top; y < this.top + this.height; y++) {
				for (int x = this.left; x < this.left + this.width; x++) {
					// Cells already holding id count as free. Maker2 passes 0, so there any set
					// cell blocks.
					if (b[x, y] != 0 && b[x, y] != id) {
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Writes go through the Board indexer, so they are logged while a restore point is open.
		/// </summary>
		public void Set(Board b, int id) {
			for (int y = this.top; y < this.top + this.height; y++) {
				for (int x = this.left; x < this.left + this.width; x++) {
					b[x, y] = id;
				}
			}
		}

		public void Set(int[,] b, int id) {
			for (int y = this.top; y < this.top + this.height; y++) {
				for (int x = this.left; x < this.left + this.width; x++) {
					b[x, y] = id;
				}
			}
		}

		/// <summary>
		/// Adds 1 to each covered cell, with no bounds check, so the rectangle must fit c.
		/// </summary>
		public void Count(int[,] c) {
			for (int y = this.top; y < this.top + this.height; y++) {
				for (int x = this.left; x < this.left + this.width; x++) {
					c[x, y]++;
				}
			}
		}

		public bool IsIn(Position pos) {
			return pos.X >= this.left && pos.X < this.left + this.width && pos.Y >= this.top && pos.Y < this.top + this.height;
		}

		// collect the values under the rect
		public void GetOverwrap(int[,] b, List<int> values) {
			for (int y = this.top; y < this.top + this.height; y++) {
				for (int x = this.left; x < this.left + this.width; x++) {
					values.Add(b[x, y]);
				}
			}
		}

		public override bool Equals(object obj) {
			Rect r = obj as Rect;
			return r != null && r.left == this.left && r.top == this.top && r.width == this.width && r.height == this.height;
		}

		public override int GetHashCode() {
			// Fields below 64 give distinct hashes; larger ones may collide, which Equals still
			// resolves.
			return ((this.top * 64 + this.left) * 64 + this.width) * 64 + this.height;
		}

		public int CompareTo(Rect r) {
			if (this.top != r.top) {
				return this.top.CompareTo(r.top);
			}
			if (this.left != r.left) {
				return this.left.CompareTo(r.left);
			}
			if (this.width != r.width) {
				return this.width.CompareTo(r.width);
			}
			return this.height.CompareTo(r.height);
		}
	}
}
