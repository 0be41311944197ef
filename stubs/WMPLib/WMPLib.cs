// Windows Media Player の代替（スタブ）: 実機の WMPLib はここでは動かないため、
// コードが使う再生状態と、再生中のメディア・操作・設定の型だけを持つ。音は鳴らない。
using System;
using System.IO;

namespace WMPLib
{
    /// <summary>
    /// 再生状態（値は Windows Media Player と同じ）
    /// </summary>
    public enum WMPPlayState
    {
        /// <summary>
        /// Only six states exist in this stub; the real enum also has buffering, transitioning,
        /// scanning and other states, which this stub never reports.
        /// </summary>
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsReady = 10
    }

    /// <summary>
    /// 読み込んだメディア
    /// </summary>
    public class WMPMedia
    {
        /// <summary>
        /// コンストラクタ（PCM WAV ならヘッダーから長さを読む）
        /// </summary>
        /// <param name="url">設定された URL</param>
        public WMPMedia(string url)
        {
            sourceURL = url;
            try
            {
                // Non-WAV files keep duration 0 here, while Windows Media Player reports their
                // length.
                using (BinaryReader br = new BinaryReader(File.OpenRead(url)))
                {
                    if (new string(br.ReadChars(4)) != "RIFF") return;
                    br.ReadInt32();
                    if (new string(br.ReadChars(4)) != "WAVE") return;
                    int byteRate = 0;
                    while (br.BaseStream.Position + 8 <= br.BaseStream.Length)
                    {
                        string id = new string(br.ReadChars(4));
                        int size = br.ReadInt32();
                        long next = br.BaseStream.Position + size + (size & 1);
                        if (id == "fmt ")
                        {
                            br.ReadInt32();
                            br.ReadInt32();
                            byteRate = br.ReadInt32();
                        }
                        else if (id == "data" && byteRate > 0)
                        {
                            duration = (double)(uint)size / byteRate;
                            return;
                        }
                        br.BaseStream.Position = next;
                    }
                }
            }
            catch (Exception)
            {
                // WAV でない、または読めないファイルは長さ不明（0）
            }
        }
        /// <summary>
        /// 設定された URL
        /// </summary>
        public string sourceURL { get; private set; }
        /// <summary>
        /// 長さ（秒、不明なら 0）
        /// </summary>
        public double duration { get; private set; }
        /// <summary>
        /// 長さの文字列
        /// </summary>
        public string durationString
        {
            get { return duration > 0 ? WMPControls.TimeString(duration) : ""; }
        }
    }
}
