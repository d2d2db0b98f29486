/*
 * Registration dialog that checks both boxes are filled in, passes the name and code to
 * RegHelper.Register, and closes with OK only when the code is accepted.
 */
using System;
using System.Windows.Forms;

namespace PhotoBatch
{
    public partial class FormBuy : Form
    {
        public FormBuy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays open while a box is empty or the code is refused; FormMain re-reads the
        /// registration once the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty lets a name of only spaces through to Register.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show("Please enter your name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtCode.Text))
            {
                MessageBox.Show("Please enter the register code.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCode.Focus();
                return;
            }
            // Only a true result sets DialogResult.OK, which closes the modal dialog. Cancel,
            // wired in the designer, closes it with DialogResult.Cancel.
            if (!RegHelper.Register(txtName.Text, txtCode.Text))
            {
                MessageBox.Show("Invalid register code.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
