// Stand-in for the text editor component: a plain WinForms TextBox with the members the module
// calls. Not the editor the host ships; no highlighting, folding, bookmarks or undo history.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.TextEditor.Document;

namespace BRITEZA.XTrend.FS.TextEditor
{
    /// <summary>Raised before a typed char goes in; true means the char is consumed.</summary>
    public delegate bool KeyEventHandler(char ch);

    /// <summary>The caret of a text area: its offset is the TextBox's selection start.</summary>
    public class Caret
    {
        private TextArea textArea;

        public Caret(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public int Offset
        {
            get { return textArea.SelectionStart; }
            set { textArea.Select(value, 0); }
        }
    }

    public class TextArea : TextBox
    {
        private Caret caret;
        private IDocument document;

        public event KeyEventHandler KeyEventHandler;

        public TextArea()
        {
            Multiline = true;
            AcceptsReturn = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            caret = new Caret(this);
            document = new TextAreaDocument(this);
        }

        public IDocument Document
        {
            get { return document; }
        }

        public Caret Caret
        {
            get { return caret; }
        }

        /// <summary>Inserts text at the caret (replacing any selection); the caret ends after it.</summary>
        public void InsertString(string text)
        {
            SelectedText = text;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Tab and Esc reach the key handler (and Tab goes in there) instead of moving the focus
            // or pressing the form's cancel button.
            if (keyData == Keys.Tab || keyData == Keys.Escape)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Every typed char comes here: the handler is asked first; a char it does not consume is
        /// inserted here (Enter as a line break), other control chars (backspace) are left to the
        /// TextBox. The KeyPress event is raised afterwards, with the char already in.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (KeyEventHandler != null && KeyEventHandler(ch))
            {
                e.Handled = true;
            }
            else if (ch == '\r')
            {
                InsertString("\r\n");
                e.Handled = true;
            }
            else if (ch == '\t' || !Char.IsControl(ch))
            {
                InsertString(ch.ToString());
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            TextAreaControl parent = Parent as TextAreaControl;
            if (parent != null && !parent.DoHandleMousewheel)
            {
                parent.RaiseMouseWheel(e);
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        internal void ScrollByWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }
    }

    public class TextAreaControl : Panel
    {
        private TextArea textArea;
        private bool doHandleMousewheel = true;

        public TextAreaControl()
        {
            textArea = new TextArea();
            textArea.Dock = DockStyle.Fill;
            Controls.Add(textArea);
        }

        public TextArea TextArea
        {
            get { return textArea; }
        }

        public Caret Caret
        {
            get { return textArea.Caret; }
        }

        /// <summary>False: a wheel over the text is raised as this control's MouseWheel instead of scrolling.</summary>
        public bool DoHandleMousewheel
        {
            get { return doHandleMousewheel; }
            set { doHandleMousewheel = value; }
        }

        public void HandleMouseWheel(MouseEventArgs e)
        {
            textArea.ScrollByWheel(e);
        }

        internal void RaiseMouseWheel(MouseEventArgs e)
        {
            OnMouseWheel(e);
        }
    }

    public class TextEditorControl : UserControl
    {
        private TextAreaControl textAreaControl;
        private string fileName;

        public TextEditorControl()
        {
            textAreaControl = new TextAreaControl();
            textAreaControl.Dock = DockStyle.Fill;
            Controls.Add(textAreaControl);
            InitializeTextAreaControl(textAreaControl);
        }

        public TextAreaControl ActiveTextAreaControl
        {
            get { return textAreaControl; }
        }

        public IDocument Document
        {
            get { return textAreaControl.TextArea.Document; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>Called once, from the constructor, when the text area has been built.</summary>
        protected virtual void InitializeTextAreaControl(TextAreaControl newControl)
        {
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public void OptionsChanged()
        {
        }
    }
}

namespace BRITEZA.XTrend.FS.TextEditor.Document
{
    public interface IDocument
    {
        string GetText(int offset, int length);
        string TextContent { get; set; }
        int TextLength { get; }
        char GetCharAt(int offset);
        void Remove(int offset, int length);
        UndoStack UndoStack { get; }
        BookmarkManager BookmarkManager { get; }
        UpdateQueue UpdateQueue { get; }
    }

    /// <summary>The document of a text area: its TextBox's text.</summary>
    internal class TextAreaDocument : IDocument
    {
        private TextArea textArea;
        private UndoStack undoStack;
        private BookmarkManager bookmarkManager = new BookmarkManager();
        private UpdateQueue updateQueue = new UpdateQueue();

        public TextAreaDocument(TextArea textArea)
        {
            this.textArea = textArea;
            undoStack = new UndoStack(textArea);
        }

        public string GetText(int offset, int length)
        {
            return textArea.Text.Substring(offset, length);
        }

        public string TextContent
        {
            get { return textArea.Text; }
            set { textArea.Text = value; }
        }

        public int TextLength
        {
            get { return textArea.TextLength; }
        }

        public char GetCharAt(int offset)
        {
            return textArea.Text[offset];
        }

        public void Remove(int offset, int length)
        {
            textArea.Select(offset, length);
            textArea.SelectedText = "";
        }

        public UndoStack UndoStack
        {
            get { return undoStack; }
        }

        public BookmarkManager BookmarkManager
        {
            get { return bookmarkManager; }
        }

        public UpdateQueue UpdateQueue
        {
            get { return updateQueue; }
        }
    }

    /// <summary>The TextBox's own undo buffer.</summary>
    public class UndoStack
    {
        private TextBoxBase textBox;

        public UndoStack(TextBoxBase textBox)
        {
            this.textBox = textBox;
        }

        public void ClearAll()
        {
            textBox.ClearUndo();
        }
    }

    /// <summary>The stand-in has no bookmarks.</summary>
    public class BookmarkManager
    {
        public void Clear()
        {
        }
    }

    /// <summary>The TextBox repaints itself; nothing is queued.</summary>
    public class UpdateQueue
    {
        public void Clear()
        {
        }
    }

    public static class TextUtilities
    {
        /// <summary>Start of the word (letters, digits, '_') that ends at offset; offset itself when none does.</summary>
        public static int FindPrevWordStart(IDocument document, int offset)
        {
            while (offset > 0 && IsWordChar(document.GetCharAt(offset - 1)))
            {
                offset--;
            }
            return offset;
        }

        static bool IsWordChar(char ch)
        {
            return Char.IsLetterOrDigit(ch) || ch == '_';
        }
    }
}

namespace BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow
{
    public interface ICompletionData
    {
        int ImageIndex { get; }
        string Text { get; set; }
        string Description { get; }
        double Priority { get; }
        bool InsertAction(TextArea textArea, char ch);
    }
}

namespace BRITEZA.XTrend.FS.TextEditor.Gui.InsightWindow
{
    public interface IInsightDataProvider
    {
        void SetupDataProvider(string fileName, TextArea textArea);
        bool CaretOffsetChanged();
        bool CharTyped();
        string GetInsightData(int number);
        int InsightDataCount { get; }
        int DefaultIndex { get; }
    }

    /// <summary>
    /// A small hint window under the caret showing the parameters of the call being typed. It keeps
    /// the providers added to it, shows the last, drops it after a key once its caret check says
    /// so, and closes when none is left.
    /// </summary>
    public class InsightWindow : Form
    {
        private TextEditorControl control;
        private string fileName;
        private Label label = new Label();
        private List<IInsightDataProvider> providers = new List<IInsightDataProvider>();

        public InsightWindow(Form parentForm, TextEditorControl control, string fileName)
        {
            this.control = control;
            this.fileName = fileName;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Info;
            label.AutoSize = true;
            label.Location = new Point(2, 2);
            Controls.Add(label);
            TextArea textArea = control.ActiveTextAreaControl.TextArea;
            textArea.KeyPress += TextAreaKey;
            textArea.KeyUp += TextAreaKey;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void AddInsightDataProvider(IInsightDataProvider provider)
        {
            provider.SetupDataProvider(fileName, control.ActiveTextAreaControl.TextArea);
            if (provider.InsightDataCount > 0)
            {
                providers.Add(provider);
            }
        }

        public void ShowInsightWindow()
        {
            if (providers.Count == 0)
            {
                return;
            }
            ShowText();
            TextArea textArea = control.ActiveTextAreaControl.TextArea;
            Point p = textArea.GetPositionFromCharIndex(textArea.Caret.Offset);
            Location = textArea.PointToScreen(new Point(p.X, p.Y + textArea.Font.Height + 2));
            if (!Visible)
            {
                Show();
                // Showing the window may activate it: the text takes the keys back and keeps
                // its selection (a TextBox focused for the first time selects all).
                int start = textArea.SelectionStart;
                int length = textArea.SelectionLength;
                textArea.FindForm().Activate();
                textArea.Focus();
                textArea.Select(start, length);
            }
        }

        void TextAreaKey(object sender, EventArgs e)
        {
            if (providers.Count == 0)
            {
                return;
            }
            while (providers.Count > 0 && providers[providers.Count - 1].CaretOffsetChanged())
            {
                providers.RemoveAt(providers.Count - 1);
            }
            if (providers.Count == 0)
            {
                Close();
            }
            else
            {
                ShowText();
            }
        }

        void ShowText()
        {
            label.Text = providers[providers.Count - 1].GetInsightData(0);
            Size = new Size(label.PreferredWidth + 4, label.PreferredHeight + 4);
        }

        /// <summary>Hides the window and raises Closed: Mono ignores Form.Close while another
        /// form, such as an editor shown as a dialog, is active and modal.</summary>
        new void Close()
        {
            Hide();
            OnClosed(EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TextArea textArea = control.ActiveTextAreaControl.TextArea;
                textArea.KeyPress -= TextAreaKey;
                textArea.KeyUp -= TextAreaKey;
            }
            base.Dispose(disposing);
        }
    }
}
