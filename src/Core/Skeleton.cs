// Placeholder signatures of the language core; each part moves to its own file when written.
using System;
using System.Collections.Generic;
using System.IO;
using BRITEZA.DBY.Remoting;

namespace BRITEZA.XTrend.FS.Core
{
    public enum SupportedLanguage { FS, IDX }

    public enum TokenType { EOF, EOL, Identifier, Number, String, BoolAnd, BoolOr }

    public class Token
    {
        public TokenType kind;
        public string val;
        public int line;
        public int col;
    }

    public interface ILexer
    {
        Token NextToken();
        Token CurrentToken { get; }
        Token LastToken { get; }
        void StartPeek();
        Token Peek();
    }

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
    }

    /// <summary>Parses one formula file; the header and name lists describe the last Parse.</summary>
    public interface IParser
    {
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
        List<string> Variables { get; }
        List<string> Indicators { get; }
        /// <summary>Offset of the first statement after the header.</summary>
        int BodyStart { get; }
    }

    public static class ParserFactory
    {
        public static ILexer CreateLexer(SupportedLanguage language, TextReader reader) { throw new NotImplementedException(); }
        public static IParser CreateParser(SupportedLanguage language, TextReader reader) { throw new NotImplementedException(); }
    }

    public abstract class Expression
    {
    }

    public class OpExpression : Expression
    {
        public Token Op;
        public Expression Left;
        public Expression Right;
    }

    /// <summary>One indicator: the file's parameters, their defaults and its expression.</summary>
    public class FileContent
    {
        public List<string> ParaList = new List<string>();
        public List<double> ParaDefaults = new List<double>();
        public Expression Node;
    }

    public static class Globals
    {
        public static Dictionary<string, SortedDictionary<string, FileContent>> NsToIDXTable = new Dictionary<string, SortedDictionary<string, FileContent>>();
        public static Dictionary<string, FileContent> SymTable = new Dictionary<string, FileContent>();
        public static List<IndexFileInfo> SystemIndexList = new List<IndexFileInfo>();
        public static List<IndexFileInfo> CustomIndexList = new List<IndexFileInfo>();
        public static List<string> FunctionSet = new List<string>();
        public static List<string> SystemKeyWords = new List<string>();
        public static List<string> KeyWordList = new List<string>();
        public static string CurrentFileName = "";
        public static string GetFileFullName(string ns, string name) { throw new NotImplementedException(); }
        public static List<string> GetAllIdxFromFile(string ns, string name) { throw new NotImplementedException(); }
        public static bool isOnlyFile(string ns) { throw new NotImplementedException(); }
    }

    public enum ReturnType { Single, List }

    /// <summary>Daily series by data field (OPEN HIGH LOW CLOSE VOL AMOUNT), oldest first.</summary>
    public interface IFinanceScript
    {
        double[] GetSeries(string field);
    }

    public interface IAccessor
    {
        IDBYFactory DBYFactory { get; set; }
        bool HasInit { get; }
        void InitIdxFiles();
        List<string> GetIdxFromNamespace(string ns);
        IndexFileInfo ImportIDXFile(FileStream stream, string fileName);
        void SetDataInterface(IFinanceScript data);
        List<object> GetResultsFromIdx(string ns, string name, int offset, List<double> paras, ref ReturnType type);
        object GetResultFromIdx_Single(string ns, string name, int offset, List<double> paras, ref ReturnType type);
        /// <summary>Stores a system file on the server or a custom file under system/FS, replacing the
        /// namespace's file that defines one of its indicators, and updates the global tables.</summary>
        void SaveIdxFile(IndexFileInfo file, bool isSystem);
    }

    public class IAccessorFactroy
    {
        public static IAccessor GetIAccessor() { throw new NotImplementedException(); }
    }
}
