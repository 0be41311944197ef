/*
 * Records playback positions from the main form's media player into a three-column grid (file
 * name, start time, memo). A left click on a stored row's header plays that file from its time,
 * and the list can be exported to or imported from UTF-16 XML. The public saveFlag is shared
 * state: row adds, row removals and cell changes set it false, while a finished export or import
 * sets it true. The Close menu and FormClosing both read saveFlag to decide whether to ask about
 * saving. listSaving names its columns after the grid header texts, and TimeStamp_Import accepts
 * only a file whose first table has those names in that order.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Globalization;

namespace softra
{
    public partial class TimeStamp : Form
    {
        /// <summary>
        /// データ保存確認
        /// </summary>
        public bool saveFlag = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeStamp()
        {
            // InitializeComponent has to run first because the Mono branch below changes the grid
            // it creates and attaches one more handler to it.
            InitializeComponent();
            // Mono's grid commits an empty row as soon as EditOnEnter starts editing the new row, so
            // there editing starts on a keystroke or F2, as the new row does on Windows.
            // Its grid also raises no RowHeaderMouseClick, so a click on a row header makes that row
            // current and is passed on.
            if (Type.GetType("Mono.Runtime") != null)
            {
                tmstpGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                tmstpGridView.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    // HitTest turns the click point into a grid area and row index, and only a hit
                    // on a row header goes on.
                    DataGridView.HitTestInfo hit = tmstpGridView.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.RowHeader)
                    {
                        // CurrentCell is set first because tmstpGridView_RowHeaderMouseClick reads
                        // CurrentRow, not the row index in its arguments.
                        tmstpGridView.CurrentCell = tmstpGridView[0, hit.RowIndex];
                        // Column index -1 stands for the header, and the original MouseEventArgs
                        // is passed so the handler still sees which button was pressed.
                        tmstpGridView_RowHeaderMouseClick(tmstpGridView, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
                    }
                };
            }

        } // TimeStampコンストラクタ

        /// <summary>
        /// プッシュピンチェックイベント
        /// </summary>
        private void pushpin_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the pin keeps this window above other windows, and unchecking releases it.
            if (pushpin.Checked)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        } // pushpin_CheckedChanged

        /// <summary>
        /// 記録開始・終了の切り替え
        /// </summary>
        private void 記録ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text doubles as the recording state. tmstpGridView_RowHeaderMouseClick
            // records only while it reads "記録終了(&S)", which is also the designer's initial text,
            // so recording starts out on. Changing one literal without the other stops recording.
            if (記録ToolStripMenuItem.Text == "記録開始(&S)")
            {
                記録ToolStripMenuItem.Text = "記録終了(&S)";
            }
            else
            {
                記録ToolStripMenuItem.Text = "記録開始(&S)";
            }
        } // 記録ToolStripMenuItem_Click

        /// <summary>
        /// 閉じるメニュークリックイベント
        /// </summary>
        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the grid's empty new-entry row, so "> 1" means at least one real
            // row. An emptied list closes without a prompt even when saveFlag is false.
            if (!saveFlag && tmstpGridView.Rows.Count > 1)
            {
                switch (MessageBox.Show("リストの変更が保存されていません.保存しますか？", "保存確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    // Cancel leaves the form open and saveFlag unchanged.
                    case DialogResult.Cancel:
                        break;

                    case DialogResult.No:
                        // The answer is given, so FormClosing does not ask again.
                        saveFlag = true;
                        // Close raises FormClosing, which now sees saveFlag true and returns
                        // without asking.
                        this.Close();
                        break;

                    case DialogResult.Yes:
                        // Choosing Yes saves, then closes once the save is confirmed.
                        listSaving();
                        if (saveFlag)
                        {
                            // listSaving has just set saveFlag true, so FormClosing lets the close
                            // through silently.
                            this.Close();
                        }
                        break;
                }
            }
            else
            {
                this.Close();
            }
        } // 閉じるToolStripMenuItem_Click

        /// <summary>
        /// リストエクスポート
        /// </summary>
        private void エクスポートToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new-entry row alone counts as nothing to export.
            if (tmstpGridView.Rows.Count > 1)
            {
                listSaving();
            }
            else
            {
                MessageBox.Show("出力できるデータがありません", "エクスポート", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        } // エクスポートToolStripMenuItem_Click

        /// <summary>
        /// リスト保存
        /// </summary>
        private void listSaving()
        {
            //DataGridViewからDataSetを作り,XMLで保存する.
            DialogResult result = saveFileDialog1.ShowDialog();
            // If the dialog is cancelled, nothing is written and saveFlag keeps its value, which
            // is how callers tell an abandoned save from a completed one.
            if (result == DialogResult.OK)
            {
                // The DataSet name and table name become the element names that wrap the data in
                // the written XML.
                DataSet dataSet = new DataSet("softra");
                System.Data.DataTable dataTable = dataSet.Tables.Add("TimeStamp");

                // 列追加
                foreach (DataGridViewColumn column in tmstpGridView.Columns)
                {
                    // The column names are the header texts in grid order. TimeStamp_Import
                    // compares these names by position, so renaming or reordering a header makes
                    // earlier exports fail its structure check.
                    dataTable.Columns.Add(column.HeaderText);
                }

                // レコード追加
                DataRow dtRow;
                // Rows includes the new-entry row, which the check below drops.
                foreach (DataGridViewRow drow in tmstpGridView.Rows)
                {
                    // 新規入力行はスキップ
                    if (!drow.IsNewRow)
                    {
                        dtRow = dataTable.NewRow();

                        foreach (DataGridViewColumn column in tmstpGridView.Columns)
                        {
                            // Convert.ToString turns a null cell value into an empty string, so a
                            // blank memo is saved as empty text.
                            dtRow[column.HeaderText] = Convert.ToString(drow.Cells[column.Index].Value);
                        }
                        dataTable.Rows.Add(dtRow);
                    }
                }

                // XML保存
                StreamWriter dataStreamWriter = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Unicode);
                // The file is written as UTF-16 and replaces any existing file of that name.
                // TimeStamp_Import reads the data back with the same encoding.
                dataSet.WriteXml(dataStreamWriter);
                dataStreamWriter.Close();
                // saveFlag is set only after the write, so a close that triggered this save can
                // rely on it.
                saveFlag = true;

                MessageBox.Show("エクスポート完了", "エクスポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        } // listSaving

        /// <summary>
        /// ファイル名クリック時再生イベント
        /// </summary>
        private void tmstpGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //左クリック？
            if (e.Button == MouseButtons.Left)
            {
                //MainFormの現在再生時間取得
                MainForm mainform = (MainForm)Application.OpenForms["MainForm"];
                //グリッド行ヘッダ行クリック？
                if (tmstpGridView.CurrentRow.IsNewRow)
                {
                    //記録がONになっているか
                    if (記録ToolStripMenuItem.Text == "記録終了(&S)")
                    {
                        // A left click on the header of the new-entry row records a row, and a
                        // click on any other row header plays. An empty position string adds
                        // nothing.
                        if (mainform.axWindowsMediaPlayer1.Ctlcontrols.currentPositionString != "")
                        {
                            // Only the file-name part of the current item's source URL is stored.
                            // Playback later looks it up by this name in the first column of
                            // MainForm.SoundList.
                            string fileName = Path.GetFileName(mainform.axWindowsMediaPlayer1.Ctlcontrols.currentItem.sourceURL);
                            String stampTime;
                            // A five-character position string is taken as mm:ss and padded to
                            // hh:mm:ss, e.g. "03:07" becomes "00:03:07", so the playback parse of
                            // the format "HH:mm:ss" accepts it.
                            if (mainform.axWindowsMediaPlayer1.Ctlcontrols.currentPositionString.Length == 5)
                            {
                                stampTime = "00:" + mainform.axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                            }
                            else
                            {
                                // Any other length is stored unchanged.
                                stampTime = mainform.axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;
                            }

                            String[] stampRow = { fileName, stampTime, "" };
                            // Adding the row raises RowsAdded, which marks the list unsaved and
                            // refreshes the record count.
                            tmstpGridView.Rows.Add(stampRow);
                        }
                    }
                }
                else
                {
                    //ファイル名を検索
                    Boolean find = false;

                    DateTime dateTime;

                    // The search stops at the first SoundList item whose first subitem equals the
                    // row's file name, so with duplicate names the earliest entry is played.
                    foreach (System.Windows.Forms.ListViewItem item in mainform.SoundList.Items)
                    {
                        // EditedFormattedValue is used so that a cell still being edited counts
                        // with its uncommitted text.
                        if (item.SubItems[0].Text == tmstpGridView.CurrentRow.Cells[0].EditedFormattedValue.ToString())
                        {
                            // find is set on the name match even if the time then fails to parse,
                            // so only the time error is shown.
                            find = true;
                            //開始時間を取得,フォーマットhh:mm:ss
                            if (DateTime.TryParseExact(tmstpGridView.CurrentRow.Cells[1].EditedFormattedValue.ToString(), "HH:mm:ss", null, DateTimeStyles.None, out dateTime))
                            {
                                //ファイルを開く
                                mainform.axWindowsMediaPlayer1.URL = item.SubItems[6].Text;

                                //開始時間を秒に変換
                                Double sec = dateTime.Hour * 60 * 60 + dateTime.Minute * 60 + dateTime.Second;
                                // The seconds come from the parsed time: "01:02:03" gives 3600 +
                                // 120 + 3 = 3723.
                                mainform.axWindowsMediaPlayer1.Ctlcontrols.currentPosition = sec;
                                mainform.axWindowsMediaPlayer1.Ctlcontrols.play();
                            }
                            else
                            {
                                // Reached for any text that does not match "HH:mm:ss" exactly,
                                // such as "03:07" without hours or "25:00:00", since HH stops at
                                // 23.
                                MessageBox.Show("開始時刻の書式が不正なため、再生できません" + Environment.NewLine + "（有効書式：hh:mm:ss）", "開始時刻エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        }
                    }
                    // Also shown when SoundList is empty.
                    if (!find)
                    {
                        MessageBox.Show("ファイル名が見つからないため、再生できません", "ファイル名エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }

        /// <summary>
        /// リストインポート
        /// </summary>
        private void インポートToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled dialog imports nothing.
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                TimeStamp_Import(openFileDialog1.FileName);
            }
        } // インポートToolStripMenuItem_Click

        /// <summary>
        /// TimeStamp_Import
        /// </summary>
        private void TimeStamp_Import(String filepath)
        {
            //Xmlファイルからデータを取得、グリッドに追加する
            DataSet dataSet = new DataSet();
            System.Data.DataTable dataTable;

            bool structureMismatch = false;

            // 外部エンティティを解決しない
            System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
            // A file containing a DTD throws here, and the catch below reports it as a structure
            // error.
            xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            xmlSettings.XmlResolver = null;

            // 有効なXMLかチェック
            try
            {
                // This first pass reads only the schema, so the column check runs before any data
                // is loaded. Opening by path lets the reader detect the encoding itself, while the
                // second pass forces UTF-16.
                using (System.Xml.XmlReader schemaReader = System.Xml.XmlReader.Create(filepath, xmlSettings))
                {
                    dataSet.ReadXmlSchema(schemaReader);
                }
                // Tables[0] throws when the file yields no table, and that lands in the same
                // catch.
                dataTable = dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("XMLとしてのデータ構造が正しくありません" + Environment.NewLine + "(" + ex.Message + ")", "不正構造エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // カラム構成チェック
            if (tmstpGridView.Columns.Count == dataTable.Columns.Count)
            {
                foreach (DataGridViewColumn gridColumn in tmstpGridView.Columns)
                {
                    if (gridColumn.HeaderText != dataTable.Columns[gridColumn.Index].ColumnName)
                    {
                        structureMismatch = true;
                    }
                }
            }
            else
            {
                structureMismatch = true;
            }

            if (structureMismatch)
            {
                System.Windows.Forms.MessageBox.Show("データ構造が一致しないため、インポートできません", "構造不一致エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The data is appended to any existing rows rather than replacing them. The reader
                // assumes UTF-16, the encoding that listSaving writes; the file is closed before rows
                // are added, and a read failure is reported like a structure error.
                try
                {
                    using (StreamReader dataStreamReader = new StreamReader(filepath, System.Text.Encoding.Unicode))
                    using (System.Xml.XmlReader dataReader = System.Xml.XmlReader.Create(dataStreamReader, xmlSettings))
                    {
                        dataSet.ReadXml(dataReader);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("XMLとしてのデータ構造が正しくありません" + Environment.NewLine + "(" + ex.Message + ")", "不正構造エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // レコード追加
                foreach (DataRow dtRow in dataSet.Tables[0].Rows)
                {
                    // ItemArray values fill the grid columns by position. Each Add raises
                    // RowsAdded, which clears saveFlag until the line below sets it again.
                    tmstpGridView.Rows.Add(dtRow.ItemArray);
                }

                // This is set after all rows are added so the imported list counts as saved
                // despite the per-row RowsAdded events.
                saveFlag = true;

                // One is subtracted for the new-entry row: two rows before the import plus three
                // imported gives RowCount 6 and "5レコード".
                int cnt = tmstpGridView.RowCount - 1;
                toolStripStatusLabel1.Text = cnt.ToString() + "レコード";

                MessageBox.Show("インポート完了", "インポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        } // TimeStamp_Import

        /// <summary>
        /// クリアクリックイベント
        /// </summary>
        private void クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result =
                MessageBox.Show("リストをクリアします。" + Environment.NewLine + "よろしいですか？", "リストクリア", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                // A count of 1 means only the new-entry row is present.
                if (tmstpGridView.Rows.Count == 1)
                {
                    MessageBox.Show("削除するデータはありません", "リスト削除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    tmstpGridView.Rows.Clear();
                    // リストを未保存にする
                    saveFlag = false;
                    // The label is blanked rather than set to a count.
                    toolStripStatusLabel1.Text = "";
                }
            }
        } // クリアToolStripMenuItem_Click

        /// <summary>
        /// セル更新時のイベント
        /// </summary>
        private void tmstpGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //データ更新の度に未保存にする
            saveFlag = false;
        }

        /// <summary>
        /// 保存確認しながらフォームクローズ
        /// </summary>
        private void TimeStamp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // データが変更されているか?
            if (!saveFlag && tmstpGridView.Rows.Count > 1)
            {
                // This runs for every close, including the title-bar close box and the Close calls
                // from the Close menu, which set saveFlag true first once they have asked.
                switch (MessageBox.Show("リストは変更されています。保存しますか？", "保存確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    case DialogResult.Cancel:
                        // Setting e.Cancel keeps the form and its unsaved list open.
                        e.Cancel = true;
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Yes:
                        listSaving();
                        // listSaving leaves saveFlag false when its save dialog is cancelled, so
                        // the close is cancelled and the list is kept.
                        if (!saveFlag)
                        {
                            e.Cancel = true;
                        }
                        break;
                }
            }
        } // TimeStamp_FormClosing

        /// <summary>
        /// 行追加時のイベント
        /// </summary>
        private void tmstpGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            // グリッドへの行の追加の度に未保存にする
            saveFlag = false;

            // One is subtracted for the new-entry row, so three recorded rows give RowCount 4 and
            // "3レコード".
            int cnt = tmstpGridView.RowCount - 1;
            toolStripStatusLabel1.Text = cnt.ToString() + "レコード";
        }

        /// <summary>
        /// 行削除時のイベント
        /// </summary>
        private void tmstpGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // グリッド行の削除の度に未保存にする
            saveFlag = false;

            // RowCount is read after the removal, so the label already excludes the removed row.
            int cnt = tmstpGridView.RowCount - 1;
            toolStripStatusLabel1.Text = cnt.ToString() + "レコード";
        }

        /// <summary>
        /// Deleteキー行削除
        /// </summary>
        private void tmstpGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // The null and new-row checks mean that Delete with no current cell, or on the empty
            // entry row, removes nothing.
            if (e.KeyCode == Keys.Delete && tmstpGridView.CurrentRow != null && !tmstpGridView.CurrentRow.IsNewRow)
            {
                DialogResult result = MessageBox.Show("カレントレコードを削除します。" + Environment.NewLine + "よろしいですか？", "レコード削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // Removal raises RowsRemoved, which marks the list unsaved and updates the
                    // count.
                    tmstpGridView.Rows.Remove(tmstpGridView.CurrentRow);
                }
            }
        }

        /// <summary>
        /// 削除クリック時の行削除
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //グリッド最終行か
            if (tmstpGridView.CurrentRow.IsNewRow == false)
            {
                DialogResult result =
                    MessageBox.Show("カレントレコードを削除します。" + Environment.NewLine + "よろしいですか？", "レコード削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // As with the Delete key, the removal goes through RowsRemoved.
                    tmstpGridView.Rows.Remove(tmstpGridView.CurrentRow);
                }
            }
        }

        /// <summary>
        /// ロード時のイベント
        /// </summary>
        private void TimeStamp_Load(object sender, EventArgs e)
        {
            //グリッドビューのサイズを変更
            this.tmstpGridView.Height = this.ClientSize.Height - this.menuStrip1.Height - pushpin.Height - this.statusStrip1.Height;

            //右クリックメニュー表示用(Menu表示フィールドを右クリックされるとContextMenu表示フィールドが出るようにする)
            tmstpGridView.ContextMenuStrip = contextMenuStrip1;
            // Both scroll bars let wide memos and long lists stay reachable in a small window.
            tmstpGridView.ScrollBars = ScrollBars.Both;

            //列を固定しない
            tmstpGridView.Columns[0].Frozen = false;
            // Unfreezing all three columns lets every column scroll horizontally.
            tmstpGridView.Columns[1].Frozen = false;
            tmstpGridView.Columns[2].Frozen = false;

            // 位置情報復元
            if (Properties.Settings.Default.pSave == true)
            {
                // Manual start position makes the restored Location take effect instead of the
                // default placement.
                this.StartPosition = FormStartPosition.Manual;
                // These are the values that TimeStamp_FormClosed stores.
                this.Location = new System.Drawing.Point(Properties.Settings.Default.tsLeft, Properties.Settings.Default.tsTop);
                this.Size = new System.Drawing.Size(Properties.Settings.Default.tsWidth, Properties.Settings.Default.tsHeight);
            }

        }

        private void ソフとらヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // pathレジストリ取得
            Microsoft.Win32.RegistryKey myReg = Microsoft.Win32.Registry.CurrentUser;
            // OpenSubKey returns null when the key is missing, which leads to the message below.
            myReg = myReg.OpenSubKey("Software\\ソフとら");

            if (myReg != null)
            {
                string path = (String)myReg.GetValue("Path");
                // The key is closed once the value is read, before the help file is opened.
                myReg.Close();
                // The help file is opened from the install path stored under HKCU, through the
                // shell (under Mono through xdg-open).
                MainForm.OpenHelp(path + @"\help\index.html");
            }
            else
            {
                MessageBox.Show("ソフとらヘルプが見つかりません", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Close時の位置情報更新
        /// </summary>
        private void TimeStamp_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Properties.Settings.Default.pSave == true)
            {
                // 位置情報更新
                if (this.Location.X > 0 && this.Location.X < Screen.GetBounds(this).Width)
                {
                    Properties.Settings.Default.tsLeft = this.Location.X;
                }
                if (this.Location.Y > 0 && this.Location.Y < Screen.GetBounds(this).Height)
                {
                    Properties.Settings.Default.tsTop = this.Location.Y;
                }
                // Width and height are stored without any range check.
                Properties.Settings.Default.tsWidth = this.Width;
                Properties.Settings.Default.tsHeight = this.Height;
                // Save persists the settings so that TimeStamp_Load can restore them next time.
                Properties.Settings.Default.Save();
            }
        } // TimeStamp_FormClosed

        /// <summary>
        /// ドラッグアンドドロップインポート
        /// </summary>
        private void tmstpGridView_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only the first dropped file is imported, and any others are ignored.
                var fileNames = (String[])e.Data.GetData(DataFormats.FileDrop);
                // The drop goes through the same import as the menu, with its structure checks and
                // messages.
                TimeStamp_Import(fileNames[0]);
            }
        }

        /// <summary>
        /// ドラッグアンドドロップエンター
        /// </summary>
        private void tmstpGridView_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag is accepted here, and DragDrop then ignores drops that carry no file names.
            e.Effect = DragDropEffects.All;
        }
    }
}
