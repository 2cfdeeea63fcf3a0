/*
 * Tests the formula accessor against FakeServer, an in-memory data server. Init points a new
 * accessor at the server and loads its formula files. The first test checks evaluated series and
 * single values, with defaults, overridden parameters, references between namespaces, loops and
 * unknown names. The second test checks loading custom files from the system/FS folder, refusing
 * an import into a system namespace, and the replace rule when custom and system files are saved.
 * The indicator lists both tests check are static, in Globals, so each Init reloads shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.FS.Core;
using Xunit;

namespace FS.Tests
{
    /// <summary>A data server that holds formula files and solutions in lists and records what is saved.</summary>
    class FakeServer : IDBYFactory, ISchemaNodeAnalyse
    {
        /// <summary>
        /// Files is what GetIndexFiles hands out. Saved collects each SaveIndexFile argument.
        /// </summary>
        public List<IndexFileInfo> Files = new List<IndexFileInfo>();
        public List<IndexFileInfo> Saved = new List<IndexFileInfo>();
        public List<SLNFileInfo> Solutions = new List<SLNFileInfo>();

        /// <summary>
        /// Sets only ns and content and leaves indexs empty, so the accessor has to read the
        /// indicator names from the content.
        /// </summary>
        public void Add(string ns, string content)
        {
            IndexFileInfo f = new IndexFileInfo();
            f.ns = ns;
            f.content = content;
            Files.Add(f);
        }

        /// <summary>
        /// The members the tests never reach throw. GetSchemaNodeAnalyse returns the fake itself.
        /// </summary>
        public ISchemaSelector GetSchemaSelector() { throw new NotImplementedException(); }
        public ISchemaNodeAnalyse GetSchemaNodeAnalyse() { return this; }
        public List<IndexGroup> GetIndexGroup() { throw new NotImplementedException(); }
        public void AddIndexGroup(IndexGroup group) { throw new NotImplementedException(); }
        public void UpdateIndexGroup(IndexGroup group) { throw new NotImplementedException(); }
        public void DeleteIndexGroup(string nodeId) { throw new NotImplementedException(); }
        public void DeleteIndex(string ns) { throw new NotImplementedException(); }
        public List<SLNFileInfo> GetSolutionLib() { return Solutions; }
        /// <summary>
        /// Returns a copy, so a change the accessor makes to the list it gets cannot reach Files.
        /// </summary>
        public List<IndexFileInfo> GetIndexFiles() { return new List<IndexFileInfo>(Files); }
        /// <summary>
        /// Only records the file. Files stays as it was, so a later Init still loads the original
        /// system files.
        /// </summary>
        public void SaveIndexFile(IndexFileInfo file) { Saved.Add(file); }
    }

    public class AccessorTests
    {
        /// <summary>
        /// Each call builds a new accessor but reloads the same static lists in Globals.
        /// </summary>
        static IAccessor Init(FakeServer server)
        {
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            accessor.DBYFactory = server;
            accessor.InitIdxFiles();
            return accessor;
        }

        /// <summary>
        /// Each result is a boxed double, one per day, oldest first.
        /// </summary>
        static List<double> Values(List<object> results)
        {
            return results.ConvertAll(o => (double)o);
        }

        [Fact]
        public void ResultsWithDefaultsParametersAndOtherNamespaces()
        {
            TestEnv.Fresh();
            FakeServer server = new FakeServer();
            // BB is added before AA and still resolves AA.M1. AA comes as two files, M1 in one and
            // L in the other, and both answer under AA.
            server.Add("BB", "NAMESPACE BB; PARAM K = 3; X: AA.M1 + AA.M1(K); Y: X(2);");
            server.Add("AA", "NAMESPACE AA; PARAM N = 2; M1: MA(CLOSE,N);");
            server.Add("LP", "NAMESPACE LP; A: A(1); B: AA.L+1;");
            server.Add("AA", "NAMESPACE AA; L: LP.B;");
            IAccessor accessor = Init(server);
            // With the default N=2, M1 is the mean of two closes: day 1 (1+3)/2=2, day 3
            // (2+6)/2=4, and day 0 is NaN for lack of history.
            accessor.SetDataInterface(new Bars(new double[] { 1, 3, 2, 6, 4 }, new double[] { 2, 2, 3, 4, 5 }));
            double n = double.NaN;
            ReturnType type = ReturnType.Single;
            CoreTests.Same(new[] { n, 2, 2.5, 4, 5 }, Values(accessor.GetResultsFromIdx("AA", "M1", 0, null, ref type)), "defaults");
            Assert.Equal(ReturnType.List, type);
            // N=3 overrides the default: day 2 is (1+3+2)/3=2 and day 3 is (3+2+6)/3=11/3.
            CoreTests.Same(new[] { n, n, 2, 11.0 / 3, 4 }, Values(accessor.GetResultsFromIdx("AA", "M1", 0, new List<double> { 3 }, ref type)), "N=3");
            // X adds M1 at N=2 and M1 at K=3: day 2 is 2.5+2=4.5 and day 3 is 4+11/3=23/3.
            CoreTests.Same(new[] { n, n, 4.5, 23.0 / 3, 9 }, Values(accessor.GetResultsFromIdx("BB", "X", 0, null, ref type)), "AA.M1+AA.M1(K)");
            // With K=2 both terms are M1 at N=2, so each day doubles: 2,2.5,4,5 become 4,5,8,10.
            CoreTests.Same(new[] { n, 4, 5, 8, 10 }, Values(accessor.GetResultsFromIdx("BB", "X", 0, new List<double> { 2 }, ref type)), "K=2");
            CoreTests.Same(new[] { n, 4, 5, 8, 10 }, Values(accessor.GetResultsFromIdx("BB", "Y", 0, null, ref type)), "X(2)");
            // The single index counts back from the last day: 0 gives day 4 (5), 1 gives day 3
            // (4). Indexes 5 and -1 fall outside the five days and give NaN. The type is set to
            // Single.
            Assert.Equal(5.0, accessor.GetResultFromIdx_Single("AA", "M1", 0, null, ref type));
            Assert.Equal(ReturnType.Single, type);
            Assert.Equal(4.0, accessor.GetResultFromIdx_Single("AA", "M1", 1, null, ref type));
            Assert.Equal(double.NaN, accessor.GetResultFromIdx_Single("AA", "M1", 5, null, ref type));
            Assert.Equal(double.NaN, accessor.GetResultFromIdx_Single("AA", "M1", -1, null, ref type));
            // Loops, in a namespace and across two, are NaN where they loop back.
            Assert.Equal(double.NaN, accessor.GetResultFromIdx_Single("LP", "A", 0, null, ref type));
            Assert.Equal(double.NaN, accessor.GetResultFromIdx_Single("LP", "B", 0, null, ref type));
            // An unknown namespace or indicator gives null, unlike a loop, which gives NaN.
            Assert.Null(accessor.GetResultsFromIdx("ZZ", "M1", 0, null, ref type));
            Assert.Null(accessor.GetResultsFromIdx("AA", "ZZ", 0, null, ref type));
            Assert.Null(accessor.GetResultFromIdx_Single("AA", "ZZ", 0, null, ref type));
        }

        [Fact]
        public void InitImportAndSaveReplaceRule()
        {
            // Fresh gives a scratch directory for bad.fs. Custom files live under system/FS and
            // are named namespace.first-indicator.fs.
            string dir = TestEnv.Fresh();
            string fsDir = Path.Combine("system", "FS");
            Directory.CreateDirectory(fsDir);
            File.WriteAllText(Path.Combine(fsDir, "CU.P.fs"), "P: CLOSE; Q: OPEN;");
            FakeServer server = new FakeServer();
            server.Add("SY", "NAMESPACE SY; S1: 1;");
            // After two loads each list still has one entry, so a load replaces the lists rather
            // than appending to them.
            Init(server);
            IAccessor accessor = Init(server);
            Assert.Single(Globals.SystemIndexList);
            Assert.Single(Globals.CustomIndexList);
            Assert.Equal("CU", Globals.CustomIndexList[0].ns);
            Assert.Equal(new[] { "P", "Q" }, accessor.GetIdxFromNamespace("CU"));
            Assert.Empty(accessor.GetIdxFromNamespace("NONE"));

            // A file that takes a system namespace changes nothing.
            string bad = Path.Combine(dir, "bad.fs");
            File.WriteAllText(bad, "NAMESPACE SY; S1: 2;");
            // The import returns null and writes no file, because SY belongs to a system file.
            using (FileStream stream = File.OpenRead(bad))
                Assert.Null(accessor.ImportIDXFile(stream, bad));
            Assert.Single(Globals.CustomIndexList);
            Assert.Equal(new[] { "P", "Q" }, accessor.GetIdxFromNamespace("CU"));
            Assert.Single(Directory.GetFiles(fsDir));

            // A saved file replaces the namespace's file that shares an indicator with it.
            IndexFileInfo file = new IndexFileInfo();
            file.ns = "CU";
            file.content = "R: 1; Q: 2;";
            // The new file shares Q with CU.P.fs, so that file goes. The new one is stored as
            // CU.R.fs after its first indicator. P is gone and the names come back sorted.
            accessor.SaveIdxFile(file, false);
            Assert.False(File.Exists(Path.Combine(fsDir, "CU.P.fs")));
            Assert.True(File.Exists(Path.Combine(fsDir, "CU.R.fs")));
            Assert.Equal(new[] { "Q", "R" }, accessor.GetIdxFromNamespace("CU"));
            file = new IndexFileInfo();
            file.ns = "CU";
            file.content = "T: 3;";
            // T shares no indicator with the stored file, so both files stay.
            accessor.SaveIdxFile(file, false);
            Assert.Equal(new[] { "Q", "R", "T" }, accessor.GetIdxFromNamespace("CU"));

            file = new IndexFileInfo();
            file.content = "NAMESPACE SY; S1: 2; S2: 3;";
            // ns is left unset, so namespace and indicators come from the content. The SY entry
            // holding S1 is replaced, and the server gets exactly one save.
            accessor.SaveIdxFile(file, true);
            Assert.Equal(new[] { "S1", "S2" }, Assert.Single(server.Saved).indexs);
            Assert.Equal(new[] { "S1", "S2" }, Assert.Single(Globals.SystemIndexList).indexs);
            Assert.Equal(new[] { "S1", "S2" }, accessor.GetIdxFromNamespace("SY"));

            // What was stored loads again.
            Init(server);
            Assert.Equal(2, Globals.CustomIndexList.Count);
            Assert.Equal(new[] { "Q", "R", "T" }, accessor.GetIdxFromNamespace("CU"));
        }
    }
}
