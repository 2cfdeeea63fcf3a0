/*
 * Collects an indicator name and an optional numeric default from two text boxes, and checks them
 * in a fixed order when the add button is clicked, then hands them to the owning IDXeditor. The
 * editor is reached only through Owner, so the dialog must be created with an IDXeditor as its
 * owner, or the cast in the add handler fails. Format errors go through the editor's
 * IDXInputErrorShow. Clashes with parameters, variables, keywords or functions are written to the
 * editor's output list instead. On success the dialog clears its boxes and stays open for the next
 * entry.
 */
using System;
using System.Windows.Forms;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// 添加变量或参数时使用的对话框
    /// </summary>
    public partial class Idxdlg : Form
    {
        /// <summary>
        /// 参数名
        /// </summary>
        private string name;
        /// <summary>
        /// 参数的默认值
        /// </summary>
        private string def_val;

        
        /// <summary>
        /// 默认的构造函数
        /// </summary>
        public Idxdlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用特定的父对象创建对话框
        /// </summary>
        /// <param name="p"></param>
        public Idxdlg(Form p)
            : this()
        {
            // Owner is what jButton1_Click casts to IDXeditor; the parameterless constructor
            // leaves it unset.
            this.Owner = p;
        }

        /// <summary>
        /// 响应添加按钮的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jButton1_Click(object sender, EventArgs e)
        {
            // Upper-casing here makes every later comparison case-insensitive.
            name = jTextBox2.Text.ToUpper(); //获取用户输入的参数名
            def_val = jTextBox1.Text; //获取用户输入的默认值




            IDXeditor ie = (IDXeditor)this.Owner; //获得添加对话框的父对象

            //对用户输入
            //检测参数名是否为空
            if (name == "")
            {
                ie.IDXInputErrorShow("指标名不能为空!");
                return;
            }
            //检测参数默认值是否合法
            if (def_val != "")
            {
                // Double.Parse uses the current culture: "1.5" passes, "abc" or "1..2" fails. The
                // parsed number is discarded; only the text is kept.
                try
                {
                    Double.Parse(def_val);
                }
                catch
                {
                    ie.IDXInputErrorShow("请输入合法的默认值!");
                    return;
                }
            }
            //检测指标名是否以数字开头
            if (name.Length > 0 && Char.IsDigit(name[0]) == true)
            {
                // The empty case has already returned, so name[0] always exists here; "5MA" is
                // rejected.
                ie.IDXInputErrorShow("指标名不允许以数字开头!");
                return;
            }
            //检测指标名是否含有特殊符号
            foreach (Char c in name)
            {
                // Underscores are allowed, as are letters and digits as Char.IsLetterOrDigit
                // defines them, non-Latin letters included: "MA_5" passes, while "MA(5)" stops at
                // '('.
                if (c != '_')
                    if (Char.IsLetterOrDigit(c) == false)
                    {
                        ie.IDXInputErrorShow("指标名中不允许包含括号、星号等特殊字符!");
                        return;
                    }
            }


            // With an empty namespace this check is skipped entirely. A rejection needs both the
            // namespace key and the name key under it.
            if (ie.NameSpace != "")
            {
                if (Globals.NsToIDXTable.ContainsKey(ie.NameSpace)
                    && Globals.NsToIDXTable[ie.NameSpace].ContainsKey(name.ToUpper()))
                {
                    ie.IDXInputErrorShow("输入的指标名已在该名称空间下存在!");
                    return;
                }
            }
            

            //如果用户的输入通过检测则
            //在编辑器的参数集中加入用户输入的新参
            //并显示在编辑器的参数列表中

            //检测在添加指标中输入的指标是否已经在公式中存在
            //对参数名进行检测,是否和新参数名重复
            foreach (string str in ie.newParas)
            {
                // The name was upper-cased when read, so "ma" matches "MA". Name clashes go
                // to the output list rather than through IDXInputErrorShow: the list is cleared
                // and one row of four columns is added.
                if (name == str)
                {
                    ie.OutputListView.Items.Clear();
                    string[] f1 = new string[4];
                    f1[0] = "1";
                    f1[1] = "指标名与参数名重复, 请修改!";
                    f1[2] = "-";
                    f1[3] = "-";

                    ListViewItem lvi1 = new ListViewItem(f1);
                    ie.OutputListView.Items.Add(lvi1);
                    return;
                }
            }
            //检测新的变量名是否重复
            foreach (string str in ie.newVars)
            {
                if (name == str)
                {
                    ie.OutputListView.Items.Clear();
                    string[] f1 = new string[4];
                    f1[0] = "1";
                    f1[1] = "指标名与变量名重复, 请修改!";
                    f1[2] = "-";
                    f1[3] = "-";
                    ListViewItem lvi1 = new ListViewItem(f1);
                    ie.OutputListView.Items.Add(lvi1);
                    return;
                }
            }

            //检测新的变量名是否和关键字重名
            foreach (string str in Globals.KeyWordList)
            {
                if (name == str)
                {
                    ie.OutputListView.Items.Clear();
                    string[] f1 = new string[4];
                    f1[0] = "1";
                    f1[1] = "指标名与关键字重名, 请修改!";
                    f1[2] = "-";
                    f1[3] = "-";
                    ListViewItem lvi1 = new ListViewItem(f1);
                    ie.OutputListView.Items.Add(lvi1);
                    return;
                }
            }

            //检测新的变量名是否就函数重名
            foreach (string str in Globals.FunctionSet)
            {
                if (name == str)
                {
                    ie.OutputListView.Items.Clear();
                    string[] f1 = new string[4];
                    f1[0] = "1";
                    f1[1] = "指标名与函数名重名, 请修改!";
                    f1[2] = "-";
                    f1[3] = "-";
                    ListViewItem lvi1 = new ListViewItem(f1);
                    ie.OutputListView.Items.Add(lvi1);
                    return;
                }
            }

            //检测新的变量名是否与系统内置关键字重名
            foreach (string str in Globals.SystemKeyWords)
            {
                if (name == str)
                {
                    ie.OutputListView.Items.Clear();
                    string[] f1 = new string[4];
                    f1[0] = "1";
                    f1[1] = "指标名与系统内置关键字重名, 请修改!";
                    f1[2] = "-";
                    f1[3] = "-";
                    ListViewItem lvi1 = new ListViewItem(f1);
                    ie.OutputListView.Items.Add(lvi1);
                    return;
                }
            }

            //检测新的指标是否与已有指标同名，如果同名则删除原来的参数
            if (ie.Idxes.Contains(name.ToUpper()))
            {
                // An indicator of the same name already in the editor is replaced rather than
                // rejected: the old one is deleted, then the new one is added below.
                ie.DeleteIDXByName(name.ToUpper());
            }
            // An empty default is stored as "0", so addItem always receives a numeric string.
            if (def_val == "") def_val = "0";
            ie.addItem(name.ToUpper(), def_val.ToUpper());
            //清空
            jTextBox1.Text = "";
            jTextBox2.Text = "";
            // The boxes are cleared and the editor's list refreshed, but the dialog stays open, so
            // several indicators can be added in one session.
            ie.RefreshIdxes();
        }

        /// <summary>
        /// 相应结束按钮的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jButton2_Click(object sender, EventArgs e)
        {
            // jButton2 is also the form's CancelButton with DialogResult Cancel, so Escape ends
            // the dialog as well.
            Close();
        }

        /// <summary>
        /// 检测输入的合法性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = jTextBox1.Text;
            // A dot is refused only as the first character of an empty box; later dots, digits and
            // control keys such as Backspace pass, and everything else is dropped. Pasted text is
            // not filtered here, so the Double.Parse check in the add handler still applies.
            if (text == "" && e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else
            {
                if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != '.' && !Char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
        }
 
    }
}
