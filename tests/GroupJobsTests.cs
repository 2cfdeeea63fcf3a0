/*
 * Runs the group and namespace jobs of both trees on MainFSForm by invoking its private menu and
 * label-edit handlers. The system tree's groups and namespaces are read back from the remoting
 * server, and the custom tree's from CustomIndexManage's XML file. Results are also checked in the
 * Globals tables and on disk. Open builds a new form, so a second Open stands for a restart that
 * reloads from storage. Show flattens a tree into one "Text:Tag(children)" string so whole trees
 * can be compared in one assertion. The fresh data holds system groups G1, G11, G2 and G21 with
 * namespaces MAS, TREND, VOLS and OSC.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;
using Xunit;

namespace FS.Tests
{
    /// <summary>The group jobs of both trees, through MainFSForm's menu and label-edit handlers.</summary>
    public class GroupJobsTests
    {
        MainFSForm form;
        TreeView sys;
        TreeView cus;

        void Open()
        {
            form = MainFormTests.Start(true);
            sys = MainFormTests.Tree(form, "SysIdxTreeView1");
            cus = MainFormTests.Tree(form, "IDXtreeView");
        }

        void Call(string method, params object[] args)
        {
            typeof(MainFSForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        void Click(string handler, TreeNode node)
        {
            // Handlers get only a sender and EventArgs.Empty, so the target node is passed as the
            // tree's selection.
            node.TreeView.SelectedNode = node;
            Call(handler, node.TreeView, EventArgs.Empty);
        }

        /// <summary>A menu item that starts a label edit, then the label typed and Enter (null: Esc, as Mono's edit box cancels).</summary>
        void Label(string menu, TreeNode node, string label)
        {
            TreeView tree = node.TreeView;
            Click(menu, node);
            if (label == null)
                typeof(TreeView).GetMethod("LabelEditCancelled", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { null, EventArgs.Empty });
            else
            {
                // The edit box is the tree's only TextBox child, and EndEdit(false) commits the
                // typed label.
                tree.Controls.OfType<TextBox>().Single().Text = label;
                tree.SelectedNode.EndEdit(false);
            }
        }

        TreeNode NewGroup(TreeNode parent, string label)
        {
            Label(parent.TreeView == sys ? "新建二级组ToolStripMenuItem1_Click" : "新建二级组ToolStripMenuItem2_Click", parent, label);
            // The caller relies on the new group being left selected.
            return parent.TreeView.SelectedNode;
        }

        string Delete(TreeNode node, DialogResult answer)
        {
            // The answer is set before the click so the confirmation box is answered and its text
            // captured.
            Func<string> text = TestEnv.AnswerMessageBox(answer);
            Click(node.TreeView == sys ? "删除指标ToolStripMenuItem_Click" : "删除ToolStripMenuItem5_Click", node);
            return text();
        }

        static TreeNode Find(TreeView tree, string name)
        {
            return tree.Nodes.Find(name, true).Single();
        }

        /// <summary>Text:Tag of every node, children in brackets.</summary>
        static string Show(TreeNodeCollection nodes)
        {
            // In the fresh data, tags run 1 for the system root, 2 for groups (the custom root
            // included), 3 for namespaces and 4 for formulas. An example is "MAS:3(MA1:4 MA2:4)".
            return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.Tag + (n.Nodes.Count > 0 ? "(" + Show(n.Nodes) + ")" : "")));
        }

        static ISchemaNodeAnalyse Server()
        {
            // A new service is made for each call, so reads reflect what is stored, not what the
            // form shows.
            return new RemotingService(CustomConfig.RemotingURI).GetSchemaNodeAnalyse();
        }

        static IndexGroup Group(string id)
        {
            // Single throws unless exactly one group has that id.
            return Server().GetIndexGroup().Single(g => g.NodeId == id);
        }

        static string Namespaces()
        {
            return string.Join(",", Server().GetIndexFiles().Select(f => f.ns));
        }

        [Fact]
        public void StartShowsServerGroupsWithNamespacesAndFormulas()
        {
            TestEnv.Fresh();
            Open();
            Assert.Equal("系统指标（公式组）:1(趋势类:2(MAS:3(MA1:4 MA2:4) 均线趋势:2(TREND:3(DOWN:4 UP:4)))"
                + " 量能类:2(VOLS:3(RATIO:4 VMA:4) 超买超卖:2(OSC:3(D:4 K:4))))", Show(sys.Nodes));
            Assert.Equal("自定义指标组:2", Show(cus.Nodes));

            // A server that can't answer for its groups gives none, instead of keeping the start waiting.
            File.Delete(Path.Combine(CustomConfig.RemotingURI, "groups.xml"));
            // Built on another task so a hang fails the Wait after 10 s instead of blocking the
            // test. With no groups, MAS is not found.
            Task<SystemIndexManage> start = Task.Run(() => new SystemIndexManage());
            Assert.True(start.Wait(10000));
            Assert.False(start.Result.IsExistNameSpace("MAS"));
        }

        [Fact]
        public void SystemNewGroupAndRenameAreStored()
        {
            TestEnv.Fresh();
            Open();
            TreeNode sub = NewGroup(Find(sys, "G1"), "短线");
            // A cancelled label (null) and an empty one both keep the default name "新建组".
            TreeNode top = NewGroup(sys.Nodes[0], null);
            Assert.Equal("新建组", top.Text);
            Assert.Equal("新建组", NewGroup(sys.Nodes[0], "").Text);
            Label("重命名ToolStripMenuItem1_Click", sub, "超短线");
            // Esc and an empty label after a rename both leave "超短线".
            Label("重命名ToolStripMenuItem1_Click", sub, null);
            Label("重命名ToolStripMenuItem1_Click", sub, "");
            Assert.Equal("超短线", sub.Text);
            // 4 fresh groups plus the 3 made above give 7.
            Assert.Equal(7, Server().GetIndexGroup().Count);
            IndexGroup stored = Group(sub.Name);
            Assert.Equal(new[] { "超短线", "G1" }, new[] { stored.NodeName, stored.ParentId });
            Assert.Empty(stored.Namespace);
            // A group made under the root node is stored with ParentId "".
            Assert.Equal("", Group(top.Name).ParentId);

            SystemIndexManage manage = new SystemIndexManage();
            // CheckGroupName(parent, name) is true when a group of that name sits under that
            // parent: "超短线" under G1 but not under G2, and "新建组" under "".
            Assert.True(manage.CheckGroupName("G1", "超短线"));
            Assert.False(manage.CheckGroupName("G2", "超短线"));
            Assert.True(manage.CheckGroupName("", "新建组"));

            // After the restart the two new top-level groups follow the existing ones, and sub
            // still hangs under G1.
            Open();
            Assert.Equal("趋势类 量能类 新建组 新建组", string.Join(" ", sys.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal("G1", Find(sys, sub.Name).Parent.Name);
        }

        [Fact]
        public void SystemDeleteGroupTakesSubGroupsAndTheirNamespaces()
        {
            TestEnv.Fresh();
            Open();
            // Cancel deletes nothing, so all 4 groups stay.
            Delete(Find(sys, "G1"), DialogResult.Cancel);
            Assert.Equal(4, Server().GetIndexGroup().Count);

            string asked = Delete(Find(sys, "G1"), DialogResult.OK);
            Assert.Contains("将删除这个分组下的所有指标", asked);
            // Deleting G1 takes its subgroup G11, and MAS and TREND vanish from the server,
            // NsToIDXTable and SystemIndexList.
            Assert.Equal(new[] { "G2", "G21" }, Server().GetIndexGroup().Select(g => g.NodeId));
            Assert.Equal("VOLS,OSC", Namespaces());
            Assert.False(Globals.NsToIDXTable.ContainsKey("MAS") || Globals.NsToIDXTable.ContainsKey("TREND"));
            Assert.DoesNotContain(Globals.SystemIndexList, f => f.ns == "TREND");
            Assert.Equal("系统指标（公式组）:1(量能类:2(VOLS:3(RATIO:4 VMA:4) 超买超卖:2(OSC:3(D:4 K:4))))", Show(sys.Nodes));
        }

        [Fact]
        public void SystemDeleteNamespaceFromItsNodeOrAFormula()
        {
            TestEnv.Fresh();
            Open();
            // Deleting formula UP removes its whole namespace TREND, so G11 keeps no namespace.
            // VOLS is deleted from its own node.
            Delete(Find(sys, "UP"), DialogResult.OK);
            Delete(Find(sys, "VOLS"), DialogResult.OK);
            Assert.Empty(Group("G11").Namespace);
            Assert.Empty(Group("G2").Namespace);
            Assert.Equal("MAS,OSC", Namespaces());
            Assert.Equal("系统指标（公式组）:1(趋势类:2(MAS:3(MA1:4 MA2:4) 均线趋势:2) 量能类:2(超买超卖:2(OSC:3(D:4 K:4))))", Show(sys.Nodes));
            SystemIndexManage manage = new SystemIndexManage();
            Assert.False(manage.IsExistNameSpace("TREND"));
            Assert.True(manage.IsExistNameSpace("MAS"));
        }

        [Fact]
        public void NamespaceAddedTwiceIsKeptOnce()
        {
            TestEnv.Fresh();
            Open();
            SystemIndexManage system = new SystemIndexManage();
            // The second call adds nothing; G2's list is the existing VOLS followed by NEWNS.
            system.CreateNewNameSpace("G2", "NEWNS");
            system.CreateNewNameSpace("G2", "NEWNS");
            Assert.Equal(new[] { "VOLS", "NEWNS" }, Group("G2").Namespace);
            Assert.Equal("G2", new SystemIndexManage().ExistNameSpaceGroupID("NEWNS"));

            string root = cus.Nodes[0].Name;
            CustomIndexManage custom = new CustomIndexManage();
            // On the custom side, the repeated namespace also shows only once in the reloaded
            // tree.
            custom.CreateNewNameSpace(root, "MYNS");
            custom.CreateNewNameSpace(root, "MYNS");
            Assert.True(custom.IsExistNameSpace("MYNS"));
            Call("LoadCustomIndexTree");
            Assert.Equal("自定义指标组:2(MYNS:3)", Show(cus.Nodes));
            Assert.Equal(root, new CustomIndexManage().ExistNameSpaceGroupID("MYNS"));
        }

        [Fact]
        public void CustomNewGroupsAndRenameAreKeptAfterRestart()
        {
            TestEnv.Fresh();
            Open();
            TreeNode root = cus.Nodes[0];
            TreeNode mine = NewGroup(root, "我的组");
            NewGroup(mine, "子组");
            Label("重命名ToolStripMenuItem2_Click", mine, "常用");
            Label("重命名ToolStripMenuItem2_Click", mine, null);
            Label("重命名ToolStripMenuItem2_Click", mine, "");
            NewGroup(root, "");
            CustomIndexManage manage = new CustomIndexManage();
            Assert.True(manage.CheckGroupName(root.Name, "常用"));
            Assert.True(manage.CheckGroupName(mine.Name, "子组"));
            Assert.False(manage.CheckGroupName(root.Name, "子组"));

            // A second root group in the file is shown beside the first.
            XmlDocument doc = new XmlDocument();
            doc.Load(CustomIndexManage.XMLDocPath);
            // A Navigator element of Type Group with an empty ParentID is a root group of its own.
            XmlElement second = doc.CreateElement("Navigator");
            second.SetAttribute("NodeId", "R2");
            second.SetAttribute("Type", "Group");
            second.SetAttribute("Title", "第二组");
            second.SetAttribute("ParentID", "");
            doc.DocumentElement.AppendChild(second);
            doc.Save(CustomIndexManage.XMLDocPath);
            Open();
            // The "新建组" entry comes from NewGroup with an empty label.
            Assert.Equal("自定义指标组:2(常用:2(子组:2) 新建组:2) 第二组:2", Show(cus.Nodes));
        }

        [Fact]
        public void CustomDeleteNamespaceAndNestedGroup()
        {
            TestEnv.Fresh();
            Open();
            TreeNode root = cus.Nodes[0];
            TreeNode outer = NewGroup(root, "A");
            TreeNode inner = NewGroup(outer, "B");
            foreach (string ns in new[] { "NSR", "NSB" })
            {
                // Importing a file creates the formula file that Globals.GetFileFullName later
                // finds. NSA gets a group entry only, with no file.
                string src = Path.GetFullPath(ns + ".fs");
                File.WriteAllText(src, "NAMESPACE " + ns + ";\nX1: CLOSE;\n");
                using (FileStream stream = File.OpenRead(src))
                {
                    Assert.NotNull(IAccessorFactroy.GetIAccessor().ImportIDXFile(stream, src));
                }
            }
            CustomIndexManage manage = new CustomIndexManage();
            manage.CreateNewNameSpace(root.Name, "NSR");
            manage.CreateNewNameSpace(outer.Name, "NSA");
            manage.CreateNewNameSpace(inner.Name, "NSB");
            Call("LoadCustomIndexTree");
            string file = Globals.GetFileFullName("NSR", "X1");
            string nested = Globals.GetFileFullName("NSB", "X1");
            Assert.True(File.Exists(file) && File.Exists(nested));

            // Deleting the formula X1 under NSR drops the file, the table entry and the list entry
            // for NSR.
            Delete(Find(cus, "NSR").Nodes[0], DialogResult.OK);
            Assert.False(File.Exists(file));
            Assert.False(Globals.NsToIDXTable.ContainsKey("NSR"));
            Assert.DoesNotContain(Globals.CustomIndexList, f => f.ns == "NSR");

            // Deleting group A takes subgroup B, namespace NSB and NSB's files. The tree, a fresh
            // CustomIndexManage and a restart all show only the root.
            Delete(Find(cus, outer.Name), DialogResult.OK);
            Assert.Equal("自定义指标组:2", Show(cus.Nodes));
            manage = new CustomIndexManage();
            Assert.False(manage.CheckGroupName(root.Name, "A") || manage.CheckGroupName(outer.Name, "B"));
            Assert.Null(manage.ExistNameSpaceGroupID("NSB"));
            Assert.False(File.Exists(nested) || Globals.NsToIDXTable.ContainsKey("NSB"));
            Open();
            Assert.Equal("自定义指标组:2", Show(cus.Nodes));
        }
    }
}
