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
        /// <summary>Stores a formula file, replacing the one of the same namespace and first indicator.</summary>
        void SaveIndexFile(IndexFileInfo file);
    }
}

namespace BRITEZA.XTrend.Services
{
    using BRITEZA.DBY.Remoting;

    public class RemotingService : IDBYFactory
    {
        public RemotingService(string uri)
        {
            throw new NotImplementedException();
        }

        public ISchemaSelector GetSchemaSelector()
        {
            throw new NotImplementedException();
        }

        public ISchemaNodeAnalyse GetSchemaNodeAnalyse()
        {
            throw new NotImplementedException();
        }
    }
}
