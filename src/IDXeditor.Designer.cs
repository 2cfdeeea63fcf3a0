namespace BRITEZA.XTrend.FS
{
    partial class IDXeditor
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
            this.jLabel1 = new System.Windows.Forms.Label();
            this.nsTextBox = new System.Windows.Forms.TextBox();
            this.jLabel2 = new System.Windows.Forms.Label();
            this.nicknameTextBox = new System.Windows.Forms.TextBox();
            this.jLabel3 = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.jLabel4 = new System.Windows.Forms.Label();
            this.idxListBox = new System.Windows.Forms.ListBox();
            this.jLabel5 = new System.Windows.Forms.Label();
            this.fsTextEditorControl1 = new BRITEZA.XTrend.FS.FSTextEditorControl();
            this.jEditListView1 = new BRITEZA.XTrend.FS.JEditListView();
            this.jEditNotesListView1 = new BRITEZA.XTrend.FS.JEditNotesListView();
            this.OutputListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.addIdxButton = new System.Windows.Forms.Button();
            this.checkButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.testButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // jLabel1
            // 
            this.jLabel1.AutoSize = true;
            this.jLabel1.Location = new System.Drawing.Point(12, 15);
            this.jLabel1.Name = "jLabel1";
            this.jLabel1.Size = new System.Drawing.Size(53, 12);
            this.jLabel1.TabIndex = 0;
            this.jLabel1.Text = "名称空间";
            // 
            // nsTextBox
            // 
            this.nsTextBox.Location = new System.Drawing.Point(71, 12);
            this.nsTextBox.Name = "nsTextBox";
            this.nsTextBox.Size = new System.Drawing.Size(150, 21);
            this.nsTextBox.TabIndex = 1;
            // 
            // jLabel2
            // 
            this.jLabel2.AutoSize = true;
            this.jLabel2.Location = new System.Drawing.Point(240, 15);
            this.jLabel2.Name = "jLabel2";
            this.jLabel2.Size = new System.Drawing.Size(29, 12);
            this.jLabel2.TabIndex = 2;
            this.jLabel2.Text = "别名";
            // 
            // nicknameTextBox
            // 
            this.nicknameTextBox.Location = new System.Drawing.Point(275, 12);
            this.nicknameTextBox.Name = "nicknameTextBox";
            this.nicknameTextBox.Size = new System.Drawing.Size(200, 21);
            this.nicknameTextBox.TabIndex = 3;
            // 
            // jLabel3
            // 
            this.jLabel3.AutoSize = true;
            this.jLabel3.Location = new System.Drawing.Point(12, 42);
            this.jLabel3.Name = "jLabel3";
            this.jLabel3.Size = new System.Drawing.Size(29, 12);
            this.jLabel3.TabIndex = 4;
            this.jLabel3.Text = "说明";
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(71, 39);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(719, 21);
            this.commentTextBox.TabIndex = 5;
            // 
            // jLabel4
            // 
            this.jLabel4.AutoSize = true;
            this.jLabel4.Location = new System.Drawing.Point(12, 70);
            this.jLabel4.Name = "jLabel4";
            this.jLabel4.Size = new System.Drawing.Size(29, 12);
            this.jLabel4.TabIndex = 6;
            this.jLabel4.Text = "指标";
            // 
            // idxListBox
            // 
            this.idxListBox.FormattingEnabled = true;
            this.idxListBox.ItemHeight = 12;
            this.idxListBox.Location = new System.Drawing.Point(12, 88);
            this.idxListBox.Name = "idxListBox";
            this.idxListBox.Size = new System.Drawing.Size(120, 280);
            this.idxListBox.TabIndex = 7;
            // 
            // jLabel5
            // 
            this.jLabel5.AutoSize = true;
            this.jLabel5.Location = new System.Drawing.Point(140, 70);
            this.jLabel5.Name = "jLabel5";
            this.jLabel5.Size = new System.Drawing.Size(53, 12);
            this.jLabel5.TabIndex = 8;
            this.jLabel5.Text = "公式内容";
            // 
            // fsTextEditorControl1
            // 
            this.fsTextEditorControl1.Location = new System.Drawing.Point(140, 88);
            this.fsTextEditorControl1.Name = "fsTextEditorControl1";
            this.fsTextEditorControl1.Size = new System.Drawing.Size(420, 280);
            this.fsTextEditorControl1.TabIndex = 9;
            // 
            // jEditListView1
            // 
            this.jEditListView1.Location = new System.Drawing.Point(570, 88);
            this.jEditListView1.Name = "jEditListView1";
            this.jEditListView1.Size = new System.Drawing.Size(220, 135);
            this.jEditListView1.TabIndex = 10;
            // 
            // jEditNotesListView1
            // 
            this.jEditNotesListView1.Location = new System.Drawing.Point(570, 233);
            this.jEditNotesListView1.Name = "jEditNotesListView1";
            this.jEditNotesListView1.Size = new System.Drawing.Size(220, 135);
            this.jEditNotesListView1.TabIndex = 11;
            // 
            // OutputListView
            // 
            this.OutputListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.OutputListView.FullRowSelect = true;
            this.OutputListView.GridLines = true;
            this.OutputListView.Location = new System.Drawing.Point(12, 378);
            this.OutputListView.Name = "OutputListView";
            this.OutputListView.Size = new System.Drawing.Size(778, 120);
            this.OutputListView.TabIndex = 12;
            this.OutputListView.UseCompatibleStateImageBehavior = false;
            this.OutputListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "信息";
            this.columnHeader2.Width = 560;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "行";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "列";
            this.columnHeader4.Width = 70;
            // 
            // addIdxButton
            // 
            this.addIdxButton.Location = new System.Drawing.Point(230, 510);
            this.addIdxButton.Name = "addIdxButton";
            this.addIdxButton.Size = new System.Drawing.Size(75, 23);
            this.addIdxButton.TabIndex = 13;
            this.addIdxButton.Text = "添加指标";
            this.addIdxButton.UseVisualStyleBackColor = true;
            this.addIdxButton.Click += new System.EventHandler(this.addIdxButton_Click);
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(315, 510);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(75, 23);
            this.checkButton.TabIndex = 14;
            this.checkButton.Text = "检查";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(400, 510);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 15;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(485, 510);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 23);
            this.testButton.TabIndex = 16;
            this.testButton.Text = "试运行";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(570, 510);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 17;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // IDXeditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 545);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.testButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.checkButton);
            this.Controls.Add(this.addIdxButton);
            this.Controls.Add(this.OutputListView);
            this.Controls.Add(this.jEditNotesListView1);
            this.Controls.Add(this.jEditListView1);
            this.Controls.Add(this.fsTextEditorControl1);
            this.Controls.Add(this.jLabel5);
            this.Controls.Add(this.idxListBox);
            this.Controls.Add(this.jLabel4);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(this.jLabel3);
            this.Controls.Add(this.nicknameTextBox);
            this.Controls.Add(this.jLabel2);
            this.Controls.Add(this.nsTextBox);
            this.Controls.Add(this.jLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "IDXeditor";
            this.ShowInTaskbar = false;
            this.Text = "指标公式编辑器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label jLabel1;
        private System.Windows.Forms.TextBox nsTextBox;
        private System.Windows.Forms.Label jLabel2;
        private System.Windows.Forms.TextBox nicknameTextBox;
        private System.Windows.Forms.Label jLabel3;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Label jLabel4;
        private System.Windows.Forms.ListBox idxListBox;
        private System.Windows.Forms.Label jLabel5;
        private BRITEZA.XTrend.FS.FSTextEditorControl fsTextEditorControl1;
        private BRITEZA.XTrend.FS.JEditListView jEditListView1;
        private BRITEZA.XTrend.FS.JEditNotesListView jEditNotesListView1;
        /// <summary>
        /// 输出窗口: 序号, 信息, 行, 列
        /// </summary>
        public System.Windows.Forms.ListView OutputListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button addIdxButton;
        private System.Windows.Forms.Button checkButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.Button closeButton;
    }
}
