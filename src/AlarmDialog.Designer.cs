namespace FensaTro
{
    partial class AlarmDialog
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
            this.alarmModeCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBtn = new System.Windows.Forms.Button();
            this.alarmOnBtn = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.daySetText = new System.Windows.Forms.TextBox();
            this.nightSetText = new System.Windows.Forms.TextBox();
            this.dayGetText = new System.Windows.Forms.TextBox();
            this.nightGetText = new System.Windows.Forms.TextBox();
            this.AELevelGetText = new System.Windows.Forms.TextBox();
            this.setDNBtn = new System.Windows.Forms.Button();
            this.queryDNBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.detectHigh = new System.Windows.Forms.RadioButton();
            this.detectLow = new System.Windows.Forms.RadioButton();
            this.dataScreenBtn = new System.Windows.Forms.CheckBox();
            this.MDLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MDOnOff = new System.Windows.Forms.CheckBox();
            this.MDchkfrm = new System.Windows.Forms.CheckBox();
            this.MDchkdisp = new System.Windows.Forms.CheckBox();
            this.MDfrmNo0 = new System.Windows.Forms.CheckBox();
            this.MDfrmNo1 = new System.Windows.Forms.CheckBox();
            this.MDfrmNo2 = new System.Windows.Forms.CheckBox();
            this.MDfrmNo3 = new System.Windows.Forms.CheckBox();
            this.MDtextthreshold = new System.Windows.Forms.TextBox();
            this.MDtextinterval = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.MDfuncset = new System.Windows.Forms.Button();
            this.MDsettxtstart0 = new System.Windows.Forms.TextBox();
            this.MDsettxtend0 = new System.Windows.Forms.TextBox();
            this.MDsetradioBtn0 = new System.Windows.Forms.RadioButton();
            this.MDsetradioBtn1 = new System.Windows.Forms.RadioButton();
            this.MDsetradioBtn2 = new System.Windows.Forms.RadioButton();
            this.MDsetradioBtn3 = new System.Windows.Forms.RadioButton();
            this.MDsetstratpos = new System.Windows.Forms.Button();
            this.MDsetendpos = new System.Windows.Forms.Button();
            this.MDwinsetbtn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // alarmModeCombo
            // 
            this.alarmModeCombo.FormattingEnabled = true;
            this.alarmModeCombo.Items.AddRange(new object[] {
            "(0) Focus Position",
            "(1) Focus Time",
            "(2) AE Level",
            "(3) AE Time",
            "(4) (0) or (2)",
            "(5) (0) or (3)",
            "(6) (1) or (2)",
            "(7) (1) or (3)",
            "(8) (0) or (2)",
            "(9) (0) or (3)",
            "(10) (1) or (2)",
            "(12) (1) or (3)",
            "(13) Day & Night"});
            this.alarmModeCombo.Location = new System.Drawing.Point(22, 534);
            this.alarmModeCombo.Name = "alarmModeCombo";
            this.alarmModeCombo.Size = new System.Drawing.Size(158, 22);
            this.alarmModeCombo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 515);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Alarm Mode";
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(366, 12);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(53, 23);
            this.closeBtn.TabIndex = 2;
            this.closeBtn.Text = "Close MD dialog";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // alarmOnBtn
            // 
            this.alarmOnBtn.AutoSize = true;
            this.alarmOnBtn.Location = new System.Drawing.Point(17, 492);
            this.alarmOnBtn.Name = "alarmOnBtn";
            this.alarmOnBtn.Size = new System.Drawing.Size(54, 18);
            this.alarmOnBtn.TabIndex = 3;
            this.alarmOnBtn.Text = "Alarm";
            this.alarmOnBtn.UseVisualStyleBackColor = true;
            this.alarmOnBtn.Click += new System.EventHandler(this.alarmOnBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 561);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Day/Night AE Level";
            // 
            // daySetText
            // 
            this.daySetText.Location = new System.Drawing.Point(30, 579);
            this.daySetText.Name = "daySetText";
            this.daySetText.Size = new System.Drawing.Size(51, 20);
            this.daySetText.TabIndex = 5;
            this.daySetText.Text = "01";
            // 
            // nightSetText
            // 
            this.nightSetText.Location = new System.Drawing.Point(95, 579);
            this.nightSetText.Name = "nightSetText";
            this.nightSetText.Size = new System.Drawing.Size(51, 20);
            this.nightSetText.TabIndex = 6;
            this.nightSetText.Text = "01";
            // 
            // dayGetText
            // 
            this.dayGetText.Location = new System.Drawing.Point(30, 622);
            this.dayGetText.Name = "dayGetText";
            this.dayGetText.Size = new System.Drawing.Size(51, 20);
            this.dayGetText.TabIndex = 7;
            // 
            // nightGetText
            // 
            this.nightGetText.Location = new System.Drawing.Point(95, 622);
            this.nightGetText.Name = "nightGetText";
            this.nightGetText.Size = new System.Drawing.Size(51, 20);
            this.nightGetText.TabIndex = 8;
            // 
            // AELevelGetText
            // 
            this.AELevelGetText.Location = new System.Drawing.Point(160, 622);
            this.AELevelGetText.Name = "AELevelGetText";
            this.AELevelGetText.Size = new System.Drawing.Size(51, 20);
            this.AELevelGetText.TabIndex = 9;
            // 
            // setDNBtn
            // 
            this.setDNBtn.Location = new System.Drawing.Point(344, 579);
            this.setDNBtn.Name = "setDNBtn";
            this.setDNBtn.Size = new System.Drawing.Size(75, 23);
            this.setDNBtn.TabIndex = 10;
            this.setDNBtn.Text = "Set";
            this.setDNBtn.UseVisualStyleBackColor = true;
            this.setDNBtn.Click += new System.EventHandler(this.setDNBtn_Click);
            // 
            // queryDNBtn
            // 
            this.queryDNBtn.Location = new System.Drawing.Point(344, 622);
            this.queryDNBtn.Name = "queryDNBtn";
            this.queryDNBtn.Size = new System.Drawing.Size(75, 23);
            this.queryDNBtn.TabIndex = 11;
            this.queryDNBtn.Text = "Query";
            this.queryDNBtn.UseVisualStyleBackColor = true;
            this.queryDNBtn.Click += new System.EventHandler(this.queryDNBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 604);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "Day";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 604);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "Night";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(163, 604);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "AE Level";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(140, 562);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "(Hex)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.detectHigh);
            this.groupBox1.Controls.Add(this.detectLow);
            this.groupBox1.Location = new System.Drawing.Point(278, 492);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 81);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detect Level";
            this.groupBox1.Visible = false;
            // 
            // detectHigh
            // 
            this.detectHigh.AutoSize = true;
            this.detectHigh.Location = new System.Drawing.Point(16, 48);
            this.detectHigh.Name = "detectHigh";
            this.detectHigh.Size = new System.Drawing.Size(46, 18);
            this.detectHigh.TabIndex = 1;
            this.detectHigh.TabStop = true;
            this.detectHigh.Text = "High";
            this.detectHigh.UseVisualStyleBackColor = true;
            this.detectHigh.Click += new System.EventHandler(this.detectHigh_Click);
            // 
            // detectLow
            // 
            this.detectLow.AutoSize = true;
            this.detectLow.Location = new System.Drawing.Point(16, 22);
            this.detectLow.Name = "detectLow";
            this.detectLow.Size = new System.Drawing.Size(47, 18);
            this.detectLow.TabIndex = 0;
            this.detectLow.TabStop = true;
            this.detectLow.Text = "Low";
            this.detectLow.UseVisualStyleBackColor = true;
            this.detectLow.Click += new System.EventHandler(this.detectLow_Click);
            // 
            // dataScreenBtn
            // 
            this.dataScreenBtn.AutoSize = true;
            this.dataScreenBtn.Location = new System.Drawing.Point(143, 492);
            this.dataScreenBtn.Name = "dataScreenBtn";
            this.dataScreenBtn.Size = new System.Drawing.Size(82, 18);
            this.dataScreenBtn.TabIndex = 17;
            this.dataScreenBtn.Text = "dataScreen";
            this.dataScreenBtn.UseVisualStyleBackColor = true;
            this.dataScreenBtn.Click += new System.EventHandler(this.dataScreenBtn_Click);
            // 
            // MDLabel
            // 
            this.MDLabel.AutoSize = true;
            this.MDLabel.Location = new System.Drawing.Point(363, 87);
            this.MDLabel.Name = "MDLabel";
            this.MDLabel.Size = new System.Drawing.Size(0, 14);
            this.MDLabel.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(319, 14);
            this.label7.TabIndex = 18;
            this.label7.Text = "For D ver ////////////////////////////////////////////////////////////////////////////////////////";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 10.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(261, 17);
            this.label8.TabIndex = 19;
            this.label8.Text = "Motion detect function Mode setting";
            // 
            // MDOnOff
            // 
            this.MDOnOff.AutoSize = true;
            this.MDOnOff.Location = new System.Drawing.Point(305, 240);
            this.MDOnOff.Name = "MDOnOff";
            this.MDOnOff.Size = new System.Drawing.Size(77, 18);
            this.MDOnOff.TabIndex = 20;
            this.MDOnOff.Text = "MD On/Off";
            this.MDOnOff.UseVisualStyleBackColor = true;
            this.MDOnOff.Click += new System.EventHandler(this.MDOnOff_Click);
            // 
            // MDchkfrm
            // 
            this.MDchkfrm.AutoSize = true;
            this.MDchkfrm.Location = new System.Drawing.Point(12, 277);
            this.MDchkfrm.Name = "MDchkfrm";
            this.MDchkfrm.Size = new System.Drawing.Size(94, 18);
            this.MDchkfrm.TabIndex = 21;
            this.MDchkfrm.Text = "Frame Display";
            this.MDchkfrm.UseVisualStyleBackColor = true;
            // 
            // MDchkdisp
            // 
            this.MDchkdisp.AutoSize = true;
            this.MDchkdisp.Location = new System.Drawing.Point(130, 277);
            this.MDchkdisp.Name = "MDchkdisp";
            this.MDchkdisp.Size = new System.Drawing.Size(90, 18);
            this.MDchkdisp.TabIndex = 22;
            this.MDchkdisp.Text = "Block Display";
            this.MDchkdisp.UseVisualStyleBackColor = true;
            // 
            // MDfrmNo0
            // 
            this.MDfrmNo0.AutoSize = true;
            this.MDfrmNo0.Location = new System.Drawing.Point(12, 307);
            this.MDfrmNo0.Name = "MDfrmNo0";
            this.MDfrmNo0.Size = new System.Drawing.Size(81, 18);
            this.MDfrmNo0.TabIndex = 23;
            this.MDfrmNo0.Text = "Frame No.0";
            this.MDfrmNo0.UseVisualStyleBackColor = true;
            // 
            // MDfrmNo1
            // 
            this.MDfrmNo1.AutoSize = true;
            this.MDfrmNo1.Location = new System.Drawing.Point(106, 306);
            this.MDfrmNo1.Name = "MDfrmNo1";
            this.MDfrmNo1.Size = new System.Drawing.Size(81, 18);
            this.MDfrmNo1.TabIndex = 24;
            this.MDfrmNo1.Text = "Frame No.1";
            this.MDfrmNo1.UseVisualStyleBackColor = true;
            // 
            // MDfrmNo2
            // 
            this.MDfrmNo2.AutoSize = true;
            this.MDfrmNo2.Location = new System.Drawing.Point(210, 306);
            this.MDfrmNo2.Name = "MDfrmNo2";
            this.MDfrmNo2.Size = new System.Drawing.Size(81, 18);
            this.MDfrmNo2.TabIndex = 25;
            this.MDfrmNo2.Text = "Frame No.2";
            this.MDfrmNo2.UseVisualStyleBackColor = true;
            // 
            // MDfrmNo3
            // 
            this.MDfrmNo3.AutoSize = true;
            this.MDfrmNo3.Location = new System.Drawing.Point(305, 307);
            this.MDfrmNo3.Name = "MDfrmNo3";
            this.MDfrmNo3.Size = new System.Drawing.Size(81, 18);
            this.MDfrmNo3.TabIndex = 26;
            this.MDfrmNo3.Text = "Frame No.3";
            this.MDfrmNo3.UseVisualStyleBackColor = true;
            // 
            // MDtextthreshold
            // 
            this.MDtextthreshold.Location = new System.Drawing.Point(12, 333);
            this.MDtextthreshold.Name = "MDtextthreshold";
            this.MDtextthreshold.Size = new System.Drawing.Size(30, 20);
            this.MDtextthreshold.TabIndex = 27;
            this.MDtextthreshold.Text = "01";
            // 
            // MDtextinterval
            // 
            this.MDtextinterval.Location = new System.Drawing.Point(181, 333);
            this.MDtextinterval.Name = "MDtextinterval";
            this.MDtextinterval.Size = new System.Drawing.Size(30, 20);
            this.MDtextinterval.TabIndex = 28;
            this.MDtextinterval.Text = "01";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 333);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 14);
            this.label9.TabIndex = 29;
            this.label9.Text = "MD Threshold Level";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(219, 333);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 14);
            this.label10.TabIndex = 30;
            this.label10.Text = "MD Interval Time";
            // 
            // MDfuncset
            // 
            this.MDfuncset.Location = new System.Drawing.Point(304, 273);
            this.MDfuncset.Name = "MDfuncset";
            this.MDfuncset.Size = new System.Drawing.Size(115, 28);
            this.MDfuncset.TabIndex = 31;
            this.MDfuncset.Text = "Function Set";
            this.MDfuncset.UseVisualStyleBackColor = true;
            this.MDfuncset.Click += new System.EventHandler(this.MDfuncset_Click);
            // 
            // MDsettxtstart0
            // 
            this.MDsettxtstart0.Location = new System.Drawing.Point(12, 404);
            this.MDsettxtstart0.Name = "MDsettxtstart0";
            this.MDsettxtstart0.Size = new System.Drawing.Size(59, 20);
            this.MDsettxtstart0.TabIndex = 32;
            // 
            // MDsettxtend0
            // 
            this.MDsettxtend0.Location = new System.Drawing.Point(12, 438);
            this.MDsettxtend0.Name = "MDsettxtend0";
            this.MDsettxtend0.Size = new System.Drawing.Size(59, 20);
            this.MDsettxtend0.TabIndex = 33;
            // 
            // MDsetradioBtn0
            // 
            this.MDsetradioBtn0.AutoSize = true;
            this.MDsetradioBtn0.Location = new System.Drawing.Point(12, 374);
            this.MDsetradioBtn0.Name = "MDsetradioBtn0";
            this.MDsetradioBtn0.Size = new System.Drawing.Size(80, 18);
            this.MDsetradioBtn0.TabIndex = 34;
            this.MDsetradioBtn0.TabStop = true;
            this.MDsetradioBtn0.Text = "Frame No.0";
            this.MDsetradioBtn0.UseVisualStyleBackColor = true;
            this.MDsetradioBtn0.CheckedChanged += new System.EventHandler(this.MDsetradioBtn0_CheckedChanged);
            // 
            // MDsetradioBtn1
            // 
            this.MDsetradioBtn1.AutoSize = true;
            this.MDsetradioBtn1.Location = new System.Drawing.Point(105, 374);
            this.MDsetradioBtn1.Name = "MDsetradioBtn1";
            this.MDsetradioBtn1.Size = new System.Drawing.Size(80, 18);
            this.MDsetradioBtn1.TabIndex = 35;
            this.MDsetradioBtn1.TabStop = true;
            this.MDsetradioBtn1.Text = "Frame No.1";
            this.MDsetradioBtn1.UseVisualStyleBackColor = true;
            this.MDsetradioBtn1.CheckedChanged += new System.EventHandler(this.MDsetradioBtn1_CheckedChanged);
            // 
            // MDsetradioBtn2
            // 
            this.MDsetradioBtn2.AutoSize = true;
            this.MDsetradioBtn2.Location = new System.Drawing.Point(208, 374);
            this.MDsetradioBtn2.Name = "MDsetradioBtn2";
            this.MDsetradioBtn2.Size = new System.Drawing.Size(80, 18);
            this.MDsetradioBtn2.TabIndex = 36;
            this.MDsetradioBtn2.TabStop = true;
            this.MDsetradioBtn2.Text = "Frame No.2";
            this.MDsetradioBtn2.UseVisualStyleBackColor = true;
            this.MDsetradioBtn2.CheckedChanged += new System.EventHandler(this.MDsetradioBtn2_CheckedChanged);
            // 
            // MDsetradioBtn3
            // 
            this.MDsetradioBtn3.AutoSize = true;
            this.MDsetradioBtn3.Location = new System.Drawing.Point(304, 374);
            this.MDsetradioBtn3.Name = "MDsetradioBtn3";
            this.MDsetradioBtn3.Size = new System.Drawing.Size(80, 18);
            this.MDsetradioBtn3.TabIndex = 37;
            this.MDsetradioBtn3.TabStop = true;
            this.MDsetradioBtn3.Text = "Frame No.3";
            this.MDsetradioBtn3.UseVisualStyleBackColor = true;
            this.MDsetradioBtn3.CheckedChanged += new System.EventHandler(this.MDsetradioBtn3_CheckedChanged);
            // 
            // MDsetstratpos
            // 
            this.MDsetstratpos.Location = new System.Drawing.Point(73, 400);
            this.MDsetstratpos.Name = "MDsetstratpos";
            this.MDsetstratpos.Size = new System.Drawing.Size(101, 31);
            this.MDsetstratpos.TabIndex = 38;
            this.MDsetstratpos.Text = "Start Position";
            this.MDsetstratpos.UseVisualStyleBackColor = true;
            this.MDsetstratpos.Click += new System.EventHandler(this.MDsetstratpos_Click);
            // 
            // MDsetendpos
            // 
            this.MDsetendpos.Location = new System.Drawing.Point(73, 437);
            this.MDsetendpos.Name = "MDsetendpos";
            this.MDsetendpos.Size = new System.Drawing.Size(101, 28);
            this.MDsetendpos.TabIndex = 39;
            this.MDsetendpos.Text = "End Position";
            this.MDsetendpos.UseVisualStyleBackColor = true;
            this.MDsetendpos.Click += new System.EventHandler(this.MDsetendpos_Click);
            // 
            // MDwinsetbtn
            // 
            this.MDwinsetbtn.Location = new System.Drawing.Point(281, 404);
            this.MDwinsetbtn.Name = "MDwinsetbtn";
            this.MDwinsetbtn.Size = new System.Drawing.Size(138, 29);
            this.MDwinsetbtn.TabIndex = 40;
            this.MDwinsetbtn.Text = "MD window setting";
            this.MDwinsetbtn.UseVisualStyleBackColor = true;
            this.MDwinsetbtn.Click += new System.EventHandler(this.MDwinsetbtn_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 473);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(292, 14);
            this.label11.TabIndex = 41;
            this.label11.Text = "///////////////////////////////////////////////////////////////////////////////////////////////";
            // 
            // AlarmDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 653);
            this.ControlBox = false;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.MDwinsetbtn);
            this.Controls.Add(this.MDsetendpos);
            this.Controls.Add(this.MDsetstratpos);
            this.Controls.Add(this.MDsetradioBtn3);
            this.Controls.Add(this.MDsetradioBtn2);
            this.Controls.Add(this.MDsetradioBtn1);
            this.Controls.Add(this.MDsetradioBtn0);
            this.Controls.Add(this.MDsettxtend0);
            this.Controls.Add(this.MDsettxtstart0);
            this.Controls.Add(this.MDfuncset);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MDtextinterval);
            this.Controls.Add(this.MDtextthreshold);
            this.Controls.Add(this.MDfrmNo3);
            this.Controls.Add(this.MDfrmNo2);
            this.Controls.Add(this.MDfrmNo1);
            this.Controls.Add(this.MDfrmNo0);
            this.Controls.Add(this.MDchkdisp);
            this.Controls.Add(this.MDchkfrm);
            this.Controls.Add(this.MDOnOff);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dataScreenBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MDLabel);
            this.Controls.Add(this.queryDNBtn);
            this.Controls.Add(this.setDNBtn);
            this.Controls.Add(this.AELevelGetText);
            this.Controls.Add(this.nightGetText);
            this.Controls.Add(this.dayGetText);
            this.Controls.Add(this.nightSetText);
            this.Controls.Add(this.daySetText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.alarmOnBtn);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.alarmModeCombo);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmDialog";
            this.Text = "Motion Detection";
            this.Load += new System.EventHandler(this.AlarmDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AlarmDialog_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlarmDialog_MouseDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox alarmModeCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.CheckBox alarmOnBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox daySetText;
        private System.Windows.Forms.TextBox nightSetText;
        private System.Windows.Forms.TextBox dayGetText;
        private System.Windows.Forms.TextBox nightGetText;
        private System.Windows.Forms.TextBox AELevelGetText;
        private System.Windows.Forms.Button setDNBtn;
        private System.Windows.Forms.Button queryDNBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton detectHigh;
        private System.Windows.Forms.RadioButton detectLow;
        private System.Windows.Forms.CheckBox dataScreenBtn;
        private System.Windows.Forms.Label MDLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox MDOnOff;
        private System.Windows.Forms.CheckBox MDchkfrm;
        private System.Windows.Forms.CheckBox MDchkdisp;
        private System.Windows.Forms.CheckBox MDfrmNo0;
        private System.Windows.Forms.CheckBox MDfrmNo1;
        private System.Windows.Forms.CheckBox MDfrmNo2;
        private System.Windows.Forms.CheckBox MDfrmNo3;
        private System.Windows.Forms.TextBox MDtextthreshold;
        private System.Windows.Forms.TextBox MDtextinterval;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button MDfuncset;
        private System.Windows.Forms.TextBox MDsettxtstart0;
        private System.Windows.Forms.TextBox MDsettxtend0;
        private System.Windows.Forms.RadioButton MDsetradioBtn0;
        private System.Windows.Forms.RadioButton MDsetradioBtn1;
        private System.Windows.Forms.RadioButton MDsetradioBtn2;
        private System.Windows.Forms.RadioButton MDsetradioBtn3;
        private System.Windows.Forms.Button MDsetstratpos;
        private System.Windows.Forms.Button MDsetendpos;
        private System.Windows.Forms.Button MDwinsetbtn;
        private System.Windows.Forms.Label label11;
    }
}
