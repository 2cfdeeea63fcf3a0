using System;
using System.Collections.Generic;
using System.IO;
using BRITEZA.DBY.Remoting;

namespace BRITEZA.XTrend.FS.Core
{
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
        static IAccessor accessor = new Accessor();

        /// <summary>The one accessor of the process.</summary>
        public static IAccessor GetIAccessor()
        {
            return accessor;
        }
    }

    /// <summary>
    /// Loads the system formula files (from the server) and the custom ones (system/FS/ns.first.fs)
    /// into Globals, stores changed files, and evaluates indicators over the data interface.
    /// </summary>
    class Accessor : IAccessor
    {
        IFinanceScript data;
        bool hasInit = false;

        public IDBYFactory DBYFactory { get; set; }

        public bool HasInit
        {
            get { return hasInit; }
        }

        public void InitIdxFiles()
        {
            Globals.SystemIndexList.Clear();
            Globals.CustomIndexList.Clear();
            Globals.NsToIDXTable.Clear();
            Globals.SymTable.Clear();
            foreach (IndexFileInfo f in DBYFactory.GetSchemaNodeAnalyse().GetIndexFiles())
            {
                Globals.SystemIndexList.Add(Register(Parse(f.content), f.content, f.ns));
            }
            if (Directory.Exists(Globals.CustomDir))
            {
                string[] paths = Directory.GetFiles(Globals.CustomDir, "*.fs");
                Array.Sort(paths);
                foreach (string path in paths)
                {
                    string name = Path.GetFileName(path);
                    string content = File.ReadAllText(path);
                    Globals.CustomIndexList.Add(Register(Parse(content), content, name.Substring(0, name.IndexOf('.'))));
                }
            }
            hasInit = true;
        }

        public List<string> GetIdxFromNamespace(string ns)
        {
            SortedDictionary<string, FileContent> table;
            if (Globals.NsToIDXTable.TryGetValue(ns, out table))
                return new List<string>(table.Keys);
            return new List<string>();
        }

        /// <summary>Copies a .fs file into the custom files; null (and nothing changed) when it does not parse
        /// or its namespace is a system file's.</summary>
        public IndexFileInfo ImportIDXFile(FileStream stream, string fileName)
        {
            string content;
            using (StreamReader reader = new StreamReader(stream))
            {
                content = reader.ReadToEnd();
            }
            IParser p = Parse(content);
            string ns = p.Namespace != "" ? p.Namespace : Path.GetFileNameWithoutExtension(fileName).ToUpper();
            if (p.Errors.count != 0 || p.Indicators.Count == 0 || Globals.SystemIndexList.Exists(f => f.ns == ns))
            {
                Globals.SymTable.Clear();
                return null;
            }
            return Store(p, content, ns, false);
        }

        public void SetDataInterface(IFinanceScript data)
        {
            this.data = data;
        }

        /// <summary>A value a day, the last offset days left out; null for an unknown indicator.</summary>
        public List<object> GetResultsFromIdx(string ns, string name, int offset, List<double> paras, ref ReturnType type)
        {
            FileContent fc = Find(ns, name);
            if (fc == null)
                return null;
            type = ReturnType.List;
            double[] values = fc.Evaluate(data, ns, paras);
            List<object> results = new List<object>();
            for (int i = 0; i < values.Length - offset; i++)
                results.Add(values[i]);
            return results;
        }

        /// <summary>The value offset days back from the last (NaN where there is no such day); null for
        /// an unknown indicator.</summary>
        public object GetResultFromIdx_Single(string ns, string name, int offset, List<double> paras, ref ReturnType type)
        {
            FileContent fc = Find(ns, name);
            if (fc == null)
                return null;
            type = ReturnType.Single;
            double[] values = fc.Evaluate(data, ns, paras);
            int day = values.Length - 1 - offset;
            return day >= 0 && day < values.Length ? values[day] : double.NaN;
        }

        public void SaveIdxFile(IndexFileInfo file, bool isSystem)
        {
            IndexFileInfo stored = Store(Parse(file.content), file.content, file.ns, isSystem);
            if (isSystem)
                DBYFactory.GetSchemaNodeAnalyse().SaveIndexFile(stored);
        }

        static FileContent Find(string ns, string name)
        {
            SortedDictionary<string, FileContent> table;
            FileContent fc;
            if (Globals.NsToIDXTable.TryGetValue(ns, out table) && table.TryGetValue(name, out fc))
                return fc;
            return null;
        }

        static IParser Parse(string content)
        {
            IParser p = ParserFactory.CreateParser(SupportedLanguage.FS, new StringReader(content));
            p.Parse();
            return p;
        }

        /// <summary>
        /// The file as parsed (its NAMESPACE, else ns), with its indicators (now in SymTable) moved
        /// into NsToIDXTable; SymTable is emptied.
        /// </summary>
        static IndexFileInfo Register(IParser p, string content, string ns)
        {
            IndexFileInfo file = new IndexFileInfo();
            file.ns = p.Namespace != "" ? p.Namespace : ns;
            file.indexs = new List<string>(p.Indicators);
            file.nickname = p.NickName;
            file.comment = p.Comment;
            file.parasComment = new List<string>(p.ParaNotes);
            // Parameters past the last note are shown as having none.
            while (file.parasComment.Count > 0 && file.parasComment[file.parasComment.Count - 1] == "")
                file.parasComment.RemoveAt(file.parasComment.Count - 1);
            file.content = content;
            if (!Globals.NsToIDXTable.ContainsKey(file.ns))
                Globals.NsToIDXTable[file.ns] = new SortedDictionary<string, FileContent>();
            foreach (KeyValuePair<string, FileContent> entry in Globals.SymTable)
                Globals.NsToIDXTable[file.ns][entry.Key] = entry.Value;
            Globals.SymTable.Clear();
            return file;
        }

        /// <summary>
        /// Puts a parsed file in place of the namespace's files that share an indicator with it: in
        /// the list and NsToIDXTable, and for a custom file also on disk.
        /// </summary>
        static IndexFileInfo Store(IParser p, string content, string ns, bool isSystem)
        {
            if (p.Namespace != "")
                ns = p.Namespace;
            List<IndexFileInfo> list = isSystem ? Globals.SystemIndexList : Globals.CustomIndexList;
            for (int i = 0; i < list.Count; i++)
            {
                IndexFileInfo old = list[i];
                if (old.ns == ns && old.indexs.Exists(name => p.Indicators.Contains(name)))
                {
                    if (!isSystem)
                        File.Delete(Globals.CustomFileName(old));
                    foreach (string name in old.indexs)
                        Globals.NsToIDXTable[ns].Remove(name);
                    list.RemoveAt(i);
                    i--;
                }
            }
            IndexFileInfo file = Register(p, content, ns);
            list.Add(file);
            if (!isSystem)
            {
                Directory.CreateDirectory(Globals.CustomDir);
                File.WriteAllText(Globals.CustomFileName(file), content);
            }
            return file;
        }
    }
}
