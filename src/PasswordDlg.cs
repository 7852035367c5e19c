using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class PasswordDlg : Form
    {
        public string password;
        public bool pswMem;

        public PasswordDlg()
        {
            InitializeComponent();
            password = null;
            pswMem = false;
        }

        public void setPasswordText(string s)
        {
            passwordText.Text = s;
        }

        /// <summary>
        /// The entry is copied out before the button's DialogResult closes the form.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            password = passwordText.Text;
            pswMem = memCheck.Checked;
        }
    }
}
