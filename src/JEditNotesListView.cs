/*
 * Shows a two-column details ListView that pairs parameter names with editable notes, and exposes
 * the column titles and widths as designer properties. Paras and the notes list must both be set
 * before ShowComments rebuilds the rows from them. A mouse-down records the row and the X
 * position. A double-click on the column whose title matches ParaValueTitle lays a hidden TextBox
 * over that cell, and the box's key and focus handlers write its text back into the cell only. The
 * notes list itself changes only through ShowComments, SetNull or the caller holding it. Wheel and
 * scrollbar messages commit and hide the box before the list scrolls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BRITEZA.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    public class JEditNotesListView : ListView
    {
        #region 变量

        private const int WM_VSCROLL = 277;//垂直滚动条消息
        private const int WM_MOUSEWHEEL = 522;//鼠标滚轮消息

        /// <summary>
        /// Row under the last mouse-down, or null when the press hit no row; the edit handlers
        /// write into this row.
        /// </summary>
        private ListViewItem li;
        /// <summary>
        /// Cell text from when editing began, put back by Esc.
        /// </summary>
        private string subItemText;

        private int X = 0;
        private int Y = 0;
        /// <summary>
        /// Column being edited, chosen by JDoubleClick.
        /// </summary>
        private int subItemSelected = 0;

        private ColumnHeader ParaNameColumnHeader = new ColumnHeader();
        private ColumnHeader ParaValueColumnHeader = new ColumnHeader();

        //定义编辑框
        private TextBox editBox = new TextBox();
        /// <summary>
        /// Held by reference: entry i is the note for the i-th name in paras, and ShowComments may
        /// grow this same list.
        /// </summary>
        private List<string> parasNotes;
        /// <summary>
        /// Parameter names; their enumeration order fixes the row order and the pairing with notes.
        /// </summary>
        private HashedSet<string> paras;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public List<string> ParasNotes
        {
            get { return parasNotes; }
            set { parasNotes = value; }
        }

        public HashedSet<string> Paras
        {
            get { return paras; }
            set { paras = value; }
        }

        #endregion

        #region 构造函数

        //构造函数
        public JEditNotesListView()
        {
            // InitializeComponent sets the look and wires mouse-down and double-click;
            // InitControls then adds the columns and the hidden edit box.
            InitializeComponent();
            InitControls();
        }

        //初始化控件参数
        private void InitControls()
        {
            Columns.AddRange(new ColumnHeader[] { ParaNameColumnHeader, ParaValueColumnHeader });
            ParaNameColumnHeader.Width = 100;
            ParaValueColumnHeader.Width = 100;
            ParaNameColumnHeader.Text = "参数名";
            ParaValueColumnHeader.Text = "参数注释";

            editBox.Size = new Size(0, 0);
            editBox.Location = new Point(0, 0);
            // As a child of the list, the box is placed in the list's client coordinates, matching
            // the column edges and row bounds that JDoubleClick uses.
            Controls.AddRange(new Control[] { editBox });
            editBox.BackColor = System.Drawing.Color.LightYellow;
            editBox.BorderStyle = BorderStyle.Fixed3D;
            editBox.Hide();
            editBox.Text = "";

            editBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditOver);
            editBox.LostFocus += new System.EventHandler(this.FocusOver);
        }
        #endregion

        #region 方法

        protected override void WndProc(ref Message m)
        {
            // Scrolling moves the rows but not the box, so a wheel or scrollbar message writes a
            // visible edit to the cell and hides the box before the list scrolls, then gives focus
            // back to the list.
            if (m.Msg == WM_MOUSEWHEEL || m.Msg == WM_VSCROLL)
            {
                if (editBox.Visible)
                    li.SubItems[subItemSelected].Text = editBox.Text;
                editBox.Hide();
                this.Focus();
            }
            base.WndProc(ref m);
        }

        #region 对外属性

        //设定参数名列标题
        [Description("参数名列标题"), Browsable(true)]
        public string ParaNameTitle
        {
            // If this title is set equal to ParaValueTitle, the name column also passes the title
            // check in JDoubleClick and becomes editable.
            set { ParaNameColumnHeader.Text = value; }
            get { return ParaNameColumnHeader.Text; }
        }

        //设定参数名列宽度
        [Description("参数名列宽度"), Browsable(true)]
        public int ParaNameWidth
        {
            // Widths feed the column-edge walk in JDoubleClick, so the editor's position and size
            // follow them.
            set { ParaNameColumnHeader.Width = value; }
            get { return ParaNameColumnHeader.Width; }
        }

        //设定参数注释列标题
        [Description("参数注释列标题"), Browsable(true)]
        public string ParaValueTitle
        {
            // JDoubleClick opens the editor on the column whose title equals this value, so
            // retitling keeps the notes column editable.
            set { ParaValueColumnHeader.Text = value; }
            get { return ParaValueColumnHeader.Text; }
        }

        //设定参数注释列宽度
        [Description("参数注释列宽度"), Browsable(true)]
        public int ParaValueWidth
        {
            set { ParaValueColumnHeader.Width = value; }
            get { return ParaValueColumnHeader.Width; }
        }

        #endregion

        //设置参数注释
        public void SetParasNotes(List<string> parasNotes)
        {
            // Same as setting ParasNotes: the list is kept by reference, not copied.
            this.parasNotes = parasNotes;
        }

        //显示已经存在的参数注释
        public void ShowComments()
        {
            // Rebuilds all rows, so calling it again after edits shows the notes list, not the
            // edited cells.
            Items.Clear();
            string[] subItems = new string[2];
            // With notes present they pair with names by position, and there must be at least as
            // many notes as names: names a, b with notes x, y, z give rows a=x, b=y.
            if (parasNotes.Count > 0)
            {
                int i = 0;
                foreach (string para in paras)
                {
                    subItems[0] = para;
                    subItems[1] = parasNotes[i++];
                    Items.Add(new ListViewItem(subItems));
                }
            }
            else
            {
                // With no notes, each row's note is empty and the list gains one null per name, so
                // it lines up with paras afterwards.
                foreach (string para in paras)
                {
                    subItems[0] = para;
                    subItems[1] = null;
                    Items.Add(new ListViewItem(subItems));
                    parasNotes.Add(null);
                }
            }
        }
        
        //设空
        public void SetNull()
        {
            // Clears every note to null but keeps the count, so a later ShowComments takes the
            // first branch and shows empty notes.
            for (int i = 0; i < parasNotes.Count; i++)
                parasNotes[i] = null;
        }

        //注释输入框的消息传递
        private void EditOver(object sender, KeyPressEventArgs e)
        {
            // Any key is accepted here. Enter writes the cell and hides the box; the resulting
            // LostFocus writes the same text again through FocusOver.
            if (e.KeyChar == '\r')//回车
            {
                li.SubItems[subItemSelected].Text = editBox.Text;
                editBox.Hide();
            }
            // Hiding the box on Esc raises LostFocus, and FocusOver then copies the text into the
            // cell, so the old text is put back first.
            if (e.KeyChar == 27)//Esc键  
            {
                editBox.Text = subItemText;
                editBox.Hide();
            }
        }

        //注释输入框失去焦点时,文字转移到ListView中
        private void FocusOver(object sender, EventArgs e)
        {
            // Runs after Enter, Esc, scrolling or a click elsewhere; it updates only the cell, so
            // the edit reaches parasNotes only if a caller copies it from the rows.
            li.SubItems[subItemSelected].Text = editBox.Text;
            editBox.Hide();
        }

        //双击
        public void JDoubleClick(object sender, EventArgs e)
        {
            // No row under the last mouse-down (empty space below the rows): nothing to edit.
            if (li == null)
                return;
            //锁定选中列
            int columnX = this.X;
            int columnL = 0;
            // Finds the clicked column from the saved X. With widths 100 and 100, X=150 selects
            // column 1 and X=100 too; an X right of the last column selects none.
            int columnR = Columns[0].Width;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (columnX >= columnL && columnX < columnR)
                {
                    subItemSelected = i;
                    break;
                }
                else
                {
                    columnL = columnR;
                    if (i + 1 < Columns.Count)
                        columnR = columnR + Columns[i + 1].Width;
                }
            }
            // An X past the last column leaves columnR at the total width, so the double-click is
            // ignored.
            if (columnX >= columnR)
                return;

            subItemText = li.SubItems[subItemSelected].Text;	//选中列的文本
            string subItemTitle = Columns[subItemSelected].Text;//选中列的标题

            if (subItemTitle == ParaValueTitle)				//点击的是“参数注释”列标题
            {
                // Places the box over the cell: the column's left edge and width, and the row's
                // top and height.
                editBox.Size = new Size(columnR - columnL, li.Bounds.Bottom - li.Bounds.Top);
                editBox.Location = new Point(columnL, li.Bounds.Y);
                editBox.Show();
                // Under Mono a box first shown this late lies under the rows until it is added again.
                Controls.Remove(editBox);
                Controls.Add(editBox);
                // Opens with the current note fully selected, so typing replaces it.
                editBox.Text = subItemText;
                editBox.SelectAll();
                editBox.Focus();
            }
        }

        //保存鼠标按下时坐标
        public void JMouseDown(object sender, MouseEventArgs e)
        {
            // GetItemAt gives null off the rows, which JDoubleClick checks; only X is used there,
            // to find the column.
            li = this.GetItemAt(e.X, e.Y);
            this.X = e.X;
            this.Y = e.Y;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base ListView disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // JEditNotesListView
            // 
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FullRowSelect = true;
            this.GridLines = true;
            this.View = System.Windows.Forms.View.Details;
            this.DoubleClick += new System.EventHandler(this.JDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JMouseDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
