/*
 * Tests the FS parser and evaluator. Parse runs the parser on a text, filling its header fields,
 * its error list and Globals.SymTable with the file's indicators; Node and Same are helpers built
 * on it. The tests cover operator precedence and printing, the header and parameter lists, error
 * positions and recovery, the solution tree built from and joined back into an expression, and the
 * values of every function in Globals.FunctionSet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;
using Xunit;

namespace FS.Tests
{
    /// <summary>Daily bars made by hand.</summary>
    class Bars : IFinanceScript
    {
        public Dictionary<string, double[]> Series = new Dictionary<string, double[]>();

        public Bars(double[] close, double[] open)
        {
            Series["CLOSE"] = close;
            Series["OPEN"] = open;
        }

        public double[] GetSeries(string field)
        {
            // Only CLOSE and OPEN exist here. Any other field throws KeyNotFoundException from the
            // dictionary.
            return Series[field];
        }
    }

    public class CoreTests
    {
        internal static IParser Parse(string text)
        {
            IParser p = ParserFactory.CreateParser(SupportedLanguage.FS, new StringReader(text));
            p.Parse();
            return p;
        }

        /// <summary>The expression as the indicator A of a file.</summary>
        static Expression Node(string expr)
        {
            IParser p = Parse("A: " + expr + ";");
            Assert.Equal(0, p.Errors.count);
            // The key checks in later tests show that SymTable holds only the last parsed file's
            // indicators, so A is the one just parsed.
            return Globals.SymTable["A"].Node;
        }

        internal static void Same(double[] expected, IList<double> actual, string what)
        {
            Assert.True(expected.Length == actual.Count, what + ": " + actual.Count + " days");
            for (int i = 0; i < expected.Length; i++)
            {
                // NaN never equals NaN, so it is matched with IsNaN. Other values allow 1e-9 for
                // fractions such as 11/3.
                bool ok = double.IsNaN(expected[i]) ? double.IsNaN(actual[i]) : Math.Abs(expected[i] - actual[i]) < 1e-9;
                Assert.True(ok, what + " day " + i + ": " + actual[i] + " not " + expected[i]);
            }
        }

        [Fact]
        public void PrecedenceAndTextRoundTrip()
        {
            // Close and open are both 1, so CLOSE>=OPEN AND CLOSE<=2 is true, which gives 1.
            Bars one = new Bars(new double[] { 1 }, new double[] { 1 });
            // expression, value, text given back
            object[][] cases =
            {
                new object[] { "-2*3+4", -2.0, "-2*3+4" },
                new object[] { "(1+2)*3", 9.0, "(1+2)*3" },
                new object[] { "10-(4-3)", 9.0, "10-(4-3)" },
                new object[] { "(10-4)-3", 3.0, "10-4-3" },
                new object[] { "8/4/2", 1.0, "8/4/2" },
                new object[] { "-(1+2)", -3.0, "-(1+2)" },
                new object[] { "1+1>1", 1.0, "1+1>1" },
                new object[] { "1 | 0 && 0", 1.0, "1 OR 0 AND 0" },
                new object[] { "(1 OR 0) AND 0", 0.0, "(1 OR 0) AND 0" },
                new object[] { "2>1=1 AND 2<>3", 1.0, "2>1=1 AND 2<>3" },
                new object[] { "close>=open and CLOSE<=2", 1.0, "CLOSE>=OPEN AND CLOSE<=2" },
                new object[] { "MAX(1,2)*-MIN(3,4)", -6.0, "MAX(1,2)*-MIN(3,4)" },
            };
            // Each case checks the value on day 0, the printed text, and that reparsing the
            // printed text prints it again. AND binds tighter than OR, so 1 OR 0 AND 0 is 1 OR (0
            // AND 0)=1. Brackets that left association makes redundant are dropped, as in 10-4-3.
            foreach (object[] c in cases)
            {
                Expression e = Node((string)c[0]);
                Assert.Equal((double)c[1], Globals.SymTable["A"].Evaluate(one, null, null)[0]);
                Assert.Equal((string)c[2], e.ToString());
                Assert.Equal(e.ToString(), Node(e.ToString()).ToString());
            }
            // A variable used later is inlined, in brackets where it needs them.
            Parse("X := 1+2; A: X*3; B: A-X;");
            Assert.Equal("(1+2)*3-(1+2)", Globals.SymTable["B"].Node.ToString());
        }

        [Fact]
        public void ParametersAndHeader()
        {
            string text = "NAMESPACE ns; NICKNAME '均线'; COMMENT 'c';\r\nPARAM N = 5, '天数';\r\nPARAM M = -2;\r\n"
                + "{ body } X := CLOSE*k; A: MA(X,N)+P; B: A+M+K+OTHER.I+OTHER.J(Q);";
            // OTHER is registered only during this parse so that OTHER.I and OTHER.J resolve. It
            // is removed so other tests do not see it.
            Globals.NsToIDXTable["OTHER"] = new SortedDictionary<string, FileContent> { { "I", null }, { "J", null } };
            IParser p = Parse(text);
            Globals.NsToIDXTable.Remove("OTHER");
            Assert.Equal(0, p.Errors.count);
            Assert.Equal("NS", p.Namespace);
            Assert.Equal("均线", p.NickName);
            Assert.Equal("c", p.Comment);
            // Declared parameters come first. K, P and Q are used but not declared, so they are
            // added in order of first use, with default 0 and an empty note; lowercase k is read
            // as K.
            Assert.Equal(new[] { "N", "M", "K", "P", "Q" }, p.Parameters);
            Assert.Equal(new[] { "5", "-2", "0", "0", "0" }, p.ParaDefaults);
            Assert.Equal(new[] { "天数", "", "", "", "" }, p.ParaNotes);
            Assert.Equal(new[] { "X" }, p.Variables);
            Assert.Equal(new[] { "A", "B" }, p.Indicators);
            // BodyStart points just past the header, at the braced text, which no printed node
            // contains.
            Assert.StartsWith("{ body } X :=", text.Substring(p.BodyStart));
            // The variable X is not a key, because it is inlined into the indicators.
            Assert.Equal(new[] { "A", "B" }, Globals.SymTable.Keys);
            FileContent b = Globals.SymTable["B"];
            Assert.Equal(p.Parameters, b.ParaList);
            Assert.Equal(new double[] { 5, -2, 0, 0, 0 }, b.ParaDefaults);
            Assert.Equal("MA(CLOSE*K,N)+P+M+K+OTHER.I+OTHER.J(Q)", b.Node.ToString());
        }

        [Fact]
        public void ErrorsKeepTheRest()
        {
            // The error positions are 1-based: ';' after "1+" (1,6), MA with one argument (2,4),
            // the missing ')' (3,10), NAMESPACE after the body (5,1), the second D (6,1), '#'
            // (7,6) and the cut-off MA (9,4).
            IParser p = Parse("A: 1+;\nB: MA(CLOSE);\n  C := (2;\nD: CLOSE;\nNAMESPACE X;\nD: OPEN;\nE: 1 # 2;\nF: -1;\nG: MA");
            int[][] where = { new[] { 1, 6 }, new[] { 2, 4 }, new[] { 3, 10 }, new[] { 5, 1 }, new[] { 6, 1 }, new[] { 7, 6 }, new[] { 9, 4 } };
            Assert.Equal(where.Length, p.Errors.count);
            for (int i = 0; i < where.Length; i++)
            {
                Assert.Equal(where[i][0], p.Errors.list[i].line);
                Assert.Equal(where[i][1], p.Errors.list[i].col);
                Assert.NotEmpty(p.Errors.list[i].msg);
            }
            Assert.Contains("第3行第10列", p.Errors.ToString());
            // Only the indicators without errors survive, and the late NAMESPACE is ignored.
            Assert.Equal(new[] { "D", "F" }, p.Indicators);
            Assert.Equal(new[] { "D", "F" }, Globals.SymTable.Keys);
            Assert.Equal("", p.Namespace);
            // A call, or NS.NAME of a loaded NS, must name an indicator; B is the file's own.
            Globals.NsToIDXTable["Q"] = new SortedDictionary<string, FileContent>();
            p = Parse("NAMESPACE Q; A: MAA(CLOSE,5)+Q.NOPE+B(1)+Q.B+NOPE.B; B: 1;");
            Globals.NsToIDXTable.Remove("Q");
            Assert.Equal("第1行第17列: 未知的函数或指标: MAA\r\n第1行第30列: 未知的指标: Q.NOPE\r\n第1行第46列: 未知的指标: NOPE.B\r\n", p.Errors.ToString());
        }

        [Fact]
        public void SolutionTreeRoundTrip()
        {
            FakeServer server = new FakeServer();
            SLNFileInfo sln = new SLNFileInfo();
            sln.nodeid = "1";
            sln.content = "S1: close>open AND VOL>MA(VOL,5) OR CLOSE>REF(CLOSE,1) OR CROSS(CLOSE,OPEN);";
            server.Solutions.Add(sln);
            SLNManage manage = new SLNManage(server);
            manage.LoadSLNFileInfo();
            SLNNODE tree = manage.CreateEditorTree("1");
            // AND binds tighter, so the root is the OR of three operands.
            Assert.Equal("或", tree.tree_node.Text);
            new Traversal().joinToString(tree);
            // Each OR operand is bracketed, and inside the AND each condition is too.
            Assert.Equal("((CLOSE>OPEN)&(VOL>MA(VOL,5)))|(CLOSE>REF(CLOSE,1))|(CROSS(CLOSE,OPEN))", tree.expressions);
            // Substring(4) strips "S1: ". Both texts must parse to the same tree.
            string first = Node(sln.content.ToUpper().Substring(4).TrimEnd(';')).ToString();
            Assert.Equal(first, Node(tree.expressions).ToString());

            // Deleting a condition that holds others takes it and what it holds.
            new Traversal().delNodes(tree, tree.tree_node.Nodes[0]);
            new Traversal().joinToString(tree);
            Assert.Equal("(CLOSE>REF(CLOSE,1))|(CROSS(CLOSE,OPEN))", tree.expressions);
            Assert.Equal(2, tree.tree_node.Nodes.Count);

            // A new solution named like one in its folder gets its own id, in its target too.
            TestEnv.Fresh();
            SLNManage schema = new SLNManage(new RemotingService(CustomConfig.RemotingURI));
            schema.LoadSchema();
            SchemaNode twin = schema.addLeafNodeManage(schema.rootTreeNodes[0], "放量上涨");
            Assert.Equal("XG.放量上涨1", twin.NodeId);
            Assert.Equal("Invest,XG.放量上涨1", twin.TargetParameter);
        }

        [Fact]
        public void BuiltInFunctions()
        {
            double n = double.NaN;
            Bars bars = new Bars(new double[] { 1, 3, 2, 6, 4 }, new double[] { 2, 2, 3, 4, 5 });
            // EMA uses weight 2/(3+1)=0.5: 0.5·3+0.5·1=2. SMA(C,3,1) is (C+2·prev)/3: (3+2)/3=5/3.
            // DMA is 0.25·C+0.75·prev: 0.25·3+0.75=1.5. WMA(C,3) weights 1,2,3: (1+6+6)/6=13/6. An
            // N of 0 runs from the first day. INTEGER(-2.7) is -2.
            Dictionary<string, double[]> cases = new Dictionary<string, double[]>
            {
                { "ABS(C-O)", new double[] { 1, 1, 1, 2, 1 } },
                { "MAX(C,O)", new double[] { 2, 3, 3, 6, 5 } },
                { "MIN(C,O)", new double[] { 1, 2, 2, 4, 4 } },
                { "MOD(C,4)", new double[] { 1, 3, 2, 2, 0 } },
                { "POWER(C,2)", new double[] { 1, 9, 4, 36, 16 } },
                { "SQRT(C*C)+EXP(0)+LN(EXP(2))+LOG(1000)", new double[] { 7, 9, 8, 12, 10 } },
                { "SGN(C-O)", new double[] { -1, 1, -1, 1, -1 } },
                { "INTEGER(C/4)+INTEGER(-2.7)", new double[] { -2, -2, -2, -1, -1 } },
                { "SIN(0)+COS(0)+TAN(0)", new double[] { 1, 1, 1, 1, 1 } },
                { "MA(C,3)", new double[] { n, n, 2, 11.0 / 3, 4 } },
                { "EMA(C,3)", new double[] { 1, 2, 2, 4, 4 } },
                { "SMA(C,3,1)", new double[] { 1, 5.0 / 3, 16.0 / 9, 86.0 / 27, 280.0 / 81 } },
                { "DMA(C,0.25)", new double[] { 1, 1.5, 1.625, 2.71875, 3.0390625 } },
                { "WMA(C,3)", new double[] { n, n, 13.0 / 6, 25.0 / 6, 13.0 / 3 } },
                { "REF(C,2)", new double[] { n, n, 1, 3, 2 } },
                { "REF(C,-1)", new double[] { 3, 2, 6, 4, n } },
                { "HHV(C,3)", new double[] { n, n, 3, 6, 6 } },
                { "HHV(C,0)", new double[] { 1, 3, 3, 6, 6 } },
                { "LLV(C,3)", new double[] { n, n, 1, 2, 2 } },
                { "SUM(C,2)", new double[] { n, 4, 5, 8, 10 } },
                { "SUM(C,0)", new double[] { 1, 4, 6, 12, 16 } },
                { "SUM(REF(C,1),0)", new double[] { n, 1, 4, 6, 12 } },
                { "COUNT(C>2,3)", new double[] { n, n, 1, 2, 2 } },
                { "CROSS(C,O)", new double[] { n, 1, 0, 1, 0 } },
                { "STD(C,3)", new double[] { n, n, 1, Math.Sqrt(13.0 / 3), 2 } },
                { "STDP(C,3)", new double[] { n, n, Math.Sqrt(2.0 / 3), Math.Sqrt(26.0 / 9), Math.Sqrt(8.0 / 3) } },
                { "VARP(C,3)", new double[] { n, n, 2.0 / 3, 26.0 / 9, 8.0 / 3 } },
                { "AVEDEV(C,3)", new double[] { n, n, 2.0 / 3, 14.0 / 9, 4.0 / 3 } },
                { "DEVSQ(C,3)", new double[] { n, n, 2, 26.0 / 3, 8 } },
                { "SLOPE(C,3)", new double[] { n, n, 0.5, 1.5, 1 } },
                { "CHOOSE(C>O,C,O)", new double[] { 2, 3, 3, 6, 5 } },
            };
            foreach (KeyValuePair<string, double[]> c in cases)
            {
                // C and O are variables inlined into A, so the cases can write C and O for CLOSE
                // and OPEN.
                Parse("C := CLOSE; O := OPEN; A: " + c.Key + ";");
                Same(c.Value, Globals.SymTable["A"].Evaluate(bars, null, null), c.Key);
            }
            // Every function in FunctionSet must appear in some case key as its name followed by
            // '(', so adding a function needs a case here.
            foreach (string name in Globals.FunctionSet)
                Assert.Contains(cases.Keys, k => k.Contains(name + "("));
        }
    }
}
