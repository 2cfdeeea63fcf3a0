/*
 * Drives the formula editor end to end. Setup builds a fresh folder with a navigator file, one
 * formula file and loaded formulas. Edit arms a handler for the editor's form before calling the
 * manager method that opens it modally, so each test's checks run while the editor is shown. The
 * small helpers find controls by name, flatten list views into strings, and reach the parameter
 * lists' mouse handlers and edit box by reflection. Results are checked in the output rows, the
 * written files, the server's copy and the global formula lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;
using Xunit;

namespace FS.Tests
{
    /// <summary>The formula editor, opened the way both managers' CreateNewIndex open it.</summary>
    public class IDXeditorTests
    {
        /// <summary>A fresh folder with the seeded server, one custom group C1 holding the custom
        /// namespace MY (file MY.A.fs), and the formula files loaded.</summary>
        static void Setup()
        {
            // Fresh makes the new folder current, so the relative "system/FS" paths below land
            // inside it.
            TestEnv.Fresh();
            Directory.CreateDirectory(Path.Combine("system", "FS"));
            // Group C1 holds one namespace node titled MY; ParentID ties the child to its group.
            File.WriteAllText(CustomIndexManage.XMLDocPath, "<Navigator><Navigator NodeId=\"C1\" Type=\"Group\" Title=\"自定义指标组\" ParentID=\"\">"
                + "<Navigator NodeId=\"N1\" Type=\"Namespace\" Title=\"MY\" ParentID=\"C1\" /></Navigator></Navigator>");
            File.WriteAllText(Path.Combine("system", "FS", "MY.A.fs"), "NAMESPACE MY;\nA: CLOSE;\n");
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            // The server factory is set before InitIdxFiles so the formulas come from this test's
            // server.
            accessor.DBYFactory = new RemotingService(CustomConfig.RemotingURI);
            accessor.InitIdxFiles();
        }

        /// <summary>Runs act on the editor that open shows, then closes it.</summary>
        static void Edit(Action open, Action<IDXeditor> act)
        {
            // A failing assertion in act is caught so the form still closes and the modal open
            // returns; it is rethrown afterwards as the inner exception.
            Exception error = null;
            TestEnv.WhenShown("IDXeditor", f =>
            {
                try
                {
                    act((IDXeditor)f);
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Closing always happens, even after a failure; otherwise open would never return.
                f.Close();
            });
            // The handler must be armed first, because open blocks in the modal loop until the
            // editor closes.
            open();
            if (error != null)
                throw new Exception("in the editor", error);
        }

        static T Ctl<T>(Form f, string name) where T : Control
        {
            // The search goes through nested containers; Single throws if the name is missing or
            // found twice.
            return (T)f.Controls.Find(name, true).Single();
        }

        static void Set(Form f, string name, string text)
        {
            Ctl<Control>(f, name).Text = text;
        }

        static void Click(Form f, string name)
        {
            Ctl<Button>(f, name).PerformClick();
        }

        static FSTextEditorControl Body(IDXeditor ed)
        {
            return Ctl<FSTextEditorControl>(ed, "fsTextEditorControl1");
        }

        /// <summary>Every row of a list view, cells joined by '|', rows by '/'.</summary>
        static string Rows(ListView view)
        {
            // For example, one row with cells 1, text, -, - reads "1|text|-|-", and two parameter
            // rows read "N|5/K|0".
            return string.Join("/", view.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
        }

        /// <summary>Adds indicators (name, default, ...) in one 添加指标 dialog; the output after each.</summary>
        static List<string> AddIdx(IDXeditor ed, params string[] nameAndDefault)
        {
            List<string> outputs = new List<string>();
            TestEnv.WhenShown("Idxdlg", d =>
            {
                // Arguments go in name/default pairs, so i steps by two.
                for (int i = 0; i < nameAndDefault.Length; i += 2)
                {
                    // Clearing first leaves only this add's messages, so an empty string means the
                    // add gave no message.
                    ed.OutputListView.Items.Clear();
                    Set(d, "jTextBox2", nameAndDefault[i]);
                    Set(d, "jTextBox1", nameAndDefault[i + 1]);
                    Click(d, "jButton1");
                    outputs.Add(Rows(ed.OutputListView));
                }
                // The dialog closes after the last pair so the addIdxButton click below can
                // return.
                d.Close();
            });
            Click(ed, "addIdxButton");
            return outputs;
        }

        /// <summary>A double-click at x, y on a parameter list as its mouse handlers take it; the edit box it shows, or null.</summary>
        static TextBox DoubleClick(ListView view, int x, int y)
        {
            // Mouse-down gets the click position and double-click gets none, so the order matters;
            // these members are reached by name because the static type is ListView.
            view.GetType().GetMethod("JMouseDown").Invoke(view, new object[] { view, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0) });
            view.GetType().GetMethod("JDoubleClick").Invoke(view, new object[] { view, EventArgs.Empty });
            TextBox box = (TextBox)view.GetType().GetField("editBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            // A hidden box means the double-click opened no edit.
            return box.Visible ? box : null;
        }

        static IndexFileInfo ServerFile(string ns)
        {
            // Reads the index files from the server itself; Single fails unless exactly one file
            // has this namespace.
            return new RemotingService(CustomConfig.RemotingURI).GetSchemaNodeAnalyse().GetIndexFiles().Single(f => f.ns == ns);
        }

        [Fact]
        public void NewFormulaInGroupIsSavedAndRegistered()
        {
            Setup();
            Edit(() => new CustomIndexManage().CreateNewIndex("C1", "", ""), ed =>
            {
                // With no namespace given, the namespace box is editable.
                Assert.False(Ctl<TextBox>(ed, "nsTextBox").ReadOnly);
                // Typed in lower case, it is registered as AB and saved as AB.A.fs.
                Set(ed, "nsTextBox", "ab");
                Set(ed, "nicknameTextBox", "我的均线");
                Set(ed, "commentTextBox", "两倍均线");
                Body(ed).LoadString("M := 2;\nA: MA(CLOSE,N)*M;\n");
                Click(ed, "checkButton");
                Assert.Equal("1|检查通过!|-|-", Rows(ed.OutputListView));
                // N is used but never assigned, so the check lists it as a parameter; M is
                // assigned with := and becomes a variable.
                Assert.Equal(new[] { "N" }, ed.newParas);
                Assert.Equal(new[] { "M" }, ed.newVars);
                // Cells are set directly; they reappear in the file as "PARAM N = 5, '天数';".
                Ctl<ListView>(ed, "jEditListView1").Items[0].SubItems[1].Text = "5";
                Ctl<ListView>(ed, "jEditNotesListView1").Items[0].SubItems[1].Text = "天数";
                // The added indicator is upper-cased and appended as "B: 3;" plus
                // Environment.NewLine.
                AddIdx(ed, "b", "3");
                Assert.Equal("M := 2;\nA: MA(CLOSE,N)*M;\nB: 3;" + Environment.NewLine, Body(ed).Document.TextContent);
                Click(ed, "saveButton");
                Assert.Equal("1|保存成功!|-|-", Rows(ed.OutputListView));
                // Saving leaves the editor open.
                Assert.True(ed.Visible);
            });

            Assert.Equal("C1", new CustomIndexManage().ExistNameSpaceGroupID("AB"));
            string nl = Environment.NewLine;
            // The file is header lines joined by Environment.NewLine, then the body as typed; it
            // is named after the namespace and its first indicator.
            Assert.Equal("NAMESPACE AB;" + nl + "NICKNAME '我的均线';" + nl + "COMMENT '两倍均线';" + nl + "PARAM N = 5, '天数';" + nl
                + "M := 2;\nA: MA(CLOSE,N)*M;\nB: 3;" + nl, File.ReadAllText(Path.Combine("system", "FS", "AB.A.fs")));
            IndexFileInfo file = Globals.CustomIndexList.Single(f => f.ns == "AB");
            Assert.Equal(new[] { "A", "B" }, file.indexs);
            Assert.Equal(new[] { "天数" }, file.parasComment);
            Assert.Equal("我的均线", file.nickname);
        }

        [Fact]
        public void NewFileInExistingNamespace()
        {
            Setup();
            // An existing namespace opens an empty body with the namespace box locked.
            Edit(() => new CustomIndexManage().CreateNewIndex("C1", "MY", ""), ed =>
            {
                Assert.Equal("MY", ed.NameSpace);
                Assert.True(Ctl<TextBox>(ed, "nsTextBox").ReadOnly);
                Assert.Equal("", Body(ed).Document.TextContent);
                Body(ed).LoadString("B: OPEN;");
                Click(ed, "saveButton");
            });

            Assert.Equal(new[] { "A", "B" }, Globals.NsToIDXTable["MY"].Keys);
            Assert.Equal(2, Globals.CustomIndexList.Count(f => f.ns == "MY"));
            Assert.True(File.Exists(Path.Combine("system", "FS", "MY.B.fs")));
            // Splitting on the attribute gives one more piece than it occurs; after Skip(1),
            // Single proves MY appears exactly once, so saving added no second namespace node.
            Assert.Single(File.ReadAllText(CustomIndexManage.XMLDocPath).Split(new[] { "Title=\"MY\"" }, StringSplitOptions.None).Skip(1));
        }

        [Fact]
        public void ModifyOpensTheDefiningFileAndSaveReplacesIt()
        {
            Setup();
            // Asking for RATIO in VOLS loads the file that defines it, with its header,
            // parameters, variables and both indicators.
            Edit(() => new SystemIndexManage().CreateNewIndex("G2", "VOLS", "RATIO"), ed =>
            {
                Assert.Equal("均量", Ctl<TextBox>(ed, "nicknameTextBox").Text);
                Assert.Equal("成交量的移动平均与量比", Ctl<TextBox>(ed, "commentTextBox").Text);
                Assert.Equal("N|5", Rows(Ctl<ListView>(ed, "jEditListView1")));
                Assert.Equal("N|均量天数", Rows(Ctl<ListView>(ed, "jEditNotesListView1")));
                Assert.Equal(new[] { "AVG" }, ed.newVars);
                Assert.Equal(new[] { "VMA", "RATIO" }, ed.Idxes);
                Assert.Equal("VMA\nRATIO", string.Join("\n", Ctl<ListBox>(ed, "idxListBox").Items.Cast<string>()));
                Assert.True(Ctl<TextBox>(ed, "nsTextBox").ReadOnly);
                Assert.Equal("AVG := MA(VOL,N);\nVMA: AVG;\nRATIO: VOL/AVG;\n", Body(ed).Document.TextContent);

                // Esc leaves the default as it was, once the focus moves on; a double-click below
                // the rows edits nothing.
                TestEnv.Focus(ed);
                ListView defs = Ctl<ListView>(ed, "jEditListView1");
                // The point is x 150, two pixels inside the first row of the defaults list.
                TextBox box = DoubleClick(defs, 150, defs.Items[0].Bounds.Y + 2);
                box.Text = "9";
                // Character 27 is Escape; OnKeyPress is protected, so it is called by reflection.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs((char)27) });
                // The edit ends only when the focus moves on, so the default is checked after
                // that.
                Ctl<Button>(ed, "checkButton").Focus();
                Assert.Equal("N|5", Rows(defs));
                ListView notes = Ctl<ListView>(ed, "jEditNotesListView1");
                // There is one row, so 20 pixels below it hits nothing and no edit box opens.
                Assert.Null(DoubleClick(notes, 150, notes.Items[0].Bounds.Bottom + 20));

                // A parameter keeps its default and note; a new one starts at 0.
                Body(ed).LoadString("AVG := MA(VOL,N);\nVMA: AVG;\nRATIO: VOL/AVG*K;\n");
                // Saving re-reads the parameters in order of first use: N keeps default 5 and its
                // note, and the new K gets 0 and an empty note.
                Click(ed, "saveButton");
                Assert.Equal("N|5/K|0", Rows(Ctl<ListView>(ed, "jEditListView1")));
            });

            string nl = Environment.NewLine;
            // A system formula is saved to the server, so the server's copy is read here, not a
            // local file.
            Assert.Equal("NAMESPACE VOLS;" + nl + "NICKNAME '均量';" + nl + "COMMENT '成交量的移动平均与量比';" + nl
                + "PARAM N = 5, '均量天数';" + nl + "PARAM K = 0, '';" + nl + "AVG := MA(VOL,N);\nVMA: AVG;\nRATIO: VOL/AVG*K;\n",
                ServerFile("VOLS").content);
            Assert.Equal(new[] { "N", "K" }, Globals.NsToIDXTable["VOLS"]["RATIO"].ParaList);
            // Still one VOLS entry: the save replaced the file instead of adding one.
            Assert.Single(Globals.SystemIndexList, f => f.ns == "VOLS");
        }

        [Fact]
        public void CheckAndSaveRefuseFaults()
        {
            Setup();
            Edit(() => new CustomIndexManage().CreateNewIndex("C1", "", ""), ed =>
            {
                Body(ed).LoadString("A: CLOSE;");
                // Saving with an empty namespace is refused before anything else is checked.
                Click(ed, "saveButton");
                Assert.Equal("1|名称空间不能为空!|-|-", Rows(ed.OutputListView));

                // Errors are placed in the body, not in the file with its header.
                Set(ed, "nsTextBox", "X");
                Body(ed).LoadString("A: CLOSE;\nB: MA(CLOSE,;\nC: OPEN;");
                Click(ed, "saveButton");
                Assert.Equal("1|不应有的符号: ;|2|13", Rows(ed.OutputListView));

                // A header fault has no body line.
                Body(ed).LoadString("A: CLOSE;");
                // The quote in "it's" ends the quoted COMMENT header early; StartsWith allows
                // further rows after this one.
                Set(ed, "commentTextBox", "it's");
                Click(ed, "checkButton");
                Assert.StartsWith("1|缺少';'|-|13", Rows(ed.OutputListView));

                Set(ed, "commentTextBox", "");
                Body(ed).LoadString("M := 1;");
                Click(ed, "saveButton");
                // Assignments alone give no indicator, so saving is refused.
                Assert.Equal("1|公式中没有指标!|-|-", Rows(ed.OutputListView));

                // A typed namespace that either tree holds already.
                foreach (string taken in new[] { "MAS", "MY" })
                {
                    // MAS comes from the system tree and MY from the custom one, and each is
                    // refused.
                    Set(ed, "nsTextBox", taken);
                    Click(ed, "saveButton");
                    Assert.Equal("1|名称空间已存在!|-|-", Rows(ed.OutputListView));
                }
            });
            // An indicator that another file of the namespace defines: saving would replace that file.
            Edit(() => new CustomIndexManage().CreateNewIndex("C1", "MY", ""), ed =>
            {
                Body(ed).LoadString("B: 1;\nA: 2;");
                Click(ed, "saveButton");
                Assert.Equal("1|名称重复: A|2|1", Rows(ed.OutputListView));
            });
            Assert.DoesNotContain(Globals.CustomIndexList, f => f.ns == "X" || f.ns == "");
            // Nothing was written: only the seeded file remains and no X or empty namespace was
            // registered.
            Assert.Equal(new[] { "MY.A.fs" }, Directory.GetFiles(Path.Combine("system", "FS")).Select(Path.GetFileName));
        }

        [Fact]
        public void AddIndicatorRules()
        {
            Setup();
            Edit(() => new SystemIndexManage().CreateNewIndex("G1", "MAS", ""), ed =>
            {
                Body(ed).LoadString("M := 1;\nA: MA(CLOSE,N)+M;\n");
                Click(ed, "checkButton");
                // Pairs in order: empty name, bad default, leading digit, special character,
                // existing indicator, parameter, variable, keyword, function, built-in in two
                // cases, then x twice.
                List<string> outputs = AddIdx(ed, "", "1", "X", "1..2", "5X", "1", "A*B", "1", "ma1", "1",
                    "N", "1", "M", "1", "AND", "1", "MA", "1", "CLOSE", "1", "close", "1", "x", "1", "x", "2");
                Assert.Equal(new[]
                {
                    "1|指标名不能为空!|-|-", "1|请输入合法的默认值!|-|-", "1|指标名不允许以数字开头!|-|-",
                    "1|指标名中不允许包含括号、星号等特殊字符!|-|-", "1|输入的指标名已在该名称空间下存在!|-|-",
                    "1|指标名与参数名重复, 请修改!|-|-", "1|指标名与变量名重复, 请修改!|-|-", "1|指标名与关键字重名, 请修改!|-|-",
                    "1|指标名与函数名重名, 请修改!|-|-", "1|指标名与系统内置关键字重名, 请修改!|-|-",
                    "1|指标名与系统内置关键字重名, 请修改!|-|-", "", ""
                }, outputs);
                // Trace: "X","1..2" fails on its default; x with 1 then x with 2 both pass in
                // silence, leaving a single upper-cased line "X: 2;".
                Assert.Equal("M := 1;\nA: MA(CLOSE,N)+M;\nX: 2;" + Environment.NewLine, Body(ed).Document.TextContent);
                Assert.Equal(new[] { "A", "X" }, ed.Idxes);
                Assert.Equal("A\nX", string.Join("\n", Ctl<ListBox>(ed, "idxListBox").Items.Cast<string>()));

                // Mono gives a dialog shown without an owner to the form with the X input focus.
                Form owner = null;
                using (Form other = new Form())
                {
                    // Another form is shown and given the input focus before the dialog opens.
                    other.Show();
                    TestEnv.Focus(other);
                    TestEnv.WhenShown("Idxdlg", d => { owner = d.Owner; d.Close(); });
                    Click(ed, "addIdxButton");
                }
                // The dialog's owner is still the editor, not the focused form.
                Assert.Same(ed, owner);
            });
        }

        [Fact]
        public void TrialRunOpensTestdlgOnTheNamespaceAndFirstIndicator()
        {
            Setup();
            string chosen = null;
            // The editor is opened on MA2 in MAS.
            Edit(() => new SystemIndexManage().CreateNewIndex("G1", "MAS", "MA2"), ed =>
            {
                TestEnv.WhenShown("Testdlg", d =>
                {
                    chosen = Ctl<ComboBox>(d, "jComboBox2").Text + "." + Ctl<ComboBox>(d, "jComboBox3").Text;
                    d.Close();
                });
                Click(ed, "testButton");
            });
            // The trial dialog opens on the namespace's first indicator, MA1, not on MA2, which
            // the editor was opened on.
            Assert.Equal("MAS.MA1", chosen);
        }
    }
}
