namespace FensaTro
{
    partial class NotConnectDialog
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
            this.messageLabel = new System.Windows.Forms.Label();
            this.abortBtn = new System.Windows.Forms.Button();
            this.ignoreBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(270, 45);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "The camera did not answer at this port and baud rate.\r\nAbort to quit, or Ignore to go on anyway.";
            // 
            // abortBtn
            // 
            this.abortBtn.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.abortBtn.Location = new System.Drawing.Point(60, 65);
            this.abortBtn.Name = "abortBtn";
            this.abortBtn.Size = new System.Drawing.Size(80, 25);
            this.abortBtn.TabIndex = 1;
            this.abortBtn.Text = "Abort";
            this.abortBtn.UseVisualStyleBackColor = true;
            // 
            // ignoreBtn
            // 
            this.ignoreBtn.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.ignoreBtn.Location = new System.Drawing.Point(150, 65);
            this.ignoreBtn.Name = "ignoreBtn";
            this.ignoreBtn.Size = new System.Drawing.Size(80, 25);
            this.ignoreBtn.TabIndex = 2;
            this.ignoreBtn.Text = "Ignore";
            this.ignoreBtn.UseVisualStyleBackColor = true;
            // 
            // NotConnectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 102);
            this.Controls.Add(this.ignoreBtn);
            this.Controls.Add(this.abortBtn);
            this.Controls.Add(this.messageLabel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotConnectDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Not Connected";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button abortBtn;
        private System.Windows.Forms.Button ignoreBtn;
    }
}
