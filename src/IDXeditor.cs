using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITEZA.Collections.Generic;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// 指标公式编辑器: edits one formula file. The header (namespace, nickname, comment, parameter
    /// defaults and notes) is kept in the boxes and lists; the editor holds the body.
    /// </summary>
    public partial class IDXeditor : Form
    {
        /// <summary>
        /// 公式的参数
        /// </summary>
        public HashedSet<string> newParas = new HashedSet<string>();
        /// <summary>
        /// 公式的变量
        /// </summary>
        public HashedSet<string> newVars = new HashedSet<string>();
        /// <summary>
        /// 公式的指标
        /// </summary>
        public List<string> Idxes = new List<string>();

        // Shared with the two list views, one entry per parameter in newParas order.
        private List<string> parasDef = new List<string>();
        private List<string> parasNotes = new List<string>();
        private string groupId;
        private bool isSystem;
        // The indicator the edited file defines ("" for a new file).
        private string name;

        /// <summary>
        /// 打开编辑器
        /// </summary>
        /// <param name="groupId">组ID</param>
        /// <param name="ns">命名空间, 为空时新建公式</param>
        /// <param name="name">指标名, 不为空时打开定义它的文件</param>
        /// <param name="isSystem">系统指标或自定义指标</param>
        public IDXeditor(string groupId, string ns, string name, bool isSystem)
        {
            InitializeComponent();
            this.groupId = groupId;
            this.isSystem = isSystem;
            this.name = name;
            fsTextEditorControl1.OwnerForm = this;
            jEditListView1.SetParasDef(parasDef);
            jEditNotesListView1.SetParasNotes(parasNotes);
            jEditNotesListView1.Paras = newParas;

            // A given namespace is fixed: the file stays in it.
            if (ns != "")
            {
                nsTextBox.Text = ns;
                nsTextBox.ReadOnly = true;
            }
            if (name != "")
                LoadFile(ns, name);
        }

        /// <summary>
        /// 命名空间 (大写)
        /// </summary>
        public string NameSpace
        {
            get { return nsTextBox.Text.ToUpper(); }
        }

        /// <summary>
        /// Fills the boxes, lists and body from the file of ns that defines name.
        /// </summary>
        private void LoadFile(string ns, string name)
        {
            List<IndexFileInfo> files = isSystem ? Globals.SystemIndexList : Globals.CustomIndexList;
            IndexFileInfo file = files.Find(f => f.ns == ns && f.indexs.Contains(name));
            if (file == null)
                return;

            IParser parser = ParseText(file.content);
            nicknameTextBox.Text = parser.NickName;
            commentTextBox.Text = parser.Comment;
            foreach (string para in parser.Parameters)
                newParas.Add(para);
            parasDef.AddRange(parser.ParaDefaults);
            parasNotes.AddRange(parser.ParaNotes);
            foreach (string var in parser.Variables)
                newVars.Add(var);
            Idxes.AddRange(parser.Indicators);
            fsTextEditorControl1.LoadString(file.content.Substring(parser.BodyStart));
            ShowParas();
            RefreshIdxes();
        }

        /// <summary>
        /// 刷新指标列表
        /// </summary>
        public void RefreshIdxes()
        {
            idxListBox.Items.Clear();
            foreach (string idx in Idxes)
                idxListBox.Items.Add(idx);
        }

        /// <summary>
        /// 在公式末尾加入指标 "NAME: def;"
        /// </summary>
        public void addItem(string name, string def)
        {
            string body = fsTextEditorControl1.Document.TextContent;
            if (body != "" && !body.EndsWith("\n"))
                body += Environment.NewLine;
            fsTextEditorControl1.LoadString(body + name + ": " + def + ";" + Environment.NewLine);
            Idxes.Add(name);
        }

        /// <summary>
        /// 从公式和指标列表中删除指标
        /// </summary>
        public void DeleteIDXByName(string name)
        {
            // The statement "NAME: ...;" (not the variable form "NAME := ...;"), where it starts a
            // line or follows another statement, with the rest of its line if that is empty.
            Regex statement = new Regex(@"(?<=^|;)[ \t]*" + Regex.Escape(name) + @"\s*:(?!=)[^;]*;[ \t]*(\r?\n)?",
                RegexOptions.Multiline | RegexOptions.IgnoreCase);
            fsTextEditorControl1.LoadString(statement.Replace(fsTextEditorControl1.Document.TextContent, ""));
            Idxes.Remove(name);
        }

        /// <summary>
        /// 在输出窗口显示一条信息
        /// </summary>
        public void IDXInputErrorShow(string msg)
        {
            OutputListView.Items.Clear();
            OutputListView.Items.Add(new ListViewItem(new string[] { "1", msg, "-", "-" }));
        }

        private static IParser ParseText(string text)
        {
            IParser parser = ParserFactory.CreateParser(SupportedLanguage.FS, new StringReader(text));
            parser.Parse();
            Globals.SymTable.Clear();
            return parser;
        }

        private void ShowParas()
        {
            jEditListView1.Items.Clear();
            jEditListView1.Init(newParas);
            jEditNotesListView1.ShowComments();
        }

        /// <summary>
        /// The name and value column of each row, by name.
        /// </summary>
        private static Dictionary<string, string> ReadCells(ListView view)
        {
            Dictionary<string, string> cells = new Dictionary<string, string>();
            foreach (ListViewItem item in view.Items)
                cells[item.SubItems[0].Text] = item.SubItems[1].Text;
            return cells;
        }

        /// <summary>
        /// The header statements from the boxes and lists, one a line.
        /// </summary>
        private string BuildHeader()
        {
            StringBuilder header = new StringBuilder();
            if (NameSpace != "")
                header.Append("NAMESPACE " + NameSpace + ";" + Environment.NewLine);
            if (nicknameTextBox.Text != "")
                header.Append("NICKNAME '" + nicknameTextBox.Text + "';" + Environment.NewLine);
            if (commentTextBox.Text != "")
                header.Append("COMMENT '" + commentTextBox.Text + "';" + Environment.NewLine);
            int i = 0;
            foreach (string para in newParas)
            {
                header.Append("PARAM " + para + " = " + parasDef[i] + ", '" + parasNotes[i] + "';" + Environment.NewLine);
                i++;
            }
            return header.ToString();
        }

        /// <summary>
        /// Parses the body for its parameters, variables and indicators (a parameter keeps the
        /// default and note typed for it), then the whole file for errors, which go to the output
        /// list with lines counted in the body. True when there is no error.
        /// </summary>
        private bool CheckFormula()
        {
            OutputListView.Items.Clear();
            string body = fsTextEditorControl1.Document.TextContent;
            IParser parser = ParseText(body);
            // With errors the lists would be cut short, losing what was typed in them.
            if (parser.Errors.count == 0)
            {
                Dictionary<string, string> defs = ReadCells(jEditListView1);
                Dictionary<string, string> notes = ReadCells(jEditNotesListView1);
                newParas.Clear();
                parasDef.Clear();
                parasNotes.Clear();
                foreach (string para in parser.Parameters)
                {
                    newParas.Add(para);
                    parasDef.Add(defs.ContainsKey(para) ? defs[para] : "0");
                    parasNotes.Add(notes.ContainsKey(para) ? notes[para] : "");
                }
                newVars.Clear();
                foreach (string var in parser.Variables)
                    newVars.Add(var);
                Idxes.Clear();
                Idxes.AddRange(parser.Indicators);
                ShowParas();
                RefreshIdxes();
            }

            string header = BuildHeader();
            int headerLines = header.Split('\n').Length - 1;
            IParser file = ParserFactory.CreateParser(SupportedLanguage.FS, new StringReader(header + body));
            // Storing the file replaces any file of the namespace that shares an indicator with it.
            List<IndexFileInfo> files = isSystem ? Globals.SystemIndexList : Globals.CustomIndexList;
            foreach (IndexFileInfo other in files.FindAll(f => f.ns == NameSpace && !f.indexs.Contains(name)))
                file.Taken.AddRange(other.indexs);
            file.Parse();
            Globals.SymTable.Clear();
            for (int i = 0; i < file.Errors.count; i++)
            {
                ParseError error = file.Errors.list[i];
                // An error in the header has no line in the body.
                string line = error.line > headerLines ? (error.line - headerLines).ToString() : "-";
                OutputListView.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), error.msg, line, error.col.ToString() }));
            }
            return file.Errors.count == 0;
        }

        private void addIdxButton_Click(object sender, EventArgs e)
        {
            using (Idxdlg dlg = new Idxdlg(this))
            {
                dlg.ShowDialog(this);
            }
        }

        private void checkButton_Click(object sender, EventArgs e)
        {
            if (CheckFormula())
                IDXInputErrorShow("检查通过!");
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (NameSpace == "")
            {
                IDXInputErrorShow("名称空间不能为空!");
                return;
            }
            // A namespace typed here must be new: both trees share the formula tables by namespace.
            if (!nsTextBox.ReadOnly && (new SystemIndexManage().IsExistNameSpace(NameSpace) || new CustomIndexManage().IsExistNameSpace(NameSpace)))
            {
                IDXInputErrorShow("名称空间已存在!");
                return;
            }
            if (!CheckFormula())
                return;
            if (Idxes.Count == 0)
            {
                IDXInputErrorShow("公式中没有指标!");
                return;
            }

            IndexFileInfo file = new IndexFileInfo();
            file.ns = NameSpace;
            file.indexs.AddRange(Idxes);
            file.nickname = nicknameTextBox.Text;
            file.comment = commentTextBox.Text;
            file.parasComment.AddRange(parasNotes);
            file.content = BuildHeader() + fsTextEditorControl1.Document.TextContent;
            IAccessorFactroy.GetIAccessor().SaveIdxFile(file, isSystem);
            // From now on the editor edits the stored file.
            name = Idxes[0];

            if (isSystem)
                new SystemIndexManage().CreateNewNameSpace(groupId, file.ns);
            else
                new CustomIndexManage().CreateNewNameSpace(groupId, file.ns);
            nsTextBox.ReadOnly = true;
            IDXInputErrorShow("保存成功!");
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            using (Testdlg dlg = new Testdlg(NameSpace, this))
            {
                dlg.ShowDialog(this);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
