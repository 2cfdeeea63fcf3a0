// Stand-in for the text editor component: a plain WinForms TextBox with the members the module
// calls. Not the editor the host ships; no highlighting, folding or undo history.
using System;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.TextEditor.Document;

namespace BRITEZA.XTrend.FS.TextEditor
{
    /// <summary>Raised before a typed char goes in; true means the char is consumed.</summary>
    public delegate bool KeyEventHandler(char ch);

    public class Caret
    {
        public int Offset { get { throw new NotImplementedException(); } set { } }
    }

    public class TextArea : TextBox
    {
        public event KeyEventHandler KeyEventHandler;
        public IDocument Document { get { throw new NotImplementedException(); } }
        public Caret Caret { get { throw new NotImplementedException(); } }
        public void InsertString(string text) { throw new NotImplementedException(); }
    }

    public class TextAreaControl : Panel
    {
        public TextArea TextArea { get { throw new NotImplementedException(); } }
        public Caret Caret { get { throw new NotImplementedException(); } }
        public bool DoHandleMousewheel { get; set; }
        public void HandleMouseWheel(MouseEventArgs e) { }
    }

    public class TextEditorControl : UserControl
    {
        public TextAreaControl ActiveTextAreaControl { get { throw new NotImplementedException(); } }
        public IDocument Document { get { throw new NotImplementedException(); } }
        public string FileName { get; set; }
        protected virtual void InitializeTextAreaControl(TextAreaControl newControl) { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void OptionsChanged() { }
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

    public class UndoStack { public void ClearAll() { } }
    public class BookmarkManager { public void Clear() { } }
    public class UpdateQueue { public void Clear() { } }

    public static class TextUtilities
    {
        public static int FindPrevWordStart(IDocument document, int offset) { throw new NotImplementedException(); }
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

    public class InsightWindow : Form
    {
        public InsightWindow(Form parentForm, TextEditorControl control, string fileName) { }
        public void AddInsightDataProvider(IInsightDataProvider provider) { }
        public void ShowInsightWindow() { }
    }
}
