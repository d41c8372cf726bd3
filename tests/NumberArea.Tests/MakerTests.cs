/*
 * Makes a 10x10 puzzle and checks that it has one answer whose rectangles each hold exactly their
 * area.
 */
using System.ComponentModel;
using Xunit;

namespace NumberArea.Tests
{
	public class MakerTests
	{
		[Fact]
		public void MakesPuzzleWithOneAnswer()
		{
			BackgroundWorker bw = new BackgroundWorker();
			bw.WorkerReportsProgress = true;
			int progress = -1;
			bw.ProgressChanged += (sender, e) => progress = e.ProgressPercentage;
			Puzzle p = new Puzzle(10, 10);
			// The preset 7 must be cleared by Run, or it would add to the sum below.
			p[0, 0] = 7;
			new Maker2().Run(p, bw);

			int sum = 0;
			for (int y = 0; y < 10; y++)
			{
				for (int x = 0; x < 10; x++)
				{
					sum += p[x, y];
				}
			}
			// Disjoint rectangles tiling 100 cells, with one area number each, sum to 100.
			Assert.Equal(100, sum);
			// The last report is the 100 sent after the loop.
			Assert.Equal(100, progress);
			Assert.Equal(1, p.AnswerNo);
			Assert.Equal(1, new Solver().Run(p));
			// each answer rect holds one number, its area
			foreach (Rect r in p.AnswerRects)
			{
				int numbers = 0;
				for (int y = r.Top; y < r.Top + r.Height; y++)
				{
					for (int x = r.Left; x < r.Left + r.Width; x++)
					{
						if (p[x, y] != 0)
						{
							Assert.Equal(r.Width * r.Height, p[x, y]);
							numbers++;
						}
					}
				}
				Assert.Equal(1, numbers);
			}
		}
	}
}
