/*
 * Adds a code-completion popup and an insight popup to the base text editor. Each key typed in the
 * text area goes first to an open completion window and then to one completion binding shared by
 * every instance. Showing a popup stores it in a field and subscribes to its Closed event. The
 * matching close handler unsubscribes, disposes the popup and clears the field, and disposing the
 * control runs both close handlers. Mouse-wheel input is taken from the text area so that it
 * scrolls a visible completion list instead of the text.
 */
using System;
using System.Windows.Forms;

using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Gui.InsightWindow;
namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// This class displays a code editor and handles keypress events.
    /// </summary>
    public class FSTextEditorControl : TextEditorControl
    {
        /// <summary>
        /// Static, so every editor instance uses one binding. It is created lazily by whichever
        /// runs first, the first constructor call or the static property.
        /// </summary>
        private  static ICodeCompletionBinding codeCompletionBinding;
         private FSCodeCompletionWindow codeCompletionWindow = null;
        private InsightWindow insightWindow = null;
        private Form _ownerForm = null;
        /// <summary>
        /// Passed as the owner form to both the completion and the insight popups.
        /// </summary>
        public virtual Form OwnerForm { get { return _ownerForm; } set { _ownerForm = value; } }
        public FSTextEditorControl() : base()
        {
            if (codeCompletionBinding == null)
                codeCompletionBinding = new FSCodeCompletionBinding();
        }

        public static ICodeCompletionBinding CodeCompletionBinding
        {
            get
            {
                if (codeCompletionBinding == null)
                {
                    codeCompletionBinding = new FSCodeCompletionBinding();
                }
                return codeCompletionBinding;
            }
        }

        public void ShowCompletionWindow(ICompletionDataProvider completionDataProvider, char ch)
        {
            // The static helper may return null. In that case no handler is attached and the field
            // is left null.
            codeCompletionWindow = FSCodeCompletionWindow.ShowCompletionWindow(OwnerForm, this, FileName, completionDataProvider, ch);
            if (codeCompletionWindow != null)
            {
                codeCompletionWindow.Closed += CloseCodeCompletionWindow;
            }
        }
        public void ShowAndSelectCompletionWindow(ICompletionDataProvider completionDataProvider, char ch)
        {
            codeCompletionWindow = FSCodeCompletionWindow.ShowAndSelectCompletionWindow(OwnerForm, this, FileName, completionDataProvider, ch);
            if (codeCompletionWindow != null)
            {
                codeCompletionWindow.Closed += CloseCodeCompletionWindow;
            }
        }

        /// <summary>
        /// Runs on the completion window's Closed event and is also called directly from Dispose.
        /// The null check makes repeated calls harmless, and detaching before Dispose stops the
        /// handler from running again for the same window.
        /// </summary>
        void CloseCodeCompletionWindow(object sender, EventArgs e)
        {
            if (codeCompletionWindow != null)
            {
                codeCompletionWindow.Closed -= CloseCodeCompletionWindow;
                codeCompletionWindow.Dispose();
                codeCompletionWindow = null;
            }
        }
        protected override void InitializeTextAreaControl(TextAreaControl newControl)
        {
            base.InitializeTextAreaControl(newControl);
            newControl.TextArea.KeyEventHandler += new BRITEZA.XTrend.FS.TextEditor.KeyEventHandler(HandleKeyPress);
            newControl.MouseWheel += TextAreaMouseWheel;
            // Turning off the text area's own wheel handling leaves TextAreaMouseWheel as the only
            // wheel handler, so it can send each wheel event either to the popup or to the text.
            newControl.DoHandleMousewheel = false;
            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Closes any completion or insight window still open when this control is disposed,
                // so no window is left referring to a disposed editor.
                CloseCodeCompletionWindow(this, EventArgs.Empty);
                CloseInsightWindow(this, EventArgs.Empty);
            }
        }

        void TextAreaMouseWheel(object sender, MouseEventArgs e)
        {
            TextAreaControl textareaControl = (TextAreaControl)sender;
            // The wheel scrolls the completion list only while that window exists, is not disposed
            // and is showing. Otherwise the text area scrolls as usual.
            if (codeCompletionWindow != null && !codeCompletionWindow.IsDisposed && codeCompletionWindow.Visible)
            {
                codeCompletionWindow.HandleMouseWheel(e);
            }
            else
            {
                textareaControl.HandleMouseWheel(e);
            }
        }

        public string GetWordBeforeCaret()
        {
            // The result runs from the previous word start up to the caret offset, so its length
            // is the caret offset minus the word start. It is empty when the caret already sits at
            // that start.
            int wordStart = BRITEZA.XTrend.FS.TextEditor.Document.TextUtilities.FindPrevWordStart(Document, ActiveTextAreaControl.TextArea.Caret.Offset);
            return Document.GetText(wordStart, ActiveTextAreaControl.TextArea.Caret.Offset - wordStart);
        }

        /// <summary>
        /// Returns true only when the completion window consumed the key, which tells the text area
        /// not to insert it. Every other path returns false, so the character is typed normally,
        /// even when the binding reacted to it.
        /// </summary>
        bool HandleKeyPress(char ch)
        {
            if (codeCompletionWindow != null && !codeCompletionWindow.IsDisposed)
            {
                if (codeCompletionWindow.ProcessKeyEvent(ch))
                {
                    return true;
                }
                // the code completion window could have closed
                if (codeCompletionWindow != null && !codeCompletionWindow.IsDisposed)
                {
                    // The window is still open but ignored the key, so the key is typed normally
                    // and the binding is skipped. The binding therefore only sees keys typed while
                    // no completion window is active.
                    return false;
                }
            }
            // Any exception from the binding is swallowed, so typing goes on even when the
            // completion logic fails.
            try
            {
                if (codeCompletionBinding.HandleKeyPress(this, ch))
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public void ShowInsightWindow(IInsightDataProvider insightDataProvider)
        {
            // A live insight window is reused, so each call adds another data provider to the same
            // window. A new window is created only after the old one was closed or disposed.
            if (insightWindow == null || insightWindow.IsDisposed)
            {
                insightWindow = new InsightWindow(OwnerForm, this, FileName);
                insightWindow.Closed += CloseInsightWindow;
            }
            insightWindow.AddInsightDataProvider(insightDataProvider);
            insightWindow.ShowInsightWindow();
        }

        /// <summary>
        /// Follows the same unsubscribe, dispose and clear order as the completion close handler,
        /// and is also safe to call repeatedly from Dispose.
        /// </summary>
        void CloseInsightWindow(object sender, EventArgs e)
        {
            if (insightWindow != null)
            {
                insightWindow.Closed -= CloseInsightWindow;
                insightWindow.Dispose();
                insightWindow = null;
            }
        }

        public void LoadString(string content)
        {//LoadFile
            // Replaces the whole document. The old text is cleared before the undo history and
            // bookmarks, so the new content starts with no undo steps or bookmarks from the
            // previous text. The update queue is emptied before EndUpdate, and Refresh redraws at
            // the end.
            BeginUpdate();
            Document.TextContent = string.Empty;
            Document.UndoStack.ClearAll();
            Document.BookmarkManager.Clear();
            Document.TextContent = content;
            OptionsChanged();
            Document.UpdateQueue.Clear();
            EndUpdate();
            Refresh();
        }
    }
}
