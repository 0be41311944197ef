namespace softra
{
    partial class Option
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.tmpLordCheckBox = new System.Windows.Forms.CheckBox();
            this.copyTimestampCheckBox = new System.Windows.Forms.CheckBox();
            this.sListPathCheckBox = new System.Windows.Forms.CheckBox();
            this.dFolderLabel = new System.Windows.Forms.Label();
            this.dFolderTextBox = new System.Windows.Forms.TextBox();
            this.pIntervalLabel = new System.Windows.Forms.Label();
            this.pIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.fIntervalLabel = new System.Windows.Forms.Label();
            this.fIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.rIntervalLabel = new System.Windows.Forms.Label();
            this.rIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.VolumePreset1Label = new System.Windows.Forms.Label();
            this.VolumePreset1UpDown = new System.Windows.Forms.NumericUpDown();
            this.VolumePreset2Label = new System.Windows.Forms.Label();
            this.VolumePreset2UpDown = new System.Windows.Forms.NumericUpDown();
            this.VolumePreset3Label = new System.Windows.Forms.Label();
            this.VolumePreset3UpDown = new System.Windows.Forms.NumericUpDown();
            this.SpeedPreset1Label = new System.Windows.Forms.Label();
            this.SpeedPreset1UpDown = new System.Windows.Forms.NumericUpDown();
            this.SpeedPreset2Label = new System.Windows.Forms.Label();
            this.SpeedPreset2UpDown = new System.Windows.Forms.NumericUpDown();
            this.SpeedPreset3Label = new System.Windows.Forms.Label();
            this.SpeedPreset3UpDown = new System.Windows.Forms.NumericUpDown();
            this.keyListLabel = new System.Windows.Forms.Label();
            this.keyListBox = new System.Windows.Forms.ListBox();
            this.keySettingLabel = new System.Windows.Forms.Label();
            this.KeySettingBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pIntervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fIntervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIntervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset3UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pSaveCheckBox
            // 
            this.pSaveCheckBox.AutoSize = true;
            this.pSaveCheckBox.Location = new System.Drawing.Point(12, 12);
            this.pSaveCheckBox.Name = "pSaveCheckBox";
            this.pSaveCheckBox.Size = new System.Drawing.Size(300, 19);
            this.pSaveCheckBox.TabIndex = 0;
            this.pSaveCheckBox.Text = "画面の位置と配置を保存する";
            this.pSaveCheckBox.UseVisualStyleBackColor = true;
            // 
            // tmpLordCheckBox
            // 
            this.tmpLordCheckBox.AutoSize = true;
            this.tmpLordCheckBox.Location = new System.Drawing.Point(12, 37);
            this.tmpLordCheckBox.Name = "tmpLordCheckBox";
            this.tmpLordCheckBox.Size = new System.Drawing.Size(300, 19);
            this.tmpLordCheckBox.TabIndex = 1;
            this.tmpLordCheckBox.Text = "終了時のリストを次回に引き継ぐ";
            this.tmpLordCheckBox.UseVisualStyleBackColor = true;
            // 
            // copyTimestampCheckBox
            // 
            this.copyTimestampCheckBox.AutoSize = true;
            this.copyTimestampCheckBox.Location = new System.Drawing.Point(12, 62);
            this.copyTimestampCheckBox.Name = "copyTimestampCheckBox";
            this.copyTimestampCheckBox.Size = new System.Drawing.Size(300, 19);
            this.copyTimestampCheckBox.TabIndex = 2;
            this.copyTimestampCheckBox.Text = "タイムスタンプを貼り付ける";
            this.copyTimestampCheckBox.UseVisualStyleBackColor = true;
            // 
            // sListPathCheckBox
            // 
            this.sListPathCheckBox.AutoSize = true;
            this.sListPathCheckBox.Location = new System.Drawing.Point(12, 87);
            this.sListPathCheckBox.Name = "sListPathCheckBox";
            this.sListPathCheckBox.Size = new System.Drawing.Size(300, 19);
            this.sListPathCheckBox.TabIndex = 3;
            this.sListPathCheckBox.Text = "パスなしでリストをエクスポートする";
            this.sListPathCheckBox.UseVisualStyleBackColor = true;
            // 
            // dFolderLabel
            // 
            this.dFolderLabel.AutoSize = true;
            this.dFolderLabel.Location = new System.Drawing.Point(12, 115);
            this.dFolderLabel.Name = "dFolderLabel";
            this.dFolderLabel.Size = new System.Drawing.Size(120, 15);
            this.dFolderLabel.TabIndex = 4;
            this.dFolderLabel.Text = "デフォルトフォルダ";
            // 
            // dFolderTextBox
            // 
            this.dFolderTextBox.Location = new System.Drawing.Point(150, 112);
            this.dFolderTextBox.Name = "dFolderTextBox";
            this.dFolderTextBox.Size = new System.Drawing.Size(250, 22);
            this.dFolderTextBox.TabIndex = 5;
            // 
            // pIntervalLabel
            // 
            this.pIntervalLabel.AutoSize = true;
            this.pIntervalLabel.Location = new System.Drawing.Point(12, 143);
            this.pIntervalLabel.Name = "pIntervalLabel";
            this.pIntervalLabel.Size = new System.Drawing.Size(120, 15);
            this.pIntervalLabel.TabIndex = 6;
            this.pIntervalLabel.Text = "再開時の戻り（秒）";
            // 
            // pIntervalUpDown
            // 
            this.pIntervalUpDown.Location = new System.Drawing.Point(150, 140);
            this.pIntervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.pIntervalUpDown.Name = "pIntervalUpDown";
            this.pIntervalUpDown.Size = new System.Drawing.Size(80, 22);
            this.pIntervalUpDown.TabIndex = 7;
            // 
            // fIntervalLabel
            // 
            this.fIntervalLabel.AutoSize = true;
            this.fIntervalLabel.Location = new System.Drawing.Point(12, 171);
            this.fIntervalLabel.Name = "fIntervalLabel";
            this.fIntervalLabel.Size = new System.Drawing.Size(120, 15);
            this.fIntervalLabel.TabIndex = 8;
            this.fIntervalLabel.Text = "早送り（秒）";
            // 
            // fIntervalUpDown
            // 
            this.fIntervalUpDown.Location = new System.Drawing.Point(150, 168);
            this.fIntervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.fIntervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fIntervalUpDown.Name = "fIntervalUpDown";
            this.fIntervalUpDown.Size = new System.Drawing.Size(80, 22);
            this.fIntervalUpDown.TabIndex = 9;
            // 
            // rIntervalLabel
            // 
            this.rIntervalLabel.AutoSize = true;
            this.rIntervalLabel.Location = new System.Drawing.Point(12, 199);
            this.rIntervalLabel.Name = "rIntervalLabel";
            this.rIntervalLabel.Size = new System.Drawing.Size(120, 15);
            this.rIntervalLabel.TabIndex = 10;
            this.rIntervalLabel.Text = "巻き戻し（秒）";
            // 
            // rIntervalUpDown
            // 
            this.rIntervalUpDown.Location = new System.Drawing.Point(150, 196);
            this.rIntervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.rIntervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rIntervalUpDown.Name = "rIntervalUpDown";
            this.rIntervalUpDown.Size = new System.Drawing.Size(80, 22);
            this.rIntervalUpDown.TabIndex = 11;
            // 
            // VolumePreset1Label
            // 
            this.VolumePreset1Label.AutoSize = true;
            this.VolumePreset1Label.Location = new System.Drawing.Point(12, 227);
            this.VolumePreset1Label.Name = "VolumePreset1Label";
            this.VolumePreset1Label.Size = new System.Drawing.Size(120, 15);
            this.VolumePreset1Label.TabIndex = 12;
            this.VolumePreset1Label.Text = "ボリュームSET1";
            // 
            // VolumePreset1UpDown
            // 
            this.VolumePreset1UpDown.Location = new System.Drawing.Point(150, 224);
            this.VolumePreset1UpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VolumePreset1UpDown.Name = "VolumePreset1UpDown";
            this.VolumePreset1UpDown.Size = new System.Drawing.Size(80, 22);
            this.VolumePreset1UpDown.TabIndex = 13;
            // 
            // VolumePreset2Label
            // 
            this.VolumePreset2Label.AutoSize = true;
            this.VolumePreset2Label.Location = new System.Drawing.Point(12, 255);
            this.VolumePreset2Label.Name = "VolumePreset2Label";
            this.VolumePreset2Label.Size = new System.Drawing.Size(120, 15);
            this.VolumePreset2Label.TabIndex = 14;
            this.VolumePreset2Label.Text = "ボリュームSET2";
            // 
            // VolumePreset2UpDown
            // 
            this.VolumePreset2UpDown.Location = new System.Drawing.Point(150, 252);
            this.VolumePreset2UpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VolumePreset2UpDown.Name = "VolumePreset2UpDown";
            this.VolumePreset2UpDown.Size = new System.Drawing.Size(80, 22);
            this.VolumePreset2UpDown.TabIndex = 15;
            // 
            // VolumePreset3Label
            // 
            this.VolumePreset3Label.AutoSize = true;
            this.VolumePreset3Label.Location = new System.Drawing.Point(12, 283);
            this.VolumePreset3Label.Name = "VolumePreset3Label";
            this.VolumePreset3Label.Size = new System.Drawing.Size(120, 15);
            this.VolumePreset3Label.TabIndex = 16;
            this.VolumePreset3Label.Text = "ボリュームSET3";
            // 
            // VolumePreset3UpDown
            // 
            this.VolumePreset3UpDown.Location = new System.Drawing.Point(150, 280);
            this.VolumePreset3UpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VolumePreset3UpDown.Name = "VolumePreset3UpDown";
            this.VolumePreset3UpDown.Size = new System.Drawing.Size(80, 22);
            this.VolumePreset3UpDown.TabIndex = 17;
            // 
            // SpeedPreset1Label
            // 
            this.SpeedPreset1Label.AutoSize = true;
            this.SpeedPreset1Label.Location = new System.Drawing.Point(12, 311);
            this.SpeedPreset1Label.Name = "SpeedPreset1Label";
            this.SpeedPreset1Label.Size = new System.Drawing.Size(120, 15);
            this.SpeedPreset1Label.TabIndex = 18;
            this.SpeedPreset1Label.Text = "再生速度SET1";
            // 
            // SpeedPreset1UpDown
            // 
            this.SpeedPreset1UpDown.DecimalPlaces = 2;
            this.SpeedPreset1UpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.SpeedPreset1UpDown.Location = new System.Drawing.Point(150, 308);
            this.SpeedPreset1UpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpeedPreset1UpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.SpeedPreset1UpDown.Name = "SpeedPreset1UpDown";
            this.SpeedPreset1UpDown.Size = new System.Drawing.Size(80, 22);
            this.SpeedPreset1UpDown.TabIndex = 19;
            // 
            // SpeedPreset2Label
            // 
            this.SpeedPreset2Label.AutoSize = true;
            this.SpeedPreset2Label.Location = new System.Drawing.Point(12, 339);
            this.SpeedPreset2Label.Name = "SpeedPreset2Label";
            this.SpeedPreset2Label.Size = new System.Drawing.Size(120, 15);
            this.SpeedPreset2Label.TabIndex = 20;
            this.SpeedPreset2Label.Text = "再生速度SET2";
            // 
            // SpeedPreset2UpDown
            // 
            this.SpeedPreset2UpDown.DecimalPlaces = 2;
            this.SpeedPreset2UpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.SpeedPreset2UpDown.Location = new System.Drawing.Point(150, 336);
            this.SpeedPreset2UpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpeedPreset2UpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.SpeedPreset2UpDown.Name = "SpeedPreset2UpDown";
            this.SpeedPreset2UpDown.Size = new System.Drawing.Size(80, 22);
            this.SpeedPreset2UpDown.TabIndex = 21;
            // 
            // SpeedPreset3Label
            // 
            this.SpeedPreset3Label.AutoSize = true;
            this.SpeedPreset3Label.Location = new System.Drawing.Point(12, 367);
            this.SpeedPreset3Label.Name = "SpeedPreset3Label";
            this.SpeedPreset3Label.Size = new System.Drawing.Size(120, 15);
            this.SpeedPreset3Label.TabIndex = 22;
            this.SpeedPreset3Label.Text = "再生速度SET3";
            // 
            // SpeedPreset3UpDown
            // 
            this.SpeedPreset3UpDown.DecimalPlaces = 2;
            this.SpeedPreset3UpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.SpeedPreset3UpDown.Location = new System.Drawing.Point(150, 364);
            this.SpeedPreset3UpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpeedPreset3UpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.SpeedPreset3UpDown.Name = "SpeedPreset3UpDown";
            this.SpeedPreset3UpDown.Size = new System.Drawing.Size(80, 22);
            this.SpeedPreset3UpDown.TabIndex = 23;
            // 
            // keyListLabel
            // 
            this.keyListLabel.AutoSize = true;
            this.keyListLabel.Location = new System.Drawing.Point(12, 395);
            this.keyListLabel.Name = "keyListLabel";
            this.keyListLabel.Size = new System.Drawing.Size(120, 15);
            this.keyListLabel.TabIndex = 24;
            this.keyListLabel.Text = "ホットキー";
            // 
            // keyListBox
            // 
            this.keyListBox.FormattingEnabled = true;
            this.keyListBox.ItemHeight = 15;
            this.keyListBox.Location = new System.Drawing.Point(150, 392);
            this.keyListBox.Name = "keyListBox";
            this.keyListBox.Size = new System.Drawing.Size(250, 124);
            this.keyListBox.Sorted = true;
            this.keyListBox.TabIndex = 25;
            this.keyListBox.SelectedIndexChanged += new System.EventHandler(this.keyListBox_SelectedIndexChanged);
            // 
            // keySettingLabel
            // 
            this.keySettingLabel.AutoSize = true;
            this.keySettingLabel.Location = new System.Drawing.Point(12, 525);
            this.keySettingLabel.Name = "keySettingLabel";
            this.keySettingLabel.Size = new System.Drawing.Size(120, 15);
            this.keySettingLabel.TabIndex = 26;
            this.keySettingLabel.Text = "割り当てるキー";
            // 
            // KeySettingBox
            // 
            this.KeySettingBox.Location = new System.Drawing.Point(150, 522);
            this.KeySettingBox.Name = "KeySettingBox";
            this.KeySettingBox.ReadOnly = true;
            this.KeySettingBox.Size = new System.Drawing.Size(250, 22);
            this.KeySettingBox.TabIndex = 27;
            this.KeySettingBox.TextChanged += new System.EventHandler(this.KeySettingBox_TextChanged);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(224, 562);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 27);
            this.okButton.TabIndex = 28;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(315, 562);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 27);
            this.cancelButton.TabIndex = 29;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // Option
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(414, 602);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.KeySettingBox);
            this.Controls.Add(this.keySettingLabel);
            this.Controls.Add(this.keyListBox);
            this.Controls.Add(this.keyListLabel);
            this.Controls.Add(this.SpeedPreset3UpDown);
            this.Controls.Add(this.SpeedPreset3Label);
            this.Controls.Add(this.SpeedPreset2UpDown);
            this.Controls.Add(this.SpeedPreset2Label);
            this.Controls.Add(this.SpeedPreset1UpDown);
            this.Controls.Add(this.SpeedPreset1Label);
            this.Controls.Add(this.VolumePreset3UpDown);
            this.Controls.Add(this.VolumePreset3Label);
            this.Controls.Add(this.VolumePreset2UpDown);
            this.Controls.Add(this.VolumePreset2Label);
            this.Controls.Add(this.VolumePreset1UpDown);
            this.Controls.Add(this.VolumePreset1Label);
            this.Controls.Add(this.rIntervalUpDown);
            this.Controls.Add(this.rIntervalLabel);
            this.Controls.Add(this.fIntervalUpDown);
            this.Controls.Add(this.fIntervalLabel);
            this.Controls.Add(this.pIntervalUpDown);
            this.Controls.Add(this.pIntervalLabel);
            this.Controls.Add(this.dFolderTextBox);
            this.Controls.Add(this.dFolderLabel);
            this.Controls.Add(this.sListPathCheckBox);
            this.Controls.Add(this.copyTimestampCheckBox);
            this.Controls.Add(this.tmpLordCheckBox);
            this.Controls.Add(this.pSaveCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Option_FormClosed);
            this.Load += new System.EventHandler(this.Option_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pIntervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fIntervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIntervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumePreset3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedPreset3UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox pSaveCheckBox;
        private System.Windows.Forms.CheckBox tmpLordCheckBox;
        private System.Windows.Forms.CheckBox copyTimestampCheckBox;
        private System.Windows.Forms.CheckBox sListPathCheckBox;
        private System.Windows.Forms.Label dFolderLabel;
        private System.Windows.Forms.TextBox dFolderTextBox;
        private System.Windows.Forms.Label pIntervalLabel;
        private System.Windows.Forms.NumericUpDown pIntervalUpDown;
        private System.Windows.Forms.Label fIntervalLabel;
        private System.Windows.Forms.NumericUpDown fIntervalUpDown;
        private System.Windows.Forms.Label rIntervalLabel;
        private System.Windows.Forms.NumericUpDown rIntervalUpDown;
        private System.Windows.Forms.Label VolumePreset1Label;
        private System.Windows.Forms.NumericUpDown VolumePreset1UpDown;
        private System.Windows.Forms.Label VolumePreset2Label;
        private System.Windows.Forms.NumericUpDown VolumePreset2UpDown;
        private System.Windows.Forms.Label VolumePreset3Label;
        private System.Windows.Forms.NumericUpDown VolumePreset3UpDown;
        private System.Windows.Forms.Label SpeedPreset1Label;
        private System.Windows.Forms.NumericUpDown SpeedPreset1UpDown;
        private System.Windows.Forms.Label SpeedPreset2Label;
        private System.Windows.Forms.NumericUpDown SpeedPreset2UpDown;
        private System.Windows.Forms.Label SpeedPreset3Label;
        private System.Windows.Forms.NumericUpDown SpeedPreset3UpDown;
        private System.Windows.Forms.Label keyListLabel;
        private System.Windows.Forms.ListBox keyListBox;
        private System.Windows.Forms.Label keySettingLabel;
        public System.Windows.Forms.TextBox KeySettingBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
