/*
 * Windows Forms tests. They draw into a bitmap and sample pixels, save and load options through a
 * temp file, and drive modal dialogs by clicking OK from their Shown handler.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NumberArea.Tests
{
	public class FormTests
	{
		/// <summary>
		/// Samples 5 px inside a cell's corner, taking cells as 28 px.
		/// </summary>
		static Color Pixel(PictureBox box, int x, int y)
		{
			// a point near the cell's corner, clear of the number and the lines
			return ((Bitmap)box.Image).GetPixel(x * 28 + 5, y * 28 + 5);
		}

		[Fact]
		public void DisplayDrawsEachScreen()
		{
			Option option = new Option();
			Puzzle p = new Puzzle(3, 3);
			p[0, 0] = 3;
			p[1, 2] = 4;
			p[2, 2] = 2;
			// Solving fills the answer rectangles that display.Answer draws.
			new Solver().Run(p);
			// The left column is not in the answer, so it is drawn Fixed by Draw and Wrong by
			// Wrong.
			p.HistoryAdd(new Rect(0, 0, 1, 3));
			PictureBox box = new PictureBox();
			box.Image = new Bitmap(3 * 28 + 1, 3 * 28 + 1);
			Display display = new Display(box, option);

			display.Draw(p);
			Assert.Equal(option.colors.Fixed.ToArgb(), Pixel(box, 0, 2).ToArgb());
			Assert.Equal(option.colors.BGround.ToArgb(), Pixel(box, 1, 1).ToArgb());
			display.Answer(p);
			Assert.Equal(option.colors.Answer.ToArgb(), Pixel(box, 1, 1).ToArgb());
			display.Wrong(p);
			// Wrong fills the player's rectangles in Fixed, then covers the wrong ones in Wrong.
			// The uncovered cell (2,1) stays background.
			Assert.Equal(option.colors.Wrong.ToArgb(), Pixel(box, 0, 1).ToArgb());
			Assert.Equal(option.colors.BGround.ToArgb(), Pixel(box, 2, 1).ToArgb());
			display.Marker(p, new Rect(1, 1, 2, 1));
			Assert.Equal(option.colors.Marker.ToArgb(), Pixel(box, 2, 1).ToArgb());
			// A null marker redraws without an overlay, which erases the earlier marker.
			display.Marker(p, null);
			Assert.Equal(option.colors.BGround.ToArgb(), Pixel(box, 2, 1).ToArgb());
		}

		[Fact]
		public void OptionSavedAndLoaded()
		{
			string file = Path.GetTempFileName();
			Option option = new Option();
			option.board.Width = 12;
			option.colors.Marker = Color.FromArgb(1, 2, 3);
			OptionManager.Save(option, file);
			Option loaded;
			OptionManager.Load(out loaded, file);
			Assert.Equal(12, loaded.board.Width);
			Assert.Equal(Color.FromArgb(1, 2, 3), loaded.colors.Marker);

			File.Delete(file);
			// With the file gone, Load falls back to a new Option. Colours are compared by ToArgb
			// because a named colour does not equal one built from the same values.
			OptionManager.Load(out loaded, file);
			Assert.Equal(10, loaded.board.Width);
			Assert.Equal(Color.LightBlue.ToArgb(), loaded.colors.Marker.ToArgb());
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested controls and takes the first match.
			return (T)form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void FormOptionSetsOption()
		{
			Option option = new Option();
			FormOption form = new FormOption(option);
			// ShowDialog blocks, so edits happen in Shown. The OK button's DialogResult closes the
			// dialog after its click handler has run.
			form.Shown += (sender, e) =>
			{
				Find<NumericUpDown>(form, "numericUpDownWidth").Value = 12;
				Find<Button>(form, "buttonOK").PerformClick();
			};
			Assert.Equal(DialogResult.OK, form.ShowDialog());
			Assert.True(form.NeedInit);
			Assert.Equal(12, option.board.Width);

			// Width is already 12 and only the flag changes, so NeedInit stays false.
			form = new FormOption(option);
			form.Shown += (sender, e) =>
			{
				Find<CheckBox>(form, "checkBoxAnimation").Checked = false;
				Find<Button>(form, "buttonOK").PerformClick();
			};
			form.ShowDialog();
			Assert.False(form.NeedInit);
			Assert.False(option.exCompleteAnimation);
		}

		[Fact]
		public void FormInputGivesValue()
		{
			FormInput form = new FormInput();
			form.Shown += (sender, e) =>
			{
				Find<TextBox>(form, "textBoxValue").Text = "12";
				Find<Button>(form, "buttonOK").PerformClick();
			};
			form.ShowDialog();
			Assert.Equal(12, form.Value);

			form = new FormInput();
			form.Shown += (sender, e) => Find<Button>(form, "buttonOK").PerformClick();
			form.ShowDialog();
			Assert.Equal(0, form.Value);
		}

		[Fact]
		public void StartKeepsMenuOffWhileMaking()
		{
			// as under Application.Run, the maker's end comes back through the message loop
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			FormMain form = new FormMain();
			MenuStrip menu = Find<MenuStrip>(form, "menuStripMain");
			PictureBox board = Find<PictureBox>(form, "pictureBoxMain");
			// Both are off straight after construction, while the puzzle is being made.
			Assert.False(menu.Enabled);
			Assert.False(board.Enabled);
			// Pumps messages until the maker's completion turns the menu back on; then the board
			// must be on too.
			while (!menu.Enabled)
			{
				Application.DoEvents();
			}
			Assert.True(board.Enabled);
			form.Dispose();
		}
	}
}
