using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static softra.Tests.Ui;

namespace softra.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void M1_StartShowsEmptyListWithSevenColumns()
        {
            Run(() =>
            {
                MainForm main = Main();
                Assert.Equal("ソフとら", main.Text);
                Assert.Equal(new[] { "ファイル名", "経過時間", "録音時間", "状況", "同期位置", "ボリューム", "ファイルパス" },
                    main.SoundList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Empty(main.SoundList.Items);
                Assert.False(F<TrackBar>(main, "timebar").Enabled);
                Assert.Equal(new System.Drawing.Point(100, 100), main.Location);
            });
        }

        [Fact]
        public void M2_OpenAddsFilesOnceAndLoadsFirst()
        {
            Run(() =>
            {
                MainForm main = Main();
                string a = Wav("a.wav", 5), b = Wav("b.wav", 5);
                Open(main, a, b);
                Until(() => main.SoundList.Items.Count == 2, "two rows");
                Open(main, a);
                Until(() => Answered);
                Assert.Equal(2, main.SoundList.Items.Count);
                Assert.True(main.SoundList.Items[0].Selected);
                Assert.Equal(a, main.axWindowsMediaPlayer1.URL);
            });
        }
    }
}
