/*
 * Runs formula jobs on a MainFSForm from MainFormTests.Start, invoking its private handlers and
 * reading its private fields by reflection. It then checks the shown texts, the custom tree, the
 * files written and the message-box text. Import makes a custom group G on first use, presses it
 * with the right button, and registers a callback that fills in and confirms the file dialog. Only
 * then does it call the import menu handler, so the callback is ready before the dialog can open.
 * The trial run follows the same order, and its expected numbers are three-day means computed here
 * from the CLOSE series.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;
using Xunit;

namespace FS.Tests
{
    /// <summary>Loading, describing, trial-running and importing formulas through the main window.</summary>
    public class FormulaJobsTests
    {
        /// <summary>
        /// Set by Open; each test calls Open after TestEnv.Fresh.
        /// </summary>
        MainFSForm form;

        void Open()
        {
            form = MainFormTests.Start(true);
            form.Show();
        }

        T Field<T>(string name)
        {
            return (T)typeof(MainFSForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string method, params object[] args)
        {
            // Invoke wraps any exception the handler throws in a TargetInvocationException.
            typeof(MainFSForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>A mouse press on the node, as the tree reports it.</summary>
        void Press(string handler, TreeNode node, MouseButtons button)
        {
            // EnsureVisible comes first so that Bounds belongs to a shown node. The press is one
            // click at 2 px inside the node's top-left corner.
            node.EnsureVisible();
            Call(handler, node.TreeView, new MouseEventArgs(button, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        /// <summary>导入指标文件 on the custom group G (made first), choosing path in the file dialog.</summary>
        void Import(string path)
        {
            TreeView custom = Field<TreeView>("IDXtreeView");
            // G is made only when absent, so repeated imports in one test reuse it.
            // LoadCustomIndexTree then rebuilds the tree so Find can see the new group.
            if (custom.Nodes.Find("G", true).Length == 0)
            {
                new CustomIndexManage().CreateNewGroup("G", "组", custom.Nodes[0].Name);
                Call("LoadCustomIndexTree");
            }
            Press("IDXtreeView1_MouseDown", custom.Nodes.Find("G", true).Single(), MouseButtons.Right);
            TestEnv.WhenShown("DialogForm", d =>
            {
                Control[] all = Descendants(d).ToArray();
                // The first combo box with an editable text gets the path, then the Open button
                // confirms it.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Call("导入指标文件ToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in Descendants(child)) yield return g;
            }
        }

        [Fact]
        public void ClickingANamespaceOrFormulaDescribesIt()
        {
            string dir = TestEnv.Fresh();
            Open();
            TreeView system = Field<TreeView>("SysIdxTreeView1");
            Press("SysIdxTreeView1_MouseDown", system.Nodes.Find("MA2", true).Single(), MouseButtons.Left);
            // Removing "\r" lets the comparison hold whether the box uses "\r\n" or "\n".
            Assert.Equal("均线: \n收盘价的短期与长期移动平均\n", Field<TextBox>("comment").Text.Replace("\r", ""));
            Assert.Equal("参数说明: \nN: 短期天数\nM: 长期天数\n", Field<TextBox>("ParamInfo").Text.Replace("\r", ""));

            // With no NAMESPACE line, the tree shows the file name MINE. N has a description and M
            // is used without any PARAM entry, so its line reads "无相应参数说明".
            File.WriteAllText(Path.Combine(dir, "mine.fs"), "PARAM N = 3, '天数';\nA: MA(CLOSE,N)+M;\n");
            Import(Path.Combine(dir, "mine.fs"));
            Press("IDXtreeView1_MouseDown", Field<TreeView>("IDXtreeView").Nodes.Find("MINE", true).Single(), MouseButtons.Left);
            Assert.Equal("MINE: \n\n", Field<TextBox>("IndexInSameFile").Text.Replace("\r", ""));
            Assert.Equal("参数说明: \nN: 天数\nM: 无相应参数说明\n", Field<TextBox>("IdxComment").Text.Replace("\r", ""));
        }

        [Fact]
        public void ImportAddsTheNamespaceUnderTheGroupOrRefusesABadFile()
        {
            string dir = TestEnv.Fresh();
            Open();
            File.WriteAllText(Path.Combine(dir, "bad.fs"), "NAMESPACE BAD;\nA: MA(CLOSE,;\n");
            // Set before the import so the failure message is answered with OK. The returned
            // function gives the text shown.
            Func<string> message = TestEnv.AnswerMessageBox(DialogResult.OK);
            Import(Path.Combine(dir, "bad.fs"));
            Assert.Contains("导入文件失败", message());
            // A refused file leaves no system/FS directory and adds no node under G.
            Assert.False(Directory.Exists(Path.Combine("system", "FS")));
            Assert.Empty(Field<TreeView>("IDXtreeView").Nodes.Find("G", true).Single().Nodes);

            File.WriteAllText(Path.Combine(dir, "x.fs"), "NAMESPACE CROSSES;\nUP: CROSS(CLOSE,MA(CLOSE,5));\nDN: CROSS(MA(CLOSE,5),CLOSE);\n");
            Import(Path.Combine(dir, "x.fs"));
            TreeNode ns = Field<TreeView>("IDXtreeView").Nodes.Find("G", true).Single().Nodes.Cast<TreeNode>().Single();
            // The namespace node lists its formulas as DN, UP, and each formula is stored as
            // NAMESPACE.FORMULA.fs.
            Assert.Equal("CROSSES:DN,UP", ns.Text + ":" + string.Join(",", ns.Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.True(File.Exists(Path.Combine("system", "FS", "CROSSES.UP.fs")));
        }

        [Fact]
        public void TrialRunShowsLinesPerDayAndThePoint()
        {
            string dir = TestEnv.Fresh();
            Open();
            File.WriteAllText(Path.Combine(dir, "mine.fs"), "NAMESPACE MINE;\nPARAM N = 3;\nA: MA(CLOSE,N);\n");
            Import(Path.Combine(dir, "mine.fs"));
            TreeView custom = Field<TreeView>("IDXtreeView");
            Press("IDXtreeView1_MouseDown", custom.Nodes.Find("A", true).Single(), MouseButtons.Right);
            double[] close = ScriptFunctionFactoryClose();
            // With N = 3, A on the last day is the mean of the last three closes.
            double last = (close[close.Length - 1] + close[close.Length - 2] + close[close.Length - 3]) / 3;
            string[] shown = new string[4];
            TestEnv.WhenShown("Testdlg", dlg =>
            {
                ComboBox[] boxes = Descendants(dlg).OfType<ComboBox>().ToArray();
                ComboBox way = boxes.First(b => b.Items.Contains("线")), test = boxes.First(b => b.Items.Contains("时间测试"));
                Button run = Descendants(dlg).OfType<Button>().Single();
                ComboBox name = boxes.Single(b => b.Items.Contains("A"));
                TextBox offset = Descendants(dlg).OfType<TextBox>().Single(b => b.Name == "jTextBox2");
                Assert.Contains(boxes, b => b.Text == "MINE");
                name.SelectedItem = "A";
                int i = 0;
                // Each choice is {way index, test index, offset}, and each run's message lands in
                // shown in order.
                foreach (int[] choice in new[] { new[] { 0, 0, 0 }, new[] { 0, 1, 0 }, new[] { 1, 0, 0 }, new[] { 1, 0, 2 } })
                {
                    offset.Text = choice[2].ToString();
                    way.SelectedIndex = choice[0];
                    test.SelectedIndex = choice[1];
                    Func<string> text = TestEnv.AnswerMessageBox(DialogResult.OK);
                    run.PerformClick();
                    shown[i++] = text();
                }
                dlg.Close();
            });
            Call("试运行ToolStripMenuItem_Click", null, EventArgs.Empty);
            // Splitting on '\n' leaves "\r" on the first line, so adding "\n" rebuilds "\r\n". The
            // first value is NaN because a three-day mean needs three closes.
            Assert.Equal("运算结果是: \r\nNaN --- " + last, shown[0].Split('\n')[0] + "\n" + shown[0].Split('\n')[1]);
            // Day 3 is the first day with a full mean, using closes 0 to 2.
            Assert.Contains("第3天:\t\t" + (close[0] + close[1] + close[2]) / 3, shown[1]);
            Assert.Contains("第" + close.Length + "天:\t\t" + last, shown[1]);
            Assert.StartsWith("运算结果是: \r\n" + last, shown[2]);
            // 偏移 2: the point 2 days back.
            Assert.StartsWith("运算结果是: \r\n" + (close[close.Length - 5] + close[close.Length - 4] + close[close.Length - 3]) / 3, shown[3]);
        }

        static double[] ScriptFunctionFactoryClose()
        {
            // The expected numbers assume the trial run uses this same CLOSE series.
            return BRITEZA.XTrend.FS.ClientData.ScriptFunctionFactory.CreateFinanceInterface().GetSeries("CLOSE");
        }
    }
}
