namespace FensaTro
{
    partial class SpotAEDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.setBtn = new System.Windows.Forms.Button();
            this.closrBtn = new System.Windows.Forms.Button();
            this.soptOnBtn = new System.Windows.Forms.CheckBox();
            this.spotLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // setBtn
            // 
            this.setBtn.Location = new System.Drawing.Point(363, 121);
            this.setBtn.Name = "setBtn";
            this.setBtn.Size = new System.Drawing.Size(75, 23);
            this.setBtn.TabIndex = 0;
            this.setBtn.Text = "Set Spot";
            this.setBtn.UseVisualStyleBackColor = true;
            this.setBtn.Click += new System.EventHandler(this.setBtn_Click);
            // 
            // closrBtn
            // 
            this.closrBtn.Location = new System.Drawing.Point(363, 165);
            this.closrBtn.Name = "closrBtn";
            this.closrBtn.Size = new System.Drawing.Size(75, 23);
            this.closrBtn.TabIndex = 1;
            this.closrBtn.Text = "Close";
            this.closrBtn.UseVisualStyleBackColor = true;
            this.closrBtn.Click += new System.EventHandler(this.closrBtn_Click);
            // 
            // soptOnBtn
            // 
            this.soptOnBtn.AutoSize = true;
            this.soptOnBtn.Location = new System.Drawing.Point(363, 50);
            this.soptOnBtn.Name = "soptOnBtn";
            this.soptOnBtn.Size = new System.Drawing.Size(82, 18);
            this.soptOnBtn.TabIndex = 2;
            this.soptOnBtn.Text = "Spot AE On";
            this.soptOnBtn.UseVisualStyleBackColor = true;
            this.soptOnBtn.Click += new System.EventHandler(this.soptOnBtn_Click);
            // 
            // spotLabel
            // 
            this.spotLabel.AutoSize = true;
            this.spotLabel.Location = new System.Drawing.Point(363, 87);
            this.spotLabel.Name = "spotLabel";
            this.spotLabel.Size = new System.Drawing.Size(0, 14);
            this.spotLabel.TabIndex = 3;
            // 
            // SpotAEDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 378);
            this.ControlBox = false;
            this.Controls.Add(this.spotLabel);
            this.Controls.Add(this.soptOnBtn);
            this.Controls.Add(this.closrBtn);
            this.Controls.Add(this.setBtn);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SpotAEDialog";
            this.Text = "SpotAEDialog";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SpotAEDialog_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpotAEDialog_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
