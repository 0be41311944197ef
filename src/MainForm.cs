/*
 * Runs the main window of a media list player: a ListView of files, an embedded Windows Media
 * Player control, and transport, volume and speed controls. Each row holds seven sub-items by
 * index: 0 name, 1 elapsed, 2 duration, 3 status, 4 sync position, 5 volume, 6 path. Most methods
 * find the loaded row by comparing sub-item 6 with currentMedia.sourceURL, and the next, previous
 * and sync routines find the current row by a non-empty status column, which only StatusChange
 * writes. Hotkeys from a keyboard hook, the buttons and the player's StatusChange event all call
 * the same play, seek, volume and speed helpers. The list goes to and from UTF-16 XML through a
 * DataSet, both for export and import and as a carry-over file read at Load and written at
 * FormClosed.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using WMPLib;
using AxWMPLib;

namespace softra
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// キーフックオブジェクト
        /// </summary>
        private KeyboardHook keyHook = new KeyboardHook();
        /// <summary>
        /// 前回アプリ終了時のサウンドリスト一時ファイル
        /// </summary>
        private string tmpFile;
        /// <summary>
        /// 再生フラグ
        /// </summary>
        private bool playFlag = false;
        /// <summary>
        /// タイムバーのキー操作中フラグ
        /// </summary>
        private bool kdsFlag = false;
        /// <summary>
        /// 現在のwindows media playerの高さ
        /// </summary>
        private int defWMPHeight;
        /// <summary>
        /// マウスドラッグ中フラグ
        /// </summary>
        private bool mdsFlag = false;
        /// <summary>
        /// タイムスタンプフォーム
        /// </summary>
        private TimeStamp tmstpForm;
        /// <summary>
        /// オプションフォーム
        /// </summary>
        private Option optForm;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            // This must run first: every later step uses SoundList, the player control, the bars
            // or the timers, and InitializeComponent creates them.
            InitializeComponent();
            // Mono lays out an auto-sized form's docked controls at the designer's size whatever the
            // window's size, so under Mono the main window does not auto-size.
            if (Type.GetType("Mono.Runtime") != null)
            {
                AutoSize = false;
            }

            // ファイルパスフォルダの取得
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser;
            // OpenSubKey returns null when the key is absent, and that sends control to the
            // Program Files fallback below. The key is opened read-only and is closed once Path
            // has been read.
            rKey = rKey.OpenSubKey(@"Software\ソフとら");
            String ProgramFolderPath;
            if (rKey != null)
            {
                ProgramFolderPath = (String)rKey.GetValue("Path");
                rKey.Close();
            }
            else
            {
                // プログラムファイルフォルダの直下に保存
                ProgramFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\ソフとら";
                // The folder is created only when it is missing, so that the carry-over file can
                // later be written to it by listSaving at close.
                if (!System.IO.Directory.Exists(ProgramFolderPath))
                {
                    System.IO.Directory.CreateDirectory(ProgramFolderPath);
                }
            }
            // 一時ファイルパスのセット
            tmpFile = Path.Combine(ProgramFolderPath, "softra_tmp.xml");

            // サウンドリストビューの初期化
            SoundList.View = View.Details;
            // The order of these seven columns fixes every SubItems[n] index used in this class.
            // listSaving writes every column but 状況, so a saved list has six columns; Load and
            // Soundlist_Importer accept a file only when it has exactly six columns and each name
            // matches a header here. Adding, removing or reordering columns shifts all of those
            // lookups.
            SoundList.Columns.Add("ファイル名", 160);
            SoundList.Columns.Add("経過時間", 80);
            SoundList.Columns.Add("録音時間", 80);
            SoundList.Columns.Add("状況", 80);
            SoundList.Columns.Add("同期位置", 80);
            SoundList.Columns.Add("ボリューム", 80);
            SoundList.Columns.Add("ファイルパス", 160);

            // With autoStart off, setting URL only loads the media. Playback starts only at the
            // explicit play() calls, after start_setting has done its resume seek and restored the
            // row's volume.
            axWindowsMediaPlayer1.settings.autoStart = false;

            // The KeyUp handler is empty, so releasing a key does nothing. Only the KeyDown
            // handler below acts on hotkeys.
            keyHook.KeyUp += new KeyEventHandler(
                delegate (object sender, KeyEventArgs e)
                {
                });

            // KeyDown does one of two things. If the option form is visible, it only fills the key
            // setting box, and only when that box has focus; no hotkey runs while the form is
            // open. Otherwise it checks every keySettings property and runs the action named by
            // each one whose stored Keys value equals the pressed combination.
            keyHook.KeyDown += new KeyEventHandler(
                delegate (object sender, KeyEventArgs e)
                {
                    // キー設定フォームが起動している場合
                    if (optForm != null && optForm.Visible)
                    {
                        // キー設定テキストボックス上でKeyDownを押した場合
                        if (optForm.KeySettingBox.Focused)
                        {
                            // KeysConverter turns the whole combination, modifiers included, into
                            // its text form for the setting box. The event args are marked so the
                            // key press is suppressed.
                            KeysConverter kc = new KeysConverter();
                            String comboKey = kc.ConvertToString(e.KeyData);
                            optForm.KeySettingBox.Text = comboKey;
                            e.SuppressKeyPress = true;
                        }
                    }
                    else
                    {
                        // other hotkey
                        foreach (System.Configuration.SettingsProperty cName in softra.Properties.keySettings.Default.Properties)
                        {
                            // A setting with a null value is skipped, so an action with no key
                            // assigned never matches.
                            if (softra.Properties.keySettings.Default[cName.Name] != null)
                            {
                                // KeyData includes modifiers, so Ctrl+P and P are different
                                // bindings. The loop does not stop at the first match: if two
                                // settings hold the same key, each of their actions runs.
                                if (e.KeyData == (Keys)softra.Properties.keySettings.Default[cName.Name])
                                {
                                    switch (cName.Name)
                                    {
                                        case "Play_Pause":
                                            // play_pause checks IsBusy again, so a press that
                                            // comes while a toggle is still pending is dropped.
                                            if (!backgroundWorkerPP.IsBusy)
                                            {
                                                play_pause();
                                            }
                                            break;
                                        case "fastForward":
                                            // Each ffTimer tick jumps ahead and starts
                                            // backgroundWorkerFF. That worker's DoWork disables
                                            // the timer again and its completion calls play(), so
                                            // a press gives a jump followed by playback rather
                                            // than a continuous scan.
                                            if (!ffTimer.Enabled)
                                            {
                                                ffTimer.Enabled = true;
                                            }
                                            break;
                                        case "fastReverse":
                                            if (!frTimer.Enabled)
                                            {
                                                frTimer.Enabled = true;
                                            }
                                            break;
                                        case "Stop":
                                            // The player's StatusChange handler then sees the
                                            // stopped state: it sets the timebar to 0, disables
                                            // playTimer and sets the button caption to "play".
                                            axWindowsMediaPlayer1.Ctlcontrols.stop();
                                            break;
                                        case "Next":
                                            // nextSoundPlay starts from the row whose status
                                            // column is set and wraps from the last row to the
                                            // first.
                                            nextSoundPlay();
                                            break;
                                        case "Previous":
                                            prevSoundPlay();
                                            break;
                                        case "snd_0":
                                            // snd_0 to snd_9 play the row at that list index.
                                            // selectedSoundPlay ignores an index at or past Count,
                                            // so snd_5 on a three-row list does nothing.
                                            selectedSoundPlay(0);
                                            break;
                                        case "snd_1":
                                            selectedSoundPlay(1);
                                            break;
                                        case "snd_2":
                                            selectedSoundPlay(2);
                                            break;
                                        case "snd_3":
                                            selectedSoundPlay(3);
                                            break;
                                        case "snd_4":
                                            selectedSoundPlay(4);
                                            break;
                                        case "snd_5":
                                            selectedSoundPlay(5);
                                            break;
                                        case "snd_6":
                                            selectedSoundPlay(6);
                                            break;
                                        case "snd_7":
                                            selectedSoundPlay(7);
                                            break;
                                        case "snd_8":
                                            selectedSoundPlay(8);
                                            break;
                                        case "snd_9":
                                            selectedSoundPlay(9);
                                            break;
                                        case "TimeStamp":
                                            // The player gives "mm:ss" for positions under an
                                            // hour, which is five characters, so the stamp is
                                            // padded to HH:mm:ss. For example "03:27" becomes
                                            // "00:03:27". With nothing loaded the string is empty
                                            // and the stamp stays "".
                                            string tmstp = "";
                                            if (axWindowsMediaPlayer1.Ctlcontrols.currentPositionString != "")
                                            {
                                                if (axWindowsMediaPlayer1.Ctlcontrols.currentPositionString.Length == 5)
                                                {
                                                    tmstp = "00:" + axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                                                }
                                                else
                                                {
                                                    tmstp = axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                                                }
                                            }
                                            // タイムスタンプフォームが起動している場合に記録する
                                            if (tmstpForm != null && tmstpForm.Visible && tmstpForm.記録ToolStripMenuItem.Text == @"記録終了(&S)")
                                            {
                                                if (axWindowsMediaPlayer1.Ctlcontrols.currentItem != null)
                                                {
                                                    // Each recorded row holds the file name taken from
                                                    // the media URL, the padded stamp, and an empty
                                                    // third cell.
                                                    string fileName = Path.GetFileName(axWindowsMediaPlayer1.Ctlcontrols.currentItem.sourceURL);
                                                    String[] r = { fileName, tmstp, ""};
                                                    tmstpForm.tmstpGridView.Rows.Add(r);
                                                }
                                            }
                                            // クリップボードにコピーモードで貼り付け
                                            if (Properties.Settings.Default.CopyTimestamp)
                                            {
                                                // With CopyTimestamp on, the stamp replaces the
                                                // clipboard contents, and Ctrl+V (SendKeys "^v") is
                                                // sent to the window that has focus. This pastes the
                                                // stamp into whatever program is in front.
                                                Clipboard.SetDataObject(tmstp);
                                                SendKeys.SendWait("^v");
                                            }
                                            break;
                                        case "tmNext":
                                            // tmNext moves the grid's current cell down one row in
                                            // column 0. It does nothing while the current row is
                                            // the grid's new-row placeholder.
                                            if (tmstpForm != null && tmstpForm.Visible)
                                            {
                                                if (!tmstpForm.tmstpGridView.CurrentRow.IsNewRow)
                                                {
                                                    tmstpForm.tmstpGridView.CurrentCell = tmstpForm.tmstpGridView[0, tmstpForm.tmstpGridView.CurrentRow.Index + 1];
                                                }
                                            }
                                            break;
                                        case "tmPrevious":
                                            if (tmstpForm != null && tmstpForm.Visible)
                                            {
                                                // tmPrevious moves up one row and stops at row 0.
                                                if (tmstpForm.tmstpGridView.CurrentRow.Index > 0)
                                                {
                                                    tmstpForm.tmstpGridView.CurrentCell = tmstpForm.tmstpGridView[0, tmstpForm.tmstpGridView.CurrentRow.Index - 1];
                                                }
                                            }
                                            break;
                                        case "tmPlay":
                                            if (tmstpForm != null && tmstpForm.Visible)
                                            {
                                                if (!tmstpForm.tmstpGridView.CurrentRow.IsNewRow)
                                                {
                                                    // tmPlay looks up the first list row whose file name
                                                    // equals the grid row's first cell. flag records
                                                    // whether any row matched, so that the missing-file
                                                    // message is shown only after the whole list has
                                                    // been checked.
                                                    bool flag = false;
                                                    foreach (ListViewItem i in SoundList.Items)
                                                    {
                                                        if (i.SubItems[0].Text == tmstpForm.tmstpGridView.CurrentRow.Cells[0].Value.ToString())
                                                        {
                                                            flag = true;
                                                            DateTime tmp;
                                                            // Only "HH:mm:ss" parses. A stamp with fractions or
                                                            // without hours is rejected with a message.
                                                            if (DateTime.TryParseExact(tmstpForm.tmstpGridView.CurrentRow.Cells[1].Value.ToString(), "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out tmp))
                                                            {
                                                                // The URL is set before the seek and play so that
                                                                // the position applies to the newly loaded file.
                                                                axWindowsMediaPlayer1.URL = i.SubItems[6].Text; // ファイルパス
                                                                // A stamp such as "01:02:03" gives 3600 + 120 + 3 =
                                                                // 3723 seconds.
                                                                Int32 sec = tmp.Hour * 60 * 60 + tmp.Minute * 60 + tmp.Second;
                                                                axWindowsMediaPlayer1.Ctlcontrols.currentPosition = sec;
                                                                // volume_setting applies the volume stored in the
                                                                // matching row, or stores the current bar value
                                                                // there if the row has none.
                                                                volume_setting();  // ボリューム同期
                                                                axWindowsMediaPlayer1.Ctlcontrols.play();
                                                            }
                                                            else
                                                            {
                                                                MessageBox.Show("開始時刻の書式が不正なため、再生できません" + Environment.NewLine + "（有効書式：hh:mm:ss）", "開始時刻エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            }
                                                            // Only the first row with a matching name is used,
                                                            // even if the list holds the same name twice.
                                                            break;
                                                        }
                                                    }
                                                    // This message is shown only when no list row has
                                                    // the file name of the current grid row.
                                                    if (!flag)
                                                    {
                                                        MessageBox.Show("ファイル名が見つからないため、再生できません", "ファイル名エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                            }
                                            break;
                                        case "vUp":     // ボリュームアップ
                                            // The volume keys turn mute off first and step the 0
                                            // to 100 bar by 1, staying within Minimum and Maximum.
                                            // volume_shortcut then also records the new value in
                                            // the loaded row's volume column.
                                            mutecheckbox.Checked = false;
                                            if (volumebar.Value < volumebar.Maximum)
                                            {
                                                volumebar.Value += 1;
                                                axWindowsMediaPlayer1.settings.volume = volumebar.Value;
                                                volume_shortcut(volumebar.Value);
                                            }
                                            break;
                                        case "vDown":   // ボリュームダウン
                                            mutecheckbox.Checked = false;
                                            if (volumebar.Value > volumebar.Minimum)
                                            {
                                                volumebar.Value -= 1;
                                                axWindowsMediaPlayer1.settings.volume = volumebar.Value;
                                                volume_shortcut(volumebar.Value);
                                            }
                                            break;
                                        case "vReset":  // ボリュームリセット
                                            // vReset sets the bar and the player to 50 but leaves
                                            // the row's volume column as it is. The next
                                            // volume_setting on that row therefore brings back the
                                            // stored value.
                                            volumebar.Value = 50;
                                            mutecheckbox.Checked = false;
                                            axWindowsMediaPlayer1.settings.volume = volumebar.Value;
                                            break;
                                        case "sUp":     // 再生速度アップ
                                            // One speed step is 1/50 of normal speed. For example,
                                            // 50 to 51 changes the rate from 1.0 to 1.02.
                                            if (speedbar.Value < speedbar.Maximum)
                                            {
                                                speedbar.Value += 1;
                                                axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            }
                                            break;
                                        case "sDown":   // 再生速度ダウン
                                            if (speedbar.Value > speedbar.Minimum)
                                            {
                                                speedbar.Value -= 1;
                                                axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            }
                                            break;
                                        case "sReset":  // 再生速度リセット
                                            // 50 on the speed bar is a rate of 1.0.
                                            speedbar.Value = 50;
                                            axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            break;
                                        case "vSet_1":  // ボリュームSET1
                                            // The preset is passed to volume_shortcut unchanged.
                                            // volume_shortcut ignores values outside the bar's 0
                                            // to 100 range, and in that case it does not unmute
                                            // either.
                                            volume_shortcut(Properties.Settings.Default.VolumePreset1);
                                            break;
                                        case "vSet_2":  // ボリュームSET2
                                            volume_shortcut(Properties.Settings.Default.VolumePreset2);
                                            break;
                                        case "vSet_3":  // ボリュームSET3
                                            volume_shortcut(Properties.Settings.Default.VolumePreset3);
                                            break;
                                        case "sSet_1":  // 再生速度SET1
                                            // Speed presets are stored as rates, and multiplying
                                            // by 50 turns them into bar units: 1.5 becomes 75. A
                                            // result outside 25 to 100 (rates 0.5 to 2.0) is
                                            // ignored. The int cast truncates, so 1.23 gives 61.5
                                            // and then 61.
                                            double sSet1 = Properties.Settings.Default.SpeedPreset1 * 50d;
                                            if (sSet1 >= speedbar.Minimum && sSet1 <= speedbar.Maximum)
                                            {
                                                speedbar.Value = (int)sSet1;
                                                axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            }
                                            break;
                                        case "sSet_2":  // 再生速度SET2
                                            double sSet2 = Properties.Settings.Default.SpeedPreset2 * 50d;
                                            if (sSet2 >= speedbar.Minimum && sSet2 <= speedbar.Maximum)
                                            {
                                                speedbar.Value = (int)sSet2;
                                                axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            }
                                            break;
                                        case "sSet_3":  // 再生速度SET3
                                            double sSet3 = Properties.Settings.Default.SpeedPreset3 * 50d;
                                            if (sSet3 >= speedbar.Minimum && sSet3 <= speedbar.Maximum)
                                            {
                                                speedbar.Value = (int)sSet3;
                                                axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                                            }
                                            break;
                                    }
                                    // Every matching binding marks the key suppressed, including
                                    // one whose case did nothing, such as tmNext while the
                                    // timestamp window is closed.
                                    e.SuppressKeyPress = true;
                                }
                            }
                        }
                    }
                });
        }
        /// <summary>
        /// クローズ時のイベント
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnClosed(EventArgs e)
        {
            // The keyboard hook is released once the window has closed, so hotkeys stop before the
            // form's controls are torn down and still act when a close is cancelled.
            base.OnClosed(e);
            // フックの番兵
            keyHook.Dispose();
        }
        /// <summary>
        /// 外部エンティティを解決しないXML読込設定
        /// </summary>
        /// <returns>XML読込設定</returns>
        private static XmlReaderSettings SafeXmlSettings()
        {
            // Readers built with these settings throw on any document that has a DOCTYPE and
            // resolve no external resources. Both the carry-over read and the import read use
            // them.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }
        /// <summary>
        /// ロードされたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 設定値を画面に反映
            // フォームサイズ
            StartPosition = FormStartPosition.Manual;   //コードで座標を指定
            // Window position and size are always restored from settings. pSave only decides
            // whether the splitter layout is restored here and whether these values are written
            // back at FormClosed.
            Location = new Point(Properties.Settings.Default.mpLeft, Properties.Settings.Default.mpTop);
            Size = new Size(Properties.Settings.Default.mpWidth, Properties.Settings.Default.mpHeight);
            // 画面表示を直前のままにする
            if (Properties.Settings.Default.pSave)
            {
                // wmpVisible holds splitContainer.IsSplitterFixed as saved at close, which is true
                // in compact mode. Compact layout is rebuilt by moving the splitter to
                // Panel1MinSize and fixing Panel1; otherwise the saved splitter distance is used.
                if (Properties.Settings.Default.wmpVisible)
                {
                    splitContainer.SplitterDistance = splitContainer.Panel1MinSize;
                    splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
                    splitContainer.IsSplitterFixed = true;
                }
                else
                {
                    splitContainer.SplitterDistance = Properties.Settings.Default.sHeight;
                }
            }

            // 各バーにコンテキストメニューを更新
            volumebar.ContextMenuStrip = VcontextMenuStrip;
            // The volume and speed bars get their reset menus. The timebar gets the menu that sets
            // the sync position from the bar's value.
            speedbar.ContextMenuStrip = ScontextMenuStrip;
            timebar.ContextMenuStrip = TcontextMenuStrip;
            // The timebar stays disabled until StatusChange sees media with a positive duration.
            timebar.Enabled = false;
            // This replaces the designer's ToolTip with a new one registered in components, so it
            // is disposed with the form. The new instance has the default delays, not the
            // designer's AutomaticDelay of 0.
            toolTip = new ToolTip(this.components);

            // 一時リスト情報を引き継ぎ
            if(File.Exists(tmpFile) && Properties.Settings.Default.tmp_lord )
            {
                // The carry-over file is read in two passes. The first pass only builds the table
                // layout so that the header can be checked before any rows load. Any failure in
                // this pass ends Load quietly with an empty list.
                DataSet ds = new DataSet();
                try
                {
                    using (XmlReader xr = XmlReader.Create(tmpFile, SafeXmlSettings()))
                    {
                        ds.ReadXmlSchema(xr);
                    }
                }
                catch (Exception)
                {
                    return;
                }
                // ヘッダー比較
                DataTable dt_file = ds.Tables[0];
                // The file is accepted only if it has exactly six columns and every caption equals
                // some SoundList header. The inner loop does not break, so a caption matching any
                // header counts. flag ends true only when all six matched; any other column count
                // leaves it false and the file is ignored.
                bool flag = false;
                if (dt_file.Columns.Count == 6)
                {
                    foreach (DataColumn dt_column in dt_file.Columns)
                    {
                        flag = false;
                        foreach (ColumnHeader sl_column in SoundList.Columns)
                        {
                            if (dt_column.Caption == sl_column.Text)
                            {
                                flag = true;
                            }
                        }
                        if (!flag)
                        {
                            break;
                        }
                    }
                }
                if (flag)
                {
                    // ファイル読込
                    foreach (ListViewItem item in SoundList.SelectedItems)
                    {
                        SoundList.Items.Remove(item);
                    }
                    // The file is read as UTF-16, the encoding listSaving writes. ReadXml fills
                    // the table whose layout the schema pass built.
                    StreamReader sr = new StreamReader(tmpFile, Encoding.Unicode);
                    ds.ReadXml(XmlReader.Create(sr, SafeXmlSettings()));
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {

                        // Values are taken by position. File columns 0 to 5 go to sub-items 0, 1,
                        // 2, 4, 5 and 6, with an empty status at index 3, so the file's columns
                        // must be in the order listSaving writes them.
                        ListViewItem lvi = new ListViewItem(row[0].ToString());
                        lvi.SubItems.Add(row[1].ToString());
                        lvi.SubItems.Add(row[2].ToString());
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add(row[3].ToString());
                        lvi.SubItems.Add(row[4].ToString());
                        lvi.SubItems.Add(row[5].ToString());
                        SoundList.Items.Add(lvi);
                    }
                    sr.Close();
                    // After the rows are added, the first row is loaded into the player and
                    // selected, and rows whose file is missing are greyed.
                    SoundList_defItemSetting();
                    nfData_Decorative();
                }
            }
        }
        /// <summary>
        /// 開くをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first filter group is the common audio types, and the last one allows any file.
            openFileDialog.Filter = "メディアファイル (*.wav,*.wma,*.mp3)|*.wav;*.wma;*.mp3" +
                "|MPEG (*.mpg,*.mpeg,*.m1v,*.mp2,*.mp3,*.mpa,*.mpe,*.mpv2,*.m3u)|*.mpg;*.mpeg;*.m1v;*.mp2;*.mp3;*.mpa;*.mpe;*.mpv2;*.m3u" +
                "|Windows Media 形式 (*.asf,*.wma,*.wmv,*.wm)|*.asf;*.wma;*.wmv;*.wm" +
                "|Audio for Windows (*.wav)|*.wav" +
                "|Audio Visual Interleave (*.avi)|*.avi" +
                "|Musical Instrument Digital Interface (*.mid,*.midi,*.rmi)|*.mid;*.midi;*.rmi" +
                "|Audio Interchange File Format (*.aif,*.aifc,*.aiff)|*.aif;*.aifc;*.aiff" +
                "|Sun Microsystems および NeXT (*.au,*.snd)|*.au;*.snd" +
                "|CD オーディオ トラック (*.cda)|*.cda" +
                "|すべてのファイル (*.*)|*.*";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                foreach (string fileName in openFileDialog.FileNames)
                {
                    // A file counts as a duplicate when its full path string equals some row's
                    // path exactly, so picking a file that is already listed adds nothing. The
                    // scan goes on after a match; it only needs one.
                    bool addFlag = true;
                    for (int i = 0; i < SoundList.Items.Count; i++)
                    {
                        if (fileName == SoundList.Items[i].SubItems[6].Text)
                        {
                            addFlag = false;
                        }
                    }
                    if (addFlag)
                    {
                        // A new row gets the file name, five empty sub-items and the full path at
                        // index 6. Duration, status and volume are filled in once the file plays.
                        ListViewItem lvi = new ListViewItem(System.IO.Path.GetFileName(fileName));
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add(fileName);
                        SoundList.Items.Add(lvi);
                    }
                }
                // The list is reset after adding, which loads the first row into the player even
                // if another file was loaded before.
                SoundList_defItemSetting();
            }

        }
        /// <summary>
        /// 終了をクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window ends the program as Application.Exit does, and raises
            // FormClosed (the carry-over list and window place) under Mono too, whose
            // Application.Exit does not.
            Close();
        }
        /// <summary>
        /// 再生速度トラックバーを操作した時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void speedbar_Scroll(object sender, EventArgs e)
        {
            // The bar runs from 25 to 100 and the rate is value/50, so 0.5 to 2.0. The tooltip
            // shows the same rate; for example 60 shows "1.2".
            axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
            double tbValue = speedbar.Value / 50d;
            toolTip.SetToolTip(speedbar, tbValue.ToString());
        }
        /// <summary>
        /// クローズ時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 一時ファイルを作成or削除
            if (SoundList.Items.Count > 0 && Properties.Settings.Default.tmp_lord)
            {
                // The carry-over file is written at close. With an empty list or tmp_lord off it is
                // deleted.
                listSaving(tmpFile, false);
            }
            else
            {
                // With an empty list or tmp_lord off, any old carry-over file is deleted, so the
                // next Load starts empty.
                if (File.Exists(tmpFile))
                {
                    File.Delete(tmpFile);
                }
            }

            // The position is saved only when the window's left and top are greater than 0 and
            // less than the screen's width and height. A window at X = 0 or at a negative X keeps
            // the previously saved value.
            if (Properties.Settings.Default.pSave)
            {
                // 画面サイズの設定値への保存
                // ウィンドウが表示されている座標に少しでもかかってるか確認
                if (Location.X > 0 && Location.X < Screen.GetBounds(this).Width)
                {
                    Properties.Settings.Default.mpLeft = Location.X;
                }
                if (Location.Y > 0 && Location.Y < Screen.GetBounds(this).Height)
                {
                    Properties.Settings.Default.mpTop = Location.Y;
                }
                Properties.Settings.Default.mpWidth = Width;
                Properties.Settings.Default.mpHeight = Height;
                // IsSplitterFixed is true only in compact mode, and Load reads this value back to
                // rebuild that layout. The splitter distance is saved in every mode.
                Properties.Settings.Default.wmpVisible = splitContainer.IsSplitterFixed;
                Properties.Settings.Default.sHeight = splitContainer.SplitterDistance;
                // Save writes the changed user settings so that the next run's Load can read them.
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// 状態変更時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void axWindowsMediaPlayer1_StatusChange(object sender, EventArgs e)
        {
            // リスト内の曲データに状況を表示
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                // Every event rewrites the whole column: the row whose path is the loaded media
                // gets the player's status text and every other row is cleared. A non-empty status
                // column is how nextSoundPlay, prevSoundPlay and SynchronousCounter find the
                // current row.
                if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                {
                    SoundList.Items[i].SubItems[3].Text = axWindowsMediaPlayer1.status;
                }
                else
                {
                    SoundList.Items[i].SubItems[3].Text = "";
                }
            }
            // ボタン表示の更新
            switch (axWindowsMediaPlayer1.playState)
            {
                // Stopped, paused and ready show "play", and playing shows "pause". Other states,
                // such as buffering, leave the caption as it was.
                case WMPPlayState.wmppsStopped:
                case WMPPlayState.wmppsPaused:
                case WMPPlayState.wmppsReady:
                    playbutton.Text = "play";
                    break;
                case WMPPlayState.wmppsPlaying:
                    playbutton.Text = "pause";
                    break;
            }
            // The timebar is enabled only for media with a positive duration, so media that
            // reports no length cannot be moved with the bar.
            if (axWindowsMediaPlayer1.currentMedia != null && axWindowsMediaPlayer1.currentMedia.duration > 0)
            {
                timebar.Enabled = true;
            }
            else
            {
                timebar.Enabled = false;
            }
            if (axWindowsMediaPlayer1.playState == WMPPlayState.wmppsPlaying)
            {
                // playで選択状態及びデュレーションの更新
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                    {
                        SoundList.Items[i].Selected = true;
                        // The duration is padded to HH:mm:ss the same way as the elapsed time, so
                        // "04:05" is stored as "00:04:05".
                        if (axWindowsMediaPlayer1.currentMedia.durationString.Length == 5)
                        {
                            SoundList.Items[i].SubItems[2].Text = "00:" + axWindowsMediaPlayer1.currentMedia.durationString;
                        }
                        else
                        {
                            SoundList.Items[i].SubItems[2].Text = axWindowsMediaPlayer1.currentMedia.durationString;
                        }
                    }
                }
                // 倍速の書換予防
                this.axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
                // playTimer runs only while playing, so the elapsed column and the timebar stop
                // moving on pause or stop.
                playTimer.Enabled = true;
            }
            else
            {
                playTimer.Enabled = false;
            }
            // stopでも進んじゃった時用の保険
            if (axWindowsMediaPlayer1.playState == WMPPlayState.wmppsStopped)
            {
                // On stop the bar goes back to 0 even if the player reported some progress.
                timebar.Value = 0;
            }
            // 曲終了したら経過時間をクリアして、リピート再生
            if (axWindowsMediaPlayer1.playState == WMPPlayState.wmppsMediaEnded)
            {
                // The row of the media that ended is found by path, so it is cleared whatever is
                // selected.
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                    {
                        // The elapsed time is cleared so that start_setting does not later resume
                        // this file at its end.
                        SoundList.Items[i].SubItems[1].Text = "";
                    }
                }
                // The repeat action runs in RunWorkerCompleted, after this StatusChange handler
                // has returned, not from inside the media-ended event. DoWork is empty, and IsBusy
                // stops a second end event from queueing another run.
                if (!backgroundWorkerRepeat.IsBusy)
                {
                    backgroundWorkerRepeat.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// リピート再生時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerRepeat_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// リピート再生時の処理完了
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerRepeat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The button caption is the repeat mode. "1" plays the same media again, and "a" moves
            // to the next row, wrapping from last to first. "r" and "s" match no case, so playback
            // stops at the end.
            switch (repeatbutton.Text)
            {
                case "1":
                    // 1曲ループ
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    break;
                case "a":
                    // 全曲再生
                    nextSoundPlay();
                    break;
            }
        }
        /// <summary>
        /// 選択曲を削除する
        /// </summary>
        private void SelectedSound_Delete()
        {
            // Every selected row is removed. The list is then reset so that the player holds the
            // new first row, or nothing when the list is empty.
            foreach (ListViewItem item in SoundList.SelectedItems)
            {
                SoundList.Items.Remove(item);
            }
            SoundList_defItemSetting();
        }
        /// <summary>
        /// リストがダブルクリックされたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void SoundList_DoubleClick(object sender, EventArgs e)
        {
            // 他データの倍速の同期化処理
            SynchronousCounter(SoundList.FocusedItem.Index);

            // The order of these steps matters. SynchronousCounter runs first, while the status
            // column still marks the row that was playing. The URL is set before the selection
            // loop, and start_setting compares the URL with the first selected row's path before
            // it does the resume seek.
            axWindowsMediaPlayer1.URL = SoundList.FocusedItem.SubItems[6].Text;
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (i == SoundList.FocusedItem.Index)
                {
                    SoundList.Items[i].Selected = true;
                }
                else
                {
                    SoundList.Items[i].Selected = false;
                }
            }
            // start_setting seeks to the row's elapsed time and restores its volume, and only then
            // does play() start.
            start_setting();
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// ドラッグドロップされたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void SoundList_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Each dropped file is matched by extension. Media files are appended as new rows,
                // and an XML file is treated as a saved list to import.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                bool lvisFlag = false;
                foreach (string fileName in files)
                {
                    // Extensions are compared in lower case, so ".MP3" files are added too.
                    // Dropped files are not checked for duplicates, unlike the open dialog.
                    switch (Path.GetExtension(fileName).ToLower())
                    {
                        case ".wav":
                        case ".wma":
                        case ".mp3":
                        case ".mpg":
                        case ".mpeg":
                        case ".m1v":
                        case ".mp2":
                        case ".mpa":
                        case ".mpe":
                        case ".mpv2":
                        case ".m3u":
                        case ".asf":
                        case ".wmv":
                        case ".wm":
                        case ".avi":
                        case ".mid":
                        case ".midi":
                        case ".rmi":
                        case ".aif":
                        case ".aifc":
                        case ".aiff":
                        case ".au":
                        case ".snd":
                        case ".cda":
                            // The new row has the same shape as one added from the open dialog:
                            // name, five empty sub-items, path at index 6.
                            ListViewItem lvi = new ListViewItem(Path.GetFileName(fileName));
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add(fileName);
                            SoundList.Items.Add(lvi);
                            lvisFlag = true;
                            break;
                        // Each dropped XML file asks for confirmation. OK runs Soundlist_Importer,
                        // which first clears the list, so media rows added earlier from the same
                        // drop are lost. Cancel returns at once, so the remaining files and the
                        // list reset are skipped.
                        case ".xml":
                            DialogResult result = MessageBox.Show("既存データは消去されます。よろしいですか？", "消去確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (result == DialogResult.OK)
                            {
                                Soundlist_Importer(fileName);
                                lvisFlag = true;
                            }
                            else if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                            break;
                    }
                }
                // The list is reset only when something was added or imported. A drop of
                // unsupported files leaves the player as it was.
                if (lvisFlag)
                {
                    SoundList_defItemSetting();
                }
            }
        }
        /// <summary>
        /// ドラッグ時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void SoundList_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop is accepted here. Files with unsupported extensions are filtered out
            // in DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// サウンド一覧の初期化
        /// </summary>
        private void SoundList_defItemSetting()
        {
            // The controls go back to their idle state: "play" caption, bar at 0 and bar disabled
            // until StatusChange enables it.
            playbutton.Text = "play";
            timebar.Value = 0;
            timebar.Enabled = false;
            if (SoundList.Items.Count > 0)
            {
                // The first row's file is loaded but not played, because autoStart is off, and
                // only that row is selected. That way SelectedItems[0] in start_setting has a row
                // to read.
                axWindowsMediaPlayer1.URL = SoundList.Items[0].SubItems[6].Text;
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (i == 0)
                    {
                        SoundList.Items[i].Selected = true;
                    }
                    else
                    {
                        SoundList.Items[i].Selected = false;
                    }
                }
            }
            else
            {
                // With no rows, an empty URL leaves the player with no media loaded.
                axWindowsMediaPlayer1.URL = "";
            }
        }
        /// <summary>
        /// リストでキーが上がった時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void SoundList_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key acts on key release. SelectedSound_Delete already resets the list, so
            // the reset here runs a second time.
            if(e.KeyCode== Keys.Delete)
            {
                SelectedSound_Delete();
                SoundList_defItemSetting();
            }
        }
        /// <summary>
        /// リストから削除をクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectedSound_Delete();
            SoundList_defItemSetting();
        }
        /// <summary>
        /// 押しピンの切り替え
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void pushpin_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the pin keeps the window above other windows, and unchecking it lets the
            // window drop behind them again.
            if (pushpin.Checked)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        }
        /// <summary>
        /// クリアをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yes on an empty list shows a message instead of clearing.
            DialogResult result = MessageBox.Show("リストをクリアします。" + Environment.NewLine + "よろしいですか？", "リストクリア", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                if (SoundList.Items.Count == 0)
                {
                    MessageBox.Show("削除するデータはありません", "リスト削除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    SoundList.Items.Clear();
                    SoundList_defItemSetting();
                }
            }
        }
        /// <summary>
        /// タイムバーの設定
        /// </summary>
        private void timebar_valset()
        {
            // The bar is updated only when the position is past 0 and the media has a positive
            // duration, so at position 0 it keeps its value. Maximum becomes the duration in whole
            // seconds and the value is clamped to it. For example, a duration of 245.7 gives
            // Maximum 245, and a position of 245.9 gives a value of 245.
            if (axWindowsMediaPlayer1.Ctlcontrols.currentPosition > 0 && axWindowsMediaPlayer1.currentMedia != null && axWindowsMediaPlayer1.currentMedia.duration > 0)
            {
                timebar.Maximum = (int)axWindowsMediaPlayer1.currentMedia.duration;
                if ((int)axWindowsMediaPlayer1.Ctlcontrols.currentPosition < timebar.Maximum)
                {
                    timebar.Value = (int)axWindowsMediaPlayer1.Ctlcontrols.currentPosition;
                }
                else
                {
                    timebar.Value = timebar.Maximum;
                }
            }
        }
        /// <summary>
        /// 一定間隔でテーブルの時刻を更新
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void playTimer_Tick(object sender, EventArgs e)
        {
            // Updates are skipped while the user holds a key or the mouse on the timebar.
            // Otherwise the bar and the elapsed text being moved by hand would be overwritten
            // every 200 ms.
            if (!kdsFlag && !mdsFlag)
            {
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                    {
                        // Positions under an hour come as "mm:ss" and are padded, so "12:03" is
                        // stored as "00:12:03", the form start_setting parses.
                        if (axWindowsMediaPlayer1.Ctlcontrols.currentPositionString.Length == 5)
                        {
                            SoundList.Items[i].SubItems[1].Text = "00:" + axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                        }
                        else
                        {
                            SoundList.Items[i].SubItems[1].Text = axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                        }
                    }
                }
                // タイムバーの設定
                timebar_valset();
            }
        }
        /// <summary>
        /// タイムスタンプメニューをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void タイムスタンプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A closed form is no longer visible, so it is replaced by a new one. A form that is
            // still showing is brought to the front instead.
            if (tmstpForm == null || !tmstpForm.Visible)
            {
                tmstpForm = new TimeStamp();
            }
            else
            {
                tmstpForm.Activate();
            }
            tmstpForm.Show();
        }
        /// <summary>
        /// オブション項目メニューをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void オプションToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each opening creates a new modal Option form. optForm keeps the last one, and the
            // KeyDown hook tests its Visible flag to decide whether keys go to the setting box.
            optForm = new Option();
            optForm.ShowDialog();
        }
        /// <summary>
        /// 同期カウント
        /// </summary>
        /// <param name="listID">リストID</param>
        private void SynchronousCounter(int listID)
        {
            // Only in "s" repeat mode, the row marked by a status is used as the reference, and
            // the target row's elapsed time is rewritten so that it resumes at the matching point.
            // The result is (elapsed − own sync, floored at 0), minus pInterval when larger than
            // it, plus the target's sync. Example: 00:05:00 with sync 00:01:00, pInterval 3 and
            // target sync 00:00:30 gives 240 − 3 + 30 = 267, written as "00:04:27".
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (SoundList.Items[i].SubItems[3].Text != "")
                {
                    if (repeatbutton.Text == "s")
                    {
                        DateTime curI;
                        // The parse results are not checked. An empty or malformed cell leaves the
                        // default DateTime, whose hour, minute and second are 0, so an unset sync
                        // position counts as 0 seconds.
                        DateTime.TryParseExact(SoundList.Items[i].SubItems[1].Text, "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out curI);
                        DateTime sycI;
                        DateTime.TryParseExact(SoundList.Items[i].SubItems[4].Text, "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out sycI);
                        DateTime refSyc;
                        DateTime.TryParseExact(SoundList.Items[listID].SubItems[4].Text, "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out refSyc);
                        Int32 ctTime;
                        // When the elapsed time is before the row's own sync point, the offset is
                        // taken as 0 rather than a negative number.
                        if (curI.Hour * 60 * 60 + curI.Minute * 60 + curI.Second < sycI.Hour * 60 * 60 + sycI.Minute * 60 + sycI.Second)
                        {
                            ctTime = 0;
                        }
                        else
                        {
                            ctTime = curI.Hour * 60 * 60 + curI.Minute * 60 + curI.Second - (sycI.Hour * 60 * 60 + sycI.Minute * 60 + sycI.Second);
                        }
                        //pInterval削除判定
                        if (ctTime > (int)Properties.Settings.Default.pInterval)
                        {
                            ctTime -= (int)Properties.Settings.Default.pInterval;
                        }
                        ctTime += refSyc.Hour * 60 * 60 + refSyc.Minute * 60 + refSyc.Second;
                        // For values under a day, TimeSpan prints hh:mm:ss, which start_setting
                        // parses back with "HH:mm:ss".
                        TimeSpan sync = new TimeSpan(0, 0, ctTime);
                        SoundList.Items[listID].SubItems[1].Text = sync.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 次の曲を再生
        /// </summary>
        private void nextSoundPlay()
        {
            // The current row is the first row with a status. The last row wraps to row 0, so with
            // three rows and row 2 current, row 0 loads. When no row has a status, nothing
            // happens.
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (SoundList.Items[i].SubItems[3].Text != "")
                {
                    if (i == SoundList.Items.Count - 1)
                    {
                        // ここに他データの倍速の同期化処理
                        SynchronousCounter(0);

                        axWindowsMediaPlayer1.URL = SoundList.Items[0].SubItems[6].Text;
                        for (int j = 0; j < SoundList.Items.Count; j++)
                        {
                            if (j == 0)
                            {
                                SoundList.Items[j].Selected = true;
                            }
                            else
                            {
                                SoundList.Items[j].Selected = false;
                            }
                        }
                    }
                    else
                    {
                        // ここに他データの倍速の同期化処理
                        SynchronousCounter(i + 1);

                        axWindowsMediaPlayer1.URL = SoundList.Items[i + 1].SubItems[6].Text;
                        for (int j = 0; j < SoundList.Items.Count; j++)
                        {
                            if (j == i + 1)
                            {
                                SoundList.Items[j].Selected = true;
                            }
                            else
                            {
                                SoundList.Items[j].Selected = false;
                            }
                        }
                    }
                    // The new row is already loaded and selected, so start_setting can resume it
                    // at its elapsed time before play().
                    start_setting();
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    break;
                }
            }
        }
        /// <summary>
        /// 前の曲を再生
        /// </summary>
        private void prevSoundPlay()
        {
            // This mirrors nextSoundPlay in the other direction: row 0 wraps to the last row, and
            // with no status set nothing happens.
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (SoundList.Items[i].SubItems[3].Text != "")
                {
                    if (i == 0)
                    {
                        // ここに他データの倍速の同期化処理
                        SynchronousCounter(SoundList.Items.Count - 1);

                        axWindowsMediaPlayer1.URL = SoundList.Items[SoundList.Items.Count - 1].SubItems[6].Text;
                        for (int j = 0; j < SoundList.Items.Count; j++)
                        {
                            if (j == SoundList.Items.Count - 1)
                            {
                                SoundList.Items[j].Selected = true;
                            }
                            else
                            {
                                SoundList.Items[j].Selected = false;
                            }
                        }
                    }
                    else
                    {
                        // ここに他データの倍速の同期化処理
                        SynchronousCounter(i - 1);

                        axWindowsMediaPlayer1.URL = SoundList.Items[i - 1].SubItems[6].Text;
                        for (int j = 0; j < SoundList.Items.Count; j++)
                        {
                            if (j == i - 1)
                            {
                                SoundList.Items[j].Selected = true;
                            }
                            else
                            {
                                SoundList.Items[j].Selected = false;
                            }
                        }
                    }
                    start_setting();
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    break;
                }
            }
        }
        /// <summary>
        /// リスト内の選択した曲を再生
        /// </summary>
        /// <param name="listID">リストID</param>
        private void selectedSoundPlay(int listID)
        {
            // An index at or past Count is ignored, so a hotkey for a missing row does nothing.
            if (SoundList.Items.Count > listID)
            {
                // ここに他データの倍速の同期化処理
                SynchronousCounter(listID);

                axWindowsMediaPlayer1.URL = SoundList.Items[listID].SubItems[6].Text;
                for (int j = 0; j < SoundList.Items.Count; j++)
                {
                    if (j == listID)
                    {
                        SoundList.Items[j].Selected = true;
                    }
                    else
                    {
                        SoundList.Items[j].Selected = false;
                    }
                }
                start_setting();
                axWindowsMediaPlayer1.Ctlcontrols.play();
                // volume_setting runs a second time after play(). start_setting has already run it
                // once.
                volume_setting();
            }
        }
        /// <summary>
        /// 次の曲ボタンクリックのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void nextbutton_Click(object sender, EventArgs e)
        {
            nextSoundPlay();
        }
        /// <summary>
        /// 前の曲ボタンクリックのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void prevbutton_Click(object sender, EventArgs e)
        {
            prevSoundPlay();
        }
        /// <summary>
        /// play,pasueボタンクリックのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void playbutton_Click(object sender, EventArgs e)
        {
            play_pause();
        }
        /// <summary>
        /// 再生/停止(停止してたら再生、再生中なら停止)
        /// </summary>
        private void play_pause()
        {
            // The toggle runs through backgroundWorkerPP. A press that comes while the previous
            // toggle is still running is dropped.
            if (!backgroundWorkerPP.IsBusy)
            {
                backgroundWorkerPP.RunWorkerAsync();
            }
        }
        /// <summary>
        /// 再生設定処理
        /// </summary>
        private void start_setting()
        {
            // 途中から再生する場合のカウントイン処理
            if (axWindowsMediaPlayer1.URL == SoundList.SelectedItems[0].SubItems[6].Text && SoundList.SelectedItems[0].SubItems[1].Text != "")
            {
                // The resume seek happens only when the loaded URL is the first selected row's
                // file and that row has an elapsed time. For example, "00:02:10" seeks to 130 s.
                // Text that does not parse as HH:mm:ss is skipped and the position is left as it
                // is.
                string csTime = SoundList.SelectedItems[0].SubItems[1].Text;
                DateTime tmp;
                if (DateTime.TryParseExact(csTime, "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out tmp))
                {
                    double sec = tmp.Hour * 60 * 60 + tmp.Minute * 60 + tmp.Second;
                    axWindowsMediaPlayer1.Ctlcontrols.currentPosition = sec;
                }
            }
            // The volume is restored from the row on every start, including starts without a seek.
            volume_setting();  // ボリューム同期
        }
        /// <summary>
        /// plapasue実行中の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerPP_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork is raised on a pool thread, so the player and the list are used on the UI
            // thread. An exception here still reaches RunWorkerCompleted as e.Error.
            if (InvokeRequired)
            {
                // Invoke runs the same handler on the UI thread and blocks the worker until it
                // finishes. There InvokeRequired is false, so the switch below runs.
                Invoke(new DoWorkEventHandler(backgroundWorkerPP_DoWork), sender, e);
                return;
            }
            // From stopped, paused or ready, the position is resumed and then moved back by
            // pInterval seconds as a count-in, never below 0. A resume at 130 s with pInterval 3
            // starts at 127 s; pausing at 50 s and pressing play again starts at 47 s. In other
            // states, playFlag keeps its last value.
            switch (axWindowsMediaPlayer1.playState)
            {
                case WMPPlayState.wmppsStopped:
                case WMPPlayState.wmppsPaused:
                case WMPPlayState.wmppsReady:
                    start_setting();
                    // 3秒前から再生中のインターバル削除
                    if (axWindowsMediaPlayer1.Ctlcontrols.currentPosition > (double)Properties.Settings.Default.pInterval)
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.currentPosition -= (double)Properties.Settings.Default.pInterval;
                    }
                    else
                    {
                        this.axWindowsMediaPlayer1.Ctlcontrols.currentPosition = 0;
                    }
                    playFlag = true;
                    break;
                case WMPPlayState.wmppsPlaying:
                    // ポーズ
                    axWindowsMediaPlayer1.Ctlcontrols.pause();
                    playFlag = false;
                    break;
            }
        }
        /// <summary>
        /// plapasue実行中の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerPP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure in DoWork is shown and nothing plays. A pause leaves playFlag false, so
            // nothing runs on completion.
            if (e.Error != null)
            {
                // The innermost exception's message is shown, and nothing plays.
                MessageBox.Show(e.Error.GetBaseException().Message, "再生エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (playFlag)
            {
                // The bar is moved to the rewound position before play() resumes.
                timebar_valset();
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }
        }
        /// <summary>
        /// ミュートの変更時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void mutecheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the player's mute flag changes; the volume bar keeps its value.
            if (mutecheckbox.Checked)
            {
                axWindowsMediaPlayer1.settings.mute = true;
            }
            else
            {
                axWindowsMediaPlayer1.settings.mute = false;
            }
        }
        /// <summary>
        /// 停止ボタンクリックのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void stopbutton_Click(object sender, EventArgs e)
        {
            // The bar is set to 0 right away, without waiting for StatusChange.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            timebar.Value = 0;
        }
        /// <summary>
        /// ボリュームトラックバーを操作した時のイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void volumebar_Scroll(object sender, EventArgs e)
        {
            // Moving the bar turns mute off, sets the player volume, and stores the value in the
            // loaded row, so each file keeps its own volume for volume_setting to restore.
            mutecheckbox.Checked = false;
            axWindowsMediaPlayer1.settings.volume = volumebar.Value;
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                {
                    SoundList.Items[i].SubItems[5].Text = volumebar.Value.ToString();
                }
            }
            toolTip.SetToolTip(volumebar, volumebar.Value.ToString());
        }
        /// <summary>
        /// キーでボリューム操作
        /// </summary>
        /// <param name="pValue">変更するボリューム値</param>
        private void volume_shortcut(double pValue)
        {
            // Out-of-range values are ignored completely, so mute and the bar both stay as they
            // were. In-range values update the bar, the player and the loaded row's volume column.
            if (pValue >= volumebar.Minimum && pValue <= volumebar.Maximum)
            {
                volumebar.Value = (int)pValue;
                mutecheckbox.Checked = false;
                axWindowsMediaPlayer1.settings.volume = volumebar.Value;
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                    {
                        SoundList.Items[i].SubItems[5].Text = volumebar.Value.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// アイテム変更時のボリューム処理
        /// </summary>
        private void volume_setting()
        {
            // A numeric volume stored in the loaded row is applied to the bar. An empty or
            // non-numeric cell keeps the current bar value. In both cases the player gets the
            // bar's value and the row stores it, so a row's first play records the volume in
            // effect at that time.
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                {
                    int tmpVol;
                    if (Int32.TryParse(SoundList.Items[i].SubItems[5].Text, out tmpVol))
                    {
                        volumebar.Value = tmpVol;
                    }
                    axWindowsMediaPlayer1.settings.volume = volumebar.Value;
                    SoundList.Items[i].SubItems[5].Text = volumebar.Value.ToString();
                }
            }
        }
        /// <summary>
        /// タイムバー操作時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void timebar_Scroll(object sender, EventArgs e)
        {
            // While the bar is moved, the tooltip and the loaded row's elapsed column show the
            // bar's value as time; 75 gives "00:01:15". The player itself seeks only on KeyUp or
            // MouseUp.
            if (axWindowsMediaPlayer1.currentMedia != null && axWindowsMediaPlayer1.currentMedia.duration > 0)
            {
                TimeSpan ts = new TimeSpan(0, 0, timebar.Value);
                toolTip.SetToolTip(timebar, ts.ToString());
                for (int i = 0; i < SoundList.Items.Count; i++)
                {
                    if (SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                    {
                        SoundList.Items[i].SubItems[1].Text = ts.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// タイムバー変更時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void timebar_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key on the bar seeks the player to the bar's value and lets playTimer
            // update again.
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = timebar.Value;
            kdsFlag = false;
        }
        /// <summary>
        /// タイムバーマウス離し時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void timebar_MouseUp(object sender, MouseEventArgs e)
        {
            // The seek happens when the mouse is released, and clearing mdsFlag lets playTimer
            // resume its updates.
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = timebar.Value;
            mdsFlag = false;
        }
        /// <summary>
        /// ffボタン押下時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ffbutton_MouseDown(object sender, MouseEventArgs e)
        {
            // The first tick comes after the 200 ms interval. A click shorter than that stops the
            // timer in MouseUp before any jump.
            ffTimer.Enabled = true;
        }
        /// <summary>
        /// ffボタンを離した時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ffbutton_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button always calls play(), even if playback was paused before the
            // press.
            ffTimer.Enabled = false;
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// 一時的に早送りタイマー処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ffTimer_Tick(object sender, EventArgs e)
        {
            // The position moves ahead by fInterval seconds if that stays before the end, or
            // always when the duration is 0. Otherwise it goes to 3 s before the end and the timer
            // stops. For example, duration 200, position 195 and fInterval 10 give 205, which is
            // past the end, so the position becomes 197.
            if (axWindowsMediaPlayer1.currentMedia != null)
            {
                if (axWindowsMediaPlayer1.currentMedia.duration == 0 || axWindowsMediaPlayer1.Ctlcontrols.currentPosition + (double)Properties.Settings.Default.fInterval < axWindowsMediaPlayer1.currentMedia.duration)
                {
                    axWindowsMediaPlayer1.Ctlcontrols.currentPosition += (double)Properties.Settings.Default.fInterval;
                }
                else
                {
                    axWindowsMediaPlayer1.Ctlcontrols.currentPosition = axWindowsMediaPlayer1.currentMedia.duration - 3;
                    ffTimer.Enabled = false;
                }
                // タイムバーの設定
                timebar_valset();
                // The worker's DoWork disables ffTimer and its completion calls play(), so holding
                // the button does not keep repeating jumps.
                if (!backgroundWorkerFF.IsBusy)
                {
                    backgroundWorkerFF.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// ffタイマー処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerFF_DoWork(object sender, DoWorkEventArgs e)
        {
            ffTimer.Enabled = false;
        }
        /// <summary>
        /// ffタイマー処理完了時処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerFF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Playback resumes after each fast-forward jump, whatever the state was before it.
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// frボタン押下時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void frbutton_MouseDown(object sender, MouseEventArgs e)
        {
            // Works like ffbutton_MouseDown: ticks start after 200 ms and each one jumps back.
            frTimer.Enabled = true;
        }
        /// <summary>
        /// frボタンを離した時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void frbutton_MouseUp(object sender, MouseEventArgs e)
        {
            frTimer.Enabled = false;
            // Releasing the button always calls play(), even if playback was paused before the
            // press.
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// 一時的に巻き戻しタイマー処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void frTimer_Tick(object sender, EventArgs e)
        {
            // The position moves back by rInterval seconds, and once that would pass the start it
            // goes to 0 and the timer stops. Position 4 with rInterval 5 gives 0.
            if (axWindowsMediaPlayer1.Ctlcontrols.currentPosition > (double)Properties.Settings.Default.rInterval)
            {
                axWindowsMediaPlayer1.Ctlcontrols.currentPosition -= (double)Properties.Settings.Default.rInterval;
            }
            else
            {
                this.axWindowsMediaPlayer1.Ctlcontrols.currentPosition = 0;
                frTimer.Enabled = false;
            }
            // タイムバーの設定
            timebar_valset();
            // As with fast forward, the worker's DoWork disables frTimer and its completion calls
            // play().
            if (!backgroundWorkerFR.IsBusy)
            {
                backgroundWorkerFR.RunWorkerAsync();
            }
        }
        /// <summary>
        /// frタイマー処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerFR_DoWork(object sender, DoWorkEventArgs e)
        {
            frTimer.Enabled = false;
        }
        /// <summary>
        /// frタイマー処理完了時処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorkerFR_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Playback resumes after each rewind jump.
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// タイムバー操作中の状態を格納
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void timebar_KeyDown(object sender, KeyEventArgs e)
        {
            // While this flag is set, playTimer leaves the bar and the elapsed column alone.
            // timebar_KeyUp clears it.
            kdsFlag = true;
        }
        /// <summary>
        /// タイムバー操作中の状態を格納
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void timebar_MouseDown(object sender, MouseEventArgs e)
        {
            // Set on press and cleared by timebar_MouseUp, so the bar can be dragged without
            // playTimer moving it back.
            mdsFlag = true;
        }
        #region インポート/エクスポート
        /// <summary>
        /// クリーニングをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void クリーニングToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Unplayable" here means the path fails File.Exists. That covers missing files, empty
            // paths, and paths File.Exists cannot check.
            DialogResult result = MessageBox.Show("リストから再生できない曲を削除します。" + Environment.NewLine + "よろしいですか？", "クリーニング", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // A copy is enumerated, since rows are removed from the list inside the loop.
                foreach (ListViewItem slItems in new System.Collections.ArrayList(SoundList.Items))
                {
                    if (!File.Exists(slItems.SubItems[6].Text))
                    {
                        SoundList.Items.Remove(slItems);
                    }
                }
                // After rows are removed, the first remaining row is loaded and selected.
                SoundList_defItemSetting();
                MessageBox.Show("クリーニング完了", "クリーニング", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// バージョン情報をクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal, so the main window waits until it is closed.
            Properties.AboutBox1 AB1 = new Properties.AboutBox1();
            AB1.ShowDialog();
        }
        /// <summary>
        /// エクスポートをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void エクスポートToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs at least one row. The path column may be written empty, depending on
            // sListPath.
            if (SoundList.Items.Count > 0)
            {
                // 音源一覧の保存処理
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // exSave true lets the sListPath setting blank the paths. The carry-over save
                    // at close passes false and always keeps them.
                    listSaving(saveFileDialog1.FileName, true);
                    MessageBox.Show("エクスポート完了", "エクスポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("出力できるデータがありません", "エクスポート", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// リストの保存処理
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private void listSaving(String filePath, bool exSave)
        {
            // 音源一覧情報を一時的に保持するデータテーブル作成
            DataSet ds = new DataSet("softra");
            // The DataSet and table names become the XML element names. Columns take the header
            // texts except 状況, which gives the six columns the import check expects.
            DataTable dt = ds.Tables.Add("soudlist");
            foreach (ColumnHeader slColumn in SoundList.Columns)
            {
                if (slColumn.Text != "状況")
                {
                    dt.Columns.Add(slColumn.Text);
                }
            }
            foreach (ListViewItem slItems in SoundList.Items)
            {
                DataRow row = dt.NewRow();
                // Sub-item i is stored under the header of column i, so values line up by name.
                // The status sub-item is skipped with its column.
                for (int i = 0; i < slItems.SubItems.Count; i++)
                {
                    if (SoundList.Columns[i].Text != "状況")
                    {
                        // An export with sListPath on writes an empty path. On import, an empty
                        // path is rebuilt from dFolder and the file name.
                        if (exSave && Properties.Settings.Default.sListPath && SoundList.Columns[i].Text == "ファイルパス")
                        {
                            row[SoundList.Columns[i].Text] = "";
                        }
                        else
                        {
                            row[SoundList.Columns[i].Text] = slItems.SubItems[i].Text;
                        }
                    }
                }
                dt.Rows.Add(row);
            }
            //ファイルを開く
            StreamWriter sw = new StreamWriter(filePath, false, Encoding.Unicode);
            ds.WriteXml(sw);
            sw.Close();
        }
        /// <summary>
        /// インポートをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void インポートToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 既存データファイルを消去
            if (SoundList.Items.Count > 0)
            {
                // Confirmation is asked only when rows exist. An empty list goes straight to the
                // file dialog.
                DialogResult result = MessageBox.Show("既存データは消去されます。よろしいですか？", "消去確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // 音源一覧の開く処理
            DialogResult result1 = openFileDialog1.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                // Soundlist_Importer clears the list before checking the file, so a rejected file
                // leaves the list empty.
                Soundlist_Importer(openFileDialog1.FileName);
            }
        }
        /// <summary>
        /// サウンドリスト・インポーター
        /// </summary>
        /// <param name="sSoundListFilePath">サウンドリストのファイルパス</param>
        private void Soundlist_Importer(string sSoundListFilePath)
        {
            // リスト初期化
            SoundList.Items.Clear();
            // ファイル読み込み処理
            DataSet ds = new DataSet();
            // The list has already been cleared at this point. A schema read failure shows a
            // message and returns with no rows.
            DataTable dt_file;
            try
            {
                using (XmlReader xr = XmlReader.Create(sSoundListFilePath, SafeXmlSettings()))
                {
                    ds.ReadXmlSchema(xr);
                }
                dt_file = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("XML構造が不正です。" + Environment.NewLine + "(" + ex.Message + ")", "XML構造エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ヘッダー比較
            bool flag = false;
            // This is the same six-column, matching-names check as at Load. When it fails, the
            // method returns without a message and the list stays empty.
            if (dt_file.Columns.Count == 6)
            {
                foreach (DataColumn dt_column in dt_file.Columns)
                {
                    flag = false;
                    foreach (ColumnHeader sl_column in SoundList.Columns)
                    {
                        if (dt_column.Caption == sl_column.Text)
                        {
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        break;
                    }
                }
            }
            // ファイル読込
            if (flag)
            {
                foreach (ListViewItem item in SoundList.SelectedItems)
                {
                    SoundList.Items.Remove(item);
                }
                // The data is read, and the file closed, before rows are added. A read failure is
                // reported like a structure error.
                try
                {
                    using (StreamReader sr = new StreamReader(sSoundListFilePath, Encoding.Unicode))
                    using (XmlReader xr = XmlReader.Create(sr, SafeXmlSettings()))
                    {
                        ds.ReadXml(xr);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("XML構造が不正です。" + Environment.NewLine + "(" + ex.Message + ")", "XML構造エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The mapping is by position, as at Load: file columns 0 to 5 go to sub-items 0,
                // 1, 2, 4, 5 and 6, and status is left empty.
                foreach (DataRow row in ds.Tables[0].Rows)
                {

                    ListViewItem lvi = new ListViewItem(row[0].ToString());
                    lvi.SubItems.Add(row[1].ToString());
                    lvi.SubItems.Add(row[2].ToString());
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add(row[3].ToString());
                    lvi.SubItems.Add(row[4].ToString());
                    String mfPath = "";
                    // An empty path is rebuilt as dFolder, a backslash and the row's name. For
                    // example, dFolder "C:\snd" and "a.mp3" give "C:\snd\a.mp3".
                    if (row[5].ToString() == "")
                    {
                        mfPath = Properties.Settings.Default.dFolder + @"\" + lvi.Text;
                    }
                    else
                    {
                        mfPath = row[5].ToString();
                    }
                    lvi.SubItems.Add(mfPath);
                    SoundList.Items.Add(lvi);
                }
                // Rows are coloured by file existence first. Then the first row is loaded and
                // selected.
                nfData_Decorative();
                SoundList_defItemSetting();
                MessageBox.Show("インポート完了", "インポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 見つからないサウンドリストを修飾する
        /// </summary>
        private void nfData_Decorative()
        {
            // Every row is coloured again, so a row whose file reappears goes back to black on
            // white. Missing files show white on dark grey.
            foreach (ListViewItem lvItem in SoundList.Items)
            {
                if (!File.Exists(lvItem.SubItems[6].Text))
                {
                    lvItem.ForeColor = Color.White;
                    lvItem.BackColor = Color.DarkGray;
                }
                else
                {
                    lvItem.ForeColor = Color.Black;
                    lvItem.BackColor = Color.White;
                }
            }
        }
        #endregion
        /// <summary>
        /// repeatボタンクリック時の処理
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void repeatbutton_Click(object sender, EventArgs e)
        {
            // The caption is the only place the repeat mode is kept.
            // backgroundWorkerRepeat_RunWorkerCompleted reads it for "1" and "a", and
            // SynchronousCounter reads it for "s".
            switch (repeatbutton.Text)
            {
                // なし -> 1曲 -> すべて -> 同期間隔調整 -> なし
                case "r":
                    repeatbutton.Text = "1";
                    break;
                case "1":
                    repeatbutton.Text = "a";
                    break;
                case "a":
                    repeatbutton.Text = "s";
                    break;
                case "s":
                    repeatbutton.Text = "r";
                    break;
            }
        }
        /// <summary>
        /// ソフとらヘルプをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ソフとらヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help page is found under the folder in the registry Path value. Without the key,
            // only a warning is shown.
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser;
            rKey = rKey.OpenSubKey(@"Software\ソフとら");
            if (rKey != null)
            {
                String ProgramFolderPath = (String)rKey.GetValue("Path");
                rKey.Close();
                OpenHelp(ProgramFolderPath + @"\help\index.html");
            }
            else
            {
                MessageBox.Show(@"ソフとらヘルプが見つかりません", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// ヘルプを開く
        /// </summary>
        /// <param name="file">ヘルプファイルのパス</param>
        internal static void OpenHelp(string file)
        {
            // Mono cannot open a document through the shell, so there the page is handed to
            // xdg-open, with '/' in place of backslashes: MONO_IOMAP does not reach xdg-open.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Process.Start("xdg-open", "\"" + file.Replace('\\', '/') + "\"");
            }
            else
            {
                // Process.Start with a document path lets the shell open it with the default
                // handler for .html files.
                Process.Start(file);
            }
        }
        #region  トラックバーコンテクストメニュー
        /// <summary>
        /// ボリュームリセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void リセットToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the same as the vReset hotkey: volume 50 and mute off. The loaded row's
            // stored volume is not changed.
            volumebar.Value = 50;
            mutecheckbox.Checked = false;
            axWindowsMediaPlayer1.settings.volume = volumebar.Value;
        }
        /// <summary>
        /// 再生速度のリセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void リセットToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // 50 on the speed bar is a rate of 1.0.
            speedbar.Value = 50;
            axWindowsMediaPlayer1.settings.rate = speedbar.Value / 50d;
        }
        /// <summary>
        /// タイムバーのリセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void リセットtoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened from, cast to TrackBar and set to
            // 0.
            TrackBar tb = (TrackBar)EcontextMenuStrip.SourceControl;
            tb.Value = 0;
        }
        /// <summary>
        /// 同期位置設定をクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void 同期位置設定toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 全リストの該当する再生中アイテムを対象に行う
            TimeSpan ts = new TimeSpan(0, 0, timebar.Value);
            // The sync position is the bar's value in seconds; 90 gives "00:01:30". After
            // timebar_valset the bar's Maximum is the duration in seconds. Every row whose path is
            // the loaded media gets the value, including duplicate rows.
            for (int i = 0; i < SoundList.Items.Count; i++)
            {
                if (axWindowsMediaPlayer1.currentMedia != null && SoundList.Items[i].SubItems[6].Text == axWindowsMediaPlayer1.currentMedia.sourceURL)
                {
                    SoundList.Items[i].SubItems[4].Text = ts.ToString();
                }
            }
        }
        #endregion
        /// <summary>
        /// アプリ終了時にタイムスタンプを閉じる
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timestamp window is asked to close first. If it is still visible afterwards, the
            // main close is cancelled and the main window stays open.
            if (tmstpForm != null)
            {
                tmstpForm.Close();
                if (tmstpForm.Visible)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// フルモードをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void フルモードToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // defWMPHeight stays 0 until compact mode has been used once. Restoring sets the
            // splitter to pin area + saved player height + tab height, for example 40 + 200 + 80 =
            // 320, and fixes Panel2 so that resizing the window changes the player area.
            if (defWMPHeight > 0)
            {
                splitContainer.SplitterDistance = splitContainer1.Panel1.Height + defWMPHeight + tabControl.Height;
                splitContainer1.Height = splitContainer1.Height + defWMPHeight;
            }
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitContainer.IsSplitterFixed = false;
        }
        /// <summary>
        /// コンパクトモードをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void コンパクトモードToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The player's height is saved first so that full mode can restore it. The splitter
            // then goes to pin area + tab height, 40 + 80 = 120 in the designer layout, and Panel1
            // is fixed so that resizing changes only the list.
            defWMPHeight = splitContainer1.Panel2.Height;
            splitContainer.SplitterDistance = splitContainer1.Panel1.Height + tabControl.Height;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.IsSplitterFixed = true;
        }
        /// <summary>
        /// カウントリセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void カウントリセットToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the elapsed time makes start_setting start this row from 0 instead of
            // resuming.
            if (SoundList.SelectedItems.Count > 0)
            {
                SoundList.SelectedItems[0].SubItems[1].Text = "";
            }
        }
        /// <summary>
        /// 同期位置リセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void 同期位置リセットToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty sync position counts as 0 seconds in SynchronousCounter.
            if (SoundList.SelectedItems.Count > 0)
            {
                SoundList.SelectedItems[0].SubItems[4].Text = "";
            }
        }
        /// <summary>
        /// ファイルパスリセットをクリックしたときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ファイルパスリセットToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After OK, every row's path becomes dFolder, a backslash and the row's name. Rows are
            // then coloured by whether the new file exists, and the first row is loaded again.
            if (SoundList.Items.Count > 0)
            {
                // ファイル読み込み処理
                DialogResult result = MessageBox.Show("既存データのファイルパスが、デフォルトフォルダ直下にあるもとして修正されます。よろしいですか？", "パス書き換え確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                switch (result)
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.OK:
                        for (int i = 0; i < SoundList.Items.Count; i++)
                        {
                            SoundList.Items[i].SubItems[6].Text = Properties.Settings.Default.dFolder + @"\" + SoundList.Items[i].SubItems[0].Text;
                        }
                        nfData_Decorative();
                        SoundList_defItemSetting();
                        break;
                }
            }
        }
    }
}
