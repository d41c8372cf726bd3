using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace NumberArea {
	/// <summary>
	/// Makes a random puzzle: the board is split into rectangles, each gets its area as a number
	/// in one of its cells, and tries are repeated until the Solver finds exactly one answer.
	/// </summary>
	class Maker2 {
		// largest area of one rectangle
		private const int MAX_AREA = 12;

		private Random random = new Random();

		public void Run(Puzzle puzzle, BackgroundWorker bw) {
			int tries = 0;
			do {
				puzzle.Clear();
				Divide(puzzle);
				// the number of tries is not known before, so progress approaches 100 step by step
				bw.ReportProgress(100 - 100 / ++tries);
			} while (new Solver().Run(puzzle) != 1);
			bw.ReportProgress(100);
		}

		private void Divide(Puzzle puzzle) {
			Board used = new Board(puzzle.Width, puzzle.Height);
			List<Position> cells = new List<Position>();
			for (int y = 0; y < puzzle.Height; y++) {
				for (int x = 0; x < puzzle.Width; x++) {
					cells.Add(new Position(x, y));
				}
			}
			// each free cell, in random order, starts a rectangle
			while (cells.Count > 0) {
				int i = this.random.Next(cells.Count);
				Position p = cells[i];
				cells.RemoveAt(i);
				if (used[p.X, p.Y] == 0) {
					Rect r = Grow(used, p, 1 + this.random.Next(MAX_AREA));
					r.Set(used, 1);
					puzzle[r.Left + this.random.Next(r.Width), r.Top + this.random.Next(r.Height)] = r.Width * r.Height;
				}
			}
		}

		/// <summary>
		/// Grows a rectangle from the cell one row or column at a time in random directions, over
		/// free cells only, up to the area.
		/// </summary>
		private Rect Grow(Board used, Position p, int area) {
			Rect r = new Rect(p.X, p.Y, 1, 1);
			Rect next = new Rect(p.X, p.Y, 1, 1);
			List<int> directions = new List<int> { Direction.P, Direction.N, Direction.B, Direction.F };
			while (directions.Count > 0) {
				int d = directions[this.random.Next(directions.Count)];
				switch (d) {
				case Direction.P:
					next.Init(r.Left - 1, r.Top, r.Width + 1, r.Height);
					break;
				case Direction.N:
					next.Init(r.Left, r.Top, r.Width + 1, r.Height);
					break;
				case Direction.B:
					next.Init(r.Left, r.Top - 1, r.Width, r.Height + 1);
					break;
				case Direction.F:
					next.Init(r.Left, r.Top, r.Width, r.Height + 1);
					break;
				}
				if (next.Width * next.Height <= area && next.CanSet(used, 0)) {
					r.Copy(next);
				}
				else {
					directions.Remove(d);
				}
			}
			return r;
		}
	}
}
