using System;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.TextEditor;

namespace BRITEZA.XTrend.FS
{
    public class FSCodeCompletionWindow : Form
    {
        public static FSCodeCompletionWindow ShowCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider provider, char firstChar) { throw new NotImplementedException(); }
        public static FSCodeCompletionWindow ShowAndSelectCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider provider, char firstChar) { throw new NotImplementedException(); }
        public bool ProcessKeyEvent(char ch) { throw new NotImplementedException(); }
        public void HandleMouseWheel(MouseEventArgs e) { }
    }

    public class CodeCompletionDataProvider : ICompletionDataProvider
    {
        public ImageList ImageList { get { return null; } }
        public string PreSelection { get { return null; } }
        public int DefaultIndex { get { return -1; } }
        public bool InsertSpace { get; set; }
        public bool IsInsertionKey(char key) { return false; }
        public System.Collections.Generic.List<BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow.ICompletionData> GenerateCompletionData(Form parent, TextEditorControl control, char firstChar) { throw new NotImplementedException(); }
    }
}
