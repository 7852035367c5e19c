/*
 * A dialog for reading and writing 16-bit values at one of eight addresses through a Camera
 * object. Read passes the chosen address to the camera, and the value arrives later through
 * setData, which may be called from another thread and is shown as four hex digits. Write parses
 * the hex text into bytes, joins the first two into one 16-bit value and hands it to the camera.
 * setCamera must supply the Camera before Read or Write is clicked, and OK only hides the form so
 * it can be shown again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FensaTro
{
    public class Memory16Bytes : Form
    {
        private System.ComponentModel.IContainer components = null;

        private ComboBox comboBox_MemAddress;
        private TextBox textBox_MemData;
        private Button button_MemRead;
        private Button button_MemWrite;
        private Label label1;
        private Label label2;
        private Button button_MemOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox_MemAddress = new System.Windows.Forms.ComboBox();
            this.textBox_MemData = new System.Windows.Forms.TextBox();
            this.button_MemRead = new System.Windows.Forms.Button();
            this.button_MemWrite = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_MemOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_MemAddress
            // 
            this.comboBox_MemAddress.FormattingEnabled = true;
            this.comboBox_MemAddress.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBox_MemAddress.Location = new System.Drawing.Point(22, 48);
            this.comboBox_MemAddress.Name = "comboBox_MemAddress";
            this.comboBox_MemAddress.Size = new System.Drawing.Size(62, 20);
            this.comboBox_MemAddress.TabIndex = 0;
            // 
            // textBox_MemData
            // 
            this.textBox_MemData.Location = new System.Drawing.Point(90, 48);
            this.textBox_MemData.MaxLength = 4;
            this.textBox_MemData.Name = "textBox_MemData";
            this.textBox_MemData.Size = new System.Drawing.Size(100, 19);
            this.textBox_MemData.TabIndex = 1;
            // 
            // button_MemRead
            // 
            this.button_MemRead.Location = new System.Drawing.Point(198, 27);
            this.button_MemRead.Name = "button_MemRead";
            this.button_MemRead.Size = new System.Drawing.Size(75, 23);
            this.button_MemRead.TabIndex = 2;
            this.button_MemRead.Text = "Read";
            this.button_MemRead.UseVisualStyleBackColor = true;
            this.button_MemRead.Click += new System.EventHandler(this.button_MemRead_Click);
            // 
            // button_MemWrite
            // 
            this.button_MemWrite.Location = new System.Drawing.Point(198, 65);
            this.button_MemWrite.Name = "button_MemWrite";
            this.button_MemWrite.Size = new System.Drawing.Size(75, 23);
            this.button_MemWrite.TabIndex = 3;
            this.button_MemWrite.Text = "Write";
            this.button_MemWrite.UseVisualStyleBackColor = true;
            this.button_MemWrite.Click += new System.EventHandler(this.button_MemWrite_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Data(Hex)";
            // 
            // button_MemOK
            // 
            this.button_MemOK.Location = new System.Drawing.Point(109, 98);
            this.button_MemOK.Name = "button_MemOK";
            this.button_MemOK.Size = new System.Drawing.Size(75, 23);
            this.button_MemOK.TabIndex = 6;
            this.button_MemOK.Text = "OK";
            this.button_MemOK.UseVisualStyleBackColor = true;
            this.button_MemOK.Click += new System.EventHandler(this.button_MemOK_Click);
            // 
            // Memory16Bytes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 132);
            this.ControlBox = false;
            this.Controls.Add(this.button_MemOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_MemWrite);
            this.Controls.Add(this.button_MemRead);
            this.Controls.Add(this.textBox_MemData);
            this.Controls.Add(this.comboBox_MemAddress);
            this.Name = "Memory16Bytes";
            this.Text = "Memory16Bytes";
            this.Load += new System.EventHandler(this.Memory16Bytes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Memory16Bytes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the first two characters as hex digits, the first as the high nibble and the
        /// second as the low one, in either case; any other character counts as 0. For example "1F"
        /// gives 0x10 + 0xF = 0x1F. The string needs at least two characters.
        /// </summary>
        internal static byte strToByte(String s)
        {
            byte ret;

            switch (s[0])
            {
                case '0': ret = 0x00; break;
                case '1': ret = 0x10; break;
                case '2': ret = 0x20; break;
                case '3': ret = 0x30; break;
                case '4': ret = 0x40; break;
                case '5': ret = 0x50; break;
                case '6': ret = 0x60; break;
                case '7': ret = 0x70; break;
                case '8': ret = 0x80; break;
                case '9': ret = 0x90; break;
                case 'A':
                case 'a': ret = 0xa0; break;
                case 'B':
                case 'b': ret = 0xb0; break;
                case 'C':
                case 'c': ret = 0xc0; break;
                case 'D':
                case 'd': ret = 0xd0; break;
                case 'E':
                case 'e': ret = 0xe0; break;
                case 'F':
                case 'f': ret = 0xf0; break;
                default: ret = 0x0; break;
            }
            switch (s[1])
            {
                case '0': ret += 0x0; break;
                case '1': ret += 0x1; break;
                case '2': ret += 0x2; break;
                case '3': ret += 0x3; break;
                case '4': ret += 0x4; break;
                case '5': ret += 0x5; break;
                case '6': ret += 0x6; break;
                case '7': ret += 0x7; break;
                case '8': ret += 0x8; break;
                case '9': ret += 0x9; break;
                case 'A':
                case 'a': ret += 0xa; break;
                case 'B':
                case 'b': ret += 0xb; break;
                case 'C':
                case 'c': ret += 0xc; break;
                case 'D':
                case 'd': ret += 0xd; break;
                case 'E':
                case 'e': ret += 0xe; break;
                case 'F':
                case 'f': ret += 0xf; break;
                default: break;
            }
            return ret;
        }

        /// <summary>
        /// Splits the text into two-character pairs and converts each pair, so "12AB" becomes
        /// {0x12, 0xAB}.
        /// </summary>
        private byte[] strToBytes(String s)
        {
            int i;

            int len = s.Length;
            if (0 == len)
                return null;
            // A single trailing newline is dropped so that it does not make the length odd.
            if('\n' == s[len-1])
                len--;

            // Odd lengths and empty text return null, and callers must check for it.
            if (0 != len % 2)
                return null;
            int l = len / 2;
            String st;

            byte[] bytes = new byte[l];
            for (i = 0; i < l; i++)
            {
                st = s.Substring(i * 2, 2);
                bytes[i] = strToByte(st);
            }

            return bytes;
        }

        private void button_MemRead_Click(object sender, EventArgs e)
        {
            // The items "0" to "7" are in order, so the selected index is the address itself.
            int addr = comboBox_MemAddress.SelectedIndex;
            cam.memRead(addr);
        }

        private void button_MemWrite_Click(object sender, EventArgs e)
        {
            int addr;
            byte[] dat;
            addr = comboBox_MemAddress.SelectedIndex;
            String strdat = textBox_MemData.Text;
 
            dat = strToBytes(strdat);
            // The text box allows at most four characters, which is two bytes, and fewer than two
            // bytes is ignored.
            if (dat == null || dat.Length < 2)
                return;
            // The first byte is the high byte, so "12AB" gives 0x12 << 8 + 0xAB = 0x12AB.
            int udat = (dat[0] << 8) + (dat[1]);

            cam.memWrite(addr,udat);
        }
        Camera cam;
        public void setCamera(Camera s)
        {
            cam=s;
        }

        delegate void updateUVal(uint val);
        /// <summary>
        /// When called off the UI thread, Invoke runs this same method on the UI thread and waits
        /// for it to finish, and the else branch then updates the box.
        /// </summary>
        public void setData(uint dat)
        {
            if (this.InvokeRequired)
            {
                updateUVal d = new updateUVal(setData);
                Object[] objs = new Object[1];
                objs[0] = dat;

                this.Invoke(d, objs);
            }
            else
            {
                // X4 pads to at least four uppercase hex digits, so 0x1F shows as "001F".
                textBox_MemData.Text = dat.ToString("X4");
            }
        }

        private void Memory16Bytes_Load(object sender, EventArgs e)
        {
            // Starts at address 0 so that the first Read or Write has a valid index.
            comboBox_MemAddress.SelectedIndex = 0;
        }

        private void button_MemOK_Click(object sender, EventArgs e)
        {
            // The control box is off, so OK is the way to dismiss the form, and hiding keeps its
            // camera and state.
            this.Hide();
        }
    }
}
