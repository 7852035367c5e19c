using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class ColorEnhancementDialog2 : Form
    {
        Camera cam;

        public ColorEnhancementDialog2()
        {
            InitializeComponent();
            cam = null;
        }

        public void setCamera(Camera s)
        {
            cam = s;
        }

        // The setters below write the controls directly: mainDialog calls them on the UI thread.
        public void setCamNo(int s)
        {
            this.Text = "Color Enhancement - Camera " + s.ToString();
        }

        public void setThreshold(int s)
        {
            thresholdLevel.Value = s;
        }

        public void setColor1(int s)
        {
            color1.Value = s;
        }

        public void setColor2(int s)
        {
            color2.Value = s;
        }

        public void setONOFF(int s)
        {
            if (0 == s)
            {
                colorEnhanceOnBtn.Checked = false;
            }
            else
            {
                colorEnhanceOnBtn.Checked = true;
            }
        }

        private void setBtn_Click(object sender, EventArgs e)
        {
            cam.setColorEnhance2((int)thresholdLevel.Value, (int)color1.Value, (int)color2.Value);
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
