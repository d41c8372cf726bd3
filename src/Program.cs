/*
 * Starts the Windows Forms application and runs the message loop on FormMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace NumberArea {
	static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
