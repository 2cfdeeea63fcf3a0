using System.Collections.Generic;
using System.Windows.Forms;

using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;
using BRITEZA.XTrend.FS.TextEditor.Gui.InsightWindow;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Document;

namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// Describes a data source for the code-completion database
    /// </summary>
    public interface ICompletionDataProvider
    {
        ImageList ImageList {
            get;
        }

        string PreSelection {
            get;
        }

        int DefaultIndex {
            get;
        }

        /// <summary>
        /// Whether a space is inserted, read and set by the completion window as it runs.
        /// </summary>
        bool InsertSpace {
            get;
            set;
        }

        /// <summary>
        /// Determines if pressing the specified key (for the text up to the cursor) should trigger the code completion.
        /// </summary>
        bool IsInsertionKey(char key);

        /// <summary>
        /// Generates the code completion data.
        /// </summary>
        /// <param name="parent">Used for error handling</param>
        /// <param name="control">The text editor control</param>
        /// <param name="firstChar">The first char to be considered (that is, not yet part of the textarea)</param>
        List<ICompletionData> GenerateCompletionData(Form parent, TextEditorControl control, char firstChar);
    }

    /// <summary>
    /// Describes a type that builds insight data for code insight.
    /// </summary>
    public interface IFSInsightDataProvider : IInsightDataProvider
    {
        /// <summary>
        /// Setups the data provider; prepares the insight data for the text area.
        /// </summary>
        /// <param name="parent">The parent form. Used when creating MessageBoxes.</param>
        /// <param name="textArea">The text area being edited.</param>
        void SetupDataProvider(Form parent, TextArea textArea);
    }
}
