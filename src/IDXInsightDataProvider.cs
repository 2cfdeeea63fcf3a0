using BRITEZA.Collections.Generic;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Document;
using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;
using BRITEZA.XTrend.FS.TextEditor.Gui.InsightWindow;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITEZA.XTrend.Common;

namespace BRITEZA.XTrend.FS
{
	public class IDXInsightDataProvider : IFSInsightDataProvider, IInsightDataProvider
	{
		private IDocument document = null;
		private TextArea textArea = null;
		int initialOffset;
		IDXeditor ed = null;

		public int InsightDataCount
		{
			get
			{
				return DataCount;
			}
		}

		public int DefaultIndex
		{
			get
			{
				return defaultIndex;
			}
			set
			{
				defaultIndex = value;
			}
		}

		int DataCount = 0;        // currently there is only one possible insight data
		string idx = "";
		int defaultIndex = -1;

		public string GetInsightData(int number)
		{
			StringBuilder toReturn = new StringBuilder();
			// A '\n' in idx marks a qualified "ns\nname" from getWordBeforeBracket. Any split that
			// gives other than two parts yields no hint.
			if (idx.Contains("\n"))
			{
				char[] sep = { '\n' };
				string[] parts = idx.Split(sep, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 2)
				{
					string ns = parts[0];
					string var = parts[1];
					if (Globals.NsToIDXTable.ContainsKey(ns) && Globals.NsToIDXTable[ns].ContainsKey(var))
					{
                        FileContent reference = Globals.NsToIDXTable[ns][var];
						for (int i = 0; i < reference.ParaList.Count; i++)
						{
							toReturn.Append(reference.ParaList[i] + ", ");
						}
						// Removes the trailing ", ". For parameters a and b, "a, b, " becomes "a,
						// b".
						if (toReturn.Length != 0)
							toReturn.Remove(toReturn.Length - 2, 2);
					}
				}
			}
			else
			{
				// An unqualified name is looked up in the editor's own namespace, so ed must be
				// set by SetupDataProvider(Form, TextArea) first.
				string ns = ed.NameSpace;
				// Built-in functions take precedence over user-defined entries with the same name.
				// A failed resource lookup is swallowed and leaves the hint empty.
				if (Globals.FunctionSet.Contains(idx))
				{
					try
					{
                        toReturn.Append(ResourceService.GetString(idx + "PARAS"));
					}
					catch
					{

					}
				}
                else if (Globals.NsToIDXTable.ContainsKey(ns) && Globals.NsToIDXTable[ns].ContainsKey(idx))
				{
                    FileContent reference = Globals.NsToIDXTable[ns][idx];
					for (int i = 0; i < reference.ParaList.Count; i++)
					{
						toReturn.Append(reference.ParaList[i]+", ");
					}
					if (toReturn.Length != 0)
						toReturn.Remove(toReturn.Length - 2, 2);
				}
			}
			if (toReturn.Length == 0) return "";
			return toReturn.ToString();
		}

		#region SetupDataProvider

		/// <summary>
        /// get the word before a open bracket
        /// for a qualified name "ns.name" the result is "ns\nname"
		/// </summary>
		private string getWordBeforeBracket(IDocument document, int caret)
		{
			string text = document.GetText(0, caret);
			bool dotBefore = false;
            // deque "xxxx.". The first "." encountered before seeing character during scan from right to left.
			bool letterOccouredBefore = false;
			int start = text.Length;
			// Scans right to left from the caret. Once a letter or digit has been seen, a '.'
			// means a qualified name and any other character that can't be in a name (not a
			// letter, digit or '_') ends the word; dots and spaces before any letter are skipped.
			for (; start > 0; start--)
			{
				if (char.IsLetterOrDigit(text[start-1]))
				{
					letterOccouredBefore = true;
				}
				if (letterOccouredBefore)
				{
					if (text[start-1] == '.')
					{
						dotBefore = true;
						break;
					}
					if (!char.IsLetterOrDigit(text[start-1]) && text[start-1] != '_')
					{
						break;
					}
				}
			}
			StringReader sr = new StringReader(text);
			ILexer lexer = ParserFactory.CreateLexer(SupportedLanguage.IDX, sr);
			if (dotBefore)
			{
				lexer.NextToken();
				while (!(lexer.CurrentToken.kind == TokenType.EOF))
				{
					if (lexer.CurrentToken.kind == TokenType.EOL)
					{
						lexer.StartPeek();
						Token p = lexer.Peek();
						if (p.kind == TokenType.Identifier
							&& lexer.Peek().kind == TokenType.EOF)
						{
							// The qualified result is joined with '\n' so GetInsightData can split
							// it back into namespace and name. An identifier directly after an EOL
							// token and followed by EOF is taken as the name after the dot, with
							// the last token before it as the namespace.
							return lexer.LastToken.val + "\n" + p.val;
                        }
                    }
					lexer.NextToken();
				}
			}
			else
			{
				Token t = null;
				lexer.NextToken();
				while (!(lexer.CurrentToken.kind == TokenType.EOF))
				{
					lexer.NextToken();
				}
				// Unqualified case: the lexer runs to EOF and the last token before it is the
				// word. Null is returned when the lexer gives no such token.
				t = lexer.LastToken;
				if (t != null)
					return t.val;
			}
			return null;
		}

        /// <summary>
        /// when a new provider is given, update its info
        /// the initialOffset is set to caret.Offset
        /// and the word directly before "(" is looked up for its parameters
        /// </summary>
		public void SetupDataProvider(string fileName, TextArea textArea)
		{
			this.textArea = textArea;
			document = this.textArea.Document;
			initialOffset = textArea.Caret.Offset;

			idx = getWordBeforeBracket(document, textArea.Caret.Offset);
			
			if (idx == null)
				return;

			// DataCount becomes 1 only when some parameter text exists, so a call without
			// parameters shows no hint.
			if (GetInsightData(0) != "") DataCount = 1;
		}

        /// <summary>
        /// sets up the provider with the owning editor
        /// </summary>
        /// <param name="parent">IDXeditor</param>
        /// <param name="textArea"></param>
        public void SetupDataProvider(Form parent, TextArea textArea)
		{
			this.textArea = textArea;
			document = this.textArea.Document;
			initialOffset = textArea.Caret.Offset;
            ed = (IDXeditor)parent;
		}
		#endregion

		public bool CaretOffsetChanged()
		{
			// Moving the caret to or before the position where the hint opened closes it.
			if (textArea.Caret.Offset <= initialOffset) return true;
			int open = 0, close = 0;
			bool stringliteral = false;
			bool comment = false;
			// Counts brackets typed since the hint opened. Text in single quotes or double quotes
			// is ignored for brackets and ';'.
			for (int i = initialOffset; i < Math.Min(textArea.Caret.Offset, document.TextLength); ++i)
			{
				switch (document.GetCharAt(i))
				{
					case '\'':
                        stringliteral = !stringliteral;
                        break;
                    case '(':
						if (!stringliteral && !comment)
						{
							open++; break;
						}
						break;
					case ')':
						if (!stringliteral && !comment)
							close++;
						// Checked on every ')', quoted or not, so the hint closes once the call's
						// closing bracket balances the opening brackets seen.
						if (close >= open)
						{
							return true;
						}
                        break;
					case '"':
						comment = !comment;
                        break;
                    // A ';' outside quotes ends the statement and closes the hint.
                    case ';':
                        if (!stringliteral && !comment)
                        {
                            return true;
                        }
                        break;
				}
			}
			return false;
		}
		public bool CharTyped()
		{
			return false;
		}
	}

}
