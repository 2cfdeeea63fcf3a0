/*
 * Checks that the XML group tree behind a TreeView stays in step with its file. Each test writes
 * File0 to a fresh folder and loads it into a ROOT, then changes it through the group, namespace
 * and dialog calls. It then compares the live view and a reloaded ROOT as Show strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using Xunit;

namespace FS.Tests
{
    /// <summary>The XML group tree of TreeVIew.cs: every change shows in the view and in its file at once.</summary>
    public class GroupTreeTests
    {
        /// <summary>
        /// One GROUP G holding group a (with namespace MAS and its index MA1) and an empty group b.
        /// </summary>
        const string File0 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ROOT><GROUP name=\"G\"><group name=\"a\"><namespace name=\"MAS\"><index name=\"MA1\" /></namespace></group><group name=\"b\" /></GROUP></ROOT>";

        static ROOT Load(string cfg)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(cfg);
            // Each call parses the file anew, so a second Load shows only what the changes wrote
            // to disk.
            return new ROOT(null, new TreeView(), doc, cfg);
        }

        /// <summary>The tree as names, children in brackets, read back from the file through a new ROOT.</summary>
        static string Show(TreeNodeCollection nodes)
        {
            // A leaf prints its text alone and a parent adds its children in brackets, so File0
            // reads "G(a(MAS(MA1)) b)".
            return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Show(n.Nodes) + ")" : "")));
        }

        [Fact]
        public void AddDeleteAndMoveKeepTheFileInStep()
        {
            string cfg = Path.Combine(TestEnv.Fresh(), "groups.xml");
            File.WriteAllText(cfg, File0);
            ROOT root = Load(cfg);
            GROUP g = root.findGROUP("G");
            Assert.True(root.addGROUP("H"));
            Assert.True(g.addgroup("c"));
            Assert.True(g.findgroup("c").addNamespace("VOLS"));
            // A second VOLS in the same group is refused.
            Assert.False(g.findgroup("c").addNamespace("VOLS"));
            Assert.True(g.findgroup("c").findNamespace("VOLS").addIorS("VMA"));
            g.upgroup(g.findgroup("c").treenode);
            g.downgroup(g.findgroup("a").treenode);
            g.deletegroup(g.findgroup("b").treenode);
            // Trace from G(a b): adding c gives G(a b c), moving c up G(a c b), moving a down G(c
            // a b), deleting b G(c a); H sits beside G.
            string expected = "G(c(VOLS(VMA)) a(MAS(MA1))) H";
            Assert.Equal(expected, Show(root.Tree.Nodes));
            Assert.Equal(expected, Show(Load(cfg).Tree.Nodes));
            // findNODE maps a TreeNode back to the very object that owns it.
            Assert.Same(g.findgroup("a").findNamespace("MAS"), root.findNODE(g.findgroup("a").findNamespace("MAS").treenode));
        }

        [Fact]
        public void PickingAllNamespacesAddsEachWithItsFormulas()
        {
            string cfg = Path.Combine(TestEnv.Fresh(), "groups.xml");
            File.WriteAllText(cfg, File0);
            // The table is static, so it is cleared and seeded with four namespaces of one formula
            // each, named ns plus "1".
            Globals.NsToIDXTable.Clear();
            foreach (string ns in new[] { "MAS", "OSC", "TREND", "VOLS" })
                Globals.NsToIDXTable[ns] = new SortedDictionary<string, FileContent> { { ns + "1", new FileContent() } };
            group b = Load(cfg).findGROUP("G").findgroup("b");
            TestEnv.WhenShown("Addnamespaceavailable", f =>
            {
                ((Button)f.Controls.Find("jButton2", true).Single()).PerformClick();
                ((Button)f.Controls.Find("jButton1", true).Single()).PerformClick();
            });
            // ShowDialog blocks until the handler above clicks both buttons; MAS is added to b
            // even though a holds it too.
            new Addnamespaceavailable(b).ShowDialog();
            Assert.Equal("G(a(MAS(MA1)) b(MAS(MAS1) OSC(OSC1) TREND(TREND1) VOLS(VOLS1)))", Show(Load(cfg).Tree.Nodes));
        }
    }
}
