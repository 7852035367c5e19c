using System;
using System.Globalization;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class RegisterDataDialog : Form
    {
        Camera camera;
        mainDialog mainDlg;
        bool handler_comboBoxReg72_SelectedIndexChanged;

        public RegisterDataDialog()
        {
            InitializeComponent();
            camera = null;
            mainDlg = null;
        }

        public void setCamera(Camera s)
        {
            camera = s;
        }

        public void setMainDlg(mainDialog s)
        {
            mainDlg = s;
        }

        public void setCamNo(int n)
        {
            this.Text = "Register - Camera " + n.ToString();
        }

        public void setPasswordText(string s)
        {
            passwordText.Text = s;
        }

        /// <summary>
        /// A password handed in from the main window means it was remembered there, so the box
        /// starts checked.
        /// </summary>
        public void setRegisterMemoryChecked()
        {
            rememberPassword.Checked = (passwordText.Text != "");
        }

        /// <summary>
        /// Same gate as the main window's phase reversal write: every write to the camera needs
        /// "service". The password is handed back to the main window only when it is right and
        /// "Remember password" is checked.
        /// </summary>
        private bool checkPassword()
        {
            if (passwordText.Text != "service")
            {
                MessageBox.Show("Wrong password!");
                return false;
            }
            if (rememberPassword.Checked)
            {
                mainDlg.setPassword(passwordText.Text);
            }
            return true;
        }

        private int hexToInt(string s)
        {
            return int.Parse(s, NumberStyles.AllowHexSpecifier);
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void regReadBtn_Click(object sender, EventArgs e)
        {
            // The reply comes back through setRegVal.
            camera.getRegister(hexToInt(regNoText.Text));
        }

        private void regWriteBtn_Click(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            camera.setRegister(hexToInt(regNoText.Text), hexToInt(regValText.Text));
        }

        private void reg_CCDread_pro_Click(object sender, EventArgs e)
        {
            camera.protectReleaseSet();
        }

        private void reg_CCDread_Click(object sender, EventArgs e)
        {
            // The reply fills the factory data boxes through the setters below.
            camera.getFactoryData();
        }

        private void temperatureBtn_Click(object sender, EventArgs e)
        {
            camera.getTemperature();
        }

        private void eepReadBtn_Click(object sender, EventArgs e)
        {
            // Page 0; the address is split into its high and low byte.
            int addr = hexToInt(eepAddrText.Text);
            camera.getEEPROM(0, (addr >> 8) & 0xFF, addr & 0xFF);
        }

        private void eepWriteBtn_Click(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            int addr = hexToInt(eepAddrText.Text);
            int data = hexToInt(eepDataText.Text);
            // Protect release goes first, with the same 100 ms pause as the phase reversal write.
            camera.protectReleaseSet();
            System.Threading.Thread.Sleep(100);
            camera.setWriteEEPROM(0, (addr >> 8) & 0xFF, addr & 0xFF, (data >> 8) & 0xFF, data & 0xFF);
        }

        /// <summary>
        /// The handler is attached only after the first value from the camera has been selected,
        /// so that value is not sent back to it.
        /// </summary>
        public void SetEventHandlerComboBox72()
        {
            if (!handler_comboBoxReg72_SelectedIndexChanged)
            {
                this.comboBoxReg72.SelectedIndexChanged += new System.EventHandler(this.comboBoxReg72_SelectedIndexChanged);
                handler_comboBoxReg72_SelectedIndexChanged = true;
            }
        }

        // The combo items are register values 1 to 4, so the index is one below the value.
        private void comboBoxReg72_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            camera.setRegister(0x72, comboBoxReg72.SelectedIndex + 1);
        }

        private void comboBoxReg73_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            camera.setRegister(0x73, comboBoxReg73.SelectedIndex + 1);
        }

        private void reg_SAVEAV_On_Click(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            camera.setRegister(0x74, 1);
        }

        private void reg_SAVEAV_Off_Click(object sender, EventArgs e)
        {
            if (!checkPassword())
            {
                return;
            }
            camera.setRegister(0x74, 0);
        }

        delegate void updateVal(int val);

        // The setters below are called from the camera's receive thread, so they pass the call
        // to the UI thread with a blocking Invoke, as AlarmDialog does.
        public void setRegVal(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setRegVal);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                regValText.Text = s.ToString("X2");
            }
        }

        public void setEEPROMReadData(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setEEPROMReadData);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                eepDataText.Text = s.ToString("X4");
            }
        }

        public void setYearText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setYearText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                yearText.Text = s.ToString();
            }
        }

        public void setMonthText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setMonthText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                monthText.Text = s.ToString();
            }
        }

        public void setDateText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setDateText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                dateText.Text = s.ToString();
            }
        }

        public void setWritetimeText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setWritetimeText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                writetimeText.Text = s.ToString();
            }
        }

        public void setTempText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setTempText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                tempText.Text = s.ToString();
            }
        }

        public void setUseTimeHText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setUseTimeHText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                useTimeHText.Text = s.ToString();
            }
        }

        public void setUseTimeLText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setUseTimeLText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                useTimeLText.Text = s.ToString();
            }
        }

        public void setTemparetureText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setTemparetureText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                temperatureText.Text = s.ToString();
            }
        }
    }
}
