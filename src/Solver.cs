/*
 * Counts a puzzle's answers by backtracking, stopping once a second answer turns up. Run resets
 * the shared state and rejects puzzles whose clue values don't sum to the board area. Search then
 * alternates between forcing cells, picking the unused piece with the fewest candidate rectangles,
 * and trying each of its rectangles. The board, used flags and exist table are saved together
 * before each trial and restored after it.
 */
using System;
using System.Collections.Generic;

namespace NumberArea {
	class Solver {
		private List<Piece> pieces;
		private Board board;
		private Exist exist;
		private ArrayWithBackup<bool> used;
		private int[,] counter;
		private int node;

		public int Run(Puzzle puzzle) {
			Init(puzzle);
			puzzle.AnswerClear();
			this.node = 0;
			if (PreCheck(puzzle)) {
				StartBackup();
				Search(puzzle);
				RecoverBackup();
			}
			return puzzle.AnswerNo;
		}

		/// <summary>
		/// The first call allocates objects sized from this puzzle; later calls reuse them and only
		/// reload the clues.
		/// </summary>
		private void Init(Puzzle puzzle) {
			if (this.board == null) {
				Alloc(puzzle);
			}
			else {
				Clear(puzzle);
			}

			// set initial pattern
			foreach (Piece piece in this.pieces) {
				this.board[piece.X, piece.Y] = piece.Id;
			}

			// clear backup of board
			this.board.ClearBackup();

			// set candidate position of pieces
			foreach (Piece piece in this.pieces) {
				piece.Init(this.board, this.counter);
				piece.SetExist(this.exist, true);
			}

			// clear backup of exist
			this.exist.ClearBackup();
		}

		private void Alloc(Puzzle puzzle) {
			int width = puzzle.Width;
			int height = puzzle.Height;
			this.pieces = new List<Piece>();
			int pieceId = 0;
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					if (puzzle[x, y] != 0) {
						// Ids run from 1 in row-major order, so 0 stays free for empty cells, and
						// used and exist are sized pieceId + 1 so they can be indexed by id.
						this.pieces.Add(new Piece(++pieceId, puzzle[x, y], x, y));
					}
				}
			}
			this.board = new Board(width, height);
			this.counter = new int[width, height];
			this.used = new ArrayWithBackup<bool>(pieceId + 1);
			this.exist = new Exist(width, height, pieceId + 1);
		}

		private void Clear(Puzzle puzzle) {
			int width = puzzle.Width;
			int height = puzzle.Height;
			int pieceId = 0;
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					if (puzzle[x, y] != 0) {
						this.pieces[pieceId].Set(++pieceId, puzzle[x, y], x, y);
					}
				}
			}
			this.board.Initialize();
			this.used.Initialize();
			this.exist.Initialize();
		}

		// check sum of piece values
		private bool PreCheck(Puzzle puzzle) {
			int sum = 0;
			foreach (Piece piece in this.pieces) {
				sum += piece.Value;
			}
			// Example: on a 3x3 board, clues 4 and 5 pass, while 4 and 4 sum to 8 and are rejected
			// without any search.
			if (sum != puzzle.Width * puzzle.Height) {
				return false;
			}
			return true;
		}

		// for backtrack search
		private void Search(Puzzle puzzle) {
			if (IsGoal(puzzle)) {
				return;
			}
			// Forced cells are written inside the caller's backup frame, so they are undone
			// together with the caller's trial.
			if (!SetPosiUniq()) {
				return;
			}
			Piece p = Select();
			for (int i = 0; i < p.No; i++) {
				++this.node;
				StartBackup();
				p.SetRect(this.board, i);
				if (SetNegaUniq(p)) {
					Search(puzzle);
					// A second answer already shows the puzzle is not unique, so the search stops
					// here.
					if (puzzle.AnswerNo > 1) {
						return;
					}
				}
				// Undoes the placement and everything derived from it before the next candidate is
				// tried.
				RecoverBackup();
			}
		}

		// check answer
		private bool IsGoal(Puzzle puzzle) {
			foreach (Piece piece in this.pieces) {
				if (!this.used[piece.Id]) {
					return false;
				}
			}
			puzzle.AnswerKeep(this.board);
			return true;
		}

		private bool SetPosiUniq() {
			foreach (Piece piece in this.pieces) {
				// set uniq value when piece is not used
				if (!this.used[piece.Id]) {
					// count available rect for set
					int no = piece.SearchRects(this.board);
					if (no == 0) {
						// no position, no answer
						return false;
					}
					piece.SetUniq(this.board, this.counter);
				}
			}
			return true;
		}

		private bool SetNegaUniq(Piece p) {
			// for return value of search filled area
			List<Position> uniq = new List<Position>();

			// set candidate value false
			p.SetExist(this.exist, false);

			// check candidate exist
			if (!p.Existable(this.exist, this.board, uniq)) {
				return false;
			}

			// set uniq value
			foreach (Position q in uniq) {
				// Empty cells left with a single possible piece are given that piece's id.
				this.board[q.X, q.Y] = this.exist.GetUniq(q.X, q.Y);
			}
			return true;
		}

		/// <summary>
		/// Taking the piece with the fewest candidates first keeps branching small, and ties go to
		/// the earlier piece in row-major order. IsGoal has already failed by this point, so some
		/// piece is unused and act is never null.
		/// </summary>
		private Piece Select() {
			Piece act = null;
			int minNo = Int32.MaxValue;
			foreach (Piece piece in this.pieces) {
				if (!this.used[piece.Id] && piece.No < minNo) {
					minNo = piece.No;
					act = piece;
				}
			}
			this.used[act.Id] = true;
			return act;
		}

		private void StartBackup() {
			this.board.StartBackup();
			this.used.StartBackup();
			this.exist.StartBackup();
		}

		private void RecoverBackup() {
			this.board.RecoverBackup();
			this.used.RecoverBackup();
			this.exist.RecoverBackup();
		}

		private void ClearBackup() {
			this.board.ClearBackup();
			this.used.ClearBackup();
			this.exist.ClearBackup();
		}
	}
}
