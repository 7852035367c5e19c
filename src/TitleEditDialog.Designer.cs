namespace FensaTro
{
    partial class TitleEditDialog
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
            this.titleText = new System.Windows.Forms.TextBox();
            this.setBtn = new System.Windows.Forms.Button();
            this.titleDisplayBtn = new System.Windows.Forms.CheckBox();
            this.clearBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title";
            // 
            // titleText
            // 
            this.titleText.Location = new System.Drawing.Point(50, 12);
            this.titleText.MaxLength = 20;
            this.titleText.Name = "titleText";
            this.titleText.Size = new System.Drawing.Size(160, 20);
            this.titleText.TabIndex = 1;
            // 
            // setBtn
            // 
            this.setBtn.Location = new System.Drawing.Point(220, 10);
            this.setBtn.Name = "setBtn";
            this.setBtn.Size = new System.Drawing.Size(60, 23);
            this.setBtn.TabIndex = 2;
            this.setBtn.Text = "Set";
            this.setBtn.UseVisualStyleBackColor = true;
            this.setBtn.Click += new System.EventHandler(this.setBtn_Click);
            // 
            // titleDisplayBtn
            // 
            this.titleDisplayBtn.AutoSize = true;
            this.titleDisplayBtn.Location = new System.Drawing.Point(15, 45);
            this.titleDisplayBtn.Name = "titleDisplayBtn";
            this.titleDisplayBtn.Size = new System.Drawing.Size(60, 18);
            this.titleDisplayBtn.TabIndex = 3;
            this.titleDisplayBtn.Text = "Display";
            this.titleDisplayBtn.UseVisualStyleBackColor = true;
            this.titleDisplayBtn.Click += new System.EventHandler(this.titleDisplayBtn_Click);
            // 
            // clearBtn
            // 
            this.clearBtn.Location = new System.Drawing.Point(150, 42);
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Size = new System.Drawing.Size(60, 23);
            this.clearBtn.TabIndex = 4;
            this.clearBtn.Text = "Clear";
            this.clearBtn.UseVisualStyleBackColor = true;
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(220, 42);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(60, 23);
            this.closeBtn.TabIndex = 5;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // TitleEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 78);
            this.ControlBox = false;
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.clearBtn);
            this.Controls.Add(this.titleDisplayBtn);
            this.Controls.Add(this.setBtn);
            this.Controls.Add(this.titleText);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TitleEditDialog";
            this.Text = "Title Set";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox titleText;
        private System.Windows.Forms.Button setBtn;
        private System.Windows.Forms.CheckBox titleDisplayBtn;
        private System.Windows.Forms.Button clearBtn;
        private System.Windows.Forms.Button closeBtn;
    }
}
