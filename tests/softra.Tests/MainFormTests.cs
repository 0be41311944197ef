/*
 * xUnit tests that drive MainForm through its buttons, menus, list, track bars and hotkeys inside
 * Run, and check the list rows, the settings and the media player stub. In the stub, position
 * comes from a clock scaled by rate, and media reaches its end only for WAV files whose header
 * gives a length, so the tests build their lists from such files of chosen seconds. Answer is
 * called before each action that opens dialogs, one value or callback per dialog. Messages shown
 * are read back from Seen as two parts joined by a bar. Tests write to the shared
 * Properties.Settings.Default and keySettings.Default, and each test sets the values it relies on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using Xunit;
using static softra.Tests.Ui;

namespace softra.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// P(m) is the form's media player, the stub control, whose Ctlcontrols, settings and
        /// playState the tests read back.
        /// </summary>
        static AxWMPLib.AxWindowsMediaPlayer P(MainForm m) => m.axWindowsMediaPlayer1;
        /// <summary>
        /// SubItems follow the seven columns checked in the first test: 1 elapsed, 2 length, 3
        /// status, 4 sync position, 5 volume, 6 file path.
        /// </summary>
        static ListViewItem Row(MainForm m, int i) => m.SoundList.Items[i];

        [Fact]
        public void StartShowsEmptyListWithSevenColumns()
        {
            Run(() =>
            {
                MainForm main = Main();
                // A fresh form has this title, these columns in this order, no rows, and a time
                // bar that stays disabled until something plays; it sits at (100, 100).
                Assert.Equal("ソフとら", main.Text);
                Assert.Equal(new[] { "ファイル名", "経過時間", "録音時間", "状況", "同期位置", "ボリューム", "ファイルパス" },
                    main.SoundList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Empty(main.SoundList.Items);
                Assert.False(F<TrackBar>(main, "timebar").Enabled);
                Assert.Equal(new Point(100, 100), main.Location);
            });
        }

        [Fact]
        public void OpenAddsFilesOnceAndLoadsFirst()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5);
                // Opening a path that is already listed adds no second row; the first row is
                // selected and loaded as the player URL.
                Open(main, Row(main, 0).SubItems[6].Text);
                Until(() => Answered);
                Assert.Equal(2, main.SoundList.Items.Count);
                Assert.True(Row(main, 0).Selected);
                Assert.Equal(Row(main, 0).SubItems[6].Text, P(main).URL);
            });
        }

        [Fact]
        public void DropAddsMediaByExtensionAndXmlReplacesList()
        {
            Run(() =>
            {
                MainForm main = Main();
                // Media are picked by extension without regard to case, so X.WAV is kept and
                // notes.txt is dropped.
                Drop(main.SoundList, Wav("X.WAV", 5), Path.Combine(Dir, "voice.mp3"), Path.Combine(Dir, "notes.txt"));
                Assert.Equal(new[] { "voice.mp3", "X.WAV" }, main.SoundList.Items.Cast<ListViewItem>().Select(i => i.Text));
                string list = ListXml("drop.xml", "ファイル名,経過時間,録音時間,同期位置,ボリューム,ファイルパス", "q.wav,,,,40," + Wav("q.wav", 5));
                Answer(DialogResult.OK, DialogResult.OK);
                // Dropping an XML list first asks to erase the current rows, then replaces them,
                // leaving only q.wav.
                Drop(main.SoundList, list);
                Assert.Equal("消去確認|既存データは消去されます。よろしいですか？", Seen[0]);
                Assert.Equal("q.wav", Assert.Single(main.SoundList.Items.Cast<ListViewItem>()).Text);
            });
        }

        [Fact]
        public void PlayResumesBeforeElapsedAndPauses()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60);
                // With 10 s stored as elapsed, play resumes a little earlier, at 7 to 8 s. The
                // same 3 s step back shows in the sync test below.
                Row(main, 0).SubItems[1].Text = "00:00:10";
                PlayPause(main, WMPPlayState.wmppsPlaying);
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 7, 8);
                Assert.Equal("再生中", Row(main, 0).SubItems[3].Text);
                Assert.Equal("00:01:00", Row(main, 0).SubItems[2].Text);
                Assert.Equal("pause", F<Button>(main, "playbutton").Text);
                // While playing, the bar value is whole seconds of position, and the elapsed
                // column is rewritten from the player, so the 10 s set above gives way to 00:00:07
                // and on.
                Until(() => F<TrackBar>(main, "timebar").Value >= 7 && Row(main, 0).SubItems[1].Text.StartsWith("00:00:0"), "time bar follows");
                PlayPause(main, WMPPlayState.wmppsPaused);
                Assert.Equal("一時停止", Row(main, 0).SubItems[3].Text);
            });
        }

        [Fact]
        public void DoubleClickPlaysThatRow()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5);
                // Only the focused row is set; the double-click plays that row and also selects
                // it.
                main.SoundList.FocusedItem = Row(main, 1);
                Raise(main.SoundList, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(WMPPlayState.wmppsPlaying, P(main).playState);
                Assert.Equal(Row(main, 1).SubItems[6].Text, P(main).URL);
                Assert.True(Row(main, 1).Selected);
            });
        }

        [Fact]
        public void StopRewindsTimeBar()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60);
                PlayPause(main, WMPPlayState.wmppsPlaying);
                // Setting currentPosition moves the stub's clock base, and the time bar follows on
                // its next update; stop then puts both back to 0.
                P(main).Ctlcontrols.currentPosition = 20;
                Until(() => F<TrackBar>(main, "timebar").Value >= 20);
                Click(main, "stopbutton");
                Assert.Equal(WMPPlayState.wmppsStopped, P(main).playState);
                Assert.Equal(0, F<TrackBar>(main, "timebar").Value);
                Assert.Equal(0, P(main).Ctlcontrols.currentPosition);
            });
        }

        [Fact]
        public void NextAndPreviousWrapAround()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5);
                Func<string> url = () => P(main).URL;
                PlayPause(main, WMPPlayState.wmppsPlaying);
                Click(main, "nextbutton");
                Assert.Equal(Row(main, 1).SubItems[6].Text, url());
                // Next from the last row wraps to the first, and previous from the first wraps to
                // the last, with playback kept going across each jump.
                Click(main, "nextbutton");
                Assert.Equal(Row(main, 0).SubItems[6].Text, url());
                Click(main, "prevbutton");
                Assert.Equal(Row(main, 1).SubItems[6].Text, url());
                Assert.Equal(WMPPlayState.wmppsPlaying, P(main).playState);
            });
        }

        [Fact]
        public void FastForwardAndReverseJumpPerTick()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60);
                PlayPause(main, WMPPlayState.wmppsPlaying);
                P(main).Ctlcontrols.currentPosition = 10;
                Button ff = F<Button>(main, "ffbutton"), fr = F<Button>(main, "frbutton");
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // Holding fast-forward jumps 5 s per tick: from 10 s the first tick lands between
                // 15 and 16.
                Raise(ff, "OnMouseDown", left);
                Until(() => P(main).Ctlcontrols.currentPosition >= 15, "fast-forward tick");
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 15, 16);
                Pump(100);
                double held = P(main).Ctlcontrols.currentPosition;
                Raise(ff, "OnMouseUp", left);
                Assert.Equal(WMPPlayState.wmppsPlaying, P(main).playState);
                // Releasing leaves playback running on from where the jumps stopped.
                Assert.True(P(main).Ctlcontrols.currentPosition >= held, "position runs on after release");
                P(main).Ctlcontrols.currentPosition = 2;
                Raise(fr, "OnMouseDown", left);
                // Reverse from 2 s clamps at 0, and frTimer turns itself off there.
                Until(() => !F<Timer>(main, "frTimer").Enabled, "reverse stops at 0");
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 0, 1);
                Raise(fr, "OnMouseUp", left);
            });
        }

        [Fact]
        public void RepeatModesAtMediaEndAndSyncOffset()
        {
            Run(() =>
            {
                // Two 1 s WAV files, so the stub's end check reports MediaEnded about a second
                // after play starts.
                MainForm main = WithFiles(1, 1);
                Button repeat = F<Button>(main, "repeatbutton");
                List<string> modes = new List<string>();
                // Four clicks show the labels 1, a, s, r; the fifth click below wraps back to 1.
                for (int i = 0; i < 4; i++) { repeat.PerformClick(); modes.Add(repeat.Text); }
                Assert.Equal(new[] { "1", "a", "s", "r" }, modes);
                List<WMPPlayState> states = new List<WMPPlayState>();
                P(main).StatusChange += (s, e) => states.Add(P(main).playState);
                repeat.PerformClick();
                PlayPause(main, WMPPlayState.wmppsPlaying);
                // The stub goes MediaEnded then Stopped, and in mode 1 the form plays the same URL
                // again, so MediaEnded must be recorded while playState is back at Playing.
                Until(() => states.Contains(WMPPlayState.wmppsMediaEnded) && P(main).playState == WMPPlayState.wmppsPlaying, "1 plays again");
                Assert.Equal(Row(main, 0).SubItems[6].Text, P(main).URL);
                // Mode a moves on to the next row at media end.
                repeat.PerformClick();
                main.SoundList.SelectedItems.Clear();
                Until(() => P(main).URL == Row(main, 1).SubItems[6].Text && P(main).playState == WMPPlayState.wmppsPlaying, "a plays the next");
            });
            Run(() =>
            {
                MainForm main = WithFiles(60, 60);
                // Three clicks from start set mode s, which carries the sync offset across rows.
                for (int i = 0; i < 3; i++) Click(main, "repeatbutton");
                PlayPause(main, WMPPlayState.wmppsPlaying);
                PlayPause(main, WMPPlayState.wmppsPaused);
                Row(main, 0).SubItems[1].Text = "00:00:20";
                Row(main, 0).SubItems[4].Text = "00:00:10";
                Row(main, 1).SubItems[4].Text = "00:00:30";
                Click(main, "nextbutton");
                // Row 0 is 20 − 10 = 10 s past its sync point. Row 1 starts at 30 + 10 = 40 s,
                // shown as 37 after the usual 3 s step back.
                Assert.Equal("00:00:37", Row(main, 1).SubItems[1].Text);
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 37, 38);
            });
        }

        [Fact]
        public void VolumeMuteSpeedAndResets()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5);
                TrackBar volume = F<TrackBar>(main, "volumebar"), speed = F<TrackBar>(main, "speedbar");
                CheckBox mute = F<CheckBox>(main, "mutecheckbox");
                // Moving the volume bar clears mute, sets the player volume and writes 30 into the
                // playing row's volume column.
                mute.Checked = true;
                Assert.True(P(main).settings.mute);
                volume.Value = 30;
                Raise(volume, "OnScroll", EventArgs.Empty);
                Assert.False(mute.Checked);
                Assert.Equal(30, P(main).settings.volume);
                Assert.Equal("30", Row(main, 0).SubItems[5].Text);
                speed.Value = 75;
                Raise(speed, "OnScroll", EventArgs.Empty);
                // Bar 75 gives rate 1.5 and bar 50 gives 1.0, so rate is the bar value divided by
                // 50.
                Assert.Equal(1.5, P(main).settings.rate);
                Row(main, 1).SubItems[5].Text = "80";
                main.SoundList.FocusedItem = Row(main, 1);
                // A row's stored volume of 80 is applied to both the bar and the player when that
                // row is played.
                Raise(main.SoundList, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(80, volume.Value);
                Assert.Equal(80, P(main).settings.volume);
                // The two reset items bring back volume 50 and rate 1.0, with the speed bar at 50.
                Click(main, "リセットToolStripMenuItem");
                Click(main, "リセットToolStripMenuItem1");
                Assert.Equal(50, P(main).settings.volume);
                Assert.Equal(1.0, P(main).settings.rate);
                Assert.Equal(50, speed.Value);
            });
        }

        [Fact]
        public void TimeBarSeeksOnReleaseAndSetsSyncPosition()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60);
                TrackBar bar = F<TrackBar>(main, "timebar");
                PlayPause(main, WMPPlayState.wmppsPlaying);
                Until(() => bar.Enabled);
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // While the mouse is down, dragging only updates the elapsed column; the seek to
                // 30 s happens on mouse up.
                Raise(bar, "OnMouseDown", left);
                bar.Value = 30;
                Raise(bar, "OnScroll", EventArgs.Empty);
                Pump(300);
                Assert.Equal("00:00:30", Row(main, 0).SubItems[1].Text);
                Raise(bar, "OnMouseUp", left);
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 30, 30.5);
                // Keys work the same way: during the press, playback updates must not overwrite
                // the bar, which still reads 45 after 300 ms, and the seek happens on key up.
                Raise(bar, "OnKeyDown", new KeyEventArgs(Keys.Right));
                bar.Value = 45;
                Pump(300);
                Assert.Equal(45, bar.Value);
                Raise(bar, "OnKeyUp", new KeyEventArgs(Keys.Right));
                Assert.InRange(P(main).Ctlcontrols.currentPosition, 45, 45.5);
                // The sync-position item copies the current position into column 4.
                Click(main, "同期位置設定toolStripMenuItem");
                Assert.Equal("00:00:45", Row(main, 0).SubItems[4].Text);
            });
        }

        [Fact]
        public void ListMenuResetsAndDelete()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5, 5);
                Row(main, 0).SubItems[1].Text = "00:00:04";
                Row(main, 0).SubItems[4].Text = "00:00:02";
                // These two items blank the elapsed and sync columns.
                Click(main, "カウントリセットToolStripMenuItem");
                Click(main, "同期位置リセットToolStripMenuItem");
                Assert.Equal("", Row(main, 0).SubItems[1].Text);
                Assert.Equal("", Row(main, 0).SubItems[4].Text);
                Properties.Settings.Default.dFolder = "/music";
                Answer(DialogResult.OK);
                // Path reset joins dFolder and the name with a backslash, giving /music\b.wav; no
                // such file exists, so the row turns dark gray.
                Click(main, "ファイルパスリセットToolStripMenuItem");
                Assert.Equal(@"/music\b.wav", Row(main, 1).SubItems[6].Text);
                Assert.Equal(Color.DarkGray, Row(main, 1).BackColor);
                // The menu item deletes the first row; the Delete key then removes b.wav, leaving
                // only c.wav.
                Click(main, "削除ToolStripMenuItem");
                Assert.Equal(new[] { "b.wav", "c.wav" }, main.SoundList.Items.Cast<ListViewItem>().Select(i => i.Text));
                Raise(main.SoundList, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal("c.wav", Assert.Single(main.SoundList.Items.Cast<ListViewItem>()).Text);
            });
        }

        [Fact]
        public void ExportImportRoundTripWithoutPaths()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5);
                Row(main, 0).SubItems[4].Text = "00:00:03";
                // With sListPath on, export writes the path element empty, as <ファイルパス />.
                Properties.Settings.Default.sListPath = true;
                Properties.Settings.Default.dFolder = Dir;
                string file = Path.Combine(Dir, "list.xml");
                Answer(file, DialogResult.OK);
                Click(main, "エクスポートToolStripMenuItem");
                byte[] bytes = File.ReadAllBytes(file);
                // The file is UTF-16 little-endian with byte-order mark FF FE, and the status
                // column is left out.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2));
                string text = System.Text.Encoding.Unicode.GetString(bytes);
                Assert.Contains("<同期位置>00:00:03</同期位置>", text);
                Assert.Contains("<ファイルパス />", text);
                Assert.DoesNotContain("状況", text);
                File.Delete(Path.Combine(Dir, "b.wav"));
                Answer(DialogResult.OK, file, DialogResult.OK);
                Click(main, "インポートToolStripMenuItem");
                // Import rebuilds each path as dFolder, a backslash and the name. The existing
                // a.wav row is white and the deleted b.wav row dark gray.
                Assert.Equal(Dir + @"\a.wav", Row(main, 0).SubItems[6].Text);
                Assert.Equal("00:00:03", Row(main, 0).SubItems[4].Text);
                Assert.Equal(Color.White, Row(main, 0).BackColor);
                Assert.Equal(Color.DarkGray, Row(main, 1).BackColor);
                Assert.Equal("インポート|インポート完了", Seen.Last());
            });
        }

        [Fact]
        public void ExportAndImportErrors()
        {
            Run(() =>
            {
                MainForm main = Main();
                Answer(DialogResult.OK);
                Click(main, "エクスポートToolStripMenuItem");
                // Exporting an empty list only shows a message.
                Assert.Equal("エクスポート|出力できるデータがありません", Seen.Last());
                string bad = Path.Combine(Dir, "bad.xml"), empty = Path.Combine(Dir, "empty.xml");
                File.WriteAllText(bad, "<softra><soudlist>");
                File.WriteAllText(empty, "<a/>");
                string other = ListXml("other.xml", "ファイル名,メモ", "a.wav,x");
                // A truncated document and one with the wrong root element both give the XML
                // structure error.
                foreach (string f in new[] { bad, empty })
                {
                    Answer(f, DialogResult.OK);
                    Click(main, "インポートToolStripMenuItem");
                    Assert.StartsWith("XML構造エラー|XML構造が不正です。", Seen.Last());
                }
                int seen = Seen.Count;
                Answer(other);
                // A well-formed list whose columns do not match adds no rows and shows no message.
                Click(main, "インポートToolStripMenuItem");
                Until(() => Answered);
                Assert.Equal(seen, Seen.Count);
                Assert.Empty(main.SoundList.Items);
            });
        }

        [Fact]
        public void CleaningClearAndListMenu()
        {
            Run(() =>
            {
                MainForm main = WithFiles(5, 5, 5);
                // With every file present, cleaning shows no dialog and removes nothing.
                Click(main, "クリアToolStripMenuItem");
                Pump(300);
                Assert.Empty(Seen);
                Assert.Equal(3, main.SoundList.Items.Count);
                File.Delete(Path.Combine(Dir, "a.wav"));
                File.Delete(Path.Combine(Dir, "b.wav"));
                Answer(DialogResult.Yes, DialogResult.OK);
                // After two files are deleted, confirming removes the rows whose files are gone.
                Click(main, "クリーニングToolStripMenuItem");
                Assert.Equal("c.wav", Assert.Single(main.SoundList.Items.Cast<ListViewItem>()).Text);
                Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
                // Clearing the list asks twice before removing every row; on an empty list it only
                // reports that there is nothing to delete.
                Click(main, "クリアToolStripMenuItem1");
                Assert.Empty(main.SoundList.Items);
                Click(main, "クリアToolStripMenuItem1");
                Assert.Equal("リスト削除|削除するデータはありません", Seen.Last());
            });
        }

        [Fact]
        public void CompactFullModeAndPushpin()
        {
            Run(() =>
            {
                MainForm main = Main();
                SplitContainer split = F<SplitContainer>(main, "splitContainer");
                int full = split.SplitterDistance;
                // Compact mode fixes the splitter and moves it up; full mode frees it and brings
                // the distance back to within one pixel.
                Click(main, "コンパクトモードToolStripMenuItem");
                Assert.True(split.IsSplitterFixed);
                Assert.True(split.SplitterDistance < full);
                Click(main, "フルモードToolStripMenuItem");
                Assert.False(split.IsSplitterFixed);
                Assert.InRange(split.SplitterDistance, full - 1, full);
                F<CheckBox>(main, "pushpin").Checked = true;
                // The pushpin check box keeps the window on top.
                Assert.True(main.TopMost);
            });
        }

        [Fact]
        public void ListAndPlaceCarryOverToNextStart()
        {
            Run(() =>
            {
                SetInstallPath(Dir);
                MainForm main = WithFiles(5, 5);
                Row(main, 1).SubItems[4].Text = "00:00:02";
                Row(main, 1).SubItems[5].Text = "70";
                main.Location = new Point(150, 160);
                main.Size = new Size(800, 700);
                // Exit writes softra_tmp.xml under the install path, and the next form restores
                // size, location, paths, sync and volume from it.
                Click(main, "終了ToolStripMenuItem");
                Assert.True(File.Exists(Path.Combine(Dir, "softra_tmp.xml")));
                MainForm next = Main();
                Assert.Equal(new Size(800, 700), next.Size);
                Assert.Equal(next.ClientSize.Width, F<SplitContainer>(next, "splitContainer").Width);
                Assert.Equal(new[] { "a.wav", "b.wav" }, next.SoundList.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(Path.Combine(Dir, "b.wav"), Row(next, 1).SubItems[6].Text);
                Assert.Equal("00:00:02", Row(next, 1).SubItems[4].Text);
                Assert.Equal("70", Row(next, 1).SubItems[5].Text);
                Assert.Equal(new Point(150, 160), next.Location);
                // With tmp_lord off, closing removes the temporary list, so nothing carries over.
                Properties.Settings.Default.tmp_lord = false;
                next.Close();
                Assert.False(File.Exists(Path.Combine(Dir, "softra_tmp.xml")));
            });
        }

        [Fact]
        public void HotkeysThroughTheHook()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60, 60);
                Properties.keySettings k = Properties.keySettings.Default;
                // Hotkeys assigned after the form is built take effect at once.
                k.Play_Pause = Keys.F5; k.vUp = Keys.F6; k.sSet_1 = Keys.F7; k.snd_1 = Keys.F8; k.TimeStamp = Keys.F9;
                Properties.Settings.Default.SpeedPreset1 = 3.0;
                // Key returns whether the form handled the key; the one Play_Pause key toggles
                // between play and pause.
                Assert.True(Key(main, Keys.F5));
                Until(() => P(main).playState == WMPPlayState.wmppsPlaying, "hotkey plays");
                Assert.True(Key(main, Keys.F5));
                Until(() => P(main).playState == WMPPlayState.wmppsPaused, "hotkey pauses");
                F<CheckBox>(main, "mutecheckbox").Checked = true;
                // Volume up adds 1 to the bar (50 to 51) and clears mute.
                Key(main, Keys.F6);
                Assert.Equal(51, F<TrackBar>(main, "volumebar").Value);
                Assert.False(F<CheckBox>(main, "mutecheckbox").Checked);
                Key(main, Keys.F7);
                Assert.Equal(50, F<TrackBar>(main, "speedbar").Value);
                // snd_1 loads row 1 and plays it.
                Key(main, Keys.F8);
                Assert.Equal(Row(main, 1).SubItems[6].Text, P(main).URL);
                Assert.Equal(WMPPlayState.wmppsPlaying, P(main).playState);
                Click(main, "タイムスタンプToolStripMenuItem");
                TimeStamp ts = Application.OpenForms.OfType<TimeStamp>().Single();
                Until(() => ts.Visible);
                // The TimeStamp key adds a row to the open timestamp form with the playing file
                // name and its position.
                Key(main, Keys.F9);
                DataGridViewRow stamp = ts.tmstpGridView.Rows.Cast<DataGridViewRow>().Single(r => "b.wav".Equals(r.Cells[0].Value));
                Assert.Matches("^00:00:0[0-9]$", (string)stamp.Cells[1].Value);
                // An unassigned key is not handled.
                Assert.False(Key(main, Keys.F11));
                // A key without a key code (Mono gives one for keys X11 cannot map) fires no
                // unassigned hotkey.
                int volume = F<TrackBar>(main, "volumebar").Value, speed = F<TrackBar>(main, "speedbar").Value;
                string url = P(main).URL;
                Pump(200);
                double before = P(main).Ctlcontrols.currentPosition;
                Assert.False(Key(main, Keys.None));
                Assert.Equal(volume, F<TrackBar>(main, "volumebar").Value);
                Assert.Equal(speed, F<TrackBar>(main, "speedbar").Value);
                Assert.Equal(url, P(main).URL);
                Assert.InRange(P(main).Ctlcontrols.currentPosition, before, before + 1);
            });
        }

        [Fact]
        public void OptionDialogAssignsKeysAndSavesOrDiscards()
        {
            Run(() =>
            {
                MainForm main = WithFiles(60);
                string boxText = null;
                Answer((Action<Form>)(f =>
                {
                    ListBox keys = F<ListBox>(f, "keyListBox");
                    keys.SelectedItem = "Play_Pause";
                    TextBox box = ((Option)f).KeySettingBox;
                    box.Focus();
                    Until(() => box.Focused, "key box focused");
                    // With the key box focused, the pressed combination is written into it as
                    // Ctrl+F5.
                    Key(main, Keys.Control | Keys.F5);
                    boxText = box.Text;
                    F<NumericUpDown>(f, "pIntervalUpDown").Value = 7;
                    Click(f, "okButton");
                }));
                Click(main, "オプションToolStripMenuItem");
                Assert.Equal("Ctrl+F5", boxText);
                // Reloading both settings from storage shows that OK saved the new key and the
                // interval.
                Properties.Settings.Default.Reload();
                Properties.keySettings.Default.Reload();
                Assert.Equal(Keys.Control | Keys.F5, Properties.keySettings.Default.Play_Pause);
                Assert.Equal(7m, Properties.Settings.Default.pInterval);
                Assert.True(Key(main, Keys.Control | Keys.F5));
                Until(() => P(main).playState == WMPPlayState.wmppsPlaying, "new key plays");
                Answer((Action<Form>)(f =>
                {
                    F<NumericUpDown>(f, "pIntervalUpDown").Value = 9;
                    Click(f, "cancelButton");
                }));
                // Cancel discards the change to 9, so the saved 7 stays.
                Click(main, "オプションToolStripMenuItem");
                Assert.Equal(7m, Properties.Settings.Default.pInterval);
            });
        }

        [Fact]
        public void HelpOpensPageOrSaysNotFound()
        {
            Run(() =>
            {
                MainForm main = Main();
                string output = AppDomain.CurrentDomain.BaseDirectory, copy = Path.Combine(Dir, "help-copy.html");
                // The help page is looked up as help/index.html under the install path, and the
                // main form stays shown while it opens.
                SetInstallPath(output);
                // Without a desktop, xdg-open runs the command named by BROWSER with the page.
                Environment.SetEnvironmentVariable("BROWSER", "cp %s " + copy);
                Click(main, "ソフとらヘルプToolStripMenuItem");
                Until(() => File.Exists(copy) && File.ReadAllText(copy) == File.ReadAllText(Path.Combine(output, "help", "index.html")), "help page handed over");
                Assert.True(main.Visible);
                SetInstallPath(null);
                Answer(DialogResult.OK);
                Click(main, "ソフとらヘルプToolStripMenuItem");
                // Without an install path the help item only reports that help is missing.
                Assert.Equal("|ソフとらヘルプが見つかりません", Seen.Last());
            });
        }

        [Fact]
        public void AboutBoxShowsProductAndVersion()
        {
            Run(() =>
            {
                MainForm main = Main();
                string shown = null;
                Answer((Action<Form>)(f =>
                {
                    // AboutBox1 fills these labels from the assembly's product attribute and
                    // version.
                    shown = F<Label>(f, "labelProductName").Text + " " + F<Label>(f, "labelVersion").Text;
                    Click(f, "okButton");
                }));
                Click(main, "バージョン情報ToolStripMenuItem");
                Assert.Equal("ソフとら バージョン 1.0.0.0", shown);
                // OK closes the dialog, leaving only the main form open.
                Assert.Single(Application.OpenForms);
            });
        }

        [Fact]
        public void ExitClosesTimestampFirstAndStaysIfItCancels()
        {
            Run(() =>
            {
                MainForm main = Main();
                Click(main, "タイムスタンプToolStripMenuItem");
                TimeStamp ts = Application.OpenForms.OfType<TimeStamp>().Single();
                // An unsaved timestamp row makes that form ask on close; Cancel there stops the
                // exit, so both forms stay, and hotkeys still work.
                ts.tmstpGridView.Rows.Add("a.wav", "00:00:01", "");
                Answer(DialogResult.Cancel);
                Click(main, "終了ToolStripMenuItem");
                Assert.True(main.Visible && ts.Visible);
                Properties.keySettings.Default.vUp = Keys.F6;
                Assert.True(Key(main, Keys.F6));
                Assert.Equal(51, F<TrackBar>(main, "volumebar").Value);
                // Answering No lets the timestamp form close, and then the main form closes too.
                Answer(DialogResult.No);
                main.Close();
                Assert.False(ts.Visible);
                Assert.True(main.IsDisposed || !main.Visible);
            });
        }
    }
}
