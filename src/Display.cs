/*
 * Draws the puzzle into the bitmap held by the picture box. Each public method picks a base list
 * of rectangles with its colour and an overlay list with its colour, then hands both to Paint.
 * Paint redraws the whole image on every call, so nothing from an earlier call survives. The font
 * is built once in the constructor from the option's piece settings, so later changes to the
 * option don't change it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NumberArea
{
	/// <summary>
	/// 盤面をピクチャーボックスのビットマップに描く
	/// </summary>
	class Display
	{
		// 完成アニメーションの全体の時間(ミリ秒)
		const int COMPLETE_TIME = 1500;

		private PictureBox pictureBox;
		private Option option;
		private Font font;

		public Display(PictureBox pictureBox, Option option)
		{
			this.pictureBox = pictureBox;
			this.option = option;
			this.font = new Font(option.piece.FontName, option.piece.FontSize);
		}

		/// <summary>
		/// ユーザーが作った矩形と数字を描く
		/// </summary>
		public void Draw(Puzzle puzzle)
		{
			Paint(puzzle, puzzle.Valid, option.colors.Fixed, new List<Rect>(), option.colors.Marker);
		}

		/// <summary>
		/// ドラッグ中のマーカーを重ねて描く。nullならマーカーなし
		/// </summary>
		public void Marker(Puzzle puzzle, Rect rect)
		{
			List<Rect> marker = new List<Rect>();
			if (rect != null)
			{
				marker.Add(rect);
			}
			Paint(puzzle, puzzle.Valid, option.colors.Fixed, marker, option.colors.Marker);
		}

		/// <summary>
		/// 答えにない矩形を重ねて描く
		/// </summary>
		public void Wrong(Puzzle puzzle)
		{
			Paint(puzzle, puzzle.Valid, option.colors.Fixed, puzzle.WrongRects, option.colors.Wrong);
		}

		/// <summary>
		/// 答えの矩形を描く
		/// </summary>
		public void Answer(Puzzle puzzle)
		{
			Paint(puzzle, puzzle.AnswerRects, option.colors.Answer, new List<Rect>(), option.colors.Marker);
		}

		/// <summary>
		/// 完成時のアニメーション：答えの矩形を１つずつ光らせる
		/// </summary>
		public void Complete(Puzzle puzzle)
		{
			List<Rect> lit = new List<Rect>();
			foreach (Rect r in puzzle.AnswerRects)
			{
				lit.Add(r);
				Paint(puzzle, puzzle.Valid, option.colors.Fixed, lit, option.colors.Answer);
				// Spreads COMPLETE_TIME over the rectangles with integer division: 10 rectangles
				// sleep 150 ms each. An empty answer list never enters the loop, so there is no
				// division by zero.
				Thread.Sleep(COMPLETE_TIME / puzzle.AnswerRects.Count);
			}
			// Ends on the player's normal view so the lit answer does not stay on screen.
			Draw(puzzle);
		}

		/// <summary>
		/// 背景、矩形、重ねる矩形、罫線、数字の順に描いて表示を更新する
		/// </summary>
		private void Paint(Puzzle puzzle, List<Rect> rects, Color color, List<Rect> overs, Color overColor)
		{
			int size = option.piece.Width;
			// The picture box must already hold an Image, and it must be large enough for
			// Width*size and Height*size plus the last line.
			using (Graphics g = Graphics.FromImage(pictureBox.Image))
			using (Pen grid = new Pen(Color.FromArgb(64, option.colors.FGround)))
			using (Pen line = new Pen(option.colors.FGround, 2))
			using (Brush fore = new SolidBrush(option.colors.FGround))
			using (StringFormat format = new StringFormat())
			{
				// The clear is what lets Marker(puzzle, null) erase a marker drawn by the previous
				// call.
				g.Clear(option.colors.BGround);
				FillRects(g, rects, color);
				// Overlays are filled after the base rectangles, so they cover them, but only the
				// base rectangles get outlines below.
				FillRects(g, overs, overColor);

				// 罫線
				for (int x = 0; x <= puzzle.Width; x++)
				{
					// Width+1 vertical lines from 0 to Width*size, drawn faint with alpha 64.
					g.DrawLine(grid, x * size, 0, x * size, puzzle.Height * size);
				}
				for (int y = 0; y <= puzzle.Height; y++)
				{
					g.DrawLine(grid, 0, y * size, puzzle.Width * size, y * size);
				}

				// 矩形の枠
				foreach (Rect r in rects)
				{
					g.DrawRectangle(line, r.Left * size, r.Top * size, r.Width * size, r.Height * size);
				}

				// 数字はマスの中央
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				for (int y = 0; y < puzzle.Height; y++)
				{
					for (int x = 0; x < puzzle.Width; x++)
					{
						// Cells holding 0 carry no number and are left blank.
						if (puzzle[x, y] != 0)
						{
							g.DrawString(puzzle[x, y].ToString(), font, fore, new RectangleF(x * size, y * size, size, size), format);
						}
					}
				}
			}
			// Drawing goes into the image rather than through a paint event, so the control has to
			// be refreshed to show it.
			pictureBox.Refresh();
		}

		private void FillRects(Graphics g, List<Rect> rects, Color color)
		{
			int size = option.piece.Width;
			using (Brush brush = new SolidBrush(color))
			{
				foreach (Rect r in rects)
				{
					g.FillRectangle(brush, r.Left * size, r.Top * size, r.Width * size, r.Height * size);
				}
			}
		}
	}
}
