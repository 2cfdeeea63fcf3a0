// Stand-in for the data server: the contracts the module calls and RemotingService, which keeps
// the server's data in XML files under the folder that the uri names. The folder is seeded on
// first use from the data committed under stubs/seed (copied, never written in place).
using System;
using System.Collections.Generic;

namespace BRITEZA.DBY.Remoting
{
    public enum NodeType
    {
        Folder = 0,
        Invest = 1
    }

    public class IndexGroup
    {
        public string NodeId;
        public string NodeName;
        public string ParentId;
        public List<string> Namespace = new List<string>();
    }

    public class SchemaNode
    {
        public string NodeId;
        public string ParentId;
        public string Name;
        public bool IsLeafNode;
        public DateTime DateCreated;
        public NodeType NodeType;
        public string TargetId;
        public string TargetParameter;
    }

    public class SLNFileInfo
    {
        public string nodeid;
        public string content;
        public string comment;
    }

    /// <summary>One formula file.</summary>
    public class IndexFileInfo
    {
        public string ns;
        public List<string> indexs = new List<string>();
        public string nickname;
        public string comment;
        public List<string> parasComment = new List<string>();
        public string content;
    }

    public interface IDBYFactory
    {
        ISchemaSelector GetSchemaSelector();
        ISchemaNodeAnalyse GetSchemaNodeAnalyse();
    }

    public interface ISchemaSelector
    {
        IList<SchemaNode> GetAllNodes();
        IList<SchemaNode> GetSubNodes(string nodeId);
    }

    public interface ISchemaNodeAnalyse
    {
        List<IndexGroup> GetIndexGroup();
        void AddIndexGroup(IndexGroup group);
        void UpdateIndexGroup(IndexGroup group);
        void DeleteIndexGroup(string nodeId);
        /// <summary>Drops every formula file of the namespace.</summary>
        void DeleteIndex(string ns);
        List<SLNFileInfo> GetSolutionLib();
        /// <summary>Every system formula file.</summary>
        List<IndexFileInfo> GetIndexFiles();
        /// <summary>Stores a formula file, replacing the stored files of its namespace that share an indicator name with it.</summary>
        void SaveIndexFile(IndexFileInfo file);
    }
}

namespace BRITEZA.XTrend.Services
{
    using System.IO;
    using System.Xml.Serialization;
    using BRITEZA.DBY.Remoting;

    /// <summary>Answers every call from the XML files in its folder: read on each call, written on each change.</summary>
    public class RemotingService : IDBYFactory, ISchemaSelector, ISchemaNodeAnalyse
    {
        private const string GroupFile = "groups.xml";
        private const string SchemaFile = "schema.xml";
        private const string SolutionFile = "solutions.xml";
        private const string IndexFile = "indexfiles.xml";

        private readonly string folder;

        public RemotingService(string uri)
        {
            folder = Path.GetFullPath(uri);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
                string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed");
                foreach (string file in Directory.GetFiles(seed, "*.xml"))
                {
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                }
            }
        }

        public ISchemaSelector GetSchemaSelector()
        {
            return this;
        }

        public ISchemaNodeAnalyse GetSchemaNodeAnalyse()
        {
            return this;
        }

        public IList<SchemaNode> GetAllNodes()
        {
            return Read<SchemaNode>(SchemaFile);
        }

        public IList<SchemaNode> GetSubNodes(string nodeId)
        {
            return Read<SchemaNode>(SchemaFile).FindAll(n => n.ParentId == nodeId);
        }

        public List<IndexGroup> GetIndexGroup()
        {
            return Read<IndexGroup>(GroupFile);
        }

        public void AddIndexGroup(IndexGroup group)
        {
            List<IndexGroup> groups = Read<IndexGroup>(GroupFile);
            groups.Add(group);
            Write(GroupFile, groups);
        }

        public void UpdateIndexGroup(IndexGroup group)
        {
            List<IndexGroup> groups = Read<IndexGroup>(GroupFile);
            int i = groups.FindIndex(g => g.NodeId == group.NodeId);
            if (i >= 0)
            {
                groups[i] = group;
                Write(GroupFile, groups);
            }
        }

        public void DeleteIndexGroup(string nodeId)
        {
            List<IndexGroup> groups = Read<IndexGroup>(GroupFile);
            groups.RemoveAll(g => g.NodeId == nodeId);
            Write(GroupFile, groups);
        }

        public void DeleteIndex(string ns)
        {
            List<IndexFileInfo> files = Read<IndexFileInfo>(IndexFile);
            files.RemoveAll(f => f.ns == ns);
            Write(IndexFile, files);
        }

        public List<SLNFileInfo> GetSolutionLib()
        {
            return Read<SLNFileInfo>(SolutionFile);
        }

        public List<IndexFileInfo> GetIndexFiles()
        {
            return Read<IndexFileInfo>(IndexFile);
        }

        public void SaveIndexFile(IndexFileInfo file)
        {
            List<IndexFileInfo> files = Read<IndexFileInfo>(IndexFile);
            files.RemoveAll(f => f.ns == file.ns && f.indexs.Exists(n => file.indexs.Contains(n)));
            files.Add(file);
            Write(IndexFile, files);
        }

        private List<T> Read<T>(string name)
        {
            using (FileStream stream = File.OpenRead(Path.Combine(folder, name)))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        private void Write<T>(string name, List<T> items)
        {
            using (FileStream stream = File.Create(Path.Combine(folder, name)))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, items);
            }
        }
    }
}
