namespace NumberArea
{
	partial class FormOption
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
			this.labelWidth = new System.Windows.Forms.Label();
			this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
			this.labelHeight = new System.Windows.Forms.Label();
			this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
			this.labelPiece = new System.Windows.Forms.Label();
			this.numericUpDownPiece = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAnimation = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPiece)).BeginInit();
			this.SuspendLayout();
			// 
			// labelWidth
			// 
			this.labelWidth.AutoSize = true;
			this.labelWidth.Location = new System.Drawing.Point(12, 14);
			this.labelWidth.Name = "labelWidth";
			this.labelWidth.Text = "盤面の幅";
			// 
			// numericUpDownWidth
			// 
			this.numericUpDownWidth.Location = new System.Drawing.Point(130, 12);
			this.numericUpDownWidth.Name = "numericUpDownWidth";
			this.numericUpDownWidth.Size = new System.Drawing.Size(60, 19);
			this.numericUpDownWidth.TabIndex = 0;
			// 
			// labelHeight
			// 
			this.labelHeight.AutoSize = true;
			this.labelHeight.Location = new System.Drawing.Point(12, 41);
			this.labelHeight.Name = "labelHeight";
			this.labelHeight.Text = "盤面の高さ";
			// 
			// numericUpDownHeight
			// 
			this.numericUpDownHeight.Location = new System.Drawing.Point(130, 39);
			this.numericUpDownHeight.Name = "numericUpDownHeight";
			this.numericUpDownHeight.Size = new System.Drawing.Size(60, 19);
			this.numericUpDownHeight.TabIndex = 1;
			// 
			// labelPiece
			// 
			this.labelPiece.AutoSize = true;
			this.labelPiece.Location = new System.Drawing.Point(12, 68);
			this.labelPiece.Name = "labelPiece";
			this.labelPiece.Text = "マスの大きさ(ドット)";
			// 
			// numericUpDownPiece
			// 
			this.numericUpDownPiece.Location = new System.Drawing.Point(130, 66);
			this.numericUpDownPiece.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
			this.numericUpDownPiece.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numericUpDownPiece.Name = "numericUpDownPiece";
			this.numericUpDownPiece.Size = new System.Drawing.Size(60, 19);
			this.numericUpDownPiece.TabIndex = 2;
			this.numericUpDownPiece.Value = new decimal(new int[] { 16, 0, 0, 0 });
			// 
			// checkBoxAnimation
			// 
			this.checkBoxAnimation.AutoSize = true;
			this.checkBoxAnimation.Location = new System.Drawing.Point(14, 95);
			this.checkBoxAnimation.Name = "checkBoxAnimation";
			this.checkBoxAnimation.TabIndex = 3;
			this.checkBoxAnimation.Text = "完成時のアニメーション";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(34, 124);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(115, 124);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "キャンセル";
			// 
			// FormOption
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(204, 159);
			this.Controls.Add(this.labelWidth);
			this.Controls.Add(this.numericUpDownWidth);
			this.Controls.Add(this.labelHeight);
			this.Controls.Add(this.numericUpDownHeight);
			this.Controls.Add(this.labelPiece);
			this.Controls.Add(this.numericUpDownPiece);
			this.Controls.Add(this.checkBoxAnimation);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOption";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPiece)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.NumericUpDown numericUpDownWidth;
		private System.Windows.Forms.Label labelHeight;
		private System.Windows.Forms.NumericUpDown numericUpDownHeight;
		private System.Windows.Forms.Label labelPiece;
		private System.Windows.Forms.NumericUpDown numericUpDownPiece;
		private System.Windows.Forms.CheckBox checkBoxAnimation;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
