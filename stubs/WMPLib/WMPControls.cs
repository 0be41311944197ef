// Windows Media Player の代替（スタブ）: 再生操作（Ctlcontrols）と再生設定（settings）。
using System;
using AxWMPLib;

namespace WMPLib
{
    /// <summary>
    /// 再生操作
    /// </summary>
    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer player;

        internal WMPControls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }
        /// <summary>
        /// 再生位置（秒）
        /// </summary>
        public double currentPosition
        {
            get { return player.Position; }
            set { player.Position = value; }
        }
        /// <summary>
        /// 再生位置の文字列（再生中・一時停止中のみ）
        /// </summary>
        public string currentPositionString
        {
            get
            {
                WMPPlayState s = player.playState;
                return s == WMPPlayState.wmppsPlaying || s == WMPPlayState.wmppsPaused ? TimeString(player.Position) : "";
            }
        }
        /// <summary>
        /// 読み込み中のメディア
        /// </summary>
        public WMPMedia currentItem
        {
            get { return player.currentMedia; }
        }
        /// <summary>
        /// 再生
        /// </summary>
        public void play()
        {
            player.Play();
        }
        /// <summary>
        /// 一時停止
        /// </summary>
        public void pause()
        {
            player.Pause();
        }
        /// <summary>
        /// 停止（位置を 0 に戻す）
        /// </summary>
        public void stop()
        {
            player.Stop();
        }

        internal static string TimeString(double seconds)
        {
            TimeSpan ts = TimeSpan.FromSeconds(Math.Floor(seconds));
            return ts.TotalHours >= 1 ? string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds) : string.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);
        }
    }

    /// <summary>
    /// 再生設定
    /// </summary>
    public class WMPSettings
    {
        private readonly AxWindowsMediaPlayer player;
        private double playRate = 1.0;

        internal WMPSettings(AxWindowsMediaPlayer player)
        {
            this.player = player;
            // autoStart starts false here, unlike Windows Media Player, where it defaults to true,
            // so setting URL does not begin playback until play() is called.
            volume = 50;
        }
        /// <summary>
        /// URL 設定時に自動再生するか
        /// </summary>
        public bool autoStart { get; set; }
        /// <summary>
        /// 音量（0..100）
        /// </summary>
        public int volume { get; set; }
        /// <summary>
        /// ミュート
        /// </summary>
        public bool mute { get; set; }
        /// <summary>
        /// 再生速度
        /// </summary>
        public double rate
        {
            get { return playRate; }
            set
            {
                double pos = player.Position;
                playRate = value;
                player.Position = pos;
            }
        }
    }
}
