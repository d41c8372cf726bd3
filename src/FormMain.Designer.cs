namespace NumberArea
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.pictureBoxMain = new System.Windows.Forms.PictureBox();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.QuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EdittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UndoUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RedoRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PuzzleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AnswerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripSplitButtonComplete = new System.Windows.Forms.ToolStripSplitButton();
			this.bwMaker = new System.ComponentModel.BackgroundWorker();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
			this.menuStripMain.SuspendLayout();
			this.statusStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxMain
			// 
			this.pictureBoxMain.Location = new System.Drawing.Point(0, 44);
			this.pictureBoxMain.Name = "pictureBoxMain";
			this.pictureBoxMain.Size = new System.Drawing.Size(185, 200);
			this.pictureBoxMain.TabIndex = 0;
			this.pictureBoxMain.TabStop = false;
			this.pictureBoxMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMain_MouseDown);
			this.pictureBoxMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMain_MouseMove);
			this.pictureBoxMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMain_MouseUp);
			// 
			// menuStripMain
			// 
			this.menuStripMain.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileToolStripMenuItem,
			this.EdittoolStripMenuItem,
			this.PuzzleToolStripMenuItem,
			this.SettingSToolStripMenuItem});
			this.menuStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(225, 36);
			this.menuStripMain.TabIndex = 3;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// FileToolStripMenuItem
			// 
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.LoadToolStripMenuItem,
			this.SaveToolStripMenuItem,
			this.toolStripMenuItem2,
			this.QuitToolStripMenuItem});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(73, 16);
			this.FileToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// LoadToolStripMenuItem
			// 
			this.LoadToolStripMenuItem.Name = "LoadToolStripMenuItem";
			this.LoadToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.LoadToolStripMenuItem.Text = "読み込み(&L)";
			this.LoadToolStripMenuItem.Click += new System.EventHandler(this.LoadLToolStripMenuItem_Click);
			// 
			// SaveToolStripMenuItem
			// 
			this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			this.SaveToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.SaveToolStripMenuItem.Text = "保存(&S)";
			this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveSToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(129, 6);
			// 
			// QuitToolStripMenuItem
			// 
			this.QuitToolStripMenuItem.Name = "QuitToolStripMenuItem";
			this.QuitToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.QuitToolStripMenuItem.Text = "終了(&Q)";
			this.QuitToolStripMenuItem.Click += new System.EventHandler(this.QuitEToolStripMenuItem_Click);
			// 
			// EdittoolStripMenuItem
			// 
			this.EdittoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.UndoUToolStripMenuItem,
			this.RedoRToolStripMenuItem});
			this.EdittoolStripMenuItem.Name = "EdittoolStripMenuItem";
			this.EdittoolStripMenuItem.Size = new System.Drawing.Size(56, 16);
			this.EdittoolStripMenuItem.Text = "編集(&E)";
			// 
			// UndoUToolStripMenuItem
			// 
			this.UndoUToolStripMenuItem.Name = "UndoUToolStripMenuItem";
			this.UndoUToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.UndoUToolStripMenuItem.Text = "元に戻す(&U)";
			this.UndoUToolStripMenuItem.Click += new System.EventHandler(this.UndoUToolStripMenuItem_Click);
			// 
			// RedoRToolStripMenuItem
			// 
			this.RedoRToolStripMenuItem.Name = "RedoRToolStripMenuItem";
			this.RedoRToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.RedoRToolStripMenuItem.Text = "やり直す(&R)";
			this.RedoRToolStripMenuItem.Click += new System.EventHandler(this.RedoRToolStripMenuItem_Click);
			// 
			// PuzzleToolStripMenuItem
			// 
			this.PuzzleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CheckCToolStripMenuItem,
			this.AnswerToolStripMenuItem,
			this.toolStripMenuItem1,
			this.NewToolStripMenuItem,
			this.InputToolStripMenuItem});
			this.PuzzleToolStripMenuItem.Name = "PuzzleToolStripMenuItem";
			this.PuzzleToolStripMenuItem.Size = new System.Drawing.Size(68, 16);
			this.PuzzleToolStripMenuItem.Text = "パズル(&P)";
			// 
			// CheckCToolStripMenuItem
			// 
			this.CheckCToolStripMenuItem.Name = "CheckCToolStripMenuItem";
			this.CheckCToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.CheckCToolStripMenuItem.Text = "チェック(&C)";
			this.CheckCToolStripMenuItem.Click += new System.EventHandler(this.CheckCToolStripMenuItem_Click);
			// 
			// AnswerToolStripMenuItem
			// 
			this.AnswerToolStripMenuItem.Name = "AnswerToolStripMenuItem";
			this.AnswerToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.AnswerToolStripMenuItem.Text = "解答(&A)";
			this.AnswerToolStripMenuItem.Click += new System.EventHandler(this.AnswerToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(122, 6);
			// 
			// NewToolStripMenuItem
			// 
			this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
			this.NewToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.NewToolStripMenuItem.Text = "新規(&N)";
			this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewNToolStripMenuItem_Click);
			// 
			// InputToolStripMenuItem
			// 
			this.InputToolStripMenuItem.Name = "InputToolStripMenuItem";
			this.InputToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.InputToolStripMenuItem.Text = "入力(&I)";
			this.InputToolStripMenuItem.Click += new System.EventHandler(this.IputIToolStripMenuItem_Click);
			// 
			// SettingSToolStripMenuItem
			// 
			this.SettingSToolStripMenuItem.Name = "SettingSToolStripMenuItem";
			this.SettingSToolStripMenuItem.Size = new System.Drawing.Size(56, 16);
			this.SettingSToolStripMenuItem.Text = "設定(&S)";
			this.SettingSToolStripMenuItem.Click += new System.EventHandler(this.SettingSToolStripMenuItem_Click);
			// 
			// statusStripMain
			// 
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripSplitButtonComplete});
			this.statusStripMain.AutoSize = false;
			this.statusStripMain.Location = new System.Drawing.Point(0, 254);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(225, 22);
			this.statusStripMain.SizingGrip = false;
			this.statusStripMain.TabIndex = 4;
			this.statusStripMain.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(41, 17);
			this.toolStripStatusLabel1.Text = "作成中";
			// 
			// toolStripSplitButtonComplete
			// 
			this.toolStripSplitButtonComplete.BackColor = System.Drawing.SystemColors.Control;
			this.toolStripSplitButtonComplete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStripSplitButtonComplete.DropDownButtonWidth = 0;
			this.toolStripSplitButtonComplete.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripSplitButtonComplete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButtonComplete.Name = "toolStripSplitButtonComplete";
			this.toolStripSplitButtonComplete.Size = new System.Drawing.Size(118, 20);
			this.toolStripSplitButtonComplete.Text = "完了 ←ここをクリック";
			this.toolStripSplitButtonComplete.ButtonClick += new System.EventHandler(this.toolStripSplitButtonComplete_ButtonClick);
			// 
			// bwMaker
			// 
			this.bwMaker.WorkerReportsProgress = true;
			this.bwMaker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwMaker_DoWork);
			this.bwMaker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwMaker_ProgressChanged);
			this.bwMaker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwMaker_RunWorkerCompleted);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(225, 276);
			this.Controls.Add(this.menuStripMain);
			this.Controls.Add(this.statusStripMain);
			this.Controls.Add(this.pictureBoxMain);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripMain;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBoxMain;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LoadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem QuitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PuzzleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem InputToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AnswerToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.StatusStrip statusStripMain;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.ComponentModel.BackgroundWorker bwMaker;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem EdittoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem UndoUToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RedoRToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CheckCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SettingSToolStripMenuItem;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonComplete;
	}
}
