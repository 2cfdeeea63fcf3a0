using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Document;
using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;

namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// The completion list: a small borderless window under the caret. The editor keeps the focus
    /// and passes every typed char to ProcessKeyEvent. The list shows the items that start with the
    /// word typed since the window opened, the first of them selected.
    /// </summary>
    public class FSCodeCompletionWindow : Form
    {
        private TextEditorControl control;
        private List<ICompletionData> completionData;
        private List<ICompletionData> shownData = new List<ICompletionData>();
        private ListBox listBox = new ListBox();
        private Label descriptionLabel = new Label();
        // Where the typed word starts in the document.
        private int startOffset;

        FSCodeCompletionWindow(TextEditorControl control, List<ICompletionData> completionData, int startOffset)
        {
            this.control = control;
            this.completionData = completionData;
            this.startOffset = startOffset;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(200, 160);
            listBox.Dock = DockStyle.Fill;
            listBox.IntegralHeight = false;
            listBox.SelectedIndexChanged += ListBoxSelectedIndexChanged;
            // A click selects; the text keeps the keys.
            listBox.Click += delegate { control.ActiveTextAreaControl.TextArea.Focus(); };
            descriptionLabel.Dock = DockStyle.Bottom;
            descriptionLabel.Height = 36;
            descriptionLabel.BackColor = SystemColors.Info;
            Controls.Add(listBox);
            Controls.Add(descriptionLabel);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>Shows every item for a char that goes in before the word (the '.' of NS.NAME).</summary>
        public static FSCodeCompletionWindow ShowCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider provider, char firstChar)
        {
            int caret = control.ActiveTextAreaControl.Caret.Offset;
            return ShowWindow(parent, control, provider, firstChar, caret + 1, "");
        }

        /// <summary>Shows the items starting with the word before the caret plus the typed letter.</summary>
        public static FSCodeCompletionWindow ShowAndSelectCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider provider, char firstChar)
        {
            int caret = control.ActiveTextAreaControl.Caret.Offset;
            int start = TextUtilities.FindPrevWordStart(control.Document, caret);
            string word = control.Document.GetText(start, caret - start) + firstChar;
            return ShowWindow(parent, control, provider, firstChar, start, word);
        }

        static FSCodeCompletionWindow ShowWindow(Form parent, TextEditorControl control, ICompletionDataProvider provider, char firstChar, int startOffset, string word)
        {
            List<ICompletionData> data = provider.GenerateCompletionData(parent, control, firstChar);
            data.Sort();
            FSCodeCompletionWindow window = new FSCodeCompletionWindow(control, data, startOffset);
            if (!window.SelectWord(word))
            {
                window.Dispose();
                return null;
            }
            TextArea textArea = control.ActiveTextAreaControl.TextArea;
            Point p = textArea.GetPositionFromCharIndex(textArea.Caret.Offset);
            window.Location = textArea.PointToScreen(new Point(p.X, p.Y + textArea.Font.Height + 2));
            window.Show();
            textArea.KeyDown += window.TextAreaKeyDown;
            // Showing the window may activate it: the text takes the keys back and keeps
            // its selection (a TextBox focused for the first time selects all).
            int start = textArea.SelectionStart;
            int length = textArea.SelectionLength;
            textArea.FindForm().Activate();
            textArea.Focus();
            textArea.Select(start, length);
            return window;
        }

        /// <summary>Lists the items starting with word (any case) and selects the first; false when there is none.</summary>
        bool SelectWord(string word)
        {
            shownData.Clear();
            listBox.BeginUpdate();
            listBox.Items.Clear();
            foreach (ICompletionData item in completionData)
            {
                if (item.Text.StartsWith(word, StringComparison.OrdinalIgnoreCase))
                {
                    shownData.Add(item);
                    listBox.Items.Add(item.Text);
                }
            }
            listBox.EndUpdate();
            if (shownData.Count == 0)
            {
                return false;
            }
            listBox.SelectedIndex = 0;
            return true;
        }

        void ListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex >= 0)
            {
                descriptionLabel.Text = shownData[listBox.SelectedIndex].Description;
            }
        }

        /// <summary>Returns true when the key is consumed and must not go into the text.</summary>
        public bool ProcessKeyEvent(char ch)
        {
            TextArea textArea = control.ActiveTextAreaControl.TextArea;
            int caret = textArea.Caret.Offset;
            if (caret < startOffset)
            {
                Close();
                return false;
            }
            if (Char.IsLetterOrDigit(ch) || ch == '_')
            {
                if (!SelectWord(control.Document.GetText(startOffset, caret - startOffset) + ch))
                {
                    Close();
                }
                return false;
            }
            if (ch == '\r' || ch == '\t')
            {
                ICompletionData item = shownData[listBox.SelectedIndex];
                control.Document.Remove(startOffset, caret - startOffset);
                textArea.Caret.Offset = startOffset;
                item.InsertAction(textArea, ch);
                Close();
                return true;
            }
            // Esc is consumed; any other key goes in.
            Close();
            return ch == '\u001b';
        }

        /// <summary>Up and Down move the selection; the text keeps its caret.</summary>
        void TextAreaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                return;
            }
            int i = listBox.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
            listBox.SelectedIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, i));
            e.Handled = true;
        }

        protected override void OnClosed(EventArgs e)
        {
            control.ActiveTextAreaControl.TextArea.KeyDown -= TextAreaKeyDown;
            base.OnClosed(e);
        }

        /// <summary>Hides the window and raises Closed: Mono ignores Form.Close while another
        /// form, here the editor shown as a dialog, is active and modal.</summary>
        new void Close()
        {
            Hide();
            OnClosed(EventArgs.Empty);
        }

        public void HandleMouseWheel(MouseEventArgs e)
        {
            int top = listBox.TopIndex - e.Delta / 120 * 3;
            listBox.TopIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, top));
        }
    }
}
