using System.Collections.Generic;
using System.IO;
using BRITEZA.DBY.Remoting;

namespace BRITEZA.XTrend.FS.Core
{
    /// <summary>The formula files and indicators known to the process, and the language's names.</summary>
    public static class Globals
    {
        public static Dictionary<string, SortedDictionary<string, FileContent>> NsToIDXTable = new Dictionary<string, SortedDictionary<string, FileContent>>();
        /// <summary>The indicators of the file parsed last, in file order.</summary>
        public static Dictionary<string, FileContent> SymTable = new Dictionary<string, FileContent>();
        public static List<IndexFileInfo> SystemIndexList = new List<IndexFileInfo>();
        public static List<IndexFileInfo> CustomIndexList = new List<IndexFileInfo>();
        /// <summary>The built-in functions.</summary>
        public static List<string> FunctionSet = new List<string>(Functions.ArgCounts.Keys);
        /// <summary>The data fields.</summary>
        public static List<string> SystemKeyWords = new List<string> { "OPEN", "HIGH", "LOW", "CLOSE", "VOL", "AMOUNT" };
        /// <summary>The language's keywords.</summary>
        public static List<string> KeyWordList = new List<string> { "NAMESPACE", "NICKNAME", "COMMENT", "PARAM", "AND", "OR" };
        public static string CurrentFileName = "";

        /// <summary>The folder of the custom formula files, relative to the working folder.</summary>
        internal static readonly string CustomDir = Path.Combine("system", "FS");

        /// <summary>The custom file of a formula file: system/FS/ns.firstIndicator.fs.</summary>
        internal static string CustomFileName(IndexFileInfo file)
        {
            return Path.Combine(CustomDir, file.ns + "." + file.indexs[0] + ".fs");
        }

        /// <summary>The custom file of ns that defines name, or null when there is none.</summary>
        public static string GetFileFullName(string ns, string name)
        {
            foreach (IndexFileInfo f in CustomIndexList)
            {
                if (f.ns == ns && f.indexs.Contains(name))
                    return CustomFileName(f);
            }
            return null;
        }

        /// <summary>The indicators of the file of ns that defines name (empty when none does).</summary>
        public static List<string> GetAllIdxFromFile(string ns, string name)
        {
            List<IndexFileInfo> files = new List<IndexFileInfo>(CustomIndexList);
            files.AddRange(SystemIndexList);
            foreach (IndexFileInfo f in files)
            {
                if (f.ns == ns && f.indexs.Contains(name))
                    return new List<string>(f.indexs);
            }
            return new List<string>();
        }

        /// <summary>True when ns has exactly one formula file.</summary>
        public static bool isOnlyFile(string ns)
        {
            int n = CustomIndexList.FindAll(f => f.ns == ns).Count + SystemIndexList.FindAll(f => f.ns == ns).Count;
            return n == 1;
        }
    }
}
