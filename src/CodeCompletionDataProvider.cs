/*
 * Builds the completion list shown while a formula is typed. GenerateCompletionData reads the text
 * before the caret. When the word being completed follows a dot, the word before that dot is
 * looked up as a namespace in Globals.NsToIDXTable, and only that namespace's indicator names are
 * offered. Otherwise every function, system keyword, keyword and namespace name is offered, each
 * group with its own image index. The other members give fixed answers: no image list, no
 * preselection, no default index, and no key that inserts the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Document;
using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;

namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// The items of the completion list: after "NS." the indicators of that namespace, otherwise
    /// the built-in functions, data fields, keywords and namespaces.
    /// </summary>
    public class CodeCompletionDataProvider : ICompletionDataProvider
    {
        private bool insertSpace = false;

        public ImageList ImageList
        {
            get { return null; }
        }

        public string PreSelection
        {
            get { return null; }
        }

        public int DefaultIndex
        {
            get { return -1; }
        }

        public bool InsertSpace
        {
            get { return insertSpace; }
            set { insertSpace = value; }
        }

        public bool IsInsertionKey(char key)
        {
            return false;
        }

        public List<ICompletionData> GenerateCompletionData(Form parent, TextEditorControl control, char firstChar)
        {
            List<ICompletionData> data = new List<ICompletionData>();
            int caret = control.ActiveTextAreaControl.Caret.Offset;
            string text = control.Document.GetText(0, caret);
            // The dot is either the char being typed or the one before the word being typed.
            int end = firstChar == '.' ? caret : TextUtilities.FindPrevWordStart(control.Document, caret) - 1;
            // The firstChar test short-circuits before text[end], which would be past the end when
            // end equals caret. When the typed word starts the document, end is -1 and the full
            // list is built.
            if (end >= 0 && (firstChar == '.' || text[end] == '.'))
            {
                int start = TextUtilities.FindPrevWordStart(control.Document, end);
                // The name is upper-cased before lookup, so typing "ma." looks up the key "MA".
                string ns = text.Substring(start, end - start).ToUpper();
                if (Globals.NsToIDXTable.ContainsKey(ns))
                {
                    Add(data, Globals.NsToIDXTable[ns].Keys, 4);
                }
                // An unknown namespace before a dot gives an empty list, not the general items.
                return data;
            }
            Add(data, Globals.FunctionSet, 0);
            Add(data, Globals.SystemKeyWords, 1);
            Add(data, Globals.KeyWordList, 2);
            Add(data, Globals.NsToIDXTable.Keys, 3);
            return data;
        }

        static void Add(List<ICompletionData> data, IEnumerable<string> names, int imageIndex)
        {
            foreach (string name in names)
            {
                data.Add(new CodeCompletionData(name, imageIndex));
            }
        }
    }
}
