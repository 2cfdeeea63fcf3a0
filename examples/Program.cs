// One short example of the parts that other modules of the client use and nothing in this module
// starts: the solution library turned into a condition tree and back, and the XML group tree with
// its dialogs. It opens only the module's own windows.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;

namespace BRITEZA.XTrend.FS.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            IDBYFactory factory = new RemotingService(CustomConfig.RemotingURI);
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            accessor.DBYFactory = factory;
            accessor.InitIdxFiles();

            // The solution library: each stored solution as a condition tree, and joined back.
            SLNManage sln = new SLNManage(factory);
            sln.LoadSchema();
            sln.LoadSLNFileInfo();
            foreach (SLNFileInfo file in factory.GetSchemaNodeAnalyse().GetSolutionLib())
            {
                Console.WriteLine(file.nodeid + ": " + sln.getSLNInfoDescription(file.nodeid));
                SLNNODE tree = sln.CreateEditorTree(file.nodeid);
                Print(tree.tree_node, 1);
                // A one-condition solution is a single leaf: the condition is its own formula.
                if (tree.node_type == slnnodetype.insidenode)
                    new Traversal().joinToString(tree);
                Console.WriteLine("  joinToString: " + tree.expressions);
            }
            TreeNode folder = sln.rootTreeNodes[0];
            SchemaNode added = sln.addLeafNodeManage(folder, "新方案");
            Console.WriteLine("added " + added.NodeId + ", checkSameName: " + sln.checkSameName(added.Name));
            TreeNode leaf = folder.Nodes.Add(added.NodeId, added.Name);
            SchemaNode deleted = sln.delLeafNodeManage(leaf);
            Console.WriteLine("deleted " + deleted.NodeId + " from " + deleted.ParentId + ", left " + folder.Nodes.Count);

            // The group tree: pick namespaces for a group, run one of their formulas, show the file.
            string groupcfg = Path.GetFullPath("groups.xml");
            if (!File.Exists(groupcfg))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "groups.xml"), groupcfg);
            XmlDocument doc = new XmlDocument();
            doc.Load(groupcfg);
            ROOT root = new ROOT(null, new TreeView(), doc, groupcfg);
            group target = root.GROUPS.SelectMany(g => g.groups).First();
            new Addnamespaceavailable(target).ShowDialog();
            Namespace picked = target.namespaces.LastOrDefault();
            if (picked != null)
                new Testdlg(picked, picked.iorses.First(), null).ShowDialog();
            Console.WriteLine(File.ReadAllText(groupcfg));
        }

        static void Print(TreeNode node, int depth)
        {
            Console.WriteLine(new string(' ', depth * 2) + node.Text);
            foreach (TreeNode child in node.Nodes)
                Print(child, depth + 1);
        }
    }
}
