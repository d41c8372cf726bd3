/*
 * Main window of a number puzzle in which the player drags rectangles over a grid. Options are
 * read from an XML file next to the executable, and they size the board, the bitmap and a new
 * Puzzle. The puzzle is filled by a Maker2 on a BackgroundWorker and drawn through a Display bound
 * to the picture box. currentMode, changed only through ChangeMode, gates the menu and decides
 * what each mouse event does. Solver counts the answers of loaded or hand-entered boards, and only
 * a count of exactly 1 returns to Normal mode silently.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NumberArea
{
	public partial class FormMain : Form
	{
		#region 固定値
		private const string FILE_OPTION = "option.xml";
		private const string TITLE = "ナンバーエリア 1.0.0.0";
		private const string PUZZLE_EXT = "パズル|*.nba";
		#endregion

		#region メンバ変数	
		Puzzle puzzle;
		Display display;
		MouseStatus mouseStatus;
		Mode currentMode;

		private enum Mode
		{
			Normal,                     // 通常モード
			Check,                      // チェック中
			Input,                      // 盤面の入力モード
			Making,                     // 作成中
		}
		#endregion

		#region 初期化
		/// <summary>
		/// Resolved against the startup folder, so the options file does not depend on the current
		/// directory.
		/// </summary>
		string optionFile = Application.StartupPath + "\\" + FILE_OPTION;
		Option option = new Option();

		public FormMain()
		{
			InitializeComponent();
			this.Text = TITLE;

			// The designer sets StartPosition to Manual, which is what lets this cursor position
			// take effect.
			this.DesktopLocation = new Point(Cursor.Position.X, Cursor.Position.Y);
			
			// Replaces the field initializer's Option through the out parameter; InitAll below
			// depends on the loaded values.
			OptionManager.Load(out option, optionFile);
			mouseStatus = new MouseStatus();
			InitAll();
		}

		private void InitAll()
		{
			InitDisplay();
			InitPuzzle();
		}

		private void InitDisplay()
		{
			int OFFSET = 2;
			// 盤面の位置と大きさ
			pictureBoxMain.Width = option.piece.Width * option.board.Width + 1;
			// Cells are square, so piece.Width sets both axes; with piece 20 and a 10x8 board the
			// box is 201x161, one pixel past the last cell.
			pictureBoxMain.Height = option.piece.Width * option.board.Height + 1;

			//ここでクライアントサイズが変わってしまうので、２回ループしている。。。
			for (int I = 0; I < 2; I++)
			{
				pictureBoxMain.Left = OFFSET;
				pictureBoxMain.Top = menuStripMain.Height;
				// The second pass recomputes with the menu and status heights as they stand after
				// the first resize.
				ClientSize = new Size(pictureBoxMain.Width + OFFSET * 2,
					pictureBoxMain.Height + OFFSET + menuStripMain.Height + statusStripMain.Height);
			}

			// 表示用のビットマップ
			Image oldImage = pictureBoxMain.Image;
			// The old image is disposed only after the box holds the new bitmap, so the box never
			// shows a disposed image.
			pictureBoxMain.Image = new Bitmap(pictureBoxMain.Width, pictureBoxMain.Height);
			if (oldImage != null)
			{
				oldImage.Dispose();
			}

			// A new Display is made on each layout change so it matches the new bitmap and
			// options.
			display = new Display(pictureBoxMain, option);
		}

		private void InitPuzzle()
		{
			puzzle = new Puzzle(option.board.Width, option.board.Height);
			// The maker fills this puzzle on the worker thread; Making disables the menu and the
			// board, so it is touched again only in RunWorkerCompleted on the UI thread.
			ChangeMode(Mode.Making);
			// RunWorkerAsync throws while the worker is busy; Making disables the menu, so New
			// cannot start a second run.
			bwMaker.RunWorkerAsync();
		}
		/// <summary>
		/// Each mode sets only some controls: Check and Making leave the complete button as it was,
		/// and Making leaves the label free for progress text. Normal calls display.Draw, so
		/// display must already exist.
		/// </summary>
		private void ChangeMode(Mode mode)
		{
			currentMode = mode;
			if (mode == Mode.Normal)
			{
				toolStripStatusLabel1.Text = "";

				toolStripSplitButtonComplete.Visible = false;
				toolStripSplitButtonComplete.Enabled = false;
				menuStripMain.Enabled = true;
				pictureBoxMain.Enabled = true;

				display.Draw(puzzle);
			}
			if (mode == Mode.Check)
			{
				toolStripStatusLabel1.Text = "画面(↑)をクリックするとパズルに戻ります";
				menuStripMain.Enabled = false;
			}
			if (mode == Mode.Input)
			{
				toolStripStatusLabel1.Text = "";

				toolStripSplitButtonComplete.Visible = true;
				toolStripSplitButtonComplete.Enabled = true;
				menuStripMain.Enabled = false;
				pictureBoxMain.Enabled = true;
			}
			if (mode == Mode.Making)
			{
				menuStripMain.Enabled = false;
				pictureBoxMain.Enabled = false;
			}
		}
		#endregion
		#region イベント：終了
		private void QuitEToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close, including Quit, asks first; any answer but Yes cancels it.
			DialogResult ret = MessageBox.Show("終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (ret != DialogResult.Yes)
			{
				e.Cancel = true;
			}

		}
		#endregion

		#region イベント：ファイル：読み込み
		private void LoadLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A non-zero history position counts as work in progress, so the player confirms
			// before it is discarded.
			if (puzzle.HistoryPosition != 0)
			{
				if (!ConfirmClear())
				{
					return;
				}
			}

			openFileDialog1.Filter = PUZZLE_EXT;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				puzzle.Load(openFileDialog1.FileName, option);
				// When Load sets NeedInit, the bitmap and window are rebuilt before drawing;
				// ConfirmPuzzle then checks the loaded board for a single answer.
				if (puzzle.NeedInit)
				{
					InitDisplay();	
				}
				display.Draw(puzzle);
				ConfirmPuzzle();
			}
		}
		#endregion
		#region イベント：ファイル：保存
		private void SaveSToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = PUZZLE_EXT;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				puzzle.Save(saveFileDialog1.FileName);
			}
		}
		#endregion

		#region イベント：編集メニュー

		private void UndoUToolStripMenuItem_Click(object sender, EventArgs e)
		{
			puzzle.HistoryUndo();
			display.Draw(puzzle);
		}

		private void RedoRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			puzzle.HistoryRedo();
			display.Draw(puzzle);
		}
		#endregion

		#region イベント：設定
		private void SettingSToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormOption fr = new FormOption(option);
			if (fr.ShowDialog() == DialogResult.OK)
			{
				// NeedInit rebuilds the display and starts a new puzzle; the options are saved on
				// any OK, changed or not.
				if (fr.NeedInit)
				{
					InitAll();
				}
				OptionManager.Save(option, optionFile);
			}
			fr.Dispose();
		}
		#endregion

		#region (1)チェック
		private void CheckCToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// With no moves made there is nothing to check.
			if (puzzle.HistoryPosition == 0)
			{
				return;
			}
			display.Wrong(puzzle);
			ChangeMode(Mode.Check);
		}
		#endregion
		#region (2)解答
		private void AnswerToolStripMenuItem_Click(object sender, EventArgs e)
		{			
			// ConfirmPuzzle runs first and may switch to Normal, but Check is set afterwards
			// anyway, so the next click on the board restores the puzzle.
			ConfirmPuzzle();
			display.Answer(puzzle);
			ChangeMode(Mode.Check);
		}
		#endregion
		#region (3)新規
		private void NewNToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (puzzle.HistoryPosition != 0)
			{
				if (!ConfirmClear())
				{
					return;
				}
			}
			ChangeMode(Mode.Making);
			bwMaker.RunWorkerAsync();
		}
		#endregion
		#region (4)入力
		private void IputIToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (puzzle.HistoryPosition != 0)
			{
				if (!ConfirmClear())
				{
					return;
				}
			}
			// The board is cleared before entering Input so the player sets every number afresh.
			puzzle.Clear();
			ChangeMode(Mode.Input);
			display.Draw(puzzle);
		}
		#endregion

		#region イベント：完成ボタン
		private void toolStripSplitButtonComplete_ButtonClick(object sender, EventArgs e)
		{
			ConfirmPuzzle();
		}
		#endregion

		#region 入力完了、作成完了、作成失敗時のよびだし：確認
		/// <summary>
		/// パズルが唯一の答えを持つかどうか調査する
		/// </summary>
		private void ConfirmPuzzle()
		{
			// Run returns the answer count. In Input mode, Yes stays in Input for corrections and
			// No goes to Normal despite the problem. Elsewhere the OK result leaves the mode
			// unchanged; for example, a loaded board with 2 answers shows a warning and stays
			// Normal.
			Solver solver = new Solver();
			int answerNum = solver.Run(puzzle);
			if (answerNum == 1)
			{
				ChangeMode(Mode.Normal);
				return;
			}

			string message = "";
			string title = "";
			MessageBoxButtons mbb = MessageBoxButtons.OK;
			MessageBoxIcon mbi = MessageBoxIcon.Asterisk;

			if (currentMode == Mode.Input)
			{
				if (answerNum == 0) message = "答えが存在しません, 修正しますか？";
				if (answerNum >= 2) message = "答えが複数存在します、修正しますか？";
				mbb = MessageBoxButtons.YesNo;
				mbi = MessageBoxIcon.Question;
				title = "確認";
			}
			else
			{
				if (answerNum == 0) message = "答えが存在しません";
				if (answerNum >= 2) message = "答えが複数存在します";
				mbb = MessageBoxButtons.OK;
				mbi = MessageBoxIcon.Exclamation;
				title = "注意";
			}
			DialogResult ret = MessageBox.Show(message, title, mbb, mbi);

			if (ret == DialogResult.No)
			{
				ChangeMode(Mode.Normal);
			}
		}
		#endregion
		#region パズルを破棄する確認メッセージをとる
		private bool ConfirmClear()
		{
			DialogResult ret = MessageBox.Show("現在のパズルを破棄しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (ret == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region イベント：マウス操作
		private void pictureBoxMain_MouseDown(object sender, MouseEventArgs e)
		{
			// Only Normal mode starts a drag; in the other modes MouseMove and MouseUp ignore it.
			if (currentMode == Mode.Normal)
			{
				mouseStatus.SetDownPosition(GetPosition(e));
			}
		}

		private void pictureBoxMain_MouseMove(object sender, MouseEventArgs e)
		{
			if (currentMode == Mode.Normal)
			{
				// No drag in progress, so there is nothing to mark.
				if (mouseStatus.IsInit())
				{
					return;
				}
				mouseStatus.SetCurrentMarker(GetPosition(e));

				// Redrawing is skipped while the pointer stays on the cells of the last marker.
				if (mouseStatus.IsSameLastMarker())
				{
					return;
				}

				Rect rect = mouseStatus.currentMarker;
				// An invalid rectangle clears the marker and resets the drag, so the later MouseUp
				// sees IsInit and adds nothing.
				if ( !mouseStatus.CanSetMarker(option.board.Width, option.board.Height))
				{
					rect = null;
					mouseStatus.Init();
				}
				
				//ドラッグ中のマーカーは選択した四角形
				display.Marker(puzzle, rect);
			}
		}

		private void pictureBoxMain_MouseUp(object sender, MouseEventArgs e)
		{
			switch (currentMode)
			{
				case Mode.Normal:
					MouseUpNormal(sender, e);
					break;
				case Mode.Input:
					MouseUpInput(sender, e);
					break;
				case Mode.Check:
					MouseUpCheck(sender, e);
					break;
			}
		}

		private void MouseUpNormal(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// The rectangle HistoryRect returns for the clicked cell is passed to HistoryAdd;
				// on null nothing is added, and the drag state is reset either way.
				Rect rect = puzzle.HistoryRect(GetPosition(e));
				if (rect != null)
				{
					puzzle.HistoryAdd(rect);
				}
				display.Draw(puzzle);
				mouseStatus.Init();
				return;
			}

			if (mouseStatus.IsInit())
			{
				return;
			}

			// A drag that ends on a rectangle that cannot be placed is dropped without touching
			// the history.
			if (!mouseStatus.canMarker())
			{
				mouseStatus.Init();
				return;
			}
			puzzle.HistoryAdd(mouseStatus.currentMarker);
			display.Draw(puzzle);
			mouseStatus.Init();

			// Only a left-button placement can complete the board, so the goal is tested here.
			if (puzzle.IsGoal())
			{
				SayCongratulations();
			}
		}

		/// <summary>
		/// 入力モードでマウスクリックされた場合
		/// </summary>
		private void MouseUpInput(object sender, MouseEventArgs e)
		{
			Position position = GetPosition(e);
			// A 1x1 rectangle highlights the clicked cell while the dialog is open. form.Value is
			// written whatever way the dialog was closed.
			Rect rect = new Rect(position.X, position.Y, 1, 1);
			display.Marker(puzzle, rect);

			FormInput form = new FormInput();
			form.ShowDialog();
			int value = form.Value;
			form.Dispose();

			puzzle[rect.Left, rect.Top] = value;
			display.Draw(puzzle);
		}

		private void MouseUpCheck(object sender, MouseEventArgs e)
		{
			// Any click on the board while checking redraws the plain puzzle and leaves Check.
			display.Draw(puzzle);
			ChangeMode(Mode.Normal);
		}
		#endregion

		Position GetPosition(MouseEventArgs e)
		{
			Position ret;
			// Both axes divide by piece.Width because cells are square; with piece 20, X=45 falls
			// in column 2.
			ret.X = e.X / option.piece.Width;
			ret.Y = e.Y / option.piece.Width;
			return ret;
		}

		#region スレッドの処理：完成表示
		private void SayCongratulations()
		{
			if (puzzle.IsGoal())
			{
				// The animation is optional; the message is shown whether or not it runs.
				if (option.exCompleteAnimation)
				{				
					display.Complete(puzzle);					
				}

				MessageBox.Show("おめでとうございます", "正解です",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void bwMaker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = sender as BackgroundWorker;
			// Runs on the worker thread and passes the worker so the maker can report progress.
			Maker2 maker = new Maker2();
			maker.Run(puzzle, bw);
		}

		private void bwMaker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			string progress = e.ProgressPercentage.ToString();
			// ProgressChanged is raised on the UI thread, so the label can be updated here.
			toolStripStatusLabel1.Text = "作成中.. " + progress + " %";
		}

		private void bwMaker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Normal mode re-enables the menu and the board now that the maker has finished with
			// the puzzle.
			ChangeMode(Mode.Normal);
			display.Draw(puzzle);
		}
		#endregion
	}
	//FormMainを分割するためのpartial class
	public partial class FormMain : Form { }
}
