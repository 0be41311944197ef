using System;
using System.Windows.Forms;

namespace softra
{
    /// <summary>
    /// キーフッククラス（アプリのウィンドウ宛てのキー入力をメッセージフィルタで受け取る）
    /// </summary>
    public class KeyboardHook : IMessageFilter, IDisposable
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;
        /// <summary>
        /// 破棄済みフラグ
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// キーが押されたときのイベント
        /// </summary>
        public event KeyEventHandler KeyDown;
        /// <summary>
        /// キーが離されたときのイベント
        /// </summary>
        public event KeyEventHandler KeyUp;
        /// <summary>
        /// コンストラクタ（メッセージフィルタとして登録する）
        /// </summary>
        public KeyboardHook()
        {
            Application.AddMessageFilter(this);
        }
        /// <summary>
        /// メッセージがディスパッチされる前に呼ばれる
        /// </summary>
        /// <param name="m">メッセージ</param>
        /// <returns>キーを握りつぶす場合 true</returns>
        public bool PreFilterMessage(ref Message m)
        {
            KeyEventHandler handler;
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    handler = KeyDown;
                    break;
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    handler = KeyUp;
                    break;
                default:
                    return false;
            }
            // A key without a key code (Mono gives one for keys X11 cannot map) is not reported.
            if (handler == null || m.WParam == IntPtr.Zero)
            {
                return false;
            }
            KeyEventArgs e = new KeyEventArgs((Keys)m.WParam.ToInt64() | Control.ModifierKeys);
            handler(this, e);
            return e.SuppressKeyPress;
        }
        /// <summary>
        /// フックを解除する
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                Application.RemoveMessageFilter(this);
                disposed = true;
            }
        }
    }
}
