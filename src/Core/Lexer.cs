/*
 * Turns formula text into a list of tokens in one pass when the Lexer is built, then hands them
 * out through a cursor. Scan repeatedly skips blanks and comments, records the line, column and
 * offset where the next token starts, and classifies that token by its first character as a name,
 * number, quoted string or operator. The list always ends with exactly one EOF token. NextToken
 * moves the cursor that CurrentToken and LastToken read. Peek walks a second index forward from
 * the cursor without moving it, and every NextToken resets that peek index to the cursor.
 */
using System.Collections.Generic;
using System.IO;

namespace BRITEZA.XTrend.FS.Core
{
    public enum SupportedLanguage { FS, IDX }

    /// <summary>Token kinds. EOL is the kind of the '.' that joins a namespace and a name.</summary>
    public enum TokenType
    {
        EOF, EOL, Identifier, Number, String, BoolAnd, BoolOr,
        Namespace, NickName, Comment, Param,
        Colon, Assign, Semicolon, Comma, LParen, RParen,
        Plus, Minus, Times, Div,
        /// <summary>
        /// Greater through NotEqual stay together and in this order, because the parser treats
        /// every kind between them as a comparison.
        /// </summary>
        Greater, Less, GreaterEqual, LessEqual, Equal, NotEqual,
        /// <summary>
        /// The kind of any character that matches no operator; its val is that one character.
        /// </summary>
        Invalid
    }

    /// <summary>
    /// val holds the upper-cased name, the digits of a number, a string without its quotes, or the
    /// operator text; line and col both start at 1.
    /// </summary>
    public class Token
    {
        public TokenType kind;
        public string val;
        public int line;
        public int col;
        /// <summary>Offset of the token's first character in the text.</summary>
        public int pos;
    }

    public interface ILexer
    {
        Token NextToken();
        Token CurrentToken { get; }
        Token LastToken { get; }
        void StartPeek();
        Token Peek();
    }

    /// <summary>
    /// Reads the whole text into tokens at once. Identifiers and keywords are upper-cased; a
    /// string's value is the text between its quotes. Comments are { ... } and // to the line end.
    /// </summary>
    public class Lexer : ILexer
    {
        /// <summary>
        /// Looked up after upper-casing, so namespace, Namespace and NAMESPACE all give Namespace;
        /// AND and OR give the same kinds as the &amp;&amp;/&amp; and ||/| operators.
        /// </summary>
        static readonly Dictionary<string, TokenType> keywords = new Dictionary<string, TokenType>
        {
            { "NAMESPACE", TokenType.Namespace },
            { "NICKNAME", TokenType.NickName },
            { "COMMENT", TokenType.Comment },
            { "PARAM", TokenType.Param },
            { "AND", TokenType.BoolAnd },
            { "OR", TokenType.BoolOr }
        };

        /// <summary>
        /// Two-character entries are tried before one-character ones, so ':=' becomes a single
        /// Assign rather than Colon followed by Equal.
        /// </summary>
        static readonly Dictionary<string, TokenType> operators = new Dictionary<string, TokenType>
        {
            { ":=", TokenType.Assign }, { ">=", TokenType.GreaterEqual }, { "<=", TokenType.LessEqual },
            { "<>", TokenType.NotEqual }, { "&&", TokenType.BoolAnd }, { "||", TokenType.BoolOr },
            { ":", TokenType.Colon }, { ";", TokenType.Semicolon }, { ",", TokenType.Comma },
            { "(", TokenType.LParen }, { ")", TokenType.RParen }, { "+", TokenType.Plus },
            { "-", TokenType.Minus }, { "*", TokenType.Times }, { "/", TokenType.Div },
            { ">", TokenType.Greater }, { "<", TokenType.Less }, { "=", TokenType.Equal },
            { "&", TokenType.BoolAnd }, { "|", TokenType.BoolOr }, { ".", TokenType.EOL }
        };

        /// <summary>
        /// Filled once by Scan in the constructor; its last entry is the EOF token.
        /// </summary>
        List<Token> tokens = new List<Token>();
        /// <summary>
        /// Stays -1 until the first NextToken, so CurrentToken is null before then.
        /// </summary>
        int index = -1;
        int peekIndex = -1;

        string text;
        /// <summary>
        /// The scan offset and the line and column of that offset, kept in step by Advance.
        /// </summary>
        int pos = 0;
        int line = 1;
        int col = 1;

        public Lexer(TextReader reader)
        {
            // The whole reader is consumed here, and Scan tokenises all of it before any token is
            // handed out.
            text = reader.ReadToEnd();
            Scan();
        }

        /// <summary>The text being read.</summary>
        public string Text
        {
            get { return text; }
        }

        public Token CurrentToken
        {
            get { return index >= 0 ? tokens[index] : null; }
        }

        public Token LastToken
        {
            get { return index >= 1 ? tokens[index - 1] : null; }
        }

        /// <summary>Moves to the next token; at the end it stays on EOF.</summary>
        public Token NextToken()
        {
            // On the last token (EOF) the index stays put, so repeated calls keep returning EOF.
            if (index < tokens.Count - 1)
                index++;
            peekIndex = index;
            return tokens[index];
        }

        /// <summary>Peek starts again from the token after the current one.</summary>
        public void StartPeek()
        {
            peekIndex = index;
        }

        public Token Peek()
        {
            if (peekIndex < tokens.Count - 1)
                peekIndex++;
            return tokens[peekIndex];
        }

        void Advance()
        {
            // A newline starts a new line at column 1; every other character, tabs included,
            // counts as one column.
            if (text[pos] == '\n')
            {
                line++;
                col = 1;
            }
            else
                col++;
            pos++;
        }

        bool At(string s)
        {
            return string.CompareOrdinal(text, pos, s, 0, s.Length) == 0;
        }

        void SkipBlanks()
        {
            while (pos < text.Length)
            {
                if (char.IsWhiteSpace(text[pos]))
                    Advance();
                else if (text[pos] == '{')
                {
                    // An unclosed '{' comment runs to the end of the text.
                    while (pos < text.Length && text[pos] != '}')
                        Advance();
                    if (pos < text.Length)
                        Advance();
                }
                else if (At("//"))
                {
                    // The newline itself is left for the whitespace branch, so Advance counts the
                    // new line.
                    while (pos < text.Length && text[pos] != '\n')
                        Advance();
                }
                else
                    break;
            }
        }

        void Scan()
        {
            while (true)
            {
                SkipBlanks();
                Token t = new Token();
                // The position is taken after blanks and comments, so it marks the token's first
                // character; for EOF it is the end of the text.
                t.line = line;
                t.col = col;
                t.pos = pos;
                tokens.Add(t);
                if (pos >= text.Length)
                {
                    t.kind = TokenType.EOF;
                    t.val = "";
                    return;
                }
                char c = text[pos];
                if (char.IsLetter(c) || c == '_')
                {
                    while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
                        Advance();
                    t.val = text.Substring(t.pos, pos - t.pos).ToUpper();
                    // TryGetValue sets kind to its default on a miss, which is why Identifier is
                    // assigned explicitly.
                    if (!keywords.TryGetValue(t.val, out t.kind))
                        t.kind = TokenType.Identifier;
                }
                else if (char.IsDigit(c))
                {
                    while (pos < text.Length && char.IsDigit(text[pos]))
                        Advance();
                    // A '.' belongs to a number only when a digit follows it: '12.5' is one
                    // Number, while in '12.' the '.' becomes its own EOL token.
                    if (pos + 1 < text.Length && text[pos] == '.' && char.IsDigit(text[pos + 1]))
                    {
                        Advance();
                        while (pos < text.Length && char.IsDigit(text[pos]))
                            Advance();
                    }
                    t.kind = TokenType.Number;
                    t.val = text.Substring(t.pos, pos - t.pos);
                }
                else if (c == '\'')
                {
                    // There is no escape: the string ends at the next quote, and an unclosed
                    // string takes the rest of the text.
                    Advance();
                    while (pos < text.Length && text[pos] != '\'')
                        Advance();
                    t.kind = TokenType.String;
                    t.val = text.Substring(t.pos + 1, pos - t.pos - 1);
                    if (pos < text.Length)
                        Advance();
                }
                else
                {
                    // Two characters are tried first when two remain; for example, '>5' tries
                    // '>5', finds no such entry, and falls back to '>'.
                    string op = pos + 1 < text.Length ? text.Substring(pos, 2) : "";
                    if (!operators.ContainsKey(op))
                        op = text.Substring(pos, 1);
                    // An unknown character such as '#' becomes an Invalid token with val '#', and
                    // it is still consumed, so the scan always moves on.
                    if (!operators.TryGetValue(op, out t.kind))
                        t.kind = TokenType.Invalid;
                    t.val = op;
                    for (int i = 0; i < op.Length; i++)
                        Advance();
                }
            }
        }
    }
}
