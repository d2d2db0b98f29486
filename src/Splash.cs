using System.Drawing;
using System.Windows.Forms;

namespace PhotoBatch
{
    /// <summary>
    /// Small borderless window with the program's picture, shown while the main window loads.
    /// </summary>
    static class Splash
    {
        private static Form _form;

        public static void Show()
        {
            _form = new Form();
            _form.FormBorderStyle = FormBorderStyle.None;
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.ShowInTaskbar = false;
            _form.Size = new Size(208, 204);
            _form.BackgroundImage = Properties.Resources.batchdate;
            _form.BackgroundImageLayout = ImageLayout.Stretch;
            _form.Show();
            // Painted now, since no message loop runs until the main window starts.
            _form.Refresh();
        }

        /// <summary>
        /// Does nothing when no splash is shown.
        /// </summary>
        public static void Close()
        {
            if (_form != null)
            {
                _form.Close();
                _form = null;
            }
        }
    }
}
