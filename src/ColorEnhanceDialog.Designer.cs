namespace FensaTro
{
    partial class ColorEnhanceDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.thresholdLevel = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.highY = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.highCr = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.highCb = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.lowY = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.lowCr = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.lowCb = new System.Windows.Forms.NumericUpDown();
            this.colorEnhanceOnBtn = new System.Windows.Forms.CheckBox();
            this.setBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highCb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowCb)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Threshold Level";
            // 
            // thresholdLevel
            // 
            this.thresholdLevel.Hexadecimal = true;
            this.thresholdLevel.Location = new System.Drawing.Point(130, 12);
            this.thresholdLevel.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.thresholdLevel.Name = "thresholdLevel";
            this.thresholdLevel.Size = new System.Drawing.Size(60, 20);
            this.thresholdLevel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "High Intensity Y";
            // 
            // highY
            // 
            this.highY.Hexadecimal = true;
            this.highY.Location = new System.Drawing.Point(130, 40);
            this.highY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.highY.Name = "highY";
            this.highY.Size = new System.Drawing.Size(60, 20);
            this.highY.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "High Intensity Cr";
            // 
            // highCr
            // 
            this.highCr.Hexadecimal = true;
            this.highCr.Location = new System.Drawing.Point(130, 68);
            this.highCr.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.highCr.Name = "highCr";
            this.highCr.Size = new System.Drawing.Size(60, 20);
            this.highCr.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "High Intensity Cb";
            // 
            // highCb
            // 
            this.highCb.Hexadecimal = true;
            this.highCb.Location = new System.Drawing.Point(130, 96);
            this.highCb.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.highCb.Name = "highCb";
            this.highCb.Size = new System.Drawing.Size(60, 20);
            this.highCb.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Low Intensity Y";
            // 
            // lowY
            // 
            this.lowY.Hexadecimal = true;
            this.lowY.Location = new System.Drawing.Point(130, 124);
            this.lowY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.lowY.Name = "lowY";
            this.lowY.Size = new System.Drawing.Size(60, 20);
            this.lowY.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "Low Intensity Cr";
            // 
            // lowCr
            // 
            this.lowCr.Hexadecimal = true;
            this.lowCr.Location = new System.Drawing.Point(130, 152);
            this.lowCr.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.lowCr.Name = "lowCr";
            this.lowCr.Size = new System.Drawing.Size(60, 20);
            this.lowCr.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "Low Intensity Cb";
            // 
            // lowCb
            // 
            this.lowCb.Hexadecimal = true;
            this.lowCb.Location = new System.Drawing.Point(130, 180);
            this.lowCb.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.lowCb.Name = "lowCb";
            this.lowCb.Size = new System.Drawing.Size(60, 20);
            this.lowCb.TabIndex = 13;
            // 
            // colorEnhanceOnBtn
            // 
            this.colorEnhanceOnBtn.AutoSize = true;
            this.colorEnhanceOnBtn.Location = new System.Drawing.Point(15, 208);
            this.colorEnhanceOnBtn.Name = "colorEnhanceOnBtn";
            this.colorEnhanceOnBtn.Size = new System.Drawing.Size(100, 18);
            this.colorEnhanceOnBtn.TabIndex = 14;
            this.colorEnhanceOnBtn.Text = "Color Enhance ON";
            this.colorEnhanceOnBtn.UseVisualStyleBackColor = true;
            this.colorEnhanceOnBtn.Click += new System.EventHandler(this.colorEnhanceOnBtn_Click);
            // 
            // setBtn
            // 
            this.setBtn.Location = new System.Drawing.Point(12, 238);
            this.setBtn.Name = "setBtn";
            this.setBtn.Size = new System.Drawing.Size(75, 23);
            this.setBtn.TabIndex = 15;
            this.setBtn.Text = "Set";
            this.setBtn.UseVisualStyleBackColor = true;
            this.setBtn.Click += new System.EventHandler(this.setBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(115, 238);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 16;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // ColorEnhanceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 273);
            this.ControlBox = false;
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.setBtn);
            this.Controls.Add(this.colorEnhanceOnBtn);
            this.Controls.Add(this.lowCb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lowCr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lowY);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.highCb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.highCr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.highY);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.thresholdLevel);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ColorEnhanceDialog";
            this.Text = "Color Enhance";
            ((System.ComponentModel.ISupportInitialize)(this.thresholdLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highCb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowCb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown thresholdLevel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown highY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown highCr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown highCb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown lowY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown lowCr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown lowCb;
        private System.Windows.Forms.CheckBox colorEnhanceOnBtn;
        private System.Windows.Forms.Button setBtn;
        private System.Windows.Forms.Button closeBtn;
    }
}
