namespace softra
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                keyHook.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フルモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コンパクトモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.インポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.エクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.クリーニングToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タイムスタンプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフとらヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SoundList = new System.Windows.Forms.ListView();
            this.SoundListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.カウントリセットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同期位置リセットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイルパスリセットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pushpin = new System.Windows.Forms.CheckBox();
            this.playTimer = new System.Windows.Forms.Timer(this.components);
            this.ffTimer = new System.Windows.Forms.Timer(this.components);
            this.frTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorkerPP = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerFF = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerFR = new System.ComponentModel.BackgroundWorker();
            this.ScontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.リセットToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.リセットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.EcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.リセットtoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerRepeat = new System.ComponentModel.BackgroundWorker();
            this.TcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.同期位置設定toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.playbutton = new System.Windows.Forms.Button();
            this.speedbar = new System.Windows.Forms.TrackBar();
            this.volumebar = new System.Windows.Forms.TrackBar();
            this.mutecheckbox = new System.Windows.Forms.CheckBox();
            this.stopbutton = new System.Windows.Forms.Button();
            this.prevbutton = new System.Windows.Forms.Button();
            this.nextbutton = new System.Windows.Forms.Button();
            this.timebar = new System.Windows.Forms.TrackBar();
            this.repeatbutton = new System.Windows.Forms.Button();
            this.frbutton = new System.Windows.Forms.Button();
            this.ffbutton = new System.Windows.Forms.Button();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.MenuBar.SuspendLayout();
            this.SoundListContextMenu.SuspendLayout();
            this.ScontextMenuStrip.SuspendLayout();
            this.VcontextMenuStrip.SuspendLayout();
            this.EcontextMenuStrip.SuspendLayout();
            this.TcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timebar)).BeginInit();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuBar
            // 
            this.MenuBar.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.クリアToolStripMenuItem,
            this.ツールToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.MenuBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.MenuBar.Location = new System.Drawing.Point(0, 0);
            this.MenuBar.MinimumSize = new System.Drawing.Size(461, 23);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.Size = new System.Drawing.Size(467, 23);
            this.MenuBar.TabIndex = 0;
            this.MenuBar.Text = "メニューバー";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くToolStripMenuItem,
            this.toolStripSeparator2,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.ファイルToolStripMenuItem.ShowShortcutKeys = false;
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(70, 19);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.開くToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.開くToolStripMenuItem.ShowShortcutKeys = false;
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.開くToolStripMenuItem.Text = "開く(&O)...";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(113, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.終了ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.終了ToolStripMenuItem.ShowShortcutKeys = false;
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フルモードToolStripMenuItem,
            this.コンパクトモードToolStripMenuItem});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.表示ToolStripMenuItem.ShowShortcutKeys = false;
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(61, 19);
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            // 
            // フルモードToolStripMenuItem
            // 
            this.フルモードToolStripMenuItem.Name = "フルモードToolStripMenuItem";
            this.フルモードToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.フルモードToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.フルモードToolStripMenuItem.Text = "フル モード";
            this.フルモードToolStripMenuItem.Click += new System.EventHandler(this.フルモードToolStripMenuItem_Click);
            // 
            // コンパクトモードToolStripMenuItem
            // 
            this.コンパクトモードToolStripMenuItem.Name = "コンパクトモードToolStripMenuItem";
            this.コンパクトモードToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.コンパクトモードToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.コンパクトモードToolStripMenuItem.Text = "コンパクト モード";
            this.コンパクトモードToolStripMenuItem.Click += new System.EventHandler(this.コンパクトモードToolStripMenuItem_Click);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.インポートToolStripMenuItem,
            this.エクスポートToolStripMenuItem,
            this.toolStripSeparator1,
            this.クリーニングToolStripMenuItem,
            this.クリアToolStripMenuItem1});
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.クリアToolStripMenuItem.ShowShortcutKeys = false;
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
            this.クリアToolStripMenuItem.Text = "リスト(&L)";
            // 
            // インポートToolStripMenuItem
            // 
            this.インポートToolStripMenuItem.Name = "インポートToolStripMenuItem";
            this.インポートToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.インポートToolStripMenuItem.ShowShortcutKeys = false;
            this.インポートToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.インポートToolStripMenuItem.Text = "インポート(&I)...";
            this.インポートToolStripMenuItem.Click += new System.EventHandler(this.インポートToolStripMenuItem_Click);
            // 
            // エクスポートToolStripMenuItem
            // 
            this.エクスポートToolStripMenuItem.Name = "エクスポートToolStripMenuItem";
            this.エクスポートToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.エクスポートToolStripMenuItem.ShowShortcutKeys = false;
            this.エクスポートToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.エクスポートToolStripMenuItem.Text = "エクスポート(&E)...";
            this.エクスポートToolStripMenuItem.Click += new System.EventHandler(this.エクスポートToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // クリーニングToolStripMenuItem
            // 
            this.クリーニングToolStripMenuItem.Name = "クリーニングToolStripMenuItem";
            this.クリーニングToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.クリーニングToolStripMenuItem.ShowShortcutKeys = false;
            this.クリーニングToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.クリーニングToolStripMenuItem.Text = "クリーニング(&S)";
            this.クリーニングToolStripMenuItem.Click += new System.EventHandler(this.クリーニングToolStripMenuItem_Click);
            // 
            // クリアToolStripMenuItem1
            // 
            this.クリアToolStripMenuItem1.Name = "クリアToolStripMenuItem1";
            this.クリアToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.クリアToolStripMenuItem1.ShowShortcutKeys = false;
            this.クリアToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.クリアToolStripMenuItem1.Text = "クリア(&C)";
            this.クリアToolStripMenuItem1.Click += new System.EventHandler(this.クリアToolStripMenuItem_Click);
            // 
            // ツールToolStripMenuItem
            // 
            this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.タイムスタンプToolStripMenuItem,
            this.オプションToolStripMenuItem});
            this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            this.ツールToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.ツールToolStripMenuItem.ShowShortcutKeys = false;
            this.ツールToolStripMenuItem.Size = new System.Drawing.Size(66, 19);
            this.ツールToolStripMenuItem.Text = "ツール(&T)";
            // 
            // タイムスタンプToolStripMenuItem
            // 
            this.タイムスタンプToolStripMenuItem.Name = "タイムスタンプToolStripMenuItem";
            this.タイムスタンプToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.タイムスタンプToolStripMenuItem.ShowShortcutKeys = false;
            this.タイムスタンプToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.タイムスタンプToolStripMenuItem.Text = "タイムスタンプ(&T)...";
            this.タイムスタンプToolStripMenuItem.Click += new System.EventHandler(this.タイムスタンプToolStripMenuItem_Click);
            // 
            // オプションToolStripMenuItem
            // 
            this.オプションToolStripMenuItem.Name = "オプションToolStripMenuItem";
            this.オプションToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.オプションToolStripMenuItem.Text = "オプション(&O)...";
            this.オプションToolStripMenuItem.Click += new System.EventHandler(this.オプションToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ソフとらヘルプToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.ヘルプToolStripMenuItem.ShowShortcutKeys = false;
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(67, 19);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ソフとらヘルプToolStripMenuItem
            // 
            this.ソフとらヘルプToolStripMenuItem.Name = "ソフとらヘルプToolStripMenuItem";
            this.ソフとらヘルプToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.ソフとらヘルプToolStripMenuItem.ShowShortcutKeys = false;
            this.ソフとらヘルプToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.ソフとらヘルプToolStripMenuItem.Text = "ソフとら ヘルプ(&H)";
            this.ソフとらヘルプToolStripMenuItem.Click += new System.EventHandler(this.ソフとらヘルプToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.バージョン情報ToolStripMenuItem.ShowShortcutKeys = false;
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Title = "ファイルを開く";
            // 
            // SoundList
            // 
            this.SoundList.AllowColumnReorder = true;
            this.SoundList.AllowDrop = true;
            this.SoundList.ContextMenuStrip = this.SoundListContextMenu;
            this.SoundList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoundList.Location = new System.Drawing.Point(2, 2);
            this.SoundList.Margin = new System.Windows.Forms.Padding(0);
            this.SoundList.MinimumSize = new System.Drawing.Size(462, 94);
            this.SoundList.Name = "SoundList";
            this.SoundList.Size = new System.Drawing.Size(463, 152);
            this.SoundList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.SoundList.TabIndex = 4;
            this.SoundList.UseCompatibleStateImageBehavior = false;
            this.SoundList.View = System.Windows.Forms.View.Details;
            this.SoundList.DoubleClick += new System.EventHandler(this.SoundList_DoubleClick);
            this.SoundList.DragDrop += new System.Windows.Forms.DragEventHandler(this.SoundList_DragDrop);
            this.SoundList.DragEnter += new System.Windows.Forms.DragEventHandler(this.SoundList_DragEnter);
            this.SoundList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SoundList_KeyUp);
            // 
            // SoundListContextMenu
            // 
            this.SoundListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.カウントリセットToolStripMenuItem,
            this.同期位置リセットToolStripMenuItem,
            this.ファイルパスリセットToolStripMenuItem,
            this.toolStripSeparator3,
            this.削除ToolStripMenuItem});
            this.SoundListContextMenu.Name = "SoundListContextMenu";
            this.SoundListContextMenu.Size = new System.Drawing.Size(160, 98);
            // 
            // カウントリセットToolStripMenuItem
            // 
            this.カウントリセットToolStripMenuItem.Name = "カウントリセットToolStripMenuItem";
            this.カウントリセットToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.カウントリセットToolStripMenuItem.Text = "カウントリセット";
            this.カウントリセットToolStripMenuItem.Click += new System.EventHandler(this.カウントリセットToolStripMenuItem_Click);
            // 
            // 同期位置リセットToolStripMenuItem
            // 
            this.同期位置リセットToolStripMenuItem.Name = "同期位置リセットToolStripMenuItem";
            this.同期位置リセットToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.同期位置リセットToolStripMenuItem.Text = "同期位置リセット";
            this.同期位置リセットToolStripMenuItem.Click += new System.EventHandler(this.同期位置リセットToolStripMenuItem_Click);
            // 
            // ファイルパスリセットToolStripMenuItem
            // 
            this.ファイルパスリセットToolStripMenuItem.Name = "ファイルパスリセットToolStripMenuItem";
            this.ファイルパスリセットToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.ファイルパスリセットToolStripMenuItem.Text = "ファイルパスリセット";
            this.ファイルパスリセットToolStripMenuItem.Click += new System.EventHandler(this.ファイルパスリセットToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(156, 6);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.削除ToolStripMenuItem.Text = "リストから削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // pushpin
            // 
            this.pushpin.Appearance = System.Windows.Forms.Appearance.Button;
            this.pushpin.AutoSize = true;
            this.pushpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pushpin.Location = new System.Drawing.Point(0, 23);
            this.pushpin.Margin = new System.Windows.Forms.Padding(0);
            this.pushpin.MinimumSize = new System.Drawing.Size(461, 16);
            this.pushpin.Name = "pushpin";
            this.pushpin.Size = new System.Drawing.Size(467, 17);
            this.pushpin.TabIndex = 16;
            this.pushpin.UseVisualStyleBackColor = true;
            this.pushpin.CheckedChanged += new System.EventHandler(this.pushpin_CheckedChanged);
            // 
            // playTimer
            // 
            this.playTimer.Interval = 200;
            this.playTimer.Tick += new System.EventHandler(this.playTimer_Tick);
            // 
            // ffTimer
            // 
            this.ffTimer.Interval = 200;
            this.ffTimer.Tick += new System.EventHandler(this.ffTimer_Tick);
            // 
            // frTimer
            // 
            this.frTimer.Interval = 200;
            this.frTimer.Tick += new System.EventHandler(this.frTimer_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.FileName = "サウンドリスト.xml";
            this.saveFileDialog1.Filter = "XMLドキュメント(*.xml)|*xml";
            this.saveFileDialog1.Title = "エクポート";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "サウンドリスト.xml";
            this.openFileDialog1.Filter = "XMLドキュメント(*.xml)|*xml";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "ファイルを開く";
            // 
            // backgroundWorkerPP
            // 
            this.backgroundWorkerPP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPP_DoWork);
            this.backgroundWorkerPP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPP_RunWorkerCompleted);
            // 
            // backgroundWorkerFF
            // 
            this.backgroundWorkerFF.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFF_DoWork);
            this.backgroundWorkerFF.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerFF_RunWorkerCompleted);
            // 
            // backgroundWorkerFR
            // 
            this.backgroundWorkerFR.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFR_DoWork);
            this.backgroundWorkerFR.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerFR_RunWorkerCompleted);
            // 
            // ScontextMenuStrip
            // 
            this.ScontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.リセットToolStripMenuItem1});
            this.ScontextMenuStrip.Name = "ScontextMenuStrip";
            this.ScontextMenuStrip.Size = new System.Drawing.Size(107, 26);
            // 
            // リセットToolStripMenuItem1
            // 
            this.リセットToolStripMenuItem1.Name = "リセットToolStripMenuItem1";
            this.リセットToolStripMenuItem1.Size = new System.Drawing.Size(106, 22);
            this.リセットToolStripMenuItem1.Text = "リセット";
            this.リセットToolStripMenuItem1.Click += new System.EventHandler(this.リセットToolStripMenuItem1_Click);
            // 
            // VcontextMenuStrip
            // 
            this.VcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.リセットToolStripMenuItem});
            this.VcontextMenuStrip.Name = "VcontextMenuStrip";
            this.VcontextMenuStrip.Size = new System.Drawing.Size(107, 26);
            // 
            // リセットToolStripMenuItem
            // 
            this.リセットToolStripMenuItem.Name = "リセットToolStripMenuItem";
            this.リセットToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.リセットToolStripMenuItem.Text = "リセット";
            this.リセットToolStripMenuItem.Click += new System.EventHandler(this.リセットToolStripMenuItem_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            // 
            // EcontextMenuStrip
            // 
            this.EcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.リセットtoolStripMenuItem2});
            this.EcontextMenuStrip.Name = "ScontextMenuStrip";
            this.EcontextMenuStrip.Size = new System.Drawing.Size(107, 26);
            // 
            // リセットtoolStripMenuItem2
            // 
            this.リセットtoolStripMenuItem2.Name = "リセットtoolStripMenuItem2";
            this.リセットtoolStripMenuItem2.Size = new System.Drawing.Size(106, 22);
            this.リセットtoolStripMenuItem2.Text = "リセット";
            this.リセットtoolStripMenuItem2.Click += new System.EventHandler(this.リセットtoolStripMenuItem2_Click);
            // 
            // backgroundWorkerRepeat
            // 
            this.backgroundWorkerRepeat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRepeat_DoWork);
            this.backgroundWorkerRepeat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRepeat_RunWorkerCompleted);
            // 
            // TcontextMenuStrip
            // 
            this.TcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.同期位置設定toolStripMenuItem});
            this.TcontextMenuStrip.Name = "ScontextMenuStrip";
            this.TcontextMenuStrip.Size = new System.Drawing.Size(147, 26);
            // 
            // 同期位置設定toolStripMenuItem
            // 
            this.同期位置設定toolStripMenuItem.Name = "同期位置設定toolStripMenuItem";
            this.同期位置設定toolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.同期位置設定toolStripMenuItem.Text = "同期位置設定";
            this.同期位置設定toolStripMenuItem.Click += new System.EventHandler(this.同期位置設定toolStripMenuItem_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer.Panel1.Controls.Add(this.tabControl);
            this.splitContainer.Panel1MinSize = 120;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.SoundList);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainer.Panel2MinSize = 120;
            this.splitContainer.Size = new System.Drawing.Size(467, 442);
            this.splitContainer.SplitterDistance = 280;
            this.splitContainer.SplitterWidth = 6;
            this.splitContainer.TabIndex = 29;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pushpin);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 23, 0, 0);
            this.splitContainer1.Panel1MinSize = 40;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.axWindowsMediaPlayer1);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(467, 200);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 29;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Margin = new System.Windows.Forms.Padding(0);
            this.axWindowsMediaPlayer1.MinimumSize = new System.Drawing.Size(466, 200);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Padding = new System.Windows.Forms.Padding(0, 38, 0, 0);
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(467, 200);
            this.axWindowsMediaPlayer1.TabIndex = 12;
            this.axWindowsMediaPlayer1.StatusChange += new System.EventHandler(this.axWindowsMediaPlayer1_StatusChange);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 200);
            this.tabControl.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl.MinimumSize = new System.Drawing.Size(466, 80);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(467, 80);
            this.tabControl.TabIndex = 28;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.playbutton);
            this.tabPage1.Controls.Add(this.speedbar);
            this.tabPage1.Controls.Add(this.volumebar);
            this.tabPage1.Controls.Add(this.mutecheckbox);
            this.tabPage1.Controls.Add(this.stopbutton);
            this.tabPage1.Controls.Add(this.prevbutton);
            this.tabPage1.Controls.Add(this.nextbutton);
            this.tabPage1.Controls.Add(this.timebar);
            this.tabPage1.Controls.Add(this.repeatbutton);
            this.tabPage1.Controls.Add(this.frbutton);
            this.tabPage1.Controls.Add(this.ffbutton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(459, 54);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "プレイヤー";
            // 
            // playbutton
            // 
            this.playbutton.AutoSize = true;
            this.playbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.playbutton.Location = new System.Drawing.Point(3, 32);
            this.playbutton.Margin = new System.Windows.Forms.Padding(2);
            this.playbutton.Name = "playbutton";
            this.playbutton.Size = new System.Drawing.Size(39, 21);
            this.playbutton.TabIndex = 30;
            this.playbutton.Text = "play";
            this.playbutton.UseVisualStyleBackColor = true;
            this.playbutton.Click += new System.EventHandler(this.playbutton_Click);
            // 
            // speedbar
            // 
            this.speedbar.AutoSize = false;
            this.speedbar.Location = new System.Drawing.Point(329, 30);
            this.speedbar.Margin = new System.Windows.Forms.Padding(0);
            this.speedbar.Maximum = 100;
            this.speedbar.Minimum = 25;
            this.speedbar.Name = "speedbar";
            this.speedbar.Size = new System.Drawing.Size(100, 22);
            this.speedbar.TabIndex = 27;
            this.speedbar.TickFrequency = 10;
            this.speedbar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.speedbar.Value = 50;
            this.speedbar.Scroll += new System.EventHandler(this.speedbar_Scroll);
            // 
            // volumebar
            // 
            this.volumebar.AutoSize = false;
            this.volumebar.Location = new System.Drawing.Point(220, 30);
            this.volumebar.Margin = new System.Windows.Forms.Padding(0);
            this.volumebar.Maximum = 100;
            this.volumebar.Name = "volumebar";
            this.volumebar.Size = new System.Drawing.Size(100, 22);
            this.volumebar.TabIndex = 33;
            this.volumebar.TickFrequency = 10;
            this.volumebar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.volumebar.Value = 50;
            this.volumebar.Scroll += new System.EventHandler(this.volumebar_Scroll);
            // 
            // mutecheckbox
            // 
            this.mutecheckbox.Appearance = System.Windows.Forms.Appearance.Button;
            this.mutecheckbox.AutoSize = true;
            this.mutecheckbox.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mutecheckbox.Location = new System.Drawing.Point(179, 33);
            this.mutecheckbox.Margin = new System.Windows.Forms.Padding(2);
            this.mutecheckbox.MinimumSize = new System.Drawing.Size(16, 16);
            this.mutecheckbox.Name = "mutecheckbox";
            this.mutecheckbox.Size = new System.Drawing.Size(39, 21);
            this.mutecheckbox.TabIndex = 32;
            this.mutecheckbox.Text = "mute";
            this.mutecheckbox.UseVisualStyleBackColor = true;
            this.mutecheckbox.CheckedChanged += new System.EventHandler(this.mutecheckbox_CheckedChanged);
            // 
            // stopbutton
            // 
            this.stopbutton.AutoSize = true;
            this.stopbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stopbutton.Location = new System.Drawing.Point(47, 32);
            this.stopbutton.Margin = new System.Windows.Forms.Padding(2);
            this.stopbutton.Name = "stopbutton";
            this.stopbutton.Size = new System.Drawing.Size(39, 21);
            this.stopbutton.TabIndex = 31;
            this.stopbutton.Text = "stop";
            this.stopbutton.UseVisualStyleBackColor = true;
            this.stopbutton.Click += new System.EventHandler(this.stopbutton_Click);
            // 
            // prevbutton
            // 
            this.prevbutton.AutoSize = true;
            this.prevbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.prevbutton.Location = new System.Drawing.Point(91, 32);
            this.prevbutton.Margin = new System.Windows.Forms.Padding(2);
            this.prevbutton.Name = "prevbutton";
            this.prevbutton.Size = new System.Drawing.Size(39, 21);
            this.prevbutton.TabIndex = 29;
            this.prevbutton.Text = "＜";
            this.prevbutton.UseVisualStyleBackColor = true;
            this.prevbutton.Click += new System.EventHandler(this.prevbutton_Click);
            // 
            // nextbutton
            // 
            this.nextbutton.AutoSize = true;
            this.nextbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nextbutton.Location = new System.Drawing.Point(135, 32);
            this.nextbutton.Margin = new System.Windows.Forms.Padding(2);
            this.nextbutton.Name = "nextbutton";
            this.nextbutton.Size = new System.Drawing.Size(39, 21);
            this.nextbutton.TabIndex = 28;
            this.nextbutton.Text = "＞";
            this.nextbutton.UseVisualStyleBackColor = true;
            this.nextbutton.Click += new System.EventHandler(this.nextbutton_Click);
            // 
            // timebar
            // 
            this.timebar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.timebar.AutoSize = false;
            this.timebar.LargeChange = 50;
            this.timebar.Location = new System.Drawing.Point(46, 5);
            this.timebar.Margin = new System.Windows.Forms.Padding(0);
            this.timebar.Maximum = 1000;
            this.timebar.Name = "timebar";
            this.timebar.Size = new System.Drawing.Size(365, 25);
            this.timebar.TabIndex = 34;
            this.timebar.TickFrequency = 0;
            this.timebar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.timebar.Scroll += new System.EventHandler(this.timebar_Scroll);
            this.timebar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timebar_KeyDown);
            this.timebar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.timebar_KeyUp);
            this.timebar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timebar_MouseDown);
            this.timebar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.timebar_MouseUp);
            // 
            // repeatbutton
            // 
            this.repeatbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.repeatbutton.AutoSize = true;
            this.repeatbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.repeatbutton.Location = new System.Drawing.Point(431, 29);
            this.repeatbutton.Margin = new System.Windows.Forms.Padding(2);
            this.repeatbutton.Name = "repeatbutton";
            this.repeatbutton.Size = new System.Drawing.Size(21, 21);
            this.repeatbutton.TabIndex = 37;
            this.repeatbutton.Text = "r";
            this.repeatbutton.UseVisualStyleBackColor = true;
            this.repeatbutton.Click += new System.EventHandler(this.repeatbutton_Click);
            // 
            // frbutton
            // 
            this.frbutton.AutoSize = true;
            this.frbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.frbutton.Location = new System.Drawing.Point(5, 5);
            this.frbutton.Margin = new System.Windows.Forms.Padding(2);
            this.frbutton.Name = "frbutton";
            this.frbutton.Size = new System.Drawing.Size(39, 21);
            this.frbutton.TabIndex = 36;
            this.frbutton.Text = "＜＜";
            this.frbutton.UseVisualStyleBackColor = true;
            this.frbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frbutton_MouseDown);
            this.frbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frbutton_MouseUp);
            // 
            // ffbutton
            // 
            this.ffbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ffbutton.AutoSize = true;
            this.ffbutton.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ffbutton.Location = new System.Drawing.Point(413, 5);
            this.ffbutton.Margin = new System.Windows.Forms.Padding(2);
            this.ffbutton.Name = "ffbutton";
            this.ffbutton.Size = new System.Drawing.Size(39, 21);
            this.ffbutton.TabIndex = 35;
            this.ffbutton.Text = "＞＞";
            this.ffbutton.UseVisualStyleBackColor = true;
            this.ffbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ffbutton_MouseDown);
            this.ffbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ffbutton_MouseUp);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(467, 0);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(467, 23);
            this.toolStripContainer1.TabIndex = 30;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.MenuBar);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(467, 442);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuBar;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(483, 245);
            this.Name = "MainForm";
            this.Text = "ソフとら";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.SoundListContextMenu.ResumeLayout(false);
            this.ScontextMenuStrip.ResumeLayout(false);
            this.VcontextMenuStrip.ResumeLayout(false);
            this.EcontextMenuStrip.ResumeLayout(false);
            this.TcontextMenuStrip.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timebar)).EndInit();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuBar;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        public System.Windows.Forms.ListView SoundList;
        private System.Windows.Forms.ContextMenuStrip SoundListContextMenu;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.CheckBox pushpin;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.Timer playTimer;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem インポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem エクスポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オプションToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem タイムスタンプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリーニングToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフとらヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer ffTimer;
        private System.Windows.Forms.Timer frTimer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPP;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFF;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFR;
        private System.Windows.Forms.ContextMenuStrip VcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem リセットToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ScontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem リセットToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フルモードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コンパクトモードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カウントリセットToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button playbutton;
        private System.Windows.Forms.TrackBar speedbar;
        private System.Windows.Forms.TrackBar volumebar;
        private System.Windows.Forms.CheckBox mutecheckbox;
        private System.Windows.Forms.Button stopbutton;
        private System.Windows.Forms.Button prevbutton;
        private System.Windows.Forms.Button nextbutton;
        private System.Windows.Forms.TrackBar timebar;
        private System.Windows.Forms.Button repeatbutton;
        private System.Windows.Forms.Button frbutton;
        private System.Windows.Forms.Button ffbutton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip EcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem リセットtoolStripMenuItem2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRepeat;
        private System.Windows.Forms.ContextMenuStrip TcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 同期位置設定toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同期位置リセットToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainer;
        public AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem ファイルパスリセットToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
    }
}
