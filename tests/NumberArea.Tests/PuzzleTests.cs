/*
 * Puzzle tests for solving, drag rectangles, the player's history and goal, and save and load.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace NumberArea.Tests
{
	public class PuzzleTests
	{
		// 3 . .
		// . . .   one answer: the top row, the 2x2 below left, the column below right
		// . 4 2
		static Puzzle MakeUnique()
		{
			Puzzle p = new Puzzle(3, 3);
			p[0, 0] = 3;
			p[1, 2] = 4;
			p[2, 2] = 2;
			return p;
		}

		[Fact]
		public void SolverCountsAnswers()
		{
			Puzzle unique = MakeUnique();
			Assert.Equal(1, new Solver().Run(unique));
			List<Rect> rects = unique.AnswerRects;
			rects.Sort();
			// Sorting uses Rect's top-then-left order, so the expected list is fixed.
			Assert.Equal(new List<Rect> { new Rect(0, 0, 3, 1), new Rect(0, 1, 2, 2), new Rect(2, 1, 1, 2) }, rects);

			// two rows or two columns
			Puzzle two = new Puzzle(2, 2);
			two[0, 0] = 2;
			two[1, 1] = 2;
			Assert.Equal(2, new Solver().Run(two));

			Puzzle none = new Puzzle(2, 2);
			none[0, 0] = 3;
			// No rectangle of area 3 fits in 2x2, so there is no answer and no rectangle is kept.
			Assert.Equal(0, new Solver().Run(none));
			Assert.Empty(none.AnswerRects);
		}

		[Fact]
		public void DragMakesRectOnBoardOnly()
		{
			MouseStatus m = new MouseStatus();
			m.SetDownPosition(new Position(5, 5));
			m.SetCurrentMarker(new Position(3, 4));
			// Dragging from (5,5) to (3,4) spans columns 3 to 5 and rows 4 to 5.
			Assert.Equal(new Rect(3, 4, 3, 2), m.currentMarker);
			Assert.True(m.CanSetMarker(10, 10));
			m.SetCurrentMarker(new Position(5, 5));
			Assert.Equal(new Rect(5, 5, 1, 1), m.currentMarker);
			m.SetCurrentMarker(new Position(10, 5));
			// Column 10 lies outside a board 10 wide.
			Assert.False(m.CanSetMarker(10, 10));
		}

		[Fact]
		public void PlayerRectsReachGoalAndUndo()
		{
			Puzzle p = MakeUnique();
			new Solver().Run(p);
			Rect wrong = new Rect(0, 0, 1, 3);
			p.HistoryAdd(wrong);
			Assert.Equal(new List<Rect> { wrong }, p.WrongRects);

			// an overlapping rect takes the place of the wrong one
			p.HistoryAdd(new Rect(0, 0, 3, 1));
			Assert.Equal(new List<Rect> { new Rect(0, 0, 3, 1) }, p.Valid);
			Assert.Empty(p.WrongRects);
			p.HistoryUndo();
			Assert.Equal(new List<Rect> { wrong }, p.Valid);
			p.HistoryRedo();

			p.HistoryAdd(new Rect(0, 1, 2, 2));
			Assert.False(p.IsGoal());
			p.HistoryAdd(new Rect(2, 1, 1, 2));
			Assert.True(p.IsGoal());

			// the right click adds the shown rect again, which takes it away
			p.HistoryAdd(p.HistoryRect(new Position(2, 2)));
			Assert.Equal(2, p.Valid.Count);
			Assert.Null(p.HistoryRect(new Position(2, 2)));
			Assert.False(p.IsGoal());
			p.HistoryUndo();
			Assert.True(p.IsGoal());
		}

		[Fact]
		public void SaveThenLoad()
		{
			string file = Path.GetTempFileName();
			Puzzle p = MakeUnique();
			p.HistoryAdd(new Rect(0, 0, 3, 1));
			p.HistoryAdd(new Rect(0, 1, 1, 1));
			p.HistoryUndo();
			// Saved with one step undone.
			p.Save(file);

			Option option = new Option();
			option.board.Width = 3;
			option.board.Height = 3;
			Puzzle q = new Puzzle(3, 3);
			q.Load(file, option);
			// Same size as the file, so no rebuild is needed.
			Assert.False(q.NeedInit);
			Assert.Equal(4, q[1, 2]);
			Assert.Equal(2, q[2, 2]);
			Assert.Equal(p.Valid, q.Valid);
			// Redo works after loading, so the undone step was saved too.
			q.HistoryRedo();
			Assert.Equal(2, q.Valid.Count);

			Option other = new Option();
			Puzzle r = new Puzzle(10, 10);
			r.Load(file, other);
			// A board of another size takes the file's size into the option and asks for a
			// rebuild.
			Assert.True(r.NeedInit);
			Assert.Equal(3, other.board.Width);
			Assert.Equal(3, r.Width);
			File.Delete(file);
		}
	}
}
