/*
 * Parses one formula file into expression trees plus a description of its header. Parse reads
 * statements until EOF. NAMESPACE, NICKNAME, COMMENT and PARAM go to ParseHeader and must come
 * first. Every other statement goes to ParseStatement, which defines a variable (NAME:=expr;) or
 * an indicator (NAME:expr;) through a precedence chain that runs from ParseOr down to ParsePrimary
 * and ParseName. Only after the whole file is read does Parse give each indicator the file's
 * parameters and check the recorded references against the file's indicators and
 * Globals.NsToIDXTable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace BRITEZA.XTrend.FS.Core
{
    /// <summary>
    /// line and col come from the token the error was reported at, counted from 1 as the Lexer
    /// counts them.
    /// </summary>
    public class ParseError
    {
        public int line;
        public int col;
        public string msg;
    }

    public class Errors
    {
        public List<ParseError> list = new List<ParseError>();
        public int count { get { return list.Count; } }

        /// <summary>One line per error: where it is and what it is.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ParseError e in list)
                sb.Append("第" + e.line + "行第" + e.col + "列: " + e.msg + "\r\n");
            return sb.ToString();
        }
    }

    /// <summary>Parses one formula file; the header and name lists describe the last Parse.</summary>
    public interface IParser
    {
        /// <summary>
        /// Fills the header values, the name lists and Errors, and refills Globals.SymTable.
        /// </summary>
        void Parse();
        Errors Errors { get; }
        string Namespace { get; }
        string NickName { get; }
        string Comment { get; }
        /// <summary>Declared and detected parameters, in order of appearance.</summary>
        List<string> Parameters { get; }
        /// <summary>Default of each parameter as written ("0" when not declared).</summary>
        List<string> ParaDefaults { get; }
        /// <summary>Note of each parameter ("" when none).</summary>
        List<string> ParaNotes { get; }
        /// <summary>
        /// Names defined with ':=', in file order; a definition whose name was rejected is left
        /// out.
        /// </summary>
        List<string> Variables { get; }
        /// <summary>
        /// Names defined with ':', in file order; each one also has an entry in Globals.SymTable.
        /// </summary>
        List<string> Indicators { get; }
        /// <summary>Offset of the first statement after the header (with any comment before it).</summary>
        int BodyStart { get; }
        /// <summary>Names that other files hold (filled before Parse): an indicator taking one is an error.</summary>
        List<string> Taken { get; }
    }

    /// <summary>
    /// Both methods build a Lexer over the whole reader at once; CreateParser wraps it in a Parser
    /// whose Parse has not yet run.
    /// </summary>
    public static class ParserFactory
    {
        public static ILexer CreateLexer(SupportedLanguage language, TextReader reader)
        {
            return new Lexer(reader);
        }

        public static IParser CreateParser(SupportedLanguage language, TextReader reader)
        {
            return new Parser(new Lexer(reader));
        }
    }

    /// <summary>
    /// Recursive descent over a formula file. Each indicator goes into Globals.SymTable (emptied
    /// first). A faulty statement gives one error and is skipped to its ';'; the rest still parses.
    /// </summary>
    public class Parser : IParser
    {
        /// <summary>
        /// Carries no data: the error is already recorded when it is thrown, and Parse catches it
        /// only to skip to the next statement.
        /// </summary>
        class ParseException : Exception
        {
        }

        Lexer lexer;
        Errors errors = new Errors();
        string ns = "";
        string nickName = "";
        string comment = "";
        List<string> parameters = new List<string>();
        List<string> paraDefaults = new List<string>();
        List<string> paraNotes = new List<string>();
        List<string> variables = new List<string>();
        List<string> indicators = new List<string>();
        List<string> taken = new List<string>();
        /// <summary>
        /// Set by the first statement that is not a header; a header keyword after that point is an
        /// error.
        /// </summary>
        bool inBody = false;
        /// <summary>Offset just after the ';' of the last header statement.</summary>
        int headerEnd = 0;
        /// <summary>
        /// Computed at the end of Parse from headerEnd, which stays 0 when the file has no header.
        /// </summary>
        int bodyStart = 0;
        /// <summary>The expression of each variable and indicator defined so far.</summary>
        Dictionary<string, Expression> defined = new Dictionary<string, Expression>();
        /// <summary>Each NAME(args) and NS.NAME with its first token, checked once the file's indicators are known.</summary>
        List<KeyValuePair<Token, ReferenceExpression>> references = new List<KeyValuePair<Token, ReferenceExpression>>();

        public Parser(Lexer lexer)
        {
            this.lexer = lexer;
        }

        public Errors Errors { get { return errors; } }
        public string Namespace { get { return ns; } }
        public string NickName { get { return nickName; } }
        public string Comment { get { return comment; } }
        public List<string> Parameters { get { return parameters; } }
        public List<string> ParaDefaults { get { return paraDefaults; } }
        public List<string> ParaNotes { get { return paraNotes; } }
        public List<string> Variables { get { return variables; } }
        public List<string> Indicators { get { return indicators; } }
        public int BodyStart { get { return bodyStart; } }
        public List<string> Taken { get { return taken; } }

        Token Cur
        {
            get { return lexer.CurrentToken; }
        }

        public void Parse()
        {
            // SymTable is static and shared, so it is cleared first to keep a previously parsed
            // file's indicators out of this file's table.
            Globals.SymTable.Clear();
            // Moves from before the first token onto it; Cur is null until this call.
            lexer.NextToken();
            while (Cur.kind != TokenType.EOF)
            {
                try
                {
                    if (Cur.kind == TokenType.Namespace || Cur.kind == TokenType.NickName
                        || Cur.kind == TokenType.Comment || Cur.kind == TokenType.Param)
                    {
                        if (inBody)
                            throw Fail(Cur, "说明语句须写在公式之前");
                        ParseHeader();
                    }
                    else
                    {
                        inBody = true;
                        ParseStatement();
                    }
                }
                catch (ParseException)
                {
                    // Drops tokens up to the statement's ';' and then steps past it; at EOF,
                    // NextToken stays on EOF, so the outer loop ends. For example, in 'A:1 B:2;'
                    // the missing ';' is reported at B, and B is skipped along with A.
                    while (Cur.kind != TokenType.Semicolon && Cur.kind != TokenType.EOF)
                        lexer.NextToken();
                    lexer.NextToken();
                }
            }
            // The body starts after the header and the blanks after it; a comment there goes with the body.
            bodyStart = headerEnd;
            // With no header, headerEnd is 0, so this stops at the first non-blank character; a
            // '{' or '//' stops it too.
            while (bodyStart < lexer.Text.Length && char.IsWhiteSpace(lexer.Text[bodyStart]))
                bodyStart++;
            // Every indicator takes all the file's parameters, known only at the end.
            foreach (string name in indicators)
            {
                // Every name in indicators was added to SymTable in the same step, after SymTable
                // was cleared, so this lookup finds it.
                FileContent fc = Globals.SymTable[name];
                fc.ParaList.AddRange(parameters);
                foreach (string d in paraDefaults)
                    fc.ParaDefaults.Add(double.Parse(d, CultureInfo.InvariantCulture));
            }
            // A call names an indicator of the file or of its namespace, NS.NAME one of NS. Without
            // NAMESPACE (the editor's body alone) a call and a NAME of the file can't be told wrong.
            foreach (KeyValuePair<Token, ReferenceExpression> r in references)
            {
                SortedDictionary<string, FileContent> table;
                string target = r.Value.Ns ?? ns;
                // An indicator defined anywhere in the file satisfies a call, even a call written
                // before the definition.
                if ((target == ns || ns == "") && indicators.Contains(r.Value.Name))
                    continue;
                // With NAMESPACE A, B.X(1) is an error when B is missing from NsToIDXTable or its
                // table lacks X. In a file without NAMESPACE, FOO(1) is an error only when
                // NsToIDXTable has an "" entry that lacks FOO.
                if (Globals.NsToIDXTable.TryGetValue(target, out table) ? !table.ContainsKey(r.Value.Name) : target != "")
                    AddError(r.Key, r.Value.Ns == null ? "未知的函数或指标: " + r.Value.Name : "未知的指标: " + r.Value.Ns + "." + r.Value.Name);
            }
        }

        void AddError(Token t, string msg)
        {
            ParseError e = new ParseError();
            e.line = t.line;
            e.col = t.col;
            e.msg = msg;
            errors.list.Add(e);
        }

        /// <summary>
        /// Records the error and returns the exception, so callers write 'throw Fail(...)' and the
        /// compiler sees that the branch ends.
        /// </summary>
        Exception Fail(Token t, string msg)
        {
            AddError(t, msg);
            return new ParseException();
        }

        /// <summary>
        /// On a match, returns the token and moves past it; on a mismatch, throws without moving,
        /// so recovery starts at the offending token, which may itself be the ';'.
        /// </summary>
        Token Expect(TokenType kind, string msg)
        {
            Token t = Cur;
            if (t.kind != kind)
                throw Fail(t, msg);
            lexer.NextToken();
            return t;
        }

        void ParseHeader()
        {
            Token k = Cur;
            // The keyword is consumed before the switch, so each case starts on the keyword's
            // operand.
            lexer.NextToken();
            switch (k.kind)
            {
                case TokenType.Namespace:
                    ns = Expect(TokenType.Identifier, "缺少名称空间").val;
                    break;
                case TokenType.NickName:
                    nickName = Expect(TokenType.String, "缺少'名称'").val;
                    break;
                case TokenType.Comment:
                    comment = Expect(TokenType.String, "缺少'说明'").val;
                    break;
                // Only PARAM reaches this branch, because Parse calls ParseHeader for the four
                // header kinds alone.
                default:
                    Token p = Expect(TokenType.Identifier, "缺少参数名");
                    // At this point parameters holds only declared names, since no body statement,
                    // and so no detected parameter, can come before a header.
                    if (parameters.Contains(p.val) || Globals.FunctionSet.Contains(p.val) || Globals.SystemKeyWords.Contains(p.val))
                        throw Fail(p, "参数名重复: " + p.val);
                    Expect(TokenType.Equal, "缺少'='");
                    string def = "";
                    // A leading '-' is joined to the number text, since the default itself must be
                    // a Number token.
                    if (Cur.kind == TokenType.Minus)
                    {
                        def = "-";
                        lexer.NextToken();
                    }
                    def += Expect(TokenType.Number, "缺少参数的默认值").val;
                    string note = "";
                    if (Cur.kind == TokenType.Comma)
                    {
                        lexer.NextToken();
                        note = Expect(TokenType.String, "缺少'参数说明'").val;
                    }
                    // The three lists grow together, so one index gives a parameter's name,
                    // default and note.
                    parameters.Add(p.val);
                    paraDefaults.Add(def);
                    paraNotes.Add(note);
                    break;
            }
            headerEnd = Expect(TokenType.Semicolon, "缺少';'").pos + 1;
        }

        void ParseStatement()
        {
            Token name = Expect(TokenType.Identifier, "缺少指标名或变量名");
            // ':=' makes a variable; ':' makes an indicator.
            bool isVariable = Cur.kind == TokenType.Assign;
            if (!isVariable && Cur.kind != TokenType.Colon)
                throw Fail(Cur, "缺少':'或':='");
            lexer.NextToken();
            Expression e = ParseOr();
            // The expression and its ';' are read before the name is checked, so a bad name is
            // only recorded as an error and the statement is not skipped a second time.
            Expect(TokenType.Semicolon, "缺少';'");
            // For example, 'A: A+1;' first makes A a parameter while its own expression is parsed,
            // then fails here as a duplicate. taken applies only to indicators, so a variable may
            // reuse a name another file holds.
            if (Globals.FunctionSet.Contains(name.val) || Globals.SystemKeyWords.Contains(name.val)
                || parameters.Contains(name.val) || defined.ContainsKey(name.val) || (!isVariable && taken.Contains(name.val)))
            {
                AddError(name, "名称重复: " + name.val);
                return;
            }
            // Later statements that use this name get this same expression object back from
            // ParseName.
            defined[name.val] = e;
            if (isVariable)
                variables.Add(name.val);
            else
            {
                indicators.Add(name.val);
                FileContent fc = new FileContent();
                fc.Node = e;
                // The indicator's parameter lists stay empty until the end of Parse.
                Globals.SymTable[name.val] = fc;
            }
        }

        Expression Binary(Expression left, Expression right, Token op)
        {
            OpExpression e = new OpExpression();
            e.Op = op;
            e.Left = left;
            e.Right = right;
            return e;
        }

        /// <summary>
        /// Precedence runs from loosest to tightest: OR, AND, comparison, + and -, * and /, unary
        /// minus, then primaries. Each level loops, so operators of one level group to the left:
        /// 1-2-3 is (1-2)-3.
        /// </summary>
        Expression ParseOr()
        {
            Expression e = ParseAnd();
            while (Cur.kind == TokenType.BoolOr)
            {
                Token op = Cur;
                lexer.NextToken();
                e = Binary(e, ParseAnd(), op);
            }
            return e;
        }

        Expression ParseAnd()
        {
            Expression e = ParseCompare();
            while (Cur.kind == TokenType.BoolAnd)
            {
                Token op = Cur;
                lexer.NextToken();
                e = Binary(e, ParseCompare(), op);
            }
            return e;
        }

        Expression ParseCompare()
        {
            Expression e = ParseAdd();
            // Uses the enum range Greater..NotEqual; chained comparisons group left, so A>B>C is
            // (A>B)>C.
            while (Cur.kind >= TokenType.Greater && Cur.kind <= TokenType.NotEqual)
            {
                Token op = Cur;
                lexer.NextToken();
                e = Binary(e, ParseAdd(), op);
            }
            return e;
        }

        Expression ParseAdd()
        {
            Expression e = ParseMul();
            while (Cur.kind == TokenType.Plus || Cur.kind == TokenType.Minus)
            {
                Token op = Cur;
                lexer.NextToken();
                e = Binary(e, ParseMul(), op);
            }
            return e;
        }

        Expression ParseMul()
        {
            Expression e = ParseUnary();
            while (Cur.kind == TokenType.Times || Cur.kind == TokenType.Div)
            {
                Token op = Cur;
                lexer.NextToken();
                e = Binary(e, ParseUnary(), op);
            }
            return e;
        }

        Expression ParseUnary()
        {
            if (Cur.kind != TokenType.Minus)
                return ParsePrimary();
            lexer.NextToken();
            NegExpression e = new NegExpression();
            // Recursion lets '--X' nest two negations; minus binds tighter than *, so -A*B is
            // (-A)*B.
            e.Operand = ParseUnary();
            return e;
        }

        Expression ParsePrimary()
        {
            Token t = Cur;
            switch (t.kind)
            {
                case TokenType.Number:
                    {
                        lexer.NextToken();
                        NumberExpression e = new NumberExpression();
                        // Value is parsed with the invariant culture, while Text keeps the digits
                        // as written: '1.50' keeps its trailing zero while Value is 1.5.
                        e.Value = double.Parse(t.val, CultureInfo.InvariantCulture);
                        e.Text = t.val;
                        return e;
                    }
                case TokenType.String:
                    {
                        lexer.NextToken();
                        StringExpression e = new StringExpression();
                        e.Value = t.val;
                        return e;
                    }
                case TokenType.LParen:
                    {
                        lexer.NextToken();
                        Expression e = ParseOr();
                        Expect(TokenType.RParen, "缺少')'");
                        return e;
                    }
                case TokenType.Identifier:
                    lexer.NextToken();
                    return ParseName(t);
                // The text ended inside an expression.
                case TokenType.EOF:
                    throw Fail(t, "公式不完整");
                // Keywords, operators out of place and Invalid tokens all end up here.
                default:
                    throw Fail(t, "不应有的符号: " + t.val);
            }
        }

        /// <summary>What a name stands for, in this order: NS.NAME, a function, NAME(args) of the
        /// own namespace, a data field, an earlier variable or indicator, else a parameter.</summary>
        Expression ParseName(Token t)
        {
            // The token before '.' is the namespace, and parentheses after the name are optional.
            // The reference is checked at the end of Parse, with any error placed at the namespace
            // token.
            if (Cur.kind == TokenType.EOL)
            {
                lexer.NextToken();
                ReferenceExpression r = new ReferenceExpression();
                r.Ns = t.val;
                r.Name = Expect(TokenType.Identifier, "缺少指标名").val;
                if (Cur.kind == TokenType.LParen)
                    r.Args = ParseArgs();
                references.Add(new KeyValuePair<Token, ReferenceExpression>(t, r));
                return r;
            }
            if (Cur.kind == TokenType.LParen)
            {
                List<Expression> args = ParseArgs();
                int count;
                // A built-in needs exactly its listed argument count; one listed with 2 rejects
                // both one argument and three.
                if (Functions.ArgCounts.TryGetValue(t.val, out count))
                {
                    if (args.Count != count)
                        throw Fail(t, "函数" + t.val + "需要" + count + "个参数");
                    FunctionExpression f = new FunctionExpression();
                    f.Name = t.val;
                    f.Args = args;
                    return f;
                }
                // Any other NAME(args) is taken as an indicator of this file or its namespace, and
                // is checked at the end of Parse.
                ReferenceExpression r = new ReferenceExpression();
                r.Name = t.val;
                r.Args = args;
                references.Add(new KeyValuePair<Token, ReferenceExpression>(t, r));
                return r;
            }
            if (Globals.SystemKeyWords.Contains(t.val))
            {
                FieldExpression f = new FieldExpression();
                f.Name = t.val;
                return f;
            }
            Expression e;
            // Returns the defining expression itself rather than a reference, so the tree embeds
            // earlier definitions.
            if (defined.TryGetValue(t.val, out e))
                return e;
            // A built-in written without parentheses is an error rather than a new parameter.
            if (Globals.FunctionSet.Contains(t.val))
                throw Fail(t, "函数" + t.val + "缺少参数");
            // A name known nowhere becomes a parameter, added once with default "0" and note "",
            // in order of first use.
            if (!parameters.Contains(t.val))
            {
                parameters.Add(t.val);
                paraDefaults.Add("0");
                paraNotes.Add("");
            }
            ParamExpression p = new ParamExpression();
            p.Name = t.val;
            return p;
        }

        List<Expression> ParseArgs()
        {
            Expect(TokenType.LParen, "缺少'('");
            List<Expression> args = new List<Expression>();
            // '()' gives an empty list; each argument is a full expression, so commas inside
            // nested parentheses belong to the inner call.
            if (Cur.kind != TokenType.RParen)
            {
                args.Add(ParseOr());
                while (Cur.kind == TokenType.Comma)
                {
                    lexer.NextToken();
                    args.Add(ParseOr());
                }
            }
            Expect(TokenType.RParen, "缺少')'");
            return args;
        }
    }
}
