/*
 * Decides, for each typed character, which completion aid the editor opens: a parameter hint on
 * '(', a completion list on '.' when dot completion is enabled and on letters, and a keyword hook
 * on space. A true result tells the caller the key was handled. Before any of this, a heuristic
 * scans the text before the caret and skips all handling when the caret seems to be inside a
 * comment.
 */
using System;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;

namespace BRITEZA.XTrend.FS
{
    public class FSCodeCompletionBinding : ICodeCompletionBinding
    {
        private bool enableDotCompletion = true;

        public bool EnableDotCompletion
        {
            get
            {
                return enableDotCompletion;
            }
            set
            {
                enableDotCompletion = value;
            }
        }

        /// <summary>
        /// The '(' case builds a fresh IDXInsightDataProvider bound to the editor's owner form and
        /// text area before showing it. Letters open the list through the show-and-select variant
        /// with the typed character. Digits and other symbols return false.
        /// </summary>
        public virtual bool HandleKeyPress(FSTextEditorControl editor, char ch)
        {
            if (IsInComment(editor))
                return false;
            switch (ch)
            {
                case '(':
                    IFSInsightDataProvider insightDataProvider = new IDXInsightDataProvider();
                    insightDataProvider.SetupDataProvider(editor.OwnerForm, editor.ActiveTextAreaControl.TextArea);
                    editor.ShowInsightWindow(insightDataProvider);
                    return true;
                case '.':
                    if (enableDotCompletion)
                    {
                        editor.ShowCompletionWindow(new CodeCompletionDataProvider(), ch);
                        return true;
                    }
                    return false;
                case ' ':
                    string word = editor.GetWordBeforeCaret();
                    // A null word ends handling; otherwise HandleKeyword decides, and in this
                    // class it always returns false.
                    if (word != null) return HandleKeyword(editor, word);
                    return false;
                default:
                    if (Char.IsLetter(ch))
                    {
                        editor.ShowAndSelectCompletionWindow(new CodeCompletionDataProvider(), ch);
                        return true;
                    }
                    return false;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can react to a word that a space has just ended.
        /// </summary>
        public virtual bool HandleKeyword(FSTextEditorControl editor, string word)
        {
            return false;
        }

        /// <summary>
        /// 检查光标是否位于注释中
        /// </summary>
        /// <param name="editor">编辑器</param>
        /// <returns>是否位于注释中</returns>
        private bool IsInComment(FSTextEditorControl editor)
        {
            // Scans only the text from the start of the document up to the caret, comparing the
            // last positions of '{', '}', '//' and a newline, each of which is -1 when absent.
            int offset = editor.ActiveTextAreaControl.Caret.Offset;
            string text = editor.Document.GetText(0, offset);
            int lastBracesBeforePos = text.LastIndexOf('{');
            int lastBracesAfterPos = text.LastIndexOf('}');
            int lastCommentBeforePos = text.LastIndexOf("//");
            int lastReturnCharBeforePos = text.LastIndexOf('\n');

            bool isIn = false;

            // A '//' after the last newline shares the caret's line. For example, "x // abc" has
            // no braces or newline: -1 is less than 2 and both braces are at -1, below 2, so the
            // caret counts as in a comment.
            if (lastReturnCharBeforePos < lastCommentBeforePos)
            {
                if (lastBracesBeforePos < lastCommentBeforePos && lastBracesAfterPos > lastCommentBeforePos) isIn = false;
                else if (lastBracesBeforePos < lastCommentBeforePos && lastBracesAfterPos < lastCommentBeforePos) isIn = true;
                else if (lastBracesBeforePos > lastCommentBeforePos && lastBracesAfterPos > lastCommentBeforePos) isIn = true;
                else if (lastBracesBeforePos > lastCommentBeforePos && lastBracesAfterPos < lastCommentBeforePos) isIn = false;
            }

            else if (lastReturnCharBeforePos >= lastCommentBeforePos)
            {
                // Here the braces act as comment delimiters: an unclosed '{' counts as a comment.
                // For example, "a {\nb" gives '{' at 2 and '}' at -1, so the result is true; with
                // no braces both are -1 and the result is false.
                if (lastBracesAfterPos > lastBracesBeforePos) isIn = false;
                else if (lastBracesAfterPos < lastBracesBeforePos) isIn = true;
            }

            return isIn;
        }

    }
}
