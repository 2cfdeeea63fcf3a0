/*
 * Hosts two trees of formulas, a system tree managed by SystemIndexManage and a custom tree
 * managed by CustomIndexManage, each with its own context menu and two read-only description
 * boxes. Init must run after IdxController and RemotingService have been assigned: it hands the
 * remoting service to the accessor, makes sure the group XML file exists, then builds both trees
 * and enables controls by the user's administrator flag. Every tree node is expected to carry an
 * int Tag, and the handlers branch on it: 2 is a group, -1 a new group still being named, 3 a
 * namespace and 4 a formula inside it. Mouse-down handlers pick which menu items show from that
 * Tag and fill the description boxes from Globals, and the menu handlers call the matching manager
 * and then reload its tree.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.DBY.MVC;
using BRITEZA.DBY.MVC.SmartParts;
using BRITEZA.DBY.IoC;
using BRITEZA.XTrend.Services;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.DBY.Remoting;
using System.Text;

namespace BRITEZA.XTrend.FS {
    [SmartPart]
    public partial class MainFSForm : Form {
        TextBox editBox = new TextBox();
        /// <summary>
        /// Created with the form, but its tree is only attached in LoadSystemIndexTree.
        /// </summary>
        SystemIndexManage sysindexmanage = new SystemIndexManage();
        /// <summary>
        /// Stays null until Init, so every custom-tree handler depends on Init having run first.
        /// </summary>
        CustomIndexManage customindexmanage;
        public MainFSForm() {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // The field initializer for dir runs before this body, so the path is "system" joined
            // with "CustomIDXGroup.xml". It is relative and therefore resolved against the
            // process's current directory.
            slngroupcfg = Path.Combine(dir, "CustomIDXGroup.xml");
        }

        IdxController idxController = null;
        [CreateNew]
        public IdxController IdxController {
            set {
                idxController = value;
            }
        }

        BRITEZA.XTrend.Services.RemotingService remoting = null;
        [ServiceDependency]
        public BRITEZA.XTrend.Services.RemotingService RemotingService {
            set {
                remoting = value;
            }
        }
        string groupcfg;
        string slngroupcfg;

        // 加载系统指标树
        void LoadSystemIndexTree() {
            // The tree has to be attached before LoadIndex so the manager fills this view.
            sysindexmanage.SystemIndexTree = SysIdxTreeView1;
            sysindexmanage.LoadIndex(false);
        }
        
        // 装载自定义的指标树
        void LoadCustomIndexTree() {
            // Same order as the system tree: attach the view, then load.
            customindexmanage.CustomIndexTree = IDXtreeView;
            customindexmanage.LoadIndex();
        }

        /// <summary>
        /// Builds the two custom-tree description texts for namespace ns by scanning every entry of
        /// Globals.CustomIndexList. Each entry with that ns and at least one index adds a heading,
        /// which is its nickname or else its ns, followed by its comment. Its parameter names come
        /// from the FileContent of its first index in Globals.NsToIDXTable. Comments are paired
        /// with parameters by position: with three parameters and two comments, the third parameter
        /// gets the "no description" text. Several matching entries append one after another, and
        /// the results replace the text in IndexInSameFile and IdxComment.
        /// </summary>
        void DisplayDescriptionCustom(string ns) {
            StringBuilder indexInOneFile = new StringBuilder();
            StringBuilder paraInfo = new StringBuilder("参数说明: ");
            paraInfo.AppendLine();
            for (int i = 0; i < Globals.CustomIndexList.Count; i++) {
                if (Globals.CustomIndexList[i].ns == ns && Globals.CustomIndexList[i].indexs.Count != 0) {
                    if (Globals.CustomIndexList[i].nickname != null && Globals.CustomIndexList[i].nickname != "")
                        indexInOneFile.AppendLine(Globals.CustomIndexList[i].nickname + ": ");
                    else
                        indexInOneFile.AppendLine(Globals.CustomIndexList[i].ns + ": ");

                    indexInOneFile.AppendLine(Globals.CustomIndexList[i].comment);

                    // The Count != 0 test above makes index 0 valid here; only this first index
                    // supplies the parameter list.
                    string indexName = Globals.CustomIndexList[i].indexs[0];
                    // Both dictionary levels are checked so that a namespace or index with no
                    // loaded file adds no parameter lines instead of throwing.
                    if (Globals.NsToIDXTable.ContainsKey(ns) && Globals.NsToIDXTable[ns].ContainsKey(indexName)) {
                        FileContent fileContent = Globals.NsToIDXTable[ns][indexName];
                        for (int j = 0; j < fileContent.ParaList.Count; j++) {
                            paraInfo.Append(fileContent.ParaList[j] + ": ");
                            if (Globals.CustomIndexList[i].parasComment != null
                                && j < Globals.CustomIndexList[i].parasComment.Count) {
                                paraInfo.Append(Globals.CustomIndexList[i].parasComment[j]);
                            } else paraInfo.Append("无相应参数说明");
                            paraInfo.AppendLine();
                        }
                    }
                }
            }
            IndexInSameFile.Text = indexInOneFile.ToString();
            IdxComment.Text = paraInfo.ToString();
        }

        // 创建自定义指标组
        private void createGroupFile() {
            // Writes the file only when it is absent, so an existing group layout is never
            // overwritten.
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            if (!File.Exists(slngroupcfg)) {
                XmlTextWriter writer = new XmlTextWriter(slngroupcfg, Encoding.UTF8);
                writer.WriteStartDocument();
                // The outer Navigator is the root. The inner one is a single top-level group with
                // a fresh GUID as NodeId and an empty ParentID. WriteEndDocument closes the root
                // element that is still open.
                writer.WriteStartElement("Navigator");
                writer.WriteStartElement("Navigator");
                writer.WriteAttributeString("NodeId", System.Guid.NewGuid().ToString());
                writer.WriteAttributeString("Type", "Group");
                writer.WriteAttributeString("Title", "自定义指标组");
                writer.WriteAttributeString("ParentID", "");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
        }

        private void MainFSForm_Load(object sender, EventArgs e) { }

        string dir = "system";
        XmlDocument doc;
        XmlDocument slndoc;
        TreeNode g_node;
        /// <summary>
        /// Must be called after both injected properties are set. The accessor is given the
        /// remoting service before InitIdxFiles, and the group file is created before the custom
        /// tree is loaded. A non-administrator is only shown a notice and initialisation continues
        /// with reduced rights.
        /// </summary>
        public void Init() {
            if (!idxController.Identity.IsAdministrator) {
                MessageBox.Show("该功能仅限系统管理员操作");
            }
            // Index files are initialised only once, as reported by HasInit.
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            accessor.DBYFactory = remoting;

            if (!accessor.HasInit)
                accessor.InitIdxFiles();
            createGroupFile();
            // The custom manager is created here rather than in a field initializer, so it exists
            // only after Init.
            customindexmanage = new CustomIndexManage();
            LoadCustomIndexTree();
            LoadSystemIndexTree();
            // Non-administrators can browse the system tree but cannot rename in it or open its
            // menu. The custom tree is disabled entirely, which is why the custom-tree handlers do
            // not check the administrator flag.
            if (!idxController.Identity.IsAdministrator) {
                SysIdxTreeView1.Enabled = true;
                SysIdxTreeView1.LabelEdit = false;
                IDXtreeView.Enabled = false;
                SysIdxContextMenuStrip.Enabled = false;
                IDXCustomContextMenuStrip.Enabled = false;

            } else {
                SysIdxTreeView1.Enabled = true;
                IDXtreeView.Enabled = true;
                SysIdxContextMenuStrip.Enabled = true;
                IDXCustomContextMenuStrip.Enabled = true;
            }
        }

        #region 自定义指标树
        private void IDXtreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
        }

        private void MainFSForm_FormClosing(object sender, FormClosingEventArgs e) {
        }

        #endregion

        /// <summary>
        /// The designer wires this to the tab control's MouseDown as well. Each click first clears
        /// the description boxes; only clicks on a namespace or formula fill them again.
        /// </summary>
        private void SysIdxTreeView1_MouseDown(object sender, MouseEventArgs e) {
            TreeNode theNode = SysIdxTreeView1.GetNodeAt(e.X, e.Y);
            comment.Clear();
            ParamInfo.Clear();
            if (e.Button == MouseButtons.Right) {
                // The menu is reattached on every right click because a click on empty space below
                // removes it.
                SysIdxTreeView1.ContextMenuStrip = SysIdxContextMenuStrip;
                SysIdxTreeView1.SelectedNode = theNode;
                // Right-clicking empty space selects nothing, so the menu is detached and nothing
                // pops up.
                if (SysIdxTreeView1.SelectedNode == null) {
                    SysIdxTreeView1.ContextMenuStrip = null;
                } else {
                    // Menu positions follow the designer order: 0 new subgroup, 1 new formula, 2
                    // rename, 3 delete, 4 modify. A node tagged 1 offers only a new subgroup. A
                    // group, including one still being named, gets items 0 to 3. A namespace gets
                    // new formula and delete and shows its description. Any other tag is treated
                    // as a formula: it also gets modify, and its parent namespace is described.
                    if ((int)theNode.Tag == 1) {
                        SysIdxContextMenuStrip.Items[0].Visible = true;
                        SysIdxContextMenuStrip.Items[1].Visible = false;
                        SysIdxContextMenuStrip.Items[2].Visible = false;
                        SysIdxContextMenuStrip.Items[3].Visible = false;
                        SysIdxContextMenuStrip.Items[4].Visible = false;
                    } else if ((int)theNode.Tag == 2 || (int)theNode.Tag == -1) {
                        SysIdxContextMenuStrip.Items[0].Visible = true;
                        SysIdxContextMenuStrip.Items[1].Visible = true;
                        SysIdxContextMenuStrip.Items[2].Visible = true;
                        SysIdxContextMenuStrip.Items[3].Visible = true;
                        SysIdxContextMenuStrip.Items[4].Visible = false;
                    } else if ((int)theNode.Tag == 3) {
                        SysIdxContextMenuStrip.Items[0].Visible = false;
                        SysIdxContextMenuStrip.Items[1].Visible = true;
                        SysIdxContextMenuStrip.Items[2].Visible = false;
                        SysIdxContextMenuStrip.Items[3].Visible = true;
                        SysIdxContextMenuStrip.Items[4].Visible = false;
                        DisplayDescription(theNode.Text);
                    } else {
                        SysIdxContextMenuStrip.Items[0].Visible = false;
                        SysIdxContextMenuStrip.Items[1].Visible = true;
                        SysIdxContextMenuStrip.Items[2].Visible = false;
                        SysIdxContextMenuStrip.Items[3].Visible = true;
                        SysIdxContextMenuStrip.Items[4].Visible = true;
                        DisplayDescription(theNode.Parent.Text);
                    }
                }
            } else if (e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 2 && theNode.IsSelected
                && theNode.Bounds.Contains(e.X, e.Y)) {
                if (idxController.Identity.IsAdministrator)
                    SysIdxTreeView1.LabelEdit = true;
            } else if (e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 3 && theNode.Bounds.Contains(e.X, e.Y)) {
                DisplayDescription(theNode.Text);
            } else if (e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 4 && theNode.Bounds.Contains(e.X, e.Y)) {
                DisplayDescription(theNode.Parent.Text);
            }
        }

        /// <summary>
        /// Does the same work as DisplayDescriptionCustom, but reads Globals.SystemIndexList and
        /// writes to comment and ParamInfo. Parameter details still come from the shared
        /// Globals.NsToIDXTable.
        /// </summary>
        void DisplayDescription(string ns) {
            StringBuilder indexInOneFile = new StringBuilder();
            StringBuilder paraInfo = new StringBuilder("参数说明: ");
            paraInfo.AppendLine();
            for (int i = 0; i < Globals.SystemIndexList.Count; i++) {
                if (Globals.SystemIndexList[i].ns == ns && Globals.SystemIndexList[i].indexs.Count != 0) {
                    if (Globals.SystemIndexList[i].nickname != null && Globals.SystemIndexList[i].nickname != "")
                        indexInOneFile.AppendLine(Globals.SystemIndexList[i].nickname + ": ");
                    else
                        indexInOneFile.AppendLine(Globals.SystemIndexList[i].ns + ": ");

                    indexInOneFile.AppendLine(Globals.SystemIndexList[i].comment);

                    string indexName = Globals.SystemIndexList[i].indexs[0];
                    if (Globals.NsToIDXTable.ContainsKey(ns) && Globals.NsToIDXTable[ns].ContainsKey(indexName)) {
                        FileContent fileContent = Globals.NsToIDXTable[ns][indexName];
                        for (int j = 0; j < fileContent.ParaList.Count; j++) {
                            paraInfo.Append(fileContent.ParaList[j] + ": ");
                            if (Globals.SystemIndexList[i].parasComment != null
                                && j < Globals.SystemIndexList[i].parasComment.Count) {
                                paraInfo.Append(Globals.SystemIndexList[i].parasComment[j]);
                            } else paraInfo.Append("无相应参数说明");
                            paraInfo.AppendLine();
                        }
                    }
                }
            }
            // Replaces any earlier text. If no entry matches, only the "parameter description"
            // heading is left in ParamInfo.
            comment.Text = indexInOneFile.ToString();
            ParamInfo.Text = paraInfo.ToString();
        }


        #region 系统指标树
        #region 系统指标树右键
        /// <summary>
        /// Non-administrators return at once, so no group is saved for them.
        /// </summary>
        private void SysIdxTreeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            if (!idxController.Identity.IsAdministrator) return;
            SysIdxTreeView1.SelectedNode = e.Node;
            string checkName = e.Label;
            // e.Label is null when the edit is cancelled. A cancelled or empty label keeps the old
            // name, which for a new group is the default one; cancelling the edit stops the tree from
            // putting an empty label in its place.
            if (e.Label == null || e.Label == "") {
                checkName = e.Node.Text;
                e.CancelEdit = true;
            }
            if (checkName != null) {
                // Tag -1 means the node was added by the new-subgroup item, so the group is
                // created with its GUID Name under the parent's Name. Any other node is renamed in
                // place.
                if ((int)e.Node.Tag == -1) {
                    sysindexmanage.CreateNewGroup(SysIdxTreeView1.SelectedNode.Name, checkName, SysIdxTreeView1.SelectedNode.Parent.Name);
                } else sysindexmanage.UpdateGroup(SysIdxTreeView1.SelectedNode.Name, checkName);
            }
            SysIdxTreeView1.SelectedNode.Text = checkName;
            // From now on the node is an ordinary group, so a later rename updates it instead of
            // creating it again.
            SysIdxTreeView1.SelectedNode.Tag = 2;
            // Editing is switched off again, so only the next click on a selected group or the
            // rename item can reopen it.
            SysIdxTreeView1.LabelEdit = false;
        }

        private void SysIdxTreeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (!idxController.Identity.IsAdministrator) return;
            // Only a left double-click inside a formula's label is handled. The grandparent Name
            // is the group id, the parent Text is the namespace and the node's own Text is the
            // formula name. This is the same call the modify item makes, and the tree is reloaded
            // afterwards.
            if (e.Button == MouseButtons.Left && (int)e.Node.Tag == 4 && e.Node.Bounds.Contains(e.X, e.Y)) {
                string NodeId = e.Node.Parent.Parent.Name;
                string NameSpace = e.Node.Parent.Text;
                string Name = e.Node.Text;
                sysindexmanage.CreateNewIndex(NodeId, NameSpace, Name);
                sysindexmanage.LoadIndex(false);
            }
        }

        // 创建二级组
        private void 新建二级组ToolStripMenuItem1_Click(object sender, System.EventArgs e) {
            // Adds a placeholder group under the selected node and starts editing its label at
            // once. The GUID becomes the group id that AfterLabelEdit passes to CreateNewGroup.
            TreeNode tn = new TreeNode();
            tn.Text = "新建组";
            tn.Name = Guid.NewGuid().ToString();
            tn.Tag = -1; //代表正在编辑组
            SysIdxTreeView1.SelectedNode.Nodes.Add(tn);
            SysIdxTreeView1.SelectedNode = tn;
            // BeginEdit needs the TreeView's LabelEdit to be true, so it is switched on first.
            SysIdxTreeView1.LabelEdit = true;
            SysIdxTreeView1.SelectedNode.BeginEdit();
        }

        private void 重命名ToolStripMenuItem1_Click(object sender, EventArgs e) {
            SysIdxTreeView1.LabelEdit = true;
            SysIdxTreeView1.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Works out the group id and namespace from the level of the selected node. A group gives
        /// its own Name and an empty namespace; a namespace gives its parent's Name and its own
        /// Text; otherwise the node is treated as a formula and gives its grandparent's Name and
        /// its parent's Text. The formula name is always empty here, unlike the modify item.
        /// </summary>
        private void 新建指标ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            string NodeId,NameSpace,Name;
            if ((int)SysIdxTreeView1.SelectedNode.Tag == 2) {
                NodeId = SysIdxTreeView1.SelectedNode.Name;
                NameSpace = "";
                Name = "";
            } else if ((int)SysIdxTreeView1.SelectedNode.Tag == 3) {
                NodeId = SysIdxTreeView1.SelectedNode.Parent.Name;
                NameSpace = SysIdxTreeView1.SelectedNode.Text;
                Name = "";
            } else {
                NodeId = SysIdxTreeView1.SelectedNode.Parent.Parent.Name;
                NameSpace = SysIdxTreeView1.SelectedNode.Parent.Text;
                Name = "";
            }
            sysindexmanage.CreateNewIndex(NodeId, NameSpace, Name);
            sysindexmanage.LoadIndex(false);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Assumes the selected node is a formula, the only kind for which the menu shows this
            // item.
            string NodeId = SysIdxTreeView1.SelectedNode.Parent.Parent.Name;
            string NameSpace = SysIdxTreeView1.SelectedNode.Parent.Text;
            string Name = SysIdxTreeView1.SelectedNode.Text;
            sysindexmanage.CreateNewIndex(NodeId,NameSpace,Name);
            sysindexmanage.LoadIndex(false);
        }

        /// <summary>
        /// A formula cannot be deleted on its own. Deleting one removes its whole namespace, both
        /// in storage and in the tree. TreeNode.Remove detaches the node from whichever parent holds
        /// it; the root collection's Remove does not under Mono.
        /// </summary>
        private void 删除指标ToolStripMenuItem_Click(object sender, EventArgs e) {
            if ((int)SysIdxTreeView1.SelectedNode.Tag == 2) {
                if (IsDelte("将删除这个分组下的所有指标，是否删除?")) {
                    // The group is removed through the manager before its node is detached from
                    // the tree.
                    sysindexmanage.DeleteGroup(SysIdxTreeView1.SelectedNode);
                    SysIdxTreeView1.SelectedNode.Remove();
                }
            } else if ((int)SysIdxTreeView1.SelectedNode.Tag == 3) {
                if (IsDelte("将删除这个名称空间下的所有指标，是否删除？")) {
                    // A namespace is identified by its group's Name together with its own Text.
                    sysindexmanage.DeleteNameSpace(SysIdxTreeView1.SelectedNode.Parent.Name, SysIdxTreeView1.SelectedNode.Text);
                    SysIdxTreeView1.SelectedNode.Remove();
                }
            } else if ((int)SysIdxTreeView1.SelectedNode.Tag == 4) {
                if (IsDelte("不能删除名称空间下的单个指标，是否删除指标所在名称空间下的所有指标?")) {
                    // For a formula, its parent namespace is deleted, and the parent node is
                    // removed from the tree.
                    sysindexmanage.DeleteNameSpace(SysIdxTreeView1.SelectedNode.Parent.Parent.Name, SysIdxTreeView1.SelectedNode.Parent.Text);
                    SysIdxTreeView1.SelectedNode.Parent.Remove();
                }
            }
        }

        /// <summary>
        /// Returns true only when OK is chosen; Cancel or closing the box gives false.
        /// </summary>
        private bool IsDelte(string message) {
            if (DialogResult.OK == MessageBox.Show(message, "提示",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                return true;
            else return false;
        }
        #endregion
        #endregion

        private void IDXtreeView1_MouseDown(object sender, MouseEventArgs e) {

            // Unlike the system tree, this handler resets label editing on every mouse-down.
            TreeNode theNode = IDXtreeView.GetNodeAt(e.X, e.Y);
            // Label editing is off unless this click is a second one on a selected group below.
            IDXtreeView.LabelEdit = false;
            IndexInSameFile.Clear();
            IdxComment.Clear();
            if (e.Button == MouseButtons.Right) {
                IDXtreeView.ContextMenuStrip = IDXCustomContextMenuStrip;
                IDXtreeView.SelectedNode = theNode;
                if (IDXtreeView.SelectedNode == null) {
                    IDXtreeView.ContextMenuStrip = null;
                } else {
                    // Root nodes are checked before the Tag is read, so a right click on a root
                    // never casts its Tag. Menu positions here are 0 new group, 1 new formula, 2
                    // rename, 3 delete, 4 modify, 5 test run and 6 import.
                    if (theNode.Parent == null) { //一级目录为自定义指标
                        IDXCustomContextMenuStrip.Items[0].Visible = true;   // 新建组
                        IDXCustomContextMenuStrip.Items[1].Visible = true;   // 新建指标
                        IDXCustomContextMenuStrip.Items[2].Visible = false;
                        IDXCustomContextMenuStrip.Items[3].Visible = false;
                        IDXCustomContextMenuStrip.Items[4].Visible = false;
                        IDXCustomContextMenuStrip.Items[5].Visible = false;
                        IDXCustomContextMenuStrip.Items[6].Visible = false;  //导入指标文件
                    } else if ((int)theNode.Tag == 2 || (int)theNode.Tag == -1) {// 二级目录为指标组
                        IDXCustomContextMenuStrip.Items[0].Visible = true;  //新建二级组
                        IDXCustomContextMenuStrip.Items[1].Visible = true;  //新建指标
                        IDXCustomContextMenuStrip.Items[2].Visible = true;  //重命名
                        IDXCustomContextMenuStrip.Items[3].Visible = true;  //删除
                        IDXCustomContextMenuStrip.Items[4].Visible = false;
                        IDXCustomContextMenuStrip.Items[5].Visible = false;
                        IDXCustomContextMenuStrip.Items[6].Visible = true;   //导入指标文件
                    } else if ((int)theNode.Tag == 3) {//三级节点为名称空间
                        IDXCustomContextMenuStrip.Items[0].Visible = false;
                        IDXCustomContextMenuStrip.Items[1].Visible = true;
                        IDXCustomContextMenuStrip.Items[2].Visible = false;
                        IDXCustomContextMenuStrip.Items[3].Visible = true;
                        IDXCustomContextMenuStrip.Items[4].Visible = false;
                        IDXCustomContextMenuStrip.Items[5].Visible = true;
                        IDXCustomContextMenuStrip.Items[6].Visible = false;
                        DisplayDescriptionCustom(theNode.Text);
                    } else {
                        // Any other node is handled as a formula: delete, modify and test run are
                        // offered, and the parent namespace is described.
                        IDXCustomContextMenuStrip.Items[0].Visible = false;
                        IDXCustomContextMenuStrip.Items[1].Visible = false;
                        IDXCustomContextMenuStrip.Items[2].Visible = false;
                        IDXCustomContextMenuStrip.Items[3].Visible = true;
                        IDXCustomContextMenuStrip.Items[4].Visible = true;
                        IDXCustomContextMenuStrip.Items[5].Visible = true;
                        IDXCustomContextMenuStrip.Items[6].Visible = false;
                        DisplayDescriptionCustom(theNode.Parent.Text);
                    }
                }
            } else if (e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 2 && theNode.IsSelected
                && theNode.Bounds.Contains(e.X,e.Y))
                IDXtreeView.LabelEdit = true;
            else if(e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 3){
                DisplayDescriptionCustom(theNode.Text);
            }else if(e.Button == MouseButtons.Left && theNode != null && (int)theNode.Tag == 4){
                DisplayDescriptionCustom(theNode.Parent.Text);
            }
        }

        /// <summary>
        /// Same flow as the system tree's handler, but with no administrator check. The node's text
        /// is only set when a label came back; a cancelled edit already leaves the old text.
        /// </summary>
        private void IDXtreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            IDXtreeView.SelectedNode = e.Node;
            string checkName = e.Label;
            if (e.Label == null || e.Label == "") {
                checkName = e.Node.Text;
                e.CancelEdit = true;
            }
            if (checkName != null) {
                if ((int)e.Node.Tag == -1) {
                    customindexmanage.CreateNewGroup(IDXtreeView.SelectedNode.Name, checkName,IDXtreeView.SelectedNode.Parent.Name);         
                } else customindexmanage.UpdateGroup(IDXtreeView.SelectedNode.Name, checkName);
            }
            if (e.Label != null)
                IDXtreeView.SelectedNode.Text = checkName;
            IDXtreeView.SelectedNode.Tag = 2;
            IDXtreeView.LabelEdit = false;
        }

        private void IDXtreeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            // Opens a formula through CreateNewIndex on a left double-click anywhere on the row,
            // without the bounds test the system tree uses.
            if (e.Button == MouseButtons.Left && (int)e.Node.Tag == 4 ) {
                string NodeId = e.Node.Parent.Parent.Name;
                string NameSpace = e.Node.Parent.Text;
                string Name = e.Node.Text;
                customindexmanage.CreateNewIndex(NodeId, NameSpace, Name);
                customindexmanage.LoadIndex();
            }
        }

        /// <summary>
        /// Same as the system tree's new-subgroup item. The Tag of -1 makes
        /// IDXtreeView_AfterLabelEdit create the group rather than rename it.
        /// </summary>
        private void 新建二级组ToolStripMenuItem2_Click(object sender, EventArgs e) {
            TreeNode tn = new TreeNode();
            tn.Text = "新建组";
            tn.Name = Guid.NewGuid().ToString();
            tn.Tag = -1; //代表正在编辑组
            IDXtreeView.SelectedNode.Nodes.Add(tn);
            IDXtreeView.SelectedNode = tn;
            IDXtreeView.LabelEdit = true;
            IDXtreeView.SelectedNode.BeginEdit();
        }

        private void 重命名ToolStripMenuItem2_Click(object sender, EventArgs e) {
            IDXtreeView.LabelEdit = true;
            IDXtreeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Works out the group id and namespace from the node level exactly as the system tree's
        /// new-formula item does, but passes them to the custom manager.
        /// </summary>
        private void 新建指标ToolStripMenuItem3_Click(object sender, EventArgs e) {
            string NodeId, NameSpace, Name;
            if ((int)IDXtreeView.SelectedNode.Tag == 2) {
                NodeId = IDXtreeView.SelectedNode.Name;
                NameSpace = "";
                Name = "";
            } else if ((int)IDXtreeView.SelectedNode.Tag == 3) {
                NodeId = IDXtreeView.SelectedNode.Parent.Name;
                NameSpace = IDXtreeView.SelectedNode.Text;
                Name = "";
            } else {
                NodeId = IDXtreeView.SelectedNode.Parent.Parent.Name;
                NameSpace = IDXtreeView.SelectedNode.Parent.Text;
                Name = "";
            }
            customindexmanage.CreateNewIndex(NodeId, NameSpace, Name);
            customindexmanage.LoadIndex();
        }

        /// <summary>
        /// Assumes the selected node is a formula, the only kind for which the menu shows this
        /// item.
        /// </summary>
        private void 修改ToolStripMenuItem1_Click(object sender, EventArgs e) {
            string NodeId = IDXtreeView.SelectedNode.Parent.Parent.Name;
            string NameSpace = IDXtreeView.SelectedNode.Parent.Text;
            string Name = IDXtreeView.SelectedNode.Text;
            customindexmanage.CreateNewIndex(NodeId, NameSpace, Name);
            customindexmanage.LoadIndex();
        }

        //自定义指标树 删除指标
        private void 删除ToolStripMenuItem5_Click(object sender, EventArgs e) {
            if ((int)IDXtreeView.SelectedNode.Tag == 2) {
                if (IsDelte("将删除这个分组下的所有指标，是否删除?")) {
                    customindexmanage.DeleteGroup(IDXtreeView.SelectedNode);
                    IDXtreeView.SelectedNode.Remove();
                }
            } else if ((int)IDXtreeView.SelectedNode.Tag == 3) {
                if (IsDelte("将删除这个名称空间下的所有指标，是否删除？")) {
                    // Unlike the system manager, the custom manager receives the namespace node
                    // itself rather than its group id and text.
                    customindexmanage.DeleteNameSpace(IDXtreeView.SelectedNode);
                    IDXtreeView.SelectedNode.Remove();
                }
            } else if ((int)IDXtreeView.SelectedNode.Tag == 4) {
                if (IsDelte("不能删除名称空间下的单个指标，是否删除指标所在名称空间下的所有指标?")) {
                    customindexmanage.DeleteNameSpace(IDXtreeView.SelectedNode.Parent);
                    IDXtreeView.SelectedNode.Parent.Remove();
                }
            }
        }

        /// <summary>
        /// The menu shows this item only on namespace and formula nodes. A node with no children is
        /// taken as a formula, so its parent's text is used as the namespace; otherwise the node's
        /// own text is used.
        /// </summary>
        private void 试运行ToolStripMenuItem_Click(object sender, EventArgs e) {
            string ns = "";
            if (customindexmanage.CustomIndexTree.SelectedNode.Nodes.Count == 0)
                ns = customindexmanage.CustomIndexTree.SelectedNode.Parent.Text;
            else ns = customindexmanage.CustomIndexTree.SelectedNode.Text;
            Testdlg dlg = new Testdlg(ns,this);
            dlg.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, so Close runs only after the user has finished the test run.
            dlg.ShowDialog();
            dlg.Close(); 
        }
        private void 导入指标文件ToolStripMenuItem_Click(object sender, EventArgs e) {
            IAccessor accessor = IAccessorFactroy.GetIAccessor();  
            Stream stream = null;   
            importIDXFileDialog.Filter = "fs files (*.fs)|*.fs";   
            // The filter shows only .fs files. Nothing happens if the dialog is cancelled.
            if (importIDXFileDialog.ShowDialog() == DialogResult.OK) {    
                stream = importIDXFileDialog.OpenFile();    
                if (stream != null) { 
                    FileStream fs = stream as FileStream;                       
                    // The accessor receives both the opened stream and the full path. A null
                    // result means the import failed and nothing is added to the tree.
                    BRITEZA.DBY.Remoting.IndexFileInfo fileInfo = accessor.ImportIDXFile(fs,importIDXFileDialog.FileName);                       
                    if (fileInfo != null) {  
                        //添加到树
                        customindexmanage.CreateNewNameSpace(this.IDXtreeView.SelectedNode.Name,fileInfo.ns);
                        // The namespace comes from the imported file and is filed under the
                        // selected node, which is a group because the import item is shown only
                        // for groups. The tree is then reloaded.
                        customindexmanage.LoadIndex();
                    } else {
                        MessageBox.Show("导入文件失败");             
                    }   
                }  
            }
        }
    }
}
