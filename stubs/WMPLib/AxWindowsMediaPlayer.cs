// Windows Media Player コントロールの代替（スタブ）: 実機の ActiveX レンダラーはここでは動かないため、
// コードが呼ぶメンバーだけを持つ暗いパネル。音は鳴らさず、再生位置を時計と再生速度で進める。
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    /// <summary>
    /// メディアプレーヤーコントロール
    /// </summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer endTimer = new Timer();
        private WMPMedia media;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        private double basePosition;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AxWindowsMediaPlayer()
        {
            BackColor = Color.FromArgb(32, 32, 32);
            Ctlcontrols = new WMPControls(this);
            settings = new WMPSettings(this);
            endTimer.Interval = 50;
            endTimer.Tick += endTimer_Tick;
            endTimer.Enabled = true;
        }
        /// <summary>
        /// 状態変更イベント
        /// </summary>
        public event EventHandler StatusChange;
        /// <summary>
        /// コントロールの保存状態（ここでは使わない）
        /// </summary>
        public AxHost.State OcxState { get; set; }
        /// <summary>
        /// 再生操作
        /// </summary>
        public WMPControls Ctlcontrols { get; private set; }
        /// <summary>
        /// 再生設定
        /// </summary>
        public WMPSettings settings { get; private set; }
        /// <summary>
        /// 読み込み中のメディア（なければ null）
        /// </summary>
        public WMPMedia currentMedia
        {
            get { return media; }
        }
        /// <summary>
        /// 再生状態
        /// </summary>
        public WMPPlayState playState
        {
            get { return state; }
        }
        /// <summary>
        /// 状態の短い説明
        /// </summary>
        public string status
        {
            get
            {
                if (media == null) return "";
                switch (state)
                {
                    case WMPPlayState.wmppsPlaying: return "再生中";
                    case WMPPlayState.wmppsPaused: return "一時停止";
                    case WMPPlayState.wmppsStopped: return "停止";
                    case WMPPlayState.wmppsMediaEnded: return "メディアの終わり";
                    default: return "準備完了";
                }
            }
        }
        /// <summary>
        /// メディアの URL（設定すると読み込む、空文字で解放）
        /// </summary>
        public string URL
        {
            get { return media == null ? "" : media.sourceURL; }
            set
            {
                clock.Reset();
                basePosition = 0;
                media = string.IsNullOrEmpty(value) ? null : new WMPMedia(value);
                if (media == null)
                {
                    SetState(WMPPlayState.wmppsUndefined);
                }
                else
                {
                    SetState(WMPPlayState.wmppsReady);
                    if (settings.autoStart) Play();
                }
            }
        }

        internal double Position
        {
            get
            {
                double pos = basePosition + clock.Elapsed.TotalSeconds * settings.rate;
                // Only a PCM WAV file has a known length in this stub, so only it is capped at its
                // duration and can reach MediaEnded. Any other file has duration 0, and its
                // position keeps growing while playing, whereas Windows Media Player knows the
                // length of every format it plays and stops at the end.
                return media != null && media.duration > 0 && pos > media.duration ? media.duration : pos;
            }
            set
            {
                basePosition = value < 0 ? 0 : value;
                if (clock.IsRunning) clock.Restart(); else clock.Reset();
            }
        }

        internal void Play()
        {
            // 再生中の play() は何もしない（位置はそのまま進む）
            if (media == null || state == WMPPlayState.wmppsPlaying) return;
            if (media.duration > 0 && basePosition >= media.duration) basePosition = 0;
            clock.Restart();
            SetState(WMPPlayState.wmppsPlaying);
        }

        internal void Pause()
        {
            if (state != WMPPlayState.wmppsPlaying) return;
            Halt(Position);
            SetState(WMPPlayState.wmppsPaused);
        }

        internal void Stop()
        {
            if (media == null) return;
            Halt(0);
            SetState(WMPPlayState.wmppsStopped);
        }

        private void Halt(double position)
        {
            clock.Reset();
            basePosition = position;
        }

        private void SetState(WMPPlayState newState)
        {
            state = newState;
            if (StatusChange != null) StatusChange(this, EventArgs.Empty);
        }

        private void endTimer_Tick(object sender, EventArgs e)
        {
            if (state == WMPPlayState.wmppsPlaying && media != null && media.duration > 0 && Position >= media.duration)
            {
                Halt(media.duration);
                SetState(WMPPlayState.wmppsMediaEnded);
                Halt(0);
                SetState(WMPPlayState.wmppsStopped);
            }
        }

        /// <summary>
        /// 初期化開始
        /// </summary>
        public void BeginInit()
        {
        }
        /// <summary>
        /// 初期化終了
        /// </summary>
        public void EndInit()
        {
        }
        /// <summary>
        /// 破棄
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) endTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
