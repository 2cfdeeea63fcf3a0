namespace BRITEZA.XTrend.FS
{
    partial class Idxdlg
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            this.jTextBox2 = new System.Windows.Forms.TextBox();
            this.jTextBox1 = new System.Windows.Forms.TextBox();
            this.jLabel1 = new System.Windows.Forms.Label();
            this.jLabel2 = new System.Windows.Forms.Label();
            this.jButton1 = new System.Windows.Forms.Button();
            this.jButton2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // jTextBox2
            // 
            this.jTextBox2.Location = new System.Drawing.Point(91, 39);
            this.jTextBox2.Name = "jTextBox2";
            this.jTextBox2.Size = new System.Drawing.Size(153, 21);
            this.jTextBox2.TabIndex = 16;
            // 
            // jTextBox1
            // 
            this.jTextBox1.Location = new System.Drawing.Point(91, 92);
            this.jTextBox1.Name = "jTextBox1";
            this.jTextBox1.Size = new System.Drawing.Size(153, 21);
            this.jTextBox1.TabIndex = 17;
            this.jTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jTextBox1_KeyPress);
            // 
            // jLabel1
            // 
            this.jLabel1.AutoSize = true;
            this.jLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.jLabel1.Location = new System.Drawing.Point(45, 42);
            this.jLabel1.Name = "jLabel1";
            this.jLabel1.Size = new System.Drawing.Size(29, 12);
            this.jLabel1.TabIndex = 18;
            this.jLabel1.Text = "名称";
            // 
            // jLabel2
            // 
            this.jLabel2.AutoSize = true;
            this.jLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.jLabel2.Location = new System.Drawing.Point(33, 95);
            this.jLabel2.Name = "jLabel2";
            this.jLabel2.Size = new System.Drawing.Size(41, 12);
            this.jLabel2.TabIndex = 19;
            this.jLabel2.Text = "默认值";
            // 
            // jButton1
            // 
            this.jButton1.BackColor = System.Drawing.SystemColors.Control;
            this.jButton1.Location = new System.Drawing.Point(47, 180);
            this.jButton1.Name = "jButton1";
            this.jButton1.Size = new System.Drawing.Size(75, 23);
            this.jButton1.TabIndex = 20;
            this.jButton1.Text = "添加";
            this.jButton1.UseVisualStyleBackColor = true;
            this.jButton1.Click += new System.EventHandler(this.jButton1_Click);
            // 
            // jButton2
            // 
            this.jButton2.BackColor = System.Drawing.SystemColors.Control;
            this.jButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jButton2.Location = new System.Drawing.Point(169, 180);
            this.jButton2.Name = "jButton2";
            this.jButton2.Size = new System.Drawing.Size(75, 23);
            this.jButton2.TabIndex = 21;
            this.jButton2.Text = "结束";
            this.jButton2.UseVisualStyleBackColor = true;
            this.jButton2.Click += new System.EventHandler(this.jButton2_Click);
            // 
            // Idxdlg
            // 
            this.AcceptButton = this.jButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jButton2;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.jButton2);
            this.Controls.Add(this.jButton1);
            this.Controls.Add(this.jLabel2);
            this.Controls.Add(this.jLabel1);
            this.Controls.Add(this.jTextBox1);
            this.Controls.Add(this.jTextBox2);
            this.MaximizeBox = false;
            this.Name = "Idxdlg";
            this.ShowInTaskbar = false;
            this.Text = "添加指标";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox jTextBox2;
        private System.Windows.Forms.TextBox jTextBox1;
        private System.Windows.Forms.Label jLabel1;
        private System.Windows.Forms.Label jLabel2;
        private System.Windows.Forms.Button jButton1;
        private System.Windows.Forms.Button jButton2;
    }
}
