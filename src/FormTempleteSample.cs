using System;
using System.Windows.Forms;

namespace PhotoBatch
{
    public partial class FormTempleteSample : Form
    {
        /// <summary>
        /// Built on {SHOOTING_TIME}, the one field that the template knows.
        /// </summary>
        private static readonly string[] _templetes = new string[] {
            "{SHOOTING_TIME}",
            "Taken at {SHOOTING_TIME}",
            "{SHOOTING_TIME}\r\nOur holiday"};

        public FormTempleteSample()
        {
            InitializeComponent();
            foreach (string templete in _templetes)
            {
                // The list shows one line an entry, so a line break is shown as " / ".
                lbTempletes.Items.Add(templete.Replace("\r\n", " / "));
            }
        }

        /// <summary>
        /// Read after OK, which is only available once a template is picked.
        /// </summary>
        public string SelectedTemplete
        {
            get { return _templetes[lbTempletes.SelectedIndex]; }
        }

        private void lbTempletes_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = lbTempletes.SelectedIndex >= 0;
        }

        private void lbTempletes_DoubleClick(object sender, EventArgs e)
        {
            if (lbTempletes.SelectedIndex >= 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
