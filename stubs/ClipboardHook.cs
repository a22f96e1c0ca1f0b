// Stand-in for WindowsHookLib, a Windows-only clipboard hook library that no package registry
// serves. Instead of a system hook it watches the clipboard's text with a WinForms timer and raises
// ClipboardChanged when that text changes, so text copied in another program reaches the window
// that installed the hook.
using System;
using System.Windows.Forms;

namespace WindowsHookLib
{
    public class ClipboardEventArgs : EventArgs
    {
    }

    public class ClipboardHook : IDisposable
    {
        private Timer timer;
        private string lastText;

        public event EventHandler<ClipboardEventArgs> ClipboardChanged;

        public void InstallHook(Form window)
        {
            this.lastText = ReadText();
            this.timer = new Timer();
            this.timer.Interval = 500;
            this.timer.Tick += new EventHandler(this.OnTick);
            this.timer.Start();
        }

        public void RemoveHook()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
            }
        }

        public void Dispose()
        {
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            string text = ReadText();
            if (text != this.lastText)
            {
                this.lastText = text;
                if (this.ClipboardChanged != null)
                {
                    this.ClipboardChanged(this, new ClipboardEventArgs());
                }
            }
        }

        /// <summary>
        /// The clipboard's text, or null when it holds none or cannot be read just now.
        /// </summary>
        private static string ReadText()
        {
            try
            {
                return Clipboard.ContainsText() ? Clipboard.GetText(TextDataFormat.UnicodeText) : null;
            }
            catch
            {
                return null;
            }
        }
    }
}
