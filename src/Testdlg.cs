/*
 * Provides a test dialog that runs an indicator by namespace and name and shows its result in a
 * message box. The main constructor fills the namespace combo box from Globals.NsToIDXTable, and
 * choosing a namespace refills the name combo box from that namespace's entries. jButton1_Click
 * builds an accessor and asks for either one value at an offset or a whole series, depending on
 * jComboBox1. jComboBox4 then picks how the series is shown.
 */
namespace BRITEZA.XTrend.FS
{
    using BRITEZA.XTrend.FS.ClientData;
    using BRITEZA.XTrend.FS.Core;
    using System;
    using System.Windows.Forms;

    public class Testdlg : Form
    {
        private ComboBox jComboBox1;
        private ComboBox jComboBox2;
        private ComboBox jComboBox3;
        private ComboBox jComboBox4;
        private Button jButton1;
        private System.ComponentModel.IContainer components = null;
        private Label jLabel1;
        private Label jLabel2;
        private Label jLabel3;
        private Label jLabel4;
        private Label jLabel5;
        private TextBox jTextBox1;
        private TextBox jTextBox2;

        /// <summary>
        /// The overloads chain here, so InitializeComponent and the namespace list are ready before
        /// they preset the combo box texts.
        /// </summary>
        public Testdlg(Form owner)
        {
            this.InitializeComponent();
            // Index 0 picks the series path in jButton1_Click. Index 1 picks the single-value
            // path.
            this.jComboBox1.SelectedIndex = 0;
            this.jComboBox4.SelectedIndex = 0;
            base.Owner = owner;
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.SortedDictionary<string, FileContent>> entry in Globals.NsToIDXTable)
            {
                this.jComboBox2.Items.Add(entry.Key);
            }
        }

        public Testdlg(Namespace n, IorS i, Form owner) : this(owner)
        {
            this.jComboBox2.Text = n.name;
            this.jComboBox3.Text = i.name;
        }

        public Testdlg(string ns, Form owner) : this(owner)
        {
            this.jComboBox2.Text = ns;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.jLabel1 = new Label();
            this.jLabel1.AutoSize = true;
            this.jLabel1.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jLabel1.Location = new System.Drawing.Point(0x21, 0x3d);
            this.jLabel1.Name = "jLabel1";
            this.jLabel1.Size = new System.Drawing.Size(0x1d, 12);
            this.jLabel1.TabIndex = 1;
            this.jLabel1.Text = "代号";
            this.jLabel2 = new Label();
            this.jLabel2.AutoSize = true;
            this.jLabel2.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jLabel2.Location = new System.Drawing.Point(0x21, 0x67);
            this.jLabel2.Name = "jLabel2";
            this.jLabel2.Size = new System.Drawing.Size(0x1d, 12);
            this.jLabel2.TabIndex = 2;
            this.jLabel2.Text = "偏移";
            this.jTextBox1 = new TextBox();
            this.jTextBox1.Location = new System.Drawing.Point(0x5d, 0x3a);
            this.jTextBox1.Name = "jTextBox1";
            this.jTextBox1.Size = new System.Drawing.Size(100, 0x15);
            this.jTextBox1.TabIndex = 14;
            this.jTextBox2 = new TextBox();
            this.jTextBox2.Location = new System.Drawing.Point(0x5d, 100);
            this.jTextBox2.Name = "jTextBox2";
            this.jTextBox2.Size = new System.Drawing.Size(100, 0x15);
            this.jTextBox2.TabIndex = 3;
            this.jButton1 = new Button();
            this.jButton1.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.jButton1.Location = new System.Drawing.Point(0x6a, 0xdb);
            this.jButton1.Name = "jButton1";
            this.jButton1.Size = new System.Drawing.Size(0x4b, 0x17);
            this.jButton1.TabIndex = 4;
            this.jButton1.Text = "执行";
            this.jButton1.UseVisualStyleBackColor = false;
            this.jButton1.Click += new EventHandler(this.jButton1_Click);
            this.jLabel3 = new Label();
            this.jLabel3.AutoSize = true;
            this.jLabel3.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jLabel3.Location = new System.Drawing.Point(0x21, 0x15);
            this.jLabel3.Name = "jLabel3";
            this.jLabel3.Size = new System.Drawing.Size(0x29, 12);
            this.jLabel3.TabIndex = 0x16;
            this.jLabel3.Text = "指标名";
            this.jComboBox1 = new ComboBox();
            this.jComboBox1.FormattingEnabled = true;
            this.jComboBox1.Items.AddRange(new object[] { "线", "点" });
            this.jComboBox1.Location = new System.Drawing.Point(0x5d, 0x8c);
            this.jComboBox1.Name = "jComboBox1";
            this.jComboBox1.Size = new System.Drawing.Size(0x79, 20);
            this.jComboBox1.TabIndex = 0x17;
            this.jLabel4 = new Label();
            this.jLabel4.AutoSize = true;
            this.jLabel4.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jLabel4.Location = new System.Drawing.Point(0x21, 0x8f);
            this.jLabel4.Name = "jLabel4";
            this.jLabel4.Size = new System.Drawing.Size(0x35, 12);
            this.jLabel4.TabIndex = 0x18;
            this.jLabel4.Text = "计算方式";
            this.jComboBox2 = new ComboBox();
            this.jComboBox2.FormattingEnabled = true;
            this.jComboBox2.Location = new System.Drawing.Point(0x5d, 0x12);
            this.jComboBox2.Name = "jComboBox2";
            this.jComboBox2.Size = new System.Drawing.Size(0x45, 20);
            this.jComboBox2.TabIndex = 0x19;
            this.jComboBox2.SelectedIndexChanged += new EventHandler(this.jComboBox2_SelectedIndexChanged);
            this.jComboBox3 = new ComboBox();
            this.jComboBox3.FormattingEnabled = true;
            this.jComboBox3.Location = new System.Drawing.Point(0xa8, 0x12);
            this.jComboBox3.Name = "jComboBox3";
            this.jComboBox3.Size = new System.Drawing.Size(0x52, 20);
            this.jComboBox3.TabIndex = 0x1a;
            this.jLabel5 = new Label();
            this.jLabel5.AutoSize = true;
            this.jLabel5.BackColor = System.Drawing.Color.FromArgb(0xec, 0xe9, 0xd8);
            this.jLabel5.Location = new System.Drawing.Point(0x21, 0xb7);
            this.jLabel5.Name = "jLabel5";
            this.jLabel5.Size = new System.Drawing.Size(0x35, 12);
            this.jLabel5.TabIndex = 0x1b;
            this.jLabel5.Text = "测试方式";
            this.jComboBox4 = new ComboBox();
            this.jComboBox4.FormattingEnabled = true;
            this.jComboBox4.Items.AddRange(new object[] { "时间测试", "正确性测试" });
            this.jComboBox4.Location = new System.Drawing.Point(0x5c, 180);
            this.jComboBox4.Name = "jComboBox4";
            this.jComboBox4.Size = new System.Drawing.Size(0x79, 20);
            this.jComboBox4.TabIndex = 0x1c;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x124, 0x10a);
            base.Controls.Add(this.jComboBox4);
            base.Controls.Add(this.jLabel5);
            base.Controls.Add(this.jComboBox3);
            base.Controls.Add(this.jComboBox2);
            base.Controls.Add(this.jLabel4);
            base.Controls.Add(this.jComboBox1);
            base.Controls.Add(this.jLabel3);
            base.Controls.Add(this.jButton1);
            base.Controls.Add(this.jTextBox2);
            base.Controls.Add(this.jTextBox1);
            base.Controls.Add(this.jLabel2);
            base.Controls.Add(this.jLabel1);
            this.Name = "Testdlg";
            this.Text = "Testdlg";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The offset is read only when jTextBox2 has text and jComboBox1 is at index 1. Text that
        /// int.Parse rejects falls back to 0 instead of stopping the run.
        /// </summary>
        private void jButton1_Click(object sender, EventArgs e)
        {
            string str = "";
            int offset = 0;
            if ((this.jTextBox2.Text != "") && (this.jComboBox1.SelectedIndex == 1))
            {
                try
                {
                    offset = int.Parse(this.jTextBox2.Text);
                }
                catch
                {
                    offset = 0;
                }
            }
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            accessor.SetDataInterface(ScriptFunctionFactory.CreateFinanceInterface());
            ReturnType returnType = default(ReturnType);
            // Both calls pass the upper-cased namespace and name. The series call always passes
            // offset 0.
            if (this.jComboBox1.SelectedIndex == 1)
            {
                object result = accessor.GetResultFromIdx_Single(this.jComboBox2.Text.ToUpper(), this.jComboBox3.Text.ToUpper(), offset, null, ref returnType);
                // A null result returns without showing any message box.
                if (result == null)
                {
                    return;
                }
                str = result.ToString();
            }
            else
            {
                System.Collections.Generic.List<object> results = accessor.GetResultsFromIdx(this.jComboBox2.Text.ToUpper(), this.jComboBox3.Text.ToUpper(), 0, null, ref returnType);
                if (results == null)
                {
                    return;
                }
                // Index 0 shows only the first and last elements, joined by " --- ". Any other
                // index shows one line per element, counted from 1. For example, three results
                // give lines for days 1, 2 and 3.
                if (this.jComboBox4.SelectedIndex == 0)
                {
                    str = results[0].ToString() + " --- " + results[results.Count - 1].ToString();
                }
                else
                {
                    for (int i = 0; i < results.Count; i++)
                    {
                        int day = i + 1;
                        str = str + "第" + day.ToString() + "天:\t\t" + results[i].ToString() + "\r\n";
                    }
                }
            }
            MessageBox.Show("运算结果是: \r\n" + str);
        }

        /// <summary>
        /// The namespace text must be a key of Globals.NsToIDXTable. The name list comes from that
        /// key's SortedDictionary, so the names appear in key order.
        /// </summary>
        private void jComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ns = this.jComboBox2.Text;
            this.jComboBox3.Items.Clear();
            using (System.Collections.Generic.SortedDictionary<string, FileContent>.Enumerator enumerator = Globals.NsToIDXTable[ns].GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    this.jComboBox3.Items.Add(enumerator.Current.Key);
                }
            }
            // When the owner is an IDXeditor, the name box is set to the first entry of
            // owner.Idxes. Later entries are skipped by nameSet. If Idxes is empty, the text is
            // left as it was.
            if (base.Owner is IDXeditor)
            {
                IDXeditor owner = (IDXeditor) base.Owner;
                bool nameSet = false;
                using (System.Collections.Generic.IEnumerator<string> enumerator2 = owner.Idxes.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        string current = enumerator2.Current;
                        if (!nameSet)
                        {
                            this.jComboBox3.Text = current;
                            nameSet = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This disposes the designer container, if one exists, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
