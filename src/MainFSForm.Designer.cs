namespace BRITEZA.XTrend.FS {
    partial class MainFSForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFSForm));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SysIdxTreeView1 = new System.Windows.Forms.TreeView();
            this.SysIdxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建二级组ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.新建指标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除指标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.comment = new System.Windows.Forms.TextBox();
            this.ParamInfo = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.IDXtreeView = new System.Windows.Forms.TreeView();
            this.VIEWMENU = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.创建一级组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.IndexInSameFile = new System.Windows.Forms.TextBox();
            this.IdxComment = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.IDXCustomContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建指标ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.试运行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importIDXFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.导入指标文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SysIdxContextMenuStrip.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.VIEWMENU.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.IDXCustomContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(533, 359);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SysIdxTreeView1_MouseDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(525, 334);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "系统指标组";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.SysIdxTreeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(519, 328);
            this.splitContainer1.SplitterDistance = 211;
            this.splitContainer1.TabIndex = 3;
            // 
            // SysIdxTreeView1
            // 
            this.SysIdxTreeView1.ContextMenuStrip = this.SysIdxContextMenuStrip;
            this.SysIdxTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysIdxTreeView1.Location = new System.Drawing.Point(0, 0);
            this.SysIdxTreeView1.Name = "SysIdxTreeView1";
            this.SysIdxTreeView1.Size = new System.Drawing.Size(211, 328);
            this.SysIdxTreeView1.TabIndex = 0;
            this.SysIdxTreeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SysIdxTreeView1_NodeMouseDoubleClick);
            this.SysIdxTreeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.SysIdxTreeView1_AfterLabelEdit);
            this.SysIdxTreeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SysIdxTreeView1_MouseDown);
            // 
            // SysIdxContextMenuStrip
            // 
            this.SysIdxContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建二级组ToolStripMenuItem1,
            this.新建指标ToolStripMenuItem,
            this.重命名ToolStripMenuItem1,
            this.删除指标ToolStripMenuItem,
            this.修改ToolStripMenuItem});
            this.SysIdxContextMenuStrip.Name = "SysIdxContextMenuStrip";
            this.SysIdxContextMenuStrip.Size = new System.Drawing.Size(131, 114);
            // 
            // 新建二级组ToolStripMenuItem1
            // 
            this.新建二级组ToolStripMenuItem1.Name = "新建二级组ToolStripMenuItem1";
            this.新建二级组ToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.新建二级组ToolStripMenuItem1.Text = "新建二级组";
            this.新建二级组ToolStripMenuItem1.Click += new System.EventHandler(this.新建二级组ToolStripMenuItem1_Click);
            // 
            // 新建指标ToolStripMenuItem
            // 
            this.新建指标ToolStripMenuItem.Name = "新建指标ToolStripMenuItem";
            this.新建指标ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.新建指标ToolStripMenuItem.Text = "新建指标";
            this.新建指标ToolStripMenuItem.Click += new System.EventHandler(this.新建指标ToolStripMenuItem_Click);
            // 
            // 重命名ToolStripMenuItem1
            // 
            this.重命名ToolStripMenuItem1.Name = "重命名ToolStripMenuItem1";
            this.重命名ToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.重命名ToolStripMenuItem1.Text = "重命名";
            this.重命名ToolStripMenuItem1.Click += new System.EventHandler(this.重命名ToolStripMenuItem1_Click);
            // 
            // 删除指标ToolStripMenuItem
            // 
            this.删除指标ToolStripMenuItem.Name = "删除指标ToolStripMenuItem";
            this.删除指标ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.删除指标ToolStripMenuItem.Text = "删除";
            this.删除指标ToolStripMenuItem.Click += new System.EventHandler(this.删除指标ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.comment);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ParamInfo);
            this.splitContainer2.Size = new System.Drawing.Size(304, 328);
            this.splitContainer2.SplitterDistance = 164;
            this.splitContainer2.TabIndex = 3;
            // 
            // comment
            // 
            this.comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comment.Location = new System.Drawing.Point(0, 0);
            this.comment.Multiline = true;
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.Size = new System.Drawing.Size(304, 164);
            this.comment.TabIndex = 1;
            // 
            // ParamInfo
            // 
            this.ParamInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamInfo.Location = new System.Drawing.Point(0, 0);
            this.ParamInfo.Multiline = true;
            this.ParamInfo.Name = "ParamInfo";
            this.ParamInfo.ReadOnly = true;
            this.ParamInfo.Size = new System.Drawing.Size(304, 160);
            this.ParamInfo.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(525, 334);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "自定义指标组";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.IDXtreeView);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Size = new System.Drawing.Size(519, 328);
            this.splitContainer3.SplitterDistance = 206;
            this.splitContainer3.TabIndex = 4;
            // 
            // IDXtreeView
            // 
            this.IDXtreeView.AllowDrop = true;
            this.IDXtreeView.ContextMenuStrip = this.VIEWMENU;
            this.IDXtreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IDXtreeView.Location = new System.Drawing.Point(0, 0);
            this.IDXtreeView.Name = "IDXtreeView";
            this.IDXtreeView.ShowNodeToolTips = true;
            this.IDXtreeView.Size = new System.Drawing.Size(206, 328);
            this.IDXtreeView.TabIndex = 1;
            this.IDXtreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.IDXtreeView1_NodeMouseDoubleClick);
            this.IDXtreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.IDXtreeView_AfterLabelEdit);
            this.IDXtreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IDXtreeView1_MouseDown);
            // 
            // VIEWMENU
            // 
            this.VIEWMENU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.创建一级组ToolStripMenuItem});
            this.VIEWMENU.Name = "VIEWMENU";
            this.VIEWMENU.Size = new System.Drawing.Size(131, 26);
            // 
            // 创建一级组ToolStripMenuItem
            // 
            this.创建一级组ToolStripMenuItem.Name = "创建一级组ToolStripMenuItem";
            this.创建一级组ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.创建一级组ToolStripMenuItem.Text = "创建一级组";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.IndexInSameFile);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.IdxComment);
            this.splitContainer4.Size = new System.Drawing.Size(309, 328);
            this.splitContainer4.SplitterDistance = 164;
            this.splitContainer4.TabIndex = 4;
            // 
            // IndexInSameFile
            // 
            this.IndexInSameFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndexInSameFile.Location = new System.Drawing.Point(0, 0);
            this.IndexInSameFile.Multiline = true;
            this.IndexInSameFile.Name = "IndexInSameFile";
            this.IndexInSameFile.ReadOnly = true;
            this.IndexInSameFile.Size = new System.Drawing.Size(309, 164);
            this.IndexInSameFile.TabIndex = 3;
            // 
            // IdxComment
            // 
            this.IdxComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IdxComment.Location = new System.Drawing.Point(0, 0);
            this.IdxComment.Multiline = true;
            this.IdxComment.Name = "IdxComment";
            this.IdxComment.ReadOnly = true;
            this.IdxComment.Size = new System.Drawing.Size(309, 160);
            this.IdxComment.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // IDXCustomContextMenuStrip
            // 
            this.IDXCustomContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建组ToolStripMenuItem,
            this.新建指标ToolStripMenuItem3,
            this.重命名ToolStripMenuItem2,
            this.删除ToolStripMenuItem5,
            this.修改ToolStripMenuItem1,
            this.试运行ToolStripMenuItem,
            this.导入指标文件ToolStripMenuItem});
            this.IDXCustomContextMenuStrip.Name = "IDXCostomContextMenuStrip";
            this.IDXCustomContextMenuStrip.Size = new System.Drawing.Size(143, 158);
            // 
            // 新建组ToolStripMenuItem
            // 
            this.新建组ToolStripMenuItem.Name = "新建组ToolStripMenuItem";
            this.新建组ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.新建组ToolStripMenuItem.Text = "新建组";
            this.新建组ToolStripMenuItem.Click += new System.EventHandler(this.新建二级组ToolStripMenuItem2_Click);
            // 
            // 新建指标ToolStripMenuItem3
            // 
            this.新建指标ToolStripMenuItem3.Name = "新建指标ToolStripMenuItem3";
            this.新建指标ToolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.新建指标ToolStripMenuItem3.Text = "新建指标";
            this.新建指标ToolStripMenuItem3.Click += new System.EventHandler(this.新建指标ToolStripMenuItem3_Click);
            // 
            // 重命名ToolStripMenuItem2
            // 
            this.重命名ToolStripMenuItem2.Name = "重命名ToolStripMenuItem2";
            this.重命名ToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.重命名ToolStripMenuItem2.Text = "重命名";
            this.重命名ToolStripMenuItem2.Click += new System.EventHandler(this.重命名ToolStripMenuItem2_Click);
            // 
            // 删除ToolStripMenuItem5
            // 
            this.删除ToolStripMenuItem5.Name = "删除ToolStripMenuItem5";
            this.删除ToolStripMenuItem5.Size = new System.Drawing.Size(118, 22);
            this.删除ToolStripMenuItem5.Text = "删除";
            this.删除ToolStripMenuItem5.Click += new System.EventHandler(this.删除ToolStripMenuItem5_Click);
            // 
            // 修改ToolStripMenuItem1
            // 
            this.修改ToolStripMenuItem1.Name = "修改ToolStripMenuItem1";
            this.修改ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.修改ToolStripMenuItem1.Text = "修改";
            this.修改ToolStripMenuItem1.Click += new System.EventHandler(this.修改ToolStripMenuItem1_Click);
            // 
            // 试运行ToolStripMenuItem
            // 
            this.试运行ToolStripMenuItem.Name = "试运行ToolStripMenuItem";
            this.试运行ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.试运行ToolStripMenuItem.Text = "试运行";
            this.试运行ToolStripMenuItem.Click += new System.EventHandler(this.试运行ToolStripMenuItem_Click);
            // 
            // 导入指标文件ToolStripMenuItem
            // 
            this.导入指标文件ToolStripMenuItem.Name = "导入指标文件ToolStripMenuItem";
            this.导入指标文件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导入指标文件ToolStripMenuItem.Text = "导入指标文件";
            this.导入指标文件ToolStripMenuItem.Click += new System.EventHandler(this.导入指标文件ToolStripMenuItem_Click);
            // 
            // MainFSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 359);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "MainFSForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义指标平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFSForm_FormClosing);
            this.Load += new System.EventHandler(this.MainFSForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.SysIdxContextMenuStrip.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.VIEWMENU.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            this.splitContainer4.ResumeLayout(false);
            this.IDXCustomContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ContextMenuStrip VIEWMENU;
        private System.Windows.Forms.ToolStripMenuItem 创建一级组ToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView IDXtreeView;
        private System.Windows.Forms.TextBox IdxComment;
        private System.Windows.Forms.TextBox IndexInSameFile;
        private System.Windows.Forms.TreeView SysIdxTreeView1;
        private System.Windows.Forms.ContextMenuStrip SysIdxContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 新建指标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除指标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建二级组ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem1;
        private System.Windows.Forms.TextBox ParamInfo;
        private System.Windows.Forms.TextBox comment;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ContextMenuStrip IDXCustomContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 新建组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建指标ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 试运行ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog importIDXFileDialog;
        private System.Windows.Forms.ToolStripMenuItem 导入指标文件ToolStripMenuItem;
    }
}
