/*
 * Offers five print sizes and reports the picked size's longer side in pixels at 300 dpi. OK is
 * enabled only while an entry is selected, and double-clicking an entry closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace PhotoBatch
{
    public partial class FormSampleSize : Form
    {
        /// <summary>
        /// Print resolution that turns inches into pixels.
        /// </summary>
        private const int Dpi = 300;
        /// <summary>
        /// Paired by index with _shorterSides: entry i is _longerSides[i] by _shorterSides[i]
        /// inches.
        /// </summary>
        private static readonly int[] _longerSides = new int[] { 6, 7, 8, 10, 12 };
        private static readonly int[] _shorterSides = new int[] { 4, 5, 6, 8, 10 };

        public FormSampleSize()
        {
            InitializeComponent();
            for (int i = 0; i < _longerSides.Length; i++)
            {
                // For index 3, this gives "10x8 inches (3000 pixels)".
                lbSizes.Items.Add(_longerSides[i] + "x" + _shorterSides[i] + " inches (" + (_longerSides[i] * Dpi) + " pixels)");
            }
        }

        /// <summary>
        /// The longer side in pixels of the picked print size; read after OK.
        /// </summary>
        public int SelectedSize
        {
            // Needs a selected entry, since an index of -1 is outside the array.
            get { return _longerSides[lbSizes.SelectedIndex] * Dpi; }
        }

        private void lbSizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = lbSizes.SelectedIndex >= 0;
        }

        private void lbSizes_DoubleClick(object sender, EventArgs e)
        {
            if (lbSizes.SelectedIndex >= 0)
            {
                // Setting DialogResult closes a form shown modally, so this acts like pressing OK.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
