namespace softra
{
    partial class TimeStamp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeStamp));
            this.tmstpGridView = new System.Windows.Forms.DataGridView();
            this.ファイル名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.開始時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.メモ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.記録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.インポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.エクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフとらヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pushpin = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tmstpGridView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmstpGridView
            // 
            this.tmstpGridView.AllowDrop = true;
            this.tmstpGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tmstpGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tmstpGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ファイル名,
            this.開始時刻,
            this.メモ});
            this.tmstpGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.tmstpGridView.Location = new System.Drawing.Point(0, 51);
            this.tmstpGridView.Name = "tmstpGridView";
            this.tmstpGridView.RowTemplate.Height = 24;
            this.tmstpGridView.Size = new System.Drawing.Size(482, 875);
            this.tmstpGridView.TabIndex = 0;
            this.tmstpGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tmstpGridView_CellValueChanged);
            this.tmstpGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.tmstpGridView_RowsAdded);
            this.tmstpGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.tmstpGridView_DragEnter);
            this.tmstpGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.tmstpGridView_RowsRemoved);
            this.tmstpGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tmstpGridView_RowHeaderMouseClick);
            this.tmstpGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tmstpGridView_KeyUp);
            this.tmstpGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.tmstpGridView_DragDrop);
            // 
            // ファイル名
            // 
            this.ファイル名.HeaderText = "ファイル名";
            this.ファイル名.Name = "ファイル名";
            // 
            // 開始時刻
            // 
            this.開始時刻.HeaderText = "開始時刻";
            this.開始時刻.Name = "開始時刻";
            // 
            // メモ
            // 
            this.メモ.HeaderText = "メモ";
            this.メモ.Name = "メモ";
            this.メモ.Width = 200;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.リストToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(482, 38);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.記録ToolStripMenuItem,
            this.toolStripSeparator1,
            this.閉じるToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.ファイルToolStripMenuItem.ShowShortcutKeys = false;
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(134, 34);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 記録ToolStripMenuItem
            // 
            this.記録ToolStripMenuItem.Name = "記録ToolStripMenuItem";
            this.記録ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.記録ToolStripMenuItem.ShowShortcutKeys = false;
            this.記録ToolStripMenuItem.Size = new System.Drawing.Size(184, 34);
            this.記録ToolStripMenuItem.Text = "記録終了(&S)";
            this.記録ToolStripMenuItem.Click += new System.EventHandler(this.記録ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // 閉じるToolStripMenuItem
            // 
            this.閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
            this.閉じるToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.閉じるToolStripMenuItem.ShowShortcutKeys = false;
            this.閉じるToolStripMenuItem.Size = new System.Drawing.Size(184, 34);
            this.閉じるToolStripMenuItem.Text = "閉じる(&C)";
            this.閉じるToolStripMenuItem.Click += new System.EventHandler(this.閉じるToolStripMenuItem_Click);
            // 
            // リストToolStripMenuItem
            // 
            this.リストToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.インポートToolStripMenuItem,
            this.エクスポートToolStripMenuItem,
            this.toolStripSeparator2,
            this.クリアToolStripMenuItem});
            this.リストToolStripMenuItem.Name = "リストToolStripMenuItem";
            this.リストToolStripMenuItem.Size = new System.Drawing.Size(85, 34);
            this.リストToolStripMenuItem.Text = "リスト";
            // 
            // インポートToolStripMenuItem
            // 
            this.インポートToolStripMenuItem.Name = "インポートToolStripMenuItem";
            this.インポートToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.インポートToolStripMenuItem.ShowShortcutKeys = false;
            this.インポートToolStripMenuItem.Size = new System.Drawing.Size(244, 34);
            this.インポートToolStripMenuItem.Text = "インポート(&I)...";
            this.インポートToolStripMenuItem.Click += new System.EventHandler(this.インポートToolStripMenuItem_Click);
            // 
            // エクスポートToolStripMenuItem
            // 
            this.エクスポートToolStripMenuItem.Name = "エクスポートToolStripMenuItem";
            this.エクスポートToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.エクスポートToolStripMenuItem.ShowShortcutKeys = false;
            this.エクスポートToolStripMenuItem.Size = new System.Drawing.Size(244, 34);
            this.エクスポートToolStripMenuItem.Text = "エクスポート(&E)...";
            this.エクスポートToolStripMenuItem.Click += new System.EventHandler(this.エクスポートToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(241, 6);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.クリアToolStripMenuItem.ShowShortcutKeys = false;
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(244, 34);
            this.クリアToolStripMenuItem.Text = "クリア(&C)";
            this.クリアToolStripMenuItem.Click += new System.EventHandler(this.クリアToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ソフとらヘルプToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(85, 34);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // ソフとらヘルプToolStripMenuItem
            // 
            this.ソフとらヘルプToolStripMenuItem.Name = "ソフとらヘルプToolStripMenuItem";
            this.ソフとらヘルプToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.ソフとらヘルプToolStripMenuItem.ShowShortcutKeys = false;
            this.ソフとらヘルプToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.ソフとらヘルプToolStripMenuItem.Text = "ソフとら ヘルプ(&H)";
            this.ソフとらヘルプToolStripMenuItem.Click += new System.EventHandler(this.ソフとらヘルプToolStripMenuItem_Click);
            // 
            // pushpin
            // 
            this.pushpin.Appearance = System.Windows.Forms.Appearance.Button;
            this.pushpin.AutoSize = true;
            this.pushpin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pushpin.Location = new System.Drawing.Point(0, 38);
            this.pushpin.MinimumSize = new System.Drawing.Size(20, 20);
            this.pushpin.Name = "pushpin";
            this.pushpin.Size = new System.Drawing.Size(482, 20);
            this.pushpin.TabIndex = 17;
            this.pushpin.UseVisualStyleBackColor = true;
            this.pushpin.CheckedChanged += new System.EventHandler(this.pushpin_CheckedChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.FileName = "タイムスタンプ.xml";
            this.saveFileDialog1.Filter = "XMLドキュメント(*.xml)|*xml";
            this.saveFileDialog1.Title = "エクスポート";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "タイムスタンプ.xml";
            this.openFileDialog1.Filter = "XMLドキュメント(*.xml)|*xml";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "ファイルを開く";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 929);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(482, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(127, 38);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(126, 34);
            this.削除ToolStripMenuItem.Text = "削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // TimeStamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(482, 951);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pushpin);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tmstpGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "TimeStamp";
            this.Text = "タイムスタンプ";
            this.Load += new System.EventHandler(this.TimeStamp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimeStamp_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeStamp_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tmstpGridView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.DataGridView tmstpGridView;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
        private System.Windows.Forms.CheckBox pushpin;
        public System.Windows.Forms.ToolStripMenuItem 記録ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem インポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem エクスポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフとらヘルプToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ファイル名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 開始時刻;
        private System.Windows.Forms.DataGridViewTextBoxColumn メモ;
    }
}
