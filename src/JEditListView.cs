/*
 * Shows a two-column details ListView that pairs parameter names with editable default values,
 * which are kept in a list the caller supplies. SetParasDef must be called before Init; Init fills
 * the rows and also records the initial values in a backup, which Recover later uses to restore
 * the list. A mouse-down records the row and the X position, and a double-click on the
 * default-value column lays a hidden TextBox over that cell. The box's key and focus handlers
 * write the text into the cell and, by row index, into the shared list. Scrolling or the mouse
 * wheel commits and hides the box first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using BRITEZA.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    public class JEditListView : ListView
    {
        #region 变量

        private const int WM_VSCROLL = 277;//垂直滚动条消息
        private const int WM_MOUSEWHEEL = 522;//鼠标滚轮消息
        /// <summary>
        /// Row under the last mouse-down, or null when the press hit no row; the double-click and
        /// edit-box handlers all write into this row.
        /// </summary>
        private ListViewItem li;

        /// <summary>
        /// Cell text as it was when editing began, put back by Esc.
        /// </summary>
        private string subItemText;
        private int X = 0;
        private int Y = 0;
        /// <summary>
        /// Index of the column being edited, set by JDoubleClick.
        /// </summary>
        private int subItemSelected = 0;
        private ColumnHeader ParaNameColumnHeader;
        private ColumnHeader ParaValueColumnHeader;
        /// <summary>
        /// Held by reference, so edits and Recover change the caller's own list; entry i belongs to
        /// row i.
        /// </summary>
        private List<string> parasDef;
        /// <summary>
        /// Values given to the rows by Init, kept for Recover.
        /// </summary>
        private List<string> backup;

        //定义编辑框
        private TextBox editBox = new TextBox();

        #endregion
        
		#region 构造函数

		//构造函数
        public JEditListView()
        {
            ParaNameColumnHeader = new ColumnHeader();
            ParaValueColumnHeader = new ColumnHeader();

            this.Columns.AddRange(new ColumnHeader[] { ParaNameColumnHeader, ParaValueColumnHeader });
            this.Dock = DockStyle.None;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FullRowSelect = true;
            this.Name = "JEditListView1";
            this.Size = new System.Drawing.Size(0,0);
            this.TabIndex = 0;
            this.View = System.Windows.Forms.View.Details;

            //添加 EventHandler
            this.MouseDown += new MouseEventHandler(this.JMouseDown);
            this.DoubleClick += new EventHandler(this.JDoubleClick);
            this.GridLines = true;

            ParaNameColumnHeader.Text = "参数名";
            ParaNameColumnHeader.Width = 100;
            ParaValueColumnHeader.Text = "参数默认值";
            ParaValueColumnHeader.Width = 100;

            // The box starts with no size and hidden, as a child of the list, so its location uses
            // the same client coordinates as the column edges and row bounds that JDoubleClick
            // uses.
            editBox.Size = new Size(0, 0);
            editBox.Location = new Point(0, 0);
            this.Controls.AddRange(new Control[] { editBox });
            editBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditOver);
            editBox.LostFocus += new System.EventHandler(this.FocusOver);
            editBox.BackColor = System.Drawing.Color.LightYellow;
            editBox.BorderStyle = BorderStyle.Fixed3D;
            editBox.Hide();
            editBox.Text = "";

            backup = new List<string>();
        }
		#endregion

		#region 方法

        protected override void WndProc(ref Message m)
        {
            // Scrolling moves the rows but not the edit box, so a wheel or scrollbar message first
            // commits any visible edit into the cell and hides the box; hiding it moves focus
            // away, which runs FocusOver and also stores the text in parasDef. The message is then
            // passed on, so the list still scrolls.
            if (m.Msg == WM_MOUSEWHEEL || m.Msg == WM_VSCROLL)
            {
                if (editBox.Visible)
                    li.SubItems[subItemSelected].Text = editBox.Text;
                editBox.Hide();
                this.Focus();
            }
            base.WndProc(ref m);
        }

			//设定参数默认值
		public void SetParasDef(List<string> parasDef)
		{
			this.parasDef = parasDef;
		}
		//初始化ListView
		public void Init(HashedSet<string> paras)
		{
			// One array is reused for every row; each new ListViewItem builds its subitems from
			// the strings in it at that moment.
			string[] subItems = new string[2];
            // Pairs names with defaults by position: for names a, b, c and defaults "1","2", the
            // rows read a=1, b=2, c=0 and backup gets 1, 2, 0. Defaults beyond the number of names
            // are not shown.
            if (parasDef.Count != 0)
            {
                int i = 0;
                foreach (string para in paras)
                {
                    subItems[0] = para;
                    if (i < parasDef.Count)
                    {
                        subItems[1] = parasDef[i];
                        backup.Add(parasDef[i++]);
                    }
                    else
                    {
                        subItems[1] = "0";
                        backup.Add("0");
                    }

                    Items.Add(new ListViewItem(subItems));
                }
            }
            else
            {
                // With no defaults every row shows 0 and parasDef grows to one "0" per name, while
                // backup stays empty.
                foreach (string para in paras)
                {
                    subItems[0] = para;
                    subItems[1] = "0";
                    Items.Add(new ListViewItem(subItems));
                    parasDef.Add("0");
                }
            }
        }

        public void Recover()
        {
            // With an empty backup (Init found no defaults) every value is reset to "0"; otherwise
            // parasDef is refilled from backup, e.g. backup 1, 2, 0 turns edited values 5, 2, 7
            // back into 1, 2, 0. The rows on screen are not touched.
            if (backup.Count == 0)
                for (int i = 0; i < parasDef.Count; i++)
                    parasDef[i] = "0";
            else
            {
                parasDef.Clear();
                for (int i = 0; i < backup.Count; i++)
                    parasDef.Add(backup[i]);
            }
        }

		// 重要函数
		// 输入框的消息处理函数
		private void EditOver(object sender, KeyPressEventArgs e)
		{
            // Only digits, '.', and control characters such as Backspace, Enter and Esc reach the
            // box; any other key is swallowed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !Char.IsControl(e.KeyChar))//数字与控制字符 
			{
                e.Handled = true;
                return;
			}

            // Enter writes the cell and hides the box; the hide then runs FocusOver, which writes
            // the cell again and stores the text in parasDef.
            if (e.KeyChar == '\r')//回车
			{
				li.SubItems[subItemSelected].Text = editBox.Text; 
				editBox.Hide();
			}

			// Esc puts the old text back before hiding, so LostFocus stores the old value.
			if (e.KeyChar == 27)//Esc键
			{
				editBox.Text = subItemText;
				editBox.Hide();
			}
		}

		//输入框失去焦点时,文字转移到ListView中
		private void FocusOver(object sender,EventArgs e)
		{
			// Runs whenever the box loses focus, including after Enter, Esc and scrolling, so this
			// is where parasDef receives the edited value: at the row's index, or appended when
			// the index is at or past the list's end, e.g. a list of two values and an edit on the
			// third row.
			li.SubItems[subItemSelected].Text = editBox.Text;
            if (li.Index < parasDef.Count)
                parasDef[li.Index] = editBox.Text;
            else
                parasDef.Add(editBox.Text);
			editBox.Hide();
		}

			//双击
		public void JDoubleClick(object sender,EventArgs e)
		{
			// No row under the last mouse-down (empty space below the rows): nothing to edit.
			if (li == null)
				return;
			//锁定选中列
			int columnX = this.X;
			// Walks the column edges left to right to find which column holds the last mouse-down
			// X. With widths 100 and 100, X=150 lies in 100..200 and selects column 1; an X right
			// of the last column selects none.
			int columnL = 0;
			int columnR = Columns[0].Width;
			for(int i = 0 ; i < Columns.Count; i++)
			{
				if(columnX >= columnL && columnX < columnR)
				{
					subItemSelected = i;
					break;
				}
				else
				{
					columnL  = columnR;
					if (i + 1 < Columns.Count)
						columnR  = columnR+Columns[i+1].Width;
				}
			}
			// An X past the last column leaves columnR at the total width, and the double-click is
			// ignored.
			if (columnX >= columnR)
				return;

			subItemText = li.SubItems[subItemSelected].Text;	//选中列的文本
			string subItemTitle = Columns[subItemSelected].Text;//选中列的标题
			// Only the column with this title opens the editor; the name column cannot be edited.
			if(subItemTitle == "参数默认值")				//点击的是“参数默认值”列标题
			{
				// The box covers the cell exactly: the column's left edge and width, and the row's
				// top and height.
				editBox.Size = new Size(columnR-columnL,li.Bounds.Bottom-li.Bounds.Top);
				editBox.Location = new Point(columnL,li.Bounds.Y);
				editBox.Show();
				// Under Mono a box first shown this late lies under the rows until it is added again.
				Controls.Remove(editBox);
				Controls.Add(editBox);
				// The box opens with the cell's text fully selected, so typing replaces it.
				editBox.Text = subItemText;
				editBox.SelectAll();
				editBox.Focus();
			}
		}

		//保存鼠标按下时坐标
		public void JMouseDown(object sender,MouseEventArgs e)
		{
			// GetItemAt returns null when the press is not over a row, which JDoubleClick checks
			// before editing.
			li = this.GetItemAt(e.X,e.Y);
			this.X = e.X;
			this.Y = e.Y;
		}
		#endregion
    }
}
