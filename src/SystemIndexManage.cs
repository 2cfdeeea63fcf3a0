/*
 * Manages index groups held by a remote schema service and shows them in a WinForms TreeView.
 * Groups form a hierarchy by ParentId matching another group's NodeId, and lookups such as
 * GetRootNode, GetSubIndexGroup and CheckGroupName each fetch the full list again through
 * GetAllGroupInfo. LoadIndex rebuilds the tree from the root groups down, restoring the selection
 * from the static Selectedgroupid and Selectednamespace before clearing them. allNamespace caches
 * namespace names for IsExistNameSpace, and the create and delete methods keep it in step, while
 * deletes also purge the namespace from the Globals tables.
 */
using System;
using System.Collections.Generic;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    public class SystemIndexManage
    {
        /// <summary>
        /// Filled by InitialStrings or, during a non-SLN load, by LoadTreeNodes, and read only by
        /// IsExistNameSpace.
        /// </summary>
        private List<String> allNamespace = new List<string>();
        public IDBYFactory dbyFactory = null;
        private System.Windows.Forms.TreeView systemIndexTree;
        /// <summary>
        /// Static, so every instance shares the value. LoadTreeNodes selects the namespace node
        /// whose group id and text match both values, and LoadIndex then resets both to "".
        /// </summary>
        public static String Selectedgroupid
        {
            get { return selectedgroupid; }
            set { selectedgroupid = value; }
        }

        public static String Selectednamespace
        {
            get { return selectednamespace; }
            set { selectednamespace = value; }
        }

        public System.Windows.Forms.TreeView SystemIndexTree
        {
            get { return systemIndexTree; }
            set { systemIndexTree = value; }
        }

        static String selectedgroupid = "";
        static String selectednamespace = "";

        /// <summary>
        /// Contacts the service at CustomConfig.RemotingURI and fills allNamespace right away; if
        /// the service fails, GetAllGroupInfo yields an empty list and the cache stays empty.
        /// </summary>
        public SystemIndexManage()
        {
            dbyFactory = new BRITEZA.XTrend.Services.RemotingService(BRITEZA.XTrend.Common.CustomConfig.RemotingURI);
            InitialStrings();
        }

        private void InitialStrings()
        {
            List<IndexGroup> groupset = this.GetAllGroupInfo();
            foreach (IndexGroup group in groupset)
            {
                if (group.Namespace.Count > 0)
                {
                    allNamespace.AddRange(group.Namespace);
                }
            }
        }

        public List<IndexGroup> GetAllGroupInfo()
        {
            // A failing service gives an empty list, so callers that iterate the result find no
            // group.
            try
            {
                return dbyFactory.GetSchemaNodeAnalyse().GetIndexGroup();
            }
            catch (Exception)
            {
                return new List<IndexGroup>();
            }
        }

        /// <summary>
        /// SystemIndexTree must be set before this runs. The single root added here gets Tag 1
        /// (GROUP + 1), and LoadIndex then reads it back as Nodes[0].
        /// </summary>
        private void ClearTree()
        {
            SystemIndexTree.Nodes.Clear();
            allNamespace.Clear();
            System.Windows.Forms.TreeNode rootnode = new System.Windows.Forms.TreeNode();
            rootnode.Text = "系统指标（公式组）";
            rootnode.Name = null;
            rootnode.Tag = (int)nodetype.GROUP + 1;
            systemIndexTree.Nodes.Add(rootnode);
        }

        /// <summary>
        /// With isSLN true, only group nodes are built; namespace and index nodes are left out.
        /// </summary>
        public void LoadIndex(bool isSLN)
        {
            ClearTree();
            List<IndexGroup> groupset = GetRootNode();
            System.Windows.Forms.TreeNode rootnode = systemIndexTree.Nodes[0];
            foreach (IndexGroup group in groupset)
            {
                LoadTreeNodes(rootnode, group, isSLN);
            }
            // Without namespaces in the tree, the cleared namespace list is filled from the groups.
            if (isSLN)
                InitialStrings();
            selectedgroupid = "";
            selectednamespace = "";
        }

        /// <summary>
        /// Adds one group node and, when not in SLN mode, its namespaces and their indexes, then
        /// recurses into each child group. Example: a group with namespace "n1" yields a Tag 2
        /// group node and a Tag 3 "n1" node, with Tag 4 nodes for each name that
        /// GetIdxFromNamespace("n1") returns. Each recursion level fetches the group list again.
        /// </summary>
        private void LoadTreeNodes(System.Windows.Forms.TreeNode node, IndexGroup indexgroup,bool isSLN)
        {
            System.Windows.Forms.TreeNode subnode = new System.Windows.Forms.TreeNode();
            subnode.Name = indexgroup.NodeId;
            subnode.Text = indexgroup.NodeName;
            subnode.Tag = (int)nodetype.group + 1;
            node.Nodes.Add(subnode);
            if (indexgroup.Namespace.Count > 0 && !isSLN)
            {
                foreach (String ns in indexgroup.Namespace)
                {
                    System.Windows.Forms.TreeNode nsnode = new System.Windows.Forms.TreeNode();
                    nsnode.Name = ns;
                    nsnode.Text = ns;
                    nsnode.Tag = (int)nodetype.Namespace + 1;
                    subnode.Nodes.Add(nsnode);
                    allNamespace.Add(ns);
                    // The selection is restored only when both static values are non-empty and
                    // match this group's NodeId and the namespace text.
                    if (selectedgroupid != "" && Selectednamespace != "" && selectedgroupid == subnode.Name && Selectednamespace == nsnode.Text)
                        SystemIndexTree.SelectedNode = nsnode;
                    List<String> idxset = this.GetIdxFromNamespace(ns);
                    if (idxset.Count > 0)
                    {
                        foreach (String idx in idxset)
                        {
                            System.Windows.Forms.TreeNode idxnode = new System.Windows.Forms.TreeNode();
                            idxnode.Name = idx;
                            idxnode.Text = idx;
                            idxnode.Tag = (int)nodetype.IorS + 1;
                            nsnode.Nodes.Add(idxnode);
                        }
                    }
                }
            }
            List<IndexGroup> childgroup = GetSubIndexGroup(indexgroup);
            foreach (IndexGroup subgroup in childgroup)
            {
                LoadTreeNodes(subnode, subgroup,isSLN);
            }
        }

        public bool IsExistNameSpace(string name)
        {
            return allNamespace.Contains(name);
        }
        /// <summary>
        /// Returns the NodeId of the first group whose namespace list contains name, or null when
        /// no group does.
        /// </summary>
        public string ExistNameSpaceGroupID(string name)
        {
            List<IndexGroup> groupset = GetAllGroupInfo();
            foreach (IndexGroup g in groupset)
            {
                if (g.Namespace.Contains(name))
                {
                    return g.NodeId;
                }
            }
            return null;
        }
        private List<IndexGroup> GetSubIndexGroup(IndexGroup indexgroup)
        {
            List<IndexGroup> subgroup = new List<IndexGroup>();
            List<IndexGroup> grouplist = GetAllGroupInfo();
            foreach (IndexGroup group in grouplist)
            {
                if (group.ParentId == indexgroup.NodeId)
                    subgroup.Add(group);
            }
            return subgroup;
        }

        /// <summary>
        /// Index names come from the local IAccessor rather than from the remote factory.
        /// </summary>
        public List<String> GetIdxFromNamespace(string ns)
        {
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            return accessor.GetIdxFromNamespace(ns);
        }

        /// <summary>
        /// A group with a null, empty or whitespace-only ParentId counts as a root.
        /// </summary>
        public List<IndexGroup> GetRootNode()
        {
            List<IndexGroup> rootgroup = new List<IndexGroup>();
            List<IndexGroup> grouplist = GetAllGroupInfo();
            foreach (IndexGroup group in grouplist)
            {
                if (group.ParentId == null || group.ParentId.Trim() == "")
                {
                    rootgroup.Add(group);
                }
            }
            return rootgroup;
        }

        /// <summary>
        /// Stores the group with an empty namespace list and does no name check; CheckGroupName is
        /// the separate test for a sibling with the same name.
        /// </summary>
        public void CreateNewGroup(string groupid, string groupname, string parentId)
        {
            List<String> nsset = new List<String>();
            IndexGroup newgroup = new IndexGroup();
            newgroup.NodeId = groupid;
            newgroup.NodeName = groupname;
            newgroup.ParentId = parentId;
            newgroup.Namespace = nsset;
            dbyFactory.GetSchemaNodeAnalyse().AddIndexGroup(newgroup);
        }

        /// <summary>
        /// Acts only on the first group with this id. An unknown id, or a name the group already
        /// has, leaves the service and the cache unchanged.
        /// </summary>
        public void CreateNewNameSpace(string groupid, string name)
        {
            List<IndexGroup> groupset = this.GetAllGroupInfo();
            foreach (IndexGroup group in groupset)
            {
                if (group.NodeId == groupid)
                {
                    if (!group.Namespace.Contains(name))
                    {
                        group.Namespace.Add(name);
                        dbyFactory.GetSchemaNodeAnalyse().UpdateIndexGroup(group);
                        allNamespace.Add(name);
                    }
                    break;
                }
            }
        }

        public void CreateNewIndex(string groupname, string spacename, string indexname)
        {
            IDXeditor editor = new IDXeditor(groupname, spacename, indexname, true);
            editor.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            editor.ShowDialog();
            editor.Close();
            // Disposing the editor closes a completion list or parameter hint still open in it.
            editor.Dispose();
        }

        /// <summary>
        /// Renames the first group with this id and does nothing if no group matches.
        /// </summary>
        public void UpdateGroup(string groupid, string newname)
        {
            List<IndexGroup> groupset = this.GetAllGroupInfo();
            foreach (IndexGroup group in groupset)
            {
                if (group.NodeId == groupid)
                {
                    group.NodeName = newname;
                    dbyFactory.GetSchemaNodeAnalyse().UpdateIndexGroup(group);
                    break;
                }
            }

        }

        /// <summary>
        /// Returns true when a group under parentid already has this name. The comparison is plain
        /// string equality, so a null parentid matches only a null ParentId and not an empty one.
        /// </summary>
        public bool CheckGroupName(string parentid, string name)
        {
            List<IndexGroup> groupset = this.GetAllGroupInfo();
            foreach (IndexGroup group in groupset)
            {
                if (group.ParentId == parentid&&group.NodeName==name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the TreeNode children rather than the service data, so only namespaces shown as
        /// tree nodes reach deleteNamespace, and a tree loaded with isSLN true has none. Tags must
        /// be ints; index nodes with Tag 4 are skipped. Children are removed before the group
        /// itself.
        /// </summary>
        public void DeleteGroup(System.Windows.Forms.TreeNode groupnode)
        {
            foreach (System.Windows.Forms.TreeNode node in groupnode.Nodes)
            {
                if ((int)node.Tag == (int)nodetype.group + 1)
                {
                    // The recursive call deletes this group on the service at its end.
                    DeleteGroup(node);
                }
                else if ((int)node.Tag == (int)nodetype.Namespace + 1)
                {
                    allNamespace.Remove(node.Text);
                    deleteNamespace(node.Text);
                }
            }
            dbyFactory.GetSchemaNodeAnalyse().DeleteIndexGroup(groupnode.Name);
        }

        /// <summary>
        /// Removes the name from the group on the service, then deletes its indexes and global
        /// entries, then drops it from the local cache.
        /// </summary>
        public void DeleteNameSpace(string parentid, string name)
        {
            List<IndexGroup> groupset = this.GetAllGroupInfo();
            foreach (IndexGroup group in groupset)
            {
                if (group.NodeId == parentid)
                {
                    group.Namespace.Remove(name);
                    dbyFactory.GetSchemaNodeAnalyse().UpdateIndexGroup(group);
                    deleteNamespace(name);
                    if(allNamespace.Contains(name))
                    allNamespace.Remove(name);
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the namespace's indexes on the service, then its entries in NsToIDXTable and
        /// SymTable and every SystemIndexList item with that ns.
        /// </summary>
        private void deleteNamespace(string ns)
        {
            dbyFactory.GetSchemaNodeAnalyse().DeleteIndex(ns);
            if (Globals.NsToIDXTable.ContainsKey(ns))
            {
                Globals.NsToIDXTable.Remove(ns);
            }
            if (Globals.SymTable.ContainsKey(ns))
            {
                Globals.SymTable.Remove(ns);
            }
            for (int i = 0; i < Globals.SystemIndexList.Count; i++)
            {
                if (Globals.SystemIndexList[i].ns == ns)
                {
                    Globals.SystemIndexList.RemoveAt(i);
                    // The loop steps back so the item shifted into slot i is checked too: removing
                    // "b" from [a,b,b,c] at i=1 leaves [a,b,c], and i returns to 1.
                    i--;
                }
            }
        }
        String[] ConvetToArray(String name)
        {
            return name.Split(new char[] { ';' });
        }
        String CombineStrings(String source, String newstring)
        {
            return source + ";" + newstring;
        }
        String DeleteSubString(String source, String delstring)
        {
            int pos = 0;
            String[] strs = ConvetToArray(source);
            foreach (String str in strs)
            {
                if (str == delstring)
                {
                    if (pos > 0)
                        return source.Remove(pos - 1, str.Length + 1);
                    else return source.Remove(pos, str.Length + 1);
                }
                pos += str.Length + 1;
            }
            return source;
        }
    }
}
