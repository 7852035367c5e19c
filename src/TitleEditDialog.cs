/*
 * Lets the user set, show, hide or clear a camera's title. Each button forwards to the camera
 * passed to setCamera, and Close only hides the form so it can be shown again.
 */
using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class TitleEditDialog : Form
    {
        Camera cam;

        public TitleEditDialog()
        {
            InitializeComponent();
            // setCamera must be called before any button is clicked.
            cam = null;
        }

        public void setCamera(Camera s)
        {
            cam = s;
        }

        private void setBtn_Click(object sender, EventArgs e)
        {
            cam.setTitle(titleText.Text);
        }

        private void titleDisplayBtn_Click(object sender, EventArgs e)
        {
            // The sender is the check box itself, so its new Checked state is what gets sent.
            cam.titleDisplay(((CheckBox)sender).Checked);
        }

        private void clearBtn_Click(object sender, EventArgs e)
        {
            cam.titleClear();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
