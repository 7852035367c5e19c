namespace FensaTro
{
    partial class RegisterDataDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label_password = new System.Windows.Forms.Label();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.rememberPassword = new System.Windows.Forms.CheckBox();
            this.closeBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.regNoText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.regValText = new System.Windows.Forms.TextBox();
            this.regReadBtn = new System.Windows.Forms.Button();
            this.regWriteBtn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.reg_CCDread_pro = new System.Windows.Forms.Button();
            this.reg_CCDread = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.yearText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.monthText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.writetimeText = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tempText = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.useTimeHText = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.useTimeLText = new System.Windows.Forms.TextBox();
            this.temperatureBtn = new System.Windows.Forms.Button();
            this.temperatureText = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.eepAddrText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.eepDataText = new System.Windows.Forms.TextBox();
            this.eepReadBtn = new System.Windows.Forms.Button();
            this.eepWriteBtn = new System.Windows.Forms.Button();
            this.comboBoxReg72 = new System.Windows.Forms.ComboBox();
            this.label_reg73 = new System.Windows.Forms.Label();
            this.comboBoxReg73 = new System.Windows.Forms.ComboBox();
            this.label_SAVEAV = new System.Windows.Forms.Label();
            this.reg_SAVEAV_On = new System.Windows.Forms.RadioButton();
            this.reg_SAVEAV_Off = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(12, 15);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(53, 14);
            this.label_password.TabIndex = 0;
            this.label_password.Text = "Password";
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(80, 12);
            this.passwordText.Name = "passwordText";
            this.passwordText.PasswordChar = '*';
            this.passwordText.Size = new System.Drawing.Size(100, 20);
            this.passwordText.TabIndex = 1;
            // 
            // rememberPassword
            // 
            this.rememberPassword.AutoSize = true;
            this.rememberPassword.Location = new System.Drawing.Point(190, 13);
            this.rememberPassword.Name = "rememberPassword";
            this.rememberPassword.Size = new System.Drawing.Size(120, 18);
            this.rememberPassword.TabIndex = 2;
            this.rememberPassword.Text = "Remember password";
            this.rememberPassword.UseVisualStyleBackColor = true;
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(340, 10);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(68, 23);
            this.closeBtn.TabIndex = 3;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.regWriteBtn);
            this.groupBox1.Controls.Add(this.regReadBtn);
            this.groupBox1.Controls.Add(this.regValText);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.regNoText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 55);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Register";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "No.(Hex)";
            // 
            // regNoText
            // 
            this.regNoText.Location = new System.Drawing.Point(62, 21);
            this.regNoText.MaxLength = 2;
            this.regNoText.Name = "regNoText";
            this.regNoText.Size = new System.Drawing.Size(40, 20);
            this.regNoText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Value(Hex)";
            // 
            // regValText
            // 
            this.regValText.Location = new System.Drawing.Point(178, 21);
            this.regValText.MaxLength = 2;
            this.regValText.Name = "regValText";
            this.regValText.Size = new System.Drawing.Size(40, 20);
            this.regValText.TabIndex = 3;
            // 
            // regReadBtn
            // 
            this.regReadBtn.Location = new System.Drawing.Point(240, 19);
            this.regReadBtn.Name = "regReadBtn";
            this.regReadBtn.Size = new System.Drawing.Size(68, 23);
            this.regReadBtn.TabIndex = 4;
            this.regReadBtn.Text = "Read";
            this.regReadBtn.UseVisualStyleBackColor = true;
            this.regReadBtn.Click += new System.EventHandler(this.regReadBtn_Click);
            // 
            // regWriteBtn
            // 
            this.regWriteBtn.Location = new System.Drawing.Point(316, 19);
            this.regWriteBtn.Name = "regWriteBtn";
            this.regWriteBtn.Size = new System.Drawing.Size(68, 23);
            this.regWriteBtn.TabIndex = 5;
            this.regWriteBtn.Text = "Write";
            this.regWriteBtn.UseVisualStyleBackColor = true;
            this.regWriteBtn.Click += new System.EventHandler(this.regWriteBtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.temperatureText);
            this.groupBox2.Controls.Add(this.temperatureBtn);
            this.groupBox2.Controls.Add(this.useTimeLText);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.useTimeHText);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tempText);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.writetimeText);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.dateText);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.monthText);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.yearText);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.reg_CCDread);
            this.groupBox2.Controls.Add(this.reg_CCDread_pro);
            this.groupBox2.Location = new System.Drawing.Point(12, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 165);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CCD";
            // 
            // reg_CCDread_pro
            // 
            this.reg_CCDread_pro.Location = new System.Drawing.Point(8, 19);
            this.reg_CCDread_pro.Name = "reg_CCDread_pro";
            this.reg_CCDread_pro.Size = new System.Drawing.Size(110, 23);
            this.reg_CCDread_pro.TabIndex = 0;
            this.reg_CCDread_pro.Text = "Protect Release";
            this.reg_CCDread_pro.UseVisualStyleBackColor = true;
            this.reg_CCDread_pro.Click += new System.EventHandler(this.reg_CCDread_pro_Click);
            // 
            // reg_CCDread
            // 
            this.reg_CCDread.Location = new System.Drawing.Point(126, 19);
            this.reg_CCDread.Name = "reg_CCDread";
            this.reg_CCDread.Size = new System.Drawing.Size(80, 23);
            this.reg_CCDread.TabIndex = 1;
            this.reg_CCDread.Text = "CCD Read";
            this.reg_CCDread.UseVisualStyleBackColor = true;
            this.reg_CCDread.Click += new System.EventHandler(this.reg_CCDread_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Year";
            // 
            // yearText
            // 
            this.yearText.Location = new System.Drawing.Point(62, 52);
            this.yearText.Name = "yearText";
            this.yearText.Size = new System.Drawing.Size(50, 20);
            this.yearText.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(122, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Month";
            // 
            // monthText
            // 
            this.monthText.Location = new System.Drawing.Point(176, 52);
            this.monthText.Name = "monthText";
            this.monthText.Size = new System.Drawing.Size(50, 20);
            this.monthText.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "Date";
            // 
            // dateText
            // 
            this.dateText.Location = new System.Drawing.Point(290, 52);
            this.dateText.Name = "dateText";
            this.dateText.Size = new System.Drawing.Size(50, 20);
            this.dateText.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "Write Time";
            // 
            // writetimeText
            // 
            this.writetimeText.Location = new System.Drawing.Point(80, 80);
            this.writetimeText.Name = "writetimeText";
            this.writetimeText.Size = new System.Drawing.Size(50, 20);
            this.writetimeText.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(140, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "Temp";
            // 
            // tempText
            // 
            this.tempText.Location = new System.Drawing.Point(194, 80);
            this.tempText.Name = "tempText";
            this.tempText.Size = new System.Drawing.Size(50, 20);
            this.tempText.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "Use Time H";
            // 
            // useTimeHText
            // 
            this.useTimeHText.Location = new System.Drawing.Point(80, 108);
            this.useTimeHText.Name = "useTimeHText";
            this.useTimeHText.Size = new System.Drawing.Size(70, 20);
            this.useTimeHText.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(160, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 14;
            this.label9.Text = "Use Time L";
            // 
            // useTimeLText
            // 
            this.useTimeLText.Location = new System.Drawing.Point(232, 108);
            this.useTimeLText.Name = "useTimeLText";
            this.useTimeLText.Size = new System.Drawing.Size(70, 20);
            this.useTimeLText.TabIndex = 15;
            // 
            // temperatureBtn
            // 
            this.temperatureBtn.Location = new System.Drawing.Point(8, 134);
            this.temperatureBtn.Name = "temperatureBtn";
            this.temperatureBtn.Size = new System.Drawing.Size(90, 23);
            this.temperatureBtn.TabIndex = 16;
            this.temperatureBtn.Text = "Temperature";
            this.temperatureBtn.UseVisualStyleBackColor = true;
            this.temperatureBtn.Click += new System.EventHandler(this.temperatureBtn_Click);
            // 
            // temperatureText
            // 
            this.temperatureText.Location = new System.Drawing.Point(106, 136);
            this.temperatureText.Name = "temperatureText";
            this.temperatureText.Size = new System.Drawing.Size(50, 20);
            this.temperatureText.TabIndex = 17;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.eepWriteBtn);
            this.groupBox4.Controls.Add(this.eepReadBtn);
            this.groupBox4.Controls.Add(this.eepDataText);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.eepAddrText);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(12, 281);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(396, 55);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "EEPROM";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "Address(Hex)";
            // 
            // eepAddrText
            // 
            this.eepAddrText.Location = new System.Drawing.Point(82, 21);
            this.eepAddrText.MaxLength = 4;
            this.eepAddrText.Name = "eepAddrText";
            this.eepAddrText.Size = new System.Drawing.Size(45, 20);
            this.eepAddrText.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(136, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "Data(Hex)";
            // 
            // eepDataText
            // 
            this.eepDataText.Location = new System.Drawing.Point(196, 21);
            this.eepDataText.MaxLength = 4;
            this.eepDataText.Name = "eepDataText";
            this.eepDataText.Size = new System.Drawing.Size(45, 20);
            this.eepDataText.TabIndex = 3;
            // 
            // eepReadBtn
            // 
            this.eepReadBtn.Location = new System.Drawing.Point(252, 19);
            this.eepReadBtn.Name = "eepReadBtn";
            this.eepReadBtn.Size = new System.Drawing.Size(62, 23);
            this.eepReadBtn.TabIndex = 4;
            this.eepReadBtn.Text = "Read";
            this.eepReadBtn.UseVisualStyleBackColor = true;
            this.eepReadBtn.Click += new System.EventHandler(this.eepReadBtn_Click);
            // 
            // eepWriteBtn
            // 
            this.eepWriteBtn.Location = new System.Drawing.Point(322, 19);
            this.eepWriteBtn.Name = "eepWriteBtn";
            this.eepWriteBtn.Size = new System.Drawing.Size(62, 23);
            this.eepWriteBtn.TabIndex = 5;
            this.eepWriteBtn.Text = "Write";
            this.eepWriteBtn.UseVisualStyleBackColor = true;
            this.eepWriteBtn.Click += new System.EventHandler(this.eepWriteBtn_Click);
            // 
            // comboBoxReg72
            // 
            this.comboBoxReg72.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReg72.FormattingEnabled = true;
            this.comboBoxReg72.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxReg72.Location = new System.Drawing.Point(12, 345);
            this.comboBoxReg72.Name = "comboBoxReg72";
            this.comboBoxReg72.Size = new System.Drawing.Size(60, 22);
            this.comboBoxReg72.TabIndex = 7;
            this.comboBoxReg72.Visible = false;
            // 
            // label_reg73
            // 
            this.label_reg73.AutoSize = true;
            this.label_reg73.Location = new System.Drawing.Point(90, 348);
            this.label_reg73.Name = "label_reg73";
            this.label_reg73.Size = new System.Drawing.Size(35, 14);
            this.label_reg73.TabIndex = 8;
            this.label_reg73.Text = "Reg73";
            this.label_reg73.Visible = false;
            // 
            // comboBoxReg73
            // 
            this.comboBoxReg73.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReg73.FormattingEnabled = true;
            this.comboBoxReg73.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxReg73.Location = new System.Drawing.Point(130, 345);
            this.comboBoxReg73.Name = "comboBoxReg73";
            this.comboBoxReg73.Size = new System.Drawing.Size(60, 22);
            this.comboBoxReg73.TabIndex = 9;
            this.comboBoxReg73.Visible = false;
            this.comboBoxReg73.SelectedIndexChanged += new System.EventHandler(this.comboBoxReg73_SelectedIndexChanged);
            // 
            // label_SAVEAV
            // 
            this.label_SAVEAV.AutoSize = true;
            this.label_SAVEAV.Location = new System.Drawing.Point(12, 380);
            this.label_SAVEAV.Name = "label_SAVEAV";
            this.label_SAVEAV.Size = new System.Drawing.Size(50, 14);
            this.label_SAVEAV.TabIndex = 10;
            this.label_SAVEAV.Text = "SAVE AV";
            this.label_SAVEAV.Visible = false;
            // 
            // reg_SAVEAV_On
            // 
            this.reg_SAVEAV_On.AutoSize = true;
            this.reg_SAVEAV_On.Location = new System.Drawing.Point(80, 378);
            this.reg_SAVEAV_On.Name = "reg_SAVEAV_On";
            this.reg_SAVEAV_On.Size = new System.Drawing.Size(40, 18);
            this.reg_SAVEAV_On.TabIndex = 11;
            this.reg_SAVEAV_On.Text = "On";
            this.reg_SAVEAV_On.UseVisualStyleBackColor = true;
            this.reg_SAVEAV_On.Visible = false;
            this.reg_SAVEAV_On.Click += new System.EventHandler(this.reg_SAVEAV_On_Click);
            // 
            // reg_SAVEAV_Off
            // 
            this.reg_SAVEAV_Off.AutoSize = true;
            this.reg_SAVEAV_Off.Location = new System.Drawing.Point(130, 378);
            this.reg_SAVEAV_Off.Name = "reg_SAVEAV_Off";
            this.reg_SAVEAV_Off.Size = new System.Drawing.Size(40, 18);
            this.reg_SAVEAV_Off.TabIndex = 12;
            this.reg_SAVEAV_Off.Text = "Off";
            this.reg_SAVEAV_Off.UseVisualStyleBackColor = true;
            this.reg_SAVEAV_Off.Visible = false;
            this.reg_SAVEAV_Off.Click += new System.EventHandler(this.reg_SAVEAV_Off_Click);
            // 
            // RegisterDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 410);
            this.ControlBox = false;
            this.Controls.Add(this.reg_SAVEAV_Off);
            this.Controls.Add(this.reg_SAVEAV_On);
            this.Controls.Add(this.label_SAVEAV);
            this.Controls.Add(this.comboBoxReg73);
            this.Controls.Add(this.label_reg73);
            this.Controls.Add(this.comboBoxReg72);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.rememberPassword);
            this.Controls.Add(this.passwordText);
            this.Controls.Add(this.label_password);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RegisterDataDialog";
            this.Text = "Register";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.CheckBox rememberPassword;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox regNoText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox regValText;
        private System.Windows.Forms.Button regReadBtn;
        private System.Windows.Forms.Button regWriteBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button reg_CCDread_pro;
        public System.Windows.Forms.Button reg_CCDread;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox yearText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox monthText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox dateText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox writetimeText;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tempText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox useTimeHText;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox useTimeLText;
        private System.Windows.Forms.Button temperatureBtn;
        private System.Windows.Forms.TextBox temperatureText;
        public System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox eepAddrText;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox eepDataText;
        private System.Windows.Forms.Button eepReadBtn;
        private System.Windows.Forms.Button eepWriteBtn;
        public System.Windows.Forms.ComboBox comboBoxReg72;
        public System.Windows.Forms.Label label_reg73;
        public System.Windows.Forms.ComboBox comboBoxReg73;
        public System.Windows.Forms.Label label_SAVEAV;
        public System.Windows.Forms.RadioButton reg_SAVEAV_On;
        public System.Windows.Forms.RadioButton reg_SAVEAV_Off;
    }
}
