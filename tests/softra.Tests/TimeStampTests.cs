using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using Xunit;
using static softra.Tests.Ui;

namespace softra.Tests
{
    public class TimeStampTests
    {
        /// <summary>Opens the timestamp window from the main window's menu.</summary>
        static TimeStamp Stamps(MainForm main)
        {
            Click(main, "タイムスタンプToolStripMenuItem");
            // Single() fails if the menu ever opens a second TimeStamp window, so every caller
            // also checks that only one instance exists.
            TimeStamp ts = Application.OpenForms.OfType<TimeStamp>().Single();
            Until(() => ts.Visible);
            // Every test starts from an empty grid. After a close and reopen this also checks that
            // the earlier rows are gone.
            Assert.Empty(Rows(ts));
            return ts;
        }

        /// <summary>
        /// The grid's trailing new-row placeholder is skipped. A null cell joins as an empty
        /// string, so an empty memo shows as a trailing comma.
        /// </summary>
        static string[] Rows(TimeStamp ts) => ts.tmstpGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

        /// <summary>Clicks a row header (under Mono the grid passes the click on itself).</summary>
        static void HeaderClick(TimeStamp ts, int row)
        {
            // Column -1 gives the row header's rectangle, and the click lands at its centre.
            System.Drawing.Rectangle r = ts.tmstpGridView.GetCellDisplayRectangle(-1, row, false);
            Raise(ts.tmstpGridView, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        static MainForm Playing(int seconds)
        {
            MainForm main = WithFiles(seconds, seconds);
            PlayPause(main, WMPPlayState.wmppsPlaying);
            return main;
        }

        [Fact]
        public void MenuOpensOneWindowAndBringsItForward()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                Click(main, "タイムスタンプToolStripMenuItem");
                Assert.Same(ts, Application.OpenForms.OfType<TimeStamp>().Single());
                Assert.True(ts.Visible);
            });
        }

        [Fact]
        public void RecordByNewRowHeaderAndToggle()
        {
            Run(() =>
            {
                MainForm main = Playing(60);
                TimeStamp ts = Stamps(main);
                main.axWindowsMediaPlayer1.Ctlcontrols.currentPosition = 5;
                // Clicking the new row's header stamps the playing file at the current position,
                // so position 5 becomes "00:00:05".
                HeaderClick(ts, ts.tmstpGridView.NewRowIndex);
                Assert.Equal(new[] { "a.wav,00:00:05," }, Rows(ts));
                ts.記録ToolStripMenuItem.PerformClick();
                Assert.Equal("記録開始(&S)", ts.記録ToolStripMenuItem.Text);
                // With recording switched off, the same click must add no row.
                HeaderClick(ts, ts.tmstpGridView.NewRowIndex);
                Assert.Single(Rows(ts));
                ts.記録ToolStripMenuItem.PerformClick();
                Assert.Equal("記録終了(&S)", ts.記録ToolStripMenuItem.Text);
            });
        }

        [Fact]
        public void ReplayFromStampAndItsErrors()
        {
            Run(() =>
            {
                MainForm main = Playing(60);
                TimeStamp ts = Stamps(main);
                // Row 0 is playable, row 1 names a file missing from the list, and row 2 uses a
                // time that is not in hh:mm:ss form.
                ts.tmstpGridView.Rows.Add("b.wav", "00:00:12", "");
                ts.tmstpGridView.Rows.Add("zzz.wav", "00:00:01", "");
                ts.tmstpGridView.Rows.Add("b.wav", "12:00", "");
                HeaderClick(ts, 0);
                Assert.Equal(main.SoundList.Items[1].SubItems[6].Text, main.axWindowsMediaPlayer1.URL);
                // The range allows for playback moving on after the seek to 12 seconds.
                Assert.InRange(main.axWindowsMediaPlayer1.Ctlcontrols.currentPosition, 12, 12.5);
                Assert.Equal(WMPPlayState.wmppsPlaying, main.axWindowsMediaPlayer1.playState);
                // Two OK answers are queued, one for each error dialog shown by rows 1 and 2. Each
                // shown dialog is recorded as "title|text".
                Answer(DialogResult.OK, DialogResult.OK);
                HeaderClick(ts, 1);
                HeaderClick(ts, 2);
                Assert.Equal(new[] { "ファイル名エラー|ファイル名が見つからないため、再生できません", "開始時刻エラー|開始時刻の書式が不正なため、再生できません" + Environment.NewLine + "（有効書式：hh:mm:ss）" }, Seen);
                // The navigation and replay shortcuts come from keySettings, so this test binds
                // them to F2, F3 and F4 here.
                Properties.keySettings.Default.tmNext = Keys.F2;
                Properties.keySettings.Default.tmPrevious = Keys.F3;
                Properties.keySettings.Default.tmPlay = Keys.F4;
                ts.tmstpGridView.CurrentCell = ts.tmstpGridView[0, 1];
                Key(main, Keys.F3);
                Assert.Equal(0, ts.tmstpGridView.CurrentRow.Index);
                Key(main, Keys.F2);
                Key(main, Keys.F2);
                Assert.Equal(2, ts.tmstpGridView.CurrentRow.Index);
                Key(main, Keys.F3);
                Key(main, Keys.F3);
                // Another file is loaded first, so the F4 replay must switch the player back to
                // b.wav as well as seek.
                main.axWindowsMediaPlayer1.URL = main.SoundList.Items[0].SubItems[6].Text;
                Key(main, Keys.F4);
                Assert.Equal(main.SoundList.Items[1].SubItems[6].Text, main.axWindowsMediaPlayer1.URL);
                Assert.InRange(main.axWindowsMediaPlayer1.Ctlcontrols.currentPosition, 12, 12.5);
            });
        }

        [Fact]
        public void ExportImportAppendsAndDropImports()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                ts.tmstpGridView.Rows.Add("a.wav", "00:00:01", "はじめ");
                ts.tmstpGridView.Rows.Add("b.wav", "00:01:02", "");
                string file = Path.Combine(Dir, "stamps.xml");
                Answer(file, DialogResult.OK);
                Click(ts, "エクスポートToolStripMenuItem");
                Assert.True(ts.saveFlag);
                // FF FE is the UTF-16 little-endian byte order mark.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(file).Take(2));
                Answer(file, DialogResult.OK);
                Click(ts, "インポートToolStripMenuItem");
                // Importing appends to the existing rows rather than replacing them, so 2 rows
                // become 4.
                Assert.Equal(new[] { "a.wav,00:00:01,はじめ", "b.wav,00:01:02,", "a.wav,00:00:01,はじめ", "b.wav,00:01:02," }, Rows(ts));
                Answer(DialogResult.OK);
                Drop(ts.tmstpGridView, file);
                // Dropping the file on the grid imports it the same way, so 4 rows become 6.
                Assert.Equal(6, Rows(ts).Length);
            });
        }

        [Fact]
        public void ExportAndImportErrors()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                Answer(DialogResult.OK);
                Click(ts, "エクスポートToolStripMenuItem");
                Assert.Equal("エクスポート|出力できるデータがありません", Seen.Last());
                ts.tmstpGridView.Rows.Add("a.wav", "00:00:01", "");
                string bad = Path.Combine(Dir, "bad.xml"), empty = Path.Combine(Dir, "empty.xml");
                File.WriteAllText(bad, "<softra><TimeStamp>");
                File.WriteAllText(empty, "<a/>");
                string other = ListXml("other.xml", "ファイル名,時刻,メモ", "a.wav,00:00:01,");
                Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                Drop(ts.tmstpGridView, bad);
                Drop(ts.tmstpGridView, empty);
                Drop(ts.tmstpGridView, other);
                // Skip(1) passes over the export message. Truncated XML and a wrong root both
                // count as bad structure, while a list file with other columns counts as a
                // structure mismatch.
                Assert.Equal(new[] { "不正構造エラー", "不正構造エラー", "構造不一致エラー" }, Seen.Skip(1).Select(m => m.Split('|')[0]));
                Assert.Equal(new[] { "a.wav,00:00:01," }, Rows(ts));
            });
        }

        [Fact]
        public void ClearAndDeleteAfterQuestion()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                foreach (string n in new[] { "a", "b", "c" }) ts.tmstpGridView.Rows.Add(n + ".wav", "00:00:01", "");
                ts.tmstpGridView.CurrentCell = ts.tmstpGridView[0, 0];
                Answer(DialogResult.Yes);
                Click(ts, "削除ToolStripMenuItem");
                ts.tmstpGridView.CurrentCell = ts.tmstpGridView[0, 0];
                Answer(DialogResult.Yes);
                // The Delete key is handled on key-up, after its own Yes confirmation, and it
                // removes b.
                Raise(ts.tmstpGridView, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "c.wav,00:00:01," }, Rows(ts));
                // Clearing the list shows three dialogs in a row.
                Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
                Click(ts, "クリアToolStripMenuItem");
                Assert.Empty(Rows(ts));
                Click(ts, "クリアToolStripMenuItem");
                Assert.Equal("リスト削除|削除するデータはありません", Seen.Last());
            });
        }

        [Fact]
        public void CloseAsksToSaveUnsavedChanges()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                ts.tmstpGridView.Rows.Add("a.wav", "00:00:01", "");
                Answer(DialogResult.Cancel);
                Click(ts, "閉じるToolStripMenuItem");
                Assert.True(ts.Visible);
                Answer(DialogResult.Cancel);
                // Closing the form directly asks the same save question as the menu item, and
                // Cancel keeps the window open.
                ts.Close();
                Assert.True(ts.Visible);
                string file = Path.Combine(Dir, "closing.xml");
                Answer(DialogResult.Yes, file, DialogResult.OK);
                Click(ts, "閉じるToolStripMenuItem");
                Assert.True(File.Exists(file));
                Assert.False(ts.Visible);
                ts = Stamps(main);
                ts.tmstpGridView.Rows.Add("a.wav", "00:00:01", "");
                Seen.Clear();
                Answer(DialogResult.No);
                Click(ts, "閉じるToolStripMenuItem");
                Assert.False(ts.Visible);
                // Answering No closes the window without saving, after a single dialog.
                Assert.Single(Seen);
            });
        }

        [Fact]
        public void PushpinAndSavedPlace()
        {
            Run(() =>
            {
                MainForm main = Main();
                TimeStamp ts = Stamps(main);
                // This is the default position on first open. The position set later survives a
                // close and reopen.
                Assert.Equal(new System.Drawing.Point(600, 100), ts.Location);
                F<CheckBox>(ts, "pushpin").Checked = true;
                Assert.True(ts.TopMost);
                ts.Location = new System.Drawing.Point(200, 150);
                ts.Close();
                ts = Stamps(main);
                Assert.Equal(new System.Drawing.Point(200, 150), ts.Location);
            });
        }
    }
}
