/*
 * Keeps an undo/redo list of rectangles with a pointer into it. Undo and Redo only move the
 * pointer. Reading Rects or Rect replays the entries before the pointer onto an id grid to find
 * the rectangles now standing.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace NumberArea {
	class History {
		private int width;
		private int height;
		/// <summary>
		/// Scratch grid of entry indices, with -1 for empty, rebuilt on every GetRects call, so
		/// each read of Rects or Rect costs a full pass over the grid.
		/// </summary>
		private int[,] board;
		private int position;
		private List<Rect> rects = new List<Rect>();

		public History(int width, int height) {
			this.width = width;
			this.height = height;
			this.board = new int[width, height];
		}

		public int Position {
			get { return this.position; }
		}
		public int Count {
			get { return this.rects.Count; }
		}
		public List<Rect> Rects {
			get { return GetRects(); }
		}

		public Rect Rect(Position pos) {
			foreach (Rect r in GetRects()) {
				if (r.IsIn(pos)) {
					return r;
				}
			}
			return null;
		}

		public void Clear() {
			this.rects.Clear();
			this.position = 0;
		}

		/// <summary>
		/// When the entry at the pointer equals r, only the pointer moves, acting as a redo.
		/// Otherwise every entry from the pointer on is dropped and a copy of r is appended.
		/// Example: entries A,B,C with pointer 1, then Add(D), leaves A,D with pointer 2.
		/// </summary>
		public void Add(Rect r) {
			bool addp = true;
			// pointer is not tail
			if (this.position < this.rects.Count) {
				// same rect exist
				if (this.rects[this.position].Equals(r)) {
					addp = false;
				}
				// clear after pointer
				else {
					int count = this.rects.Count;
					for (int i = count - 1; i >= this.position; i--) {
						this.rects.RemoveAt(i);
					}
				}
			}
			if (addp) {
				this.rects.Add(new Rect(r.Left, r.Top, r.Width, r.Height));
			}
			this.position++;
		}

		public void Undo() {
			if (this.position > 0) {
				this.position--;
			}
		}

		public void Redo() {
			if (this.position < this.rects.Count) {
				this.position++;
			}
		}

		/// <summary>
		/// Text layout is the pointer, the entry count, then one "left top width height" line per
		/// entry; Load reads it back in the same order.
		/// </summary>
		public void Save(StreamWriter sw) {
			sw.WriteLine(this.position);
			sw.WriteLine(this.rects.Count);
			foreach (Rect r in this.rects) {
				sw.WriteLine("{0} {1} {2} {3}", r.Left, r.Top, r.Width, r.Height);
			}
		}

		public void Load(StreamReader sr) {
			this.rects.Clear();
			this.position = int.Parse(sr.ReadLine());
			int count = int.Parse(sr.ReadLine());
			for (int i = 0; i < count; i++) {
				string[] line = sr.ReadLine().Split();
				int left = int.Parse(line[0]);
				int top = int.Parse(line[1]);
				int width = int.Parse(line[2]);
				int height = int.Parse(line[3]);
				this.rects.Add(new Rect(left, top, width, height));
			}
		}

		// shallow copy of rects
		private List<Rect> GetRects() {
			// initialize board of rect id
			int x, y;
			for (y = 0; y < this.height; y++) {
				for (x = 0; x < this.width; x++) {
					this.board[x, y] = -1;
				}
			}

			// add to new board
			List<Rect> rects = new List<Rect>();
			for (int i = 0; i < this.position; i++) {
				Rect r = this.rects[i];

				// get overwrap rect indexies
				List<int> overwrap = new List<int>();
				bool found = false;
				r.GetOverwrap(this.board, overwrap);
				foreach (int index in overwrap) {
					// overwrap exists
					if (index >= 0) {
						// Adding a rectangle equal to one it overlaps removes both from the grid,
						// so drawing the same rectangle twice erases it.
						if (r.Equals(this.rects[index])) {
							found = true;
						}
						// remove overwrap from board
						this.rects[index].Set(this.board, -1);
					}
				}

				// set to board
				if (found == false) {
					r.Set(this.board, i);
				}
			}

			// get shallow copy
			Answer.ConvIds2Rects(this.board, rects);
			return rects;
		}
	}
}
