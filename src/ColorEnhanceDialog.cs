using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class ColorEnhanceDialog : Form
    {
        Camera cam;

        public ColorEnhanceDialog()
        {
            InitializeComponent();
            cam = null;
        }

        public void setCamera(Camera s)
        {
            cam = s;
        }

        delegate void updateVal(int val);

        /// <summary>
        /// Shows the camera number in the title. The camera itself is addressed by the main window.
        /// </summary>
        public void setCamNo(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setCamNo);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                this.Text = "Color Enhance - Camera " + s.ToString();
            }
        }

        private void setBtn_Click(object sender, EventArgs e)
        {
            cam.setColorEnhance((int)thresholdLevel.Value,
                (int)highY.Value, (int)highCr.Value, (int)highCb.Value,
                (int)lowY.Value, (int)lowCr.Value, (int)lowCb.Value);
        }

        private void colorEnhanceOnBtn_Click(object sender, EventArgs e)
        {
            cam.setColorEnhanceON(((CheckBox)sender).Checked);
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
