/*
 * Dialog that reads one number for a cell, where 0 means clear the cell.
 */
using System.Globalization;
using System.Windows.Forms;

namespace NumberArea
{
	public partial class FormInput : Form
	{
		public FormInput()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 入力された数字。0ならマスを空にする
		/// </summary>
		public int Value
		{
			get
			{
				// NumberStyles.None allows digits only, so "-3", " 5" or empty text give 0.
				int value;
				// 数字以外は0
				if (int.TryParse(textBoxValue.Text, NumberStyles.None, null, out value))
				{
					return value;
				}
				return 0;
			}
		}
	}
}
