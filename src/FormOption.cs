/*
 * Edits an Option in place. The constructor copies board size, cell size and the animation flag
 * into the controls. The OK click writes them back and sets NeedInit when any size changed. Cancel
 * writes nothing.
 */
using System;
using System.Windows.Forms;

namespace NumberArea
{
	public partial class FormOption : Form
	{
		Option option;
		bool needInit;

		public FormOption(Option option)
		{
			InitializeComponent();
			this.option = option;

			// Minimum and Maximum go before Value, since NumericUpDown throws when Value is
			// outside its range.
			numericUpDownWidth.Minimum = option.board.Minimum;
			numericUpDownWidth.Maximum = option.board.Maximum;
			numericUpDownWidth.Value = option.board.Width;
			numericUpDownHeight.Minimum = option.board.Minimum;
			numericUpDownHeight.Maximum = option.board.Maximum;
			numericUpDownHeight.Value = option.board.Height;
			// The cell size range of 16 to 64 comes from the designer, so an option value outside
			// it throws here.
			numericUpDownPiece.Value = option.piece.Width;
			checkBoxAnimation.Checked = option.exCompleteAnimation;
		}

		/// <summary>
		/// 盤面かマスの大きさが変わったらtrue。ビットマップとパズルを作りなおす
		/// </summary>
		public bool NeedInit
		{
			get { return this.needInit; }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Compared before the assignments below overwrite the old values.
			needInit = option.board.Width != (int)numericUpDownWidth.Value
				|| option.board.Height != (int)numericUpDownHeight.Value
				|| option.piece.Width != (int)numericUpDownPiece.Value;
			option.board.Width = (int)numericUpDownWidth.Value;
			option.board.Height = (int)numericUpDownHeight.Value;
			option.piece.Width = (int)numericUpDownPiece.Value;
			option.exCompleteAnimation = checkBoxAnimation.Checked;
		}
	}
}
