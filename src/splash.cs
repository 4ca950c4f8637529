/*
 * Borderless, centred window sized to its background image and closed by a one-shot timer.
 */
using System;
using System.Windows.Forms;

namespace EEdit2
{
    /// <summary>
    /// The start-up picture; it closes itself after the given time.
    /// </summary>
    public class splash : Form
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can call Close directly. It
        /// stops itself first, so it fires only once.
        /// </summary>
        private Timer timer = new Timer();

        public splash(int milliseconds)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.splashBG;
            ClientSize = BackgroundImage.Size;
            timer.Interval = milliseconds;
            timer.Tick += (sender, e) => { timer.Stop(); Close(); };
            timer.Start();
        }
    }
}
