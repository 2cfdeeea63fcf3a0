/*
 * Runs a real formula editor in-process and feeds it keys by calling TextArea's non-public key
 * handlers through reflection. It then reads back the document text, plus the completion list and
 * parameter-hint windows held in FSTextEditorControl's private fields. The constructor registers
 * namespace TNS in the static Globals.NsToIDXTable before building the editor, and Dispose removes
 * it again, so each test starts from the same shared state. Each test types a sequence of
 * characters and checks which list or hint is open after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Gui.InsightWindow;
using Xunit;

namespace FS.Tests
{
    /// <summary>Typing into the formula editor's text: completion list and parameter hints.</summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Set by the constructor; the dialog test swaps control and textArea for those of the
        /// editor it opens as a dialog.
        /// </summary>
        IDXeditor editor;
        FSTextEditorControl control;
        TextArea textArea;

        /// <summary>A shown formula editor of namespace TNS, which has KDJ (parameters N, M) and KK.</summary>
        public EditorTests()
        {
            // KDJ gets parameters N and M, which the hint test expects as "N, M". KK has none.
            SortedDictionary<string, FileContent> tns = new SortedDictionary<string, FileContent>();
            tns["KDJ"] = new FileContent();
            tns["KDJ"].ParaList.AddRange(new[] { "N", "M" });
            tns["KK"] = new FileContent();
            Globals.NsToIDXTable["TNS"] = tns;
            editor = new IDXeditor("", "TNS", "", false);
            editor.Show();
            control = Find<FSTextEditorControl>(editor);
            textArea = control.ActiveTextAreaControl.TextArea;
            // Leaves every test with an empty document. The tests that compare against exact text
            // such as "m" depend on this.
            control.LoadString("");
        }

        public void Dispose()
        {
            editor.Dispose();
            Globals.NsToIDXTable.Remove("TNS");
        }

        /// <summary>
        /// Depth-first search that tests each child before that child's descendants, in Controls
        /// order. It returns the first match, or null when no control of type T exists.
        /// </summary>
        static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T ?? Find<T>(c);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Each char takes the text area's key path, as a key press does.</summary>
        void Type(string keys)
        {
            MethodInfo onKeyPress = typeof(TextArea).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char ch in keys)
                onKeyPress.Invoke(textArea, new object[] { new KeyPressEventArgs(ch) });
        }

        T Window<T>(string field) where T : Form
        {
            T window = (T)typeof(FSTextEditorControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            // Gives null for an unset field, a disposed window or a hidden one, so a closed window
            // and a never-opened window look the same to the tests.
            return window != null && !window.IsDisposed && window.Visible ? window : null;
        }

        /// <summary>The entries of the open completion list, the selected one first; null when none is open.</summary>
        string[] List()
        {
            FSCodeCompletionWindow window = Window<FSCodeCompletionWindow>("codeCompletionWindow");
            if (window == null) return null;
            ListBox list = Find<ListBox>(window);
            // The selection is prepended, so index 0 is the selected entry and the full item list
            // follows. Namespace TNS with KDJ selected yields {"KDJ","KDJ","KK"}. With nothing
            // selected, index 0 is null.
            return new[] { (string)list.SelectedItem }.Concat(list.Items.Cast<string>()).ToArray();
        }

        string Hint()
        {
            InsightWindow window = Window<InsightWindow>("insightWindow");
            // Text of the first Label in the insight window, e.g. "N, M" for KDJ.
            return window == null ? null : Find<Label>(window).Text;
        }

        [Fact]
        public void LettersNarrowTheListAndEnterPutsTheChosenWordInPlace()
        {
            // Loading "OLD" first shows that LoadString replaces the text instead of appending to
            // it.
            control.LoadString("OLD");
            control.LoadString("A:=1;\r\nB:=");
            Assert.Equal("A:=1;\r\nB:=", control.Document.TextContent);
            // Puts the caret at the end, so typed keys land after "B:=".
            textArea.Caret.Offset = control.Document.TextLength;

            Type("m");
            string[] list = List();
            // The typed lowercase "m" still matches the uppercase entries.
            Assert.Equal("MA", list[0]);
            Assert.Contains("MIN", list);
            Assert.All(list, s => Assert.StartsWith("M", s));
            Type("a");
            list = List();
            Assert.Equal("MA", list[0]);
            Assert.Contains("MAX", list);
            Assert.All(list, s => Assert.StartsWith("MA", s));
            Assert.Equal("A:=1;\r\nB:=ma", control.Document.TextContent);

            // Arrow keys go through OnKeyDown, not OnKeyPress. Down, Up, Down ends one entry below
            // "MA", which is list[2], because list[1] repeats the first item.
            MethodInfo onKeyDown = typeof(TextArea).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys key in new[] { Keys.Down, Keys.Up, Keys.Down })
                onKeyDown.Invoke(textArea, new object[] { new KeyEventArgs(key) });
            Assert.Equal(list[2], List()[0]);
            // Enter replaces the typed "ma" with the chosen entry, in the case it has in the list.
            Type("\r");
            Assert.Null(List());
            Assert.Equal("A:=1;\r\nB:=" + list[2], control.Document.TextContent);
        }

        [Fact]
        public void ListClosesInTheEditorShownAsAnActiveDialog()
        {
            editor.Dispose();
            bool closed = false;
            // ShowDialog blocks until f.Close(), so this callback runs while the dialog is up, and
            // closed is set before the assertion. No entry starts with "MZ".
            TestEnv.WhenShown("IDXeditor", f =>
            {
                control = Find<FSTextEditorControl>(f);
                textArea = control.ActiveTextAreaControl.TextArea;
                TestEnv.Focus(f);
                Type("mz");
                closed = List() == null;
                f.Close();
            });
            new IDXeditor("", "TNS", "", false).ShowDialog();
            Assert.True(closed);
        }

        [Fact]
        public void EscClosesTheListAndOtherKeysCloseItAndGoIn()
        {
            Type("m");
            // Esc closes the list and inserts nothing.
            Type("\u001b");
            Assert.Null(List());
            Assert.Equal("m", control.Document.TextContent);

            // "+" closes the list and is still inserted as typed.
            Type("+c");
            Assert.NotNull(List());
            Type("+");
            Assert.Null(List());
            Assert.Equal("m+c+", control.Document.TextContent);

            // Nothing starts with Q; a typed word that leaves no entry closes the list.
            Type("q");
            Assert.Null(List());
            Type("+mo");
            Assert.Equal("MOD", List()[0]);
            Type("z");
            Assert.Null(List());
            Assert.Equal("m+c+q+moz", control.Document.TextContent);
        }

        [Fact]
        public void DotListsTheFormulasOfTheNamespace()
        {
            // The lowercase "tns" before the dot still finds namespace TNS.
            Type("Y:=tns.");
            Assert.Equal(new[] { "KDJ", "KDJ", "KK" }, List());
            // Tab takes the selection KDJ and puts it in place of the typed "kd".
            Type("kd\t");
            Assert.Equal("Y:=tns.KDJ", control.Document.TextContent);

            // A letter after "NS." with no list open lists the namespace too.
            Type("+tns.\u001bk");
            Assert.Equal(new[] { "KDJ", "KDJ", "KK" }, List());

            // No namespace before the dot: nothing opens.
            Type("+1.");
            Assert.Null(List());
        }

        [Fact]
        public void BracketShowsTheParametersUntilTheCallIsClosed()
        {
            // The nested REF(C,1) closes its own bracket and leaves MA's hint up. Only the ")"
            // matching MA's "(" closes it.
            Type("X:=MA(");
            Assert.Equal("X, N", Hint());
            Type("C,REF(C,1)");
            Assert.Equal("X, N", Hint());
            Type(")");
            Assert.Null(Hint());

            Type("+KDJ(");
            Assert.Equal("N, M", Hint());
            // A ";" ends the call as well.
            Type("5;");
            Assert.Null(Hint());

            Type("\rY:=TNS.KDJ(");
            Assert.Equal("N, M", Hint());

            // A '.' left of an operator is no qualified name.
            Type(");\rZ:=1.5*EMA(");
            Assert.Equal("X, N", Hint());
        }

        [Fact]
        public void NothingOpensInsideAComment()
        {
            // "{" starts a comment that "}" ends, while "//" comments out only the rest of the
            // line, which the "\r" ends.
            Type("{m(");
            Assert.Null(List());
            Assert.Null(Hint());
            Type("}m");
            Assert.NotNull(List());
            Type("\u001b //m");
            Assert.Null(List());
            Type("\rm");
            Assert.NotNull(List());
        }
    }
}
