namespace BRITEZA.XTrend.FS
{
    partial class Addnamespaceavailable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.jButton1 = new System.Windows.Forms.Button();
            this.jListView2 = new System.Windows.Forms.ListView();
            this.jButton2 = new System.Windows.Forms.Button();
            this.jButton3 = new System.Windows.Forms.Button();
            this.jButton4 = new System.Windows.Forms.Button();
            this.jButton5 = new System.Windows.Forms.Button();
            this.jButton6 = new System.Windows.Forms.Button();
            this.jListView1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // jButton1
            // 
            this.jButton1.Location = new System.Drawing.Point(59, 231);
            this.jButton1.Name = "jButton1";
            this.jButton1.Size = new System.Drawing.Size(75, 23);
            this.jButton1.TabIndex = 1;
            this.jButton1.Text = "确定";
            this.jButton1.UseVisualStyleBackColor = true;
            this.jButton1.Click += new System.EventHandler(this.jButton1_Click);
            // 
            // jListView2
            // 
            this.jListView2.Location = new System.Drawing.Point(205, 12);
            this.jListView2.Name = "jListView2";
            this.jListView2.Size = new System.Drawing.Size(107, 203);
            this.jListView2.TabIndex = 2;
            this.jListView2.UseCompatibleStateImageBehavior = false;
            this.jListView2.View = System.Windows.Forms.View.List;
            // 
            // jButton2
            // 
            this.jButton2.Location = new System.Drawing.Point(124, 37);
            this.jButton2.Name = "jButton2";
            this.jButton2.Size = new System.Drawing.Size(75, 23);
            this.jButton2.TabIndex = 3;
            this.jButton2.Text = "全选";
            this.jButton2.UseVisualStyleBackColor = true;
            this.jButton2.Click += new System.EventHandler(this.jButton2_Click);
            // 
            // jButton3
            // 
            this.jButton3.Location = new System.Drawing.Point(125, 66);
            this.jButton3.Name = "jButton3";
            this.jButton3.Size = new System.Drawing.Size(75, 23);
            this.jButton3.TabIndex = 4;
            this.jButton3.Text = "选择";
            this.jButton3.UseVisualStyleBackColor = true;
            this.jButton3.Click += new System.EventHandler(this.jButton3_Click);
            // 
            // jButton4
            // 
            this.jButton4.Location = new System.Drawing.Point(124, 95);
            this.jButton4.Name = "jButton4";
            this.jButton4.Size = new System.Drawing.Size(75, 23);
            this.jButton4.TabIndex = 5;
            this.jButton4.Text = "取消选择";
            this.jButton4.UseVisualStyleBackColor = true;
            this.jButton4.Click += new System.EventHandler(this.jButton4_Click);
            // 
            // jButton5
            // 
            this.jButton5.Location = new System.Drawing.Point(124, 124);
            this.jButton5.Name = "jButton5";
            this.jButton5.Size = new System.Drawing.Size(75, 23);
            this.jButton5.TabIndex = 6;
            this.jButton5.Text = "全不选";
            this.jButton5.UseVisualStyleBackColor = true;
            this.jButton5.Click += new System.EventHandler(this.jButton5_Click);
            // 
            // jButton6
            // 
            this.jButton6.Location = new System.Drawing.Point(167, 231);
            this.jButton6.Name = "jButton6";
            this.jButton6.Size = new System.Drawing.Size(75, 23);
            this.jButton6.TabIndex = 7;
            this.jButton6.Text = "取消";
            this.jButton6.UseVisualStyleBackColor = true;
            this.jButton6.Click += new System.EventHandler(this.jButton6_Click);
            // 
            // jListView1
            // 
            this.jListView1.Location = new System.Drawing.Point(3, 15);
            this.jListView1.Name = "jListView1";
            this.jListView1.Size = new System.Drawing.Size(107, 203);
            this.jListView1.TabIndex = 8;
            this.jListView1.UseCompatibleStateImageBehavior = false;
            this.jListView1.View = System.Windows.Forms.View.List;
            // 
            // Addnamespaceavailable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 266);
            this.Controls.Add(this.jListView1);
            this.Controls.Add(this.jButton6);
            this.Controls.Add(this.jButton5);
            this.Controls.Add(this.jButton4);
            this.Controls.Add(this.jButton3);
            this.Controls.Add(this.jButton2);
            this.Controls.Add(this.jListView2);
            this.Controls.Add(this.jButton1);
            this.Name = "Addnamespaceavailable";
            this.Text = "增加名称空间";
            this.Load += new System.EventHandler(this.addNamespaceAvailable_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button jButton1;
        private System.Windows.Forms.ListView jListView2;
        private System.Windows.Forms.Button jButton2;
        private System.Windows.Forms.Button jButton3;
        private System.Windows.Forms.Button jButton4;
        private System.Windows.Forms.Button jButton5;
        private System.Windows.Forms.Button jButton6;
        private System.Windows.Forms.ListView jListView1;
    }
}
