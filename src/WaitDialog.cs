/*
 * Lets the user view and change the wait time between queries, in milliseconds. setVal fills the
 * box, Apply hands the value to the main dialog set by setParent, and Close only hides the form.
 */
using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class WaitDialog : Form
    {
        mainDialog parent;

        public WaitDialog()
        {
            InitializeComponent();
            parent = null;
        }

        public void setParent(mainDialog s)
        {
            parent = s;
        }

        /// <summary>
        /// Shows the wait time between queries, in milliseconds.
        /// </summary>
        public void setVal(int s)
        {
            // The box allows 0 to 10000, so a value outside that range makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            waitValue.Value = s;
        }

        private void applyBtn_Click(object sender, EventArgs e)
        {
            parent.setWaitTime((int)waitValue.Value);
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
