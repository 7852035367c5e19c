using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class InitDialog : Form
    {
        public InitDialog()
        {
            InitializeComponent();
            baudCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Offers only the ports marked true; slot i is "COM" + (i + 1). The first port offered is
        /// selected.
        /// </summary>
        public void setComAvalable(bool[] s)
        {
            portCombo.Items.Clear();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i])
                {
                    portCombo.Items.Add("COM" + (i + 1));
                }
            }
            if (portCombo.Items.Count > 0)
            {
                portCombo.SelectedIndex = 0;
            }
        }

        public string getPortName()
        {
            return portCombo.Text;
        }

        public int getBaudRate()
        {
            return int.Parse(baudCombo.Text);
        }
    }
}
