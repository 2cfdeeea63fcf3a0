/*
 * Keeps a tree of custom indicators in step with an XML file of groups and namespaces and with the
 * indicator names the remoting accessor reports for each namespace. Each query reloads the file
 * and flattens it into a list of IndexGroup records, from which roots and subgroups are picked by
 * ParentId; LoadIndex walks those into TreeView nodes tagged 2 for groups, 3 for namespaces and 4
 * for indicators. The create, rename and delete methods edit the file by searching it recursively
 * for a NodeId, saving the document at each match. Namespace names are cached on the instance for
 * existence checks, while the selected group and namespace are static so LoadIndex can reselect
 * them.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.Core;
using System.Xml;
using BRITEZA.DBY.Remoting;

namespace BRITEZA.XTrend.FS
{
    public class CustomIndexManage
    {

        //XML的路经
        public static string XMLDocPath = Path.Combine("system", "CustomIDXGroup.xml");
        /// <summary>
        /// Static, so the value is shared by every instance; LoadTreeNodes compares it while
        /// building the tree, and LoadIndex resets it to empty afterwards.
        /// </summary>
        private static string selectedgroupid = "";
        private static string selectednamespace = "";
        private TreeView customIndexTree;
        /// <summary>
        /// Namespace names known to this instance: filled from the file by the constructor, emptied
        /// and refilled by LoadIndex, and updated by the create and delete methods.
        /// </summary>
        private List<string> allNamespace = new List<string>();

        /// <summary>
        /// 当前选中的节点──组的ID
        /// </summary>
        public static string Selectedgroupid
        {
            get { return CustomIndexManage.selectedgroupid; }
            set { CustomIndexManage.selectedgroupid = value; }
        }

        /// <summary>
        /// 当前选中的节点──空间的名称
        /// </summary>
        public static string Selectednamespace
        {
            get { return CustomIndexManage.selectednamespace; }
            set { CustomIndexManage.selectednamespace = value; }
        }

        public TreeView CustomIndexTree
        {
            get { return customIndexTree; }
            set { customIndexTree = value; }
        }

        public CustomIndexManage()
        {
            InitialStrings();
        }

        /// <summary>
        /// Runs at construction so IsExistNameSpace can answer before the tree has been loaded.
        /// </summary>
        private void InitialStrings()
        {

            List<IndexGroup> xmlGroups = GetAllGroupInfo();
            foreach (IndexGroup ig in xmlGroups)
            {
                if (ig.Namespace.Count > 0)  //如果当前空间有指标
                    allNamespace.AddRange(ig.Namespace);
            }
        }

        /// <summary>
        /// Reads the file afresh on every call, with XmlResolver set to null so no external
        /// resources are fetched while loading. The result is flat and in document order, with
        /// parent links kept only as ParentId strings.
        /// </summary>
        private List<IndexGroup> GetAllGroupInfo()
        {
            List<IndexGroup> indexgroups = new List<IndexGroup>();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;
            XmlNode2IndexNodes(nodelist, indexgroups);
            return indexgroups;
        }

        /// <summary>
        /// 循环遍历mainExpertXML节点
        /// </summary>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        /// <param name="indexGroups">一个组，一次循环处理一个组</param>
        private void XmlNode2IndexNodes(XmlNodeList xmlNode, List<IndexGroup> indexGroups)
        {
            IndexGroup indexgroup;
            IndexGroup findgroup;
            // Depth-first walk. A Group element becomes a new IndexGroup. A Namespace element adds
            // its Title to the group whose NodeId equals its parent element's NodeId; that group
            // is already in the list because a parent comes before its children in document order.
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Elements without NodeId are skipped but their children are still visited. An
                // element that has NodeId must also carry Type, and a group must carry Title and
                // ParentID, since their values are read directly.
                if (xn.Attributes["NodeId"] != null && xn.Attributes["Type"].Value == "Group")
                {
                    indexgroup = new IndexGroup();
                    indexgroup.NodeId = xn.Attributes["NodeId"].Value;
                    indexgroup.NodeName = xn.Attributes["Title"].Value;
                    indexgroup.ParentId = xn.Attributes["ParentID"].Value;
                    indexGroups.Add(indexgroup);
                }
                else if (xn.Attributes["NodeId"] != null && xn.Attributes["Type"].Value == "Namespace")
                {
                    findgroup = indexGroups.Find(ig => ig.NodeId == xn.ParentNode.Attributes["NodeId"].Value);
                    findgroup.Namespace.Add(xn.Attributes["Title"].Value);
                }
                // Recursion also descends under Namespace elements and unmatched elements, so
                // groups nested at any depth are found.
                if (xn.HasChildNodes)
                {
                    XmlNode2IndexNodes(xn.ChildNodes, indexGroups);
                }
            }
        }


        private void ClearTree()
        {
            CustomIndexTree.Nodes.Clear();
            allNamespace.Clear();
        }

        /// <summary>
        /// 加载指标
        /// </summary>
        public void LoadIndex()
        {
            // This also empties allNamespace, which LoadTreeNodes refills one namespace at a time,
            // so the cache matches the tree once loading ends.
            ClearTree();
            List<IndexGroup> rootindexgroups = GetRootNode();
            // A new holder node for each root: adding its Nodes[0] to the tree does not remove it
            // from the holder, so a shared holder would hand the first root out again.
            foreach (IndexGroup indexgroup in rootindexgroups)
            {
                // The holder takes the root's ParentId (the empty string) as its Name and Tag 1;
                // LoadTreeNodes puts the real group node into it as Nodes[0], and only that child
                // reaches the TreeView.
                TreeNode tn = new TreeNode();
                tn.Name = indexgroup.ParentId;
                tn.Tag = 1;
                tn.Text = indexgroup.NodeName;
                LoadTreeNodes(tn, indexgroup);
                customIndexTree.Nodes.Add(tn.Nodes[0]);
            }

            // The selection is cleared only after the walk, because LoadTreeNodes reads it during
            // the walk to pick the node to select.
            selectedgroupid = "";
            selectednamespace = "";
        }

        /// <summary>
        /// Adds the group node (Name = NodeId, Tag 2) under node, then one Tag 3 child per
        /// namespace, each holding one Tag 4 child per indicator name, and then recurses into
        /// subgroups. Each level calls GetSubIndexGroup, which rereads the whole file, so a tree of
        /// five groups reads it five more times.
        /// </summary>
        private void LoadTreeNodes(TreeNode node, IndexGroup indexgroup)
        {
            TreeNode tnode = new TreeNode();
            tnode.Name = indexgroup.NodeId;
            tnode.Text = indexgroup.NodeName;
            tnode.Tag = 2;
            node.Nodes.Add(tnode);

            if (indexgroup.Namespace.Count > 0)
            {
                foreach (string s in indexgroup.Namespace)
                {
                    TreeNode spacenode = new TreeNode();
                    spacenode.Name = s;
                    spacenode.Text = s;
                    spacenode.Tag = 3;
                    tnode.Nodes.Add(spacenode);
                    allNamespace.Add(s);

                    // Selection needs both stored values to be non-empty and to match this group's
                    // NodeId and this namespace's text. For example, group g1 with namespace ns
                    // selects the ns node under g1, not a same-named namespace under another
                    // group.
                    if (selectedgroupid != "" && Selectednamespace != "" && selectedgroupid == tnode.Name &&  Selectednamespace== spacenode.Text)
                        CustomIndexTree.SelectedNode = spacenode;
                    // Indicator names come from the remoting accessor, not from the XML file.
                    List<string> idxs = GetIdxFromNamespace(s);
                    if (idxs.Count > 0)
                    {
                        foreach (string idx in idxs)
                        {
                            TreeNode idxnode = new TreeNode();
                            idxnode.Name = idx;
                            idxnode.Text = idx;
                            idxnode.Tag = 4;
                            spacenode.Nodes.Add(idxnode);
                        }
                    }
                }
            }



            List<IndexGroup> subindexgroups = GetSubIndexGroup(indexgroup);
            foreach (IndexGroup subindexgroup in subindexgroups)
            {
                LoadTreeNodes(tnode, subindexgroup);
            }
        }

        /// <summary>
        /// 检查是否存在某名空间
        /// </summary>
        /// <param name="name">命名空间名称</param>
        /// <returns>是否存在</returns>
        public bool IsExistNameSpace(string name)
        {
            // Looks only at the cached list; it does not reread the file.
            return allNamespace.Contains(name);
        }

        /// <summary>
        /// 返回一个名称空间的所属组ID
        /// </summary>
        /// <param name="name">空间名称</param>
        /// <returns>组ID</returns>
        public string ExistNameSpaceGroupID(string name)
        {
            // Returns the NodeId of the first group in document order that lists the name, or null
            // when no group does.
            List<IndexGroup> xmlGroups = GetAllGroupInfo();
            foreach (IndexGroup ig in xmlGroups)
            {
                if (ig.Namespace.Contains(name))
                {
                    return ig.NodeId;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得indexgroup的子indexgroup
        /// </summary>
        /// <param name="indexgroup">组信息</param>
        /// <returns>indexgroup的子indexgroup</returns>
        private List<IndexGroup> GetSubIndexGroup(IndexGroup indexgroup)
        {
            // Direct children only, matched by comparing each group's ParentId with this group's
            // NodeId; deeper levels come from LoadTreeNodes recursing.
            List<IndexGroup> subindexgroups = new List<IndexGroup>();
            List<IndexGroup> ig = GetAllGroupInfo();
            foreach (IndexGroup i in ig)
            {
                if (i.ParentId == indexgroup.NodeId)
                    subindexgroups.Add(i);
            }

            return subindexgroups;
        }

        /// <summary>
        /// 获得指定空间下得指标列表
        /// </summary>
        /// <param name="ns">命名空间</param>
        /// <returns>指定空间下得指标列表</returns>
        public List<string> GetIdxFromNamespace(string ns)
        {
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            return accessor.GetIdxFromNamespace(ns);
        }

        /// <summary>
        /// 获得ParentId为空的所有indexgroup
        /// </summary>
        /// <returns>ParentId为空的所有indexgroup</returns>
        public List<IndexGroup> GetRootNode()
        {
            List<IndexGroup> rootindexgroups = new List<IndexGroup>();
            List<IndexGroup> ig = GetAllGroupInfo();
            foreach (IndexGroup i in ig)
            {
                // A root is any group whose ParentID attribute is the empty string.
                if (i.ParentId == "")
                {
                    rootindexgroups.Add(i);
                }
            }
            return rootindexgroups;
        }

        /// <summary>
        /// 新建组
        /// </summary>
        /// <param name="groupid">组ID</param>
        /// <param name="groupname">组名</param>
        /// <param name="parentId">父组ID</param>
        public void CreateNewGroup(string groupid, string groupname, string parentId)
        {
            // A new group is written with an empty namespace list; only its id, name and parent id
            // reach the file.
            List<string> nsset = new List<string>();
            IndexGroup indexgroup = new IndexGroup();
            indexgroup.NodeId = groupid;
            indexgroup.NodeName = groupname;
            indexgroup.ParentId = parentId;
            indexgroup.Namespace = nsset;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;
            // Nothing is written when no element in the file has a NodeId equal to parentId.
            IndexNode2Xml(indexgroup, nodelist, "Group");
        }

        /// <summary>
        /// 循环遍历组信息
        /// </summary>
        /// <param name="indexgroup">要添加的组名</param>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        /// <param name="typevalue">写入节点的Type值</param>
        private void IndexNode2Xml(IndexGroup indexgroup, XmlNodeList xmlNode, string typevalue)
        {
            // Appends a Navigator element carrying NodeId, Type, Title and ParentID under every
            // element whose NodeId equals the group's ParentId, saving the file after each append.
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element) continue;

                if (xn.Attributes["NodeId"] != null && xn.Attributes["NodeId"].Value == indexgroup.ParentId)
                {
                    XmlDocument doc = xn.OwnerDocument;
                    XmlNode newxn = doc.CreateNode(XmlNodeType.Element, "Navigator", xn.NamespaceURI);

                    XmlAttribute guidatt = doc.CreateAttribute("NodeId");
                    XmlAttribute typeatt = doc.CreateAttribute("Type");
                    XmlAttribute titleatt = doc.CreateAttribute("Title");
                    XmlAttribute parentIdatt = doc.CreateAttribute("ParentID");


                    guidatt.Value = indexgroup.NodeId;
                    typeatt.Value = typevalue;
                    titleatt.Value = indexgroup.NodeName;
                    parentIdatt.Value = indexgroup.ParentId;

                    newxn.Attributes.Append(guidatt);
                    newxn.Attributes.Append(typeatt);
                    newxn.Attributes.Append(titleatt);
                    newxn.Attributes.Append(parentIdatt);
                    xn.AppendChild(newxn);
                    doc.Save(XMLDocPath);
                    // The matched element's subtree is not searched further, so the newly appended
                    // child is not revisited in this walk.
                    continue;
                }

                if (xn.HasChildNodes)
                {
                    IndexNode2Xml(indexgroup, xn.ChildNodes, typevalue);
                }
            }
        }

        /// <summary>
        /// 新建命名空间
        /// </summary>
        /// <param name="groupid">目标组ID</param>
        /// <param name="name">要添加的空间名称</param>
        public void CreateNewNameSpace(string groupid, string name)
        {
            // The group list is read here only to check for duplicates: a name already present in
            // the target group is not added again, although the same name can still be added under
            // a different group.
            List<IndexGroup> xmlGroups = GetAllGroupInfo();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;
            foreach (IndexGroup ig in xmlGroups)
            {
                if (ig.NodeId == groupid)
                {
                    if (!ig.Namespace.Contains(name))
                    {
                        ig.Namespace.Add(name);
                        Namspace2Xml(ig, nodelist, name, "Namespace");
                        allNamespace.Add(name);
                    }
                    // Stops at the first group with this id, whether or not anything was written;
                    // an unknown group id changes nothing.
                    return;
                }
            }
        }

        /// <summary>
        /// 将组信息写入配置文件
        /// </summary>
        /// <param name="indexgroup">要添加的组名</param>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        /// <param name="namespace_name">命名空间的名称</param>
        /// <param name="typevalue">写入节点的Type值</param>
        private void Namspace2Xml(IndexGroup indexgroup, XmlNodeList xmlNode, string namespace_name, string typevalue)
        {
            // Same walk as IndexNode2Xml, but the match is the group element itself, and the new
            // Namespace element gets a fresh GUID as its NodeId and the group's id as ParentID.
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (xn.Attributes["NodeId"] != null && xn.Attributes["NodeId"].Value == indexgroup.NodeId && indexgroup.Namespace != null)
                {
                    XmlDocument doc = xn.OwnerDocument;
                    XmlNode newxn = doc.CreateNode(XmlNodeType.Element, "Navigator", xn.NamespaceURI);

                    XmlAttribute guidatt = doc.CreateAttribute("NodeId");
                    XmlAttribute typeatt = doc.CreateAttribute("Type");
                    XmlAttribute titleatt = doc.CreateAttribute("Title");
                    XmlAttribute parentIdatt = doc.CreateAttribute("ParentID");


                    guidatt.Value = System.Guid.NewGuid().ToString();
                    typeatt.Value = typevalue;
                    titleatt.Value = namespace_name;
                    parentIdatt.Value = indexgroup.NodeId;

                    newxn.Attributes.Append(guidatt);
                    newxn.Attributes.Append(typeatt);
                    newxn.Attributes.Append(titleatt);
                    newxn.Attributes.Append(parentIdatt);
                    xn.AppendChild(newxn);
                    doc.Save(XMLDocPath);
                    continue;
                }

                if (xn.HasChildNodes)
                {
                    Namspace2Xml(indexgroup, xn.ChildNodes, namespace_name, typevalue);
                }
            }
        }


        /// <summary>
        /// 新建指标
        /// </summary>
        /// <param name="groupname">组名</param>
        /// <param name="spacename">命名空间</param>
        /// <param name="indexname">指标名</param>
        public void CreateNewIndex(string groupname, string spacename, string indexname)
        {
            // The dialog is modal and centred over its parent, so this call returns only after the
            // editor closes.
            IDXeditor editor = new IDXeditor(groupname, spacename, indexname, false);
            editor.StartPosition = FormStartPosition.CenterParent;
            editor.ShowDialog();
            // Disposing the editor closes a completion list or parameter hint still open in it.
            editor.Dispose();
        }

        /// <summary>
        /// 修改组信息
        /// </summary>
        /// <param name="groupid">组编号</param>
        /// <param name="newname">新名称</param>
        public void UpdateGroup(string groupid, string newname)
        {
            // Only the Title attribute changes; a group id that is not in the file leaves the file
            // untouched.
            List<IndexGroup> groups = GetAllGroupInfo();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;
            foreach (IndexGroup ig in groups)
            {
                if (ig.NodeId == groupid)
                {
                    ig.NodeName = newname;
                    UpdateIndexNode2Xml(ig, nodelist);
                    return;
                }
            }
        }

        /// <summary>
        /// 修改组信息
        /// </summary>
        /// <param name="indexgroup">组信息</param>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        private void UpdateIndexNode2Xml(IndexGroup indexgroup, XmlNodeList xmlNode)
        {
            // Sets Title on every element whose NodeId matches, saving after each change; the
            // subtree of a matched element is not searched further.
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element) continue;

                if (xn.Attributes["NodeId"] != null && xn.Attributes["NodeId"].Value == indexgroup.NodeId)
                {
                    XmlDocument doc = xn.OwnerDocument;
                    XmlElement xe = (XmlElement)xn;
                    xe.SetAttribute("Title", indexgroup.NodeName);
                    doc.Save(XMLDocPath);
                    continue;
                }

                if (xn.HasChildNodes)
                {
                    UpdateIndexNode2Xml(indexgroup, xn.ChildNodes);
                }
            }
        }

        /// <summary>
        /// 判断某父组内是否存在某子组
        /// </summary>
        /// <param name="parentid">父组ID</param>
        /// <param name="name">子组名称</param>
        /// <returns>是否存在</returns>
        public bool CheckGroupName(string parentid, string name)
        {
            // The match is exact and case-sensitive and is limited to the direct children of
            // parentid; a group named A under another parent does not count.
            List<IndexGroup> groups = GetAllGroupInfo();
            foreach (IndexGroup ig in groups)
            {
                if (ig.ParentId == parentid && ig.NodeName == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 删除组
        /// </summary>
        /// <param name="groupnode">组节点</param>
        public void DeleteGroup(TreeNode groupnode)
        {
            // Each call loads its own copy of the file. The recursive calls for subgroups save
            // their copies before this one is changed and saved, and because clearing this group's
            // element also drops its whole subtree, what they removed stays removed.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;

                // Subgroups are deleted the same way, so the namespaces at any depth have their
                // files and globals removed.
                foreach (TreeNode noden in groupnode.Nodes)
                {
                    // The cast requires every child's Tag to hold an int, as LoadTreeNodes sets
                    // it, so groupnode has to come from that tree.
                    if ((int)noden.Tag == 2)  //如果子节点是组
                    {
                        DeleteGroup(noden);
                    }
                    else if ((int)noden.Tag == 3)  //如果子节点是namespace
                    {
                        allNamespace.Remove(noden.Text);
                        deleteNamespace(noden);
                    }
                }
                // groupnode.Name holds the group's NodeId, because LoadTreeNodes sets it that way.
                DelIndexNodeFormXml(groupnode.Name, nodelist);
        }

        /// <summary>
        /// 从配置文件里删除指定组
        /// </summary>
        /// <param name="groupId">要删除的组编号</param>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        private void DelIndexNodeFormXml(string groupId, XmlNodeList xmlNode)
        {
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // RemoveAll strips the element's attributes and children but leaves an empty
                // element; GetAllGroupInfo skips it afterwards because it has no NodeId.
                if (xn.Attributes["NodeId"] != null && xn.Attributes["NodeId"].Value == groupId)
                {
                    XmlDocument doc = xn.OwnerDocument;

                    XmlElement xe = (XmlElement)xn;
                    xe.RemoveAll();
                    doc.Save(XMLDocPath);
                    continue;
                }

                if (xn.HasChildNodes)
                {
                    DelIndexNodeFormXml(groupId, xn.ChildNodes);
                }
            }

        }

        /// <summary>
        /// 删除命名空间
        /// </summary>
        /// <param name="currentNode">要删除的命名空间节点</param>
        public void DeleteNameSpace(TreeNode currentNode)
        {
            // currentNode.Parent must be the group node, whose Name is the group id. The XML entry
            // is removed by passing the node's Name, which holds the namespace text, and
            // DelNamespaceFormXml matches that against Title across the whole file, not only
            // within this group.
            List<IndexGroup> xmlGroups = GetAllGroupInfo();
            //找到Text所在的组
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(XMLDocPath);
            XmlElement root = xmldoc.DocumentElement;
            XmlNodeList nodelist = root.ChildNodes;
            foreach (IndexGroup ig in xmlGroups)
            {
                if (ig.NodeId == currentNode.Parent.Name)
                {
                    ig.Namespace.Remove(currentNode.Text);
                    DelNamespaceFormXml(currentNode.Name, nodelist);
                    deleteNamespace(currentNode);
                    if (allNamespace.Contains(currentNode.Text))
                        allNamespace.Remove(currentNode.Text);
                    // Only the first group with the parent's id is handled; when no group matches,
                    // nothing is deleted from the file, the disk or the globals.
                    break;
                }
            }
        }

        /// <summary>
        /// 从配置文件里删除指定命名空间
        /// </summary>
        /// <param name="namespace_name">命名空间的名称</param>
        /// <param name="xmlNode">要循环遍历的xml节点</param>
        private void DelNamespaceFormXml(string namespace_name, XmlNodeList xmlNode)
        {

            // Clears every Namespace element whose Title equals the given name, saving after each
            // match.
            foreach (XmlNode xn in xmlNode)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (xn.Attributes["NodeId"] != null && xn.Attributes["Type"].Value == "Namespace" && xn.Attributes["Title"].Value == namespace_name)
                {
                    XmlDocument doc = xn.OwnerDocument;

                    XmlElement xe = (XmlElement)xn;
                    xe.RemoveAll();
                    doc.Save(XMLDocPath);
                    continue;
                }

                if (xn.HasChildNodes)
                {
                    DelNamespaceFormXml(namespace_name, xn.ChildNodes);
                }
            }
        }

        /// <summary>
        /// 删除命名空间及其指标
        /// </summary>
        /// <param name="currentNode">当前节点</param>
        private void deleteNamespace(TreeNode currentNode)
        {
            // Files are deleted first while the node still lists its indicators; then the
            // namespace's entries are dropped from the global tables keyed by its text.
            delIndexFile(currentNode);
            if (Globals.NsToIDXTable.ContainsKey(currentNode.Text))
            {
                Globals.NsToIDXTable.Remove(currentNode.Text);
            }
            if (Globals.SymTable.ContainsKey(currentNode.Text))
            {
                Globals.SymTable.Remove(currentNode.Text);
            }

            for (int i = 0; i < Globals.CustomIndexList.Count; i++)
            {
                if (Globals.CustomIndexList[i].ns == currentNode.Text)
                {
                    Globals.CustomIndexList.RemoveAt(i);
                    // Stepping back after RemoveAt keeps the item shifted into slot i from being
                    // skipped. For example, with ns values [x, y, c, c], removing index 2 moves
                    // the second c into slot 2, which is then checked again.
                    i--;
                }
            }
        }

        /// <summary>
        /// 删除指标
        /// </summary>
        /// <param name="currentNode">当前命名空间节点</param>
        private void delIndexFile(TreeNode currentNode)
        {
            // The walk uses FirstNode and NextNode across the indicator children.
            TreeNode tn = currentNode.FirstNode;   //代表命名空间下的指标树节点
            while (tn != null)
            {
                string indexname = tn.Text;
                // The path is built from the namespace text and the indicator's text; a file that
                // does not exist is skipped.
                string fileName = Globals.GetFileFullName(currentNode.Text, indexname);
                if (File.Exists(fileName)) File.Delete(fileName);
                tn = tn.NextNode;
            }
        }

        /// <summary>
        /// 将字符串按";"分割
        /// </summary>
        /// <param name="name">字符串</param>
        /// <returns>分割后的字符串数组</returns>
        private string[] ConvetToArray(string name)
        {
            // Empty segments are kept, so "a;;b" gives three items.
            return name.Split(new char[] { ';' });
        }

        /// <summary>
        /// 组合两个字符串
        /// </summary>
        /// <param name="source">被组合字符串</param>
        /// <param name="newstring">添加的字符串</param>
        /// <returns>组合后的字符串</returns>
        private string CombineStrings(string source, string newstring)
        {
            // An empty source still gets the separator, so "" and "x" give ";x".
            return source + ";" + newstring;
        }

        /// <summary>
        /// 从一个字符串中删除包含的字符串
        /// </summary>
        /// <param name="source">源字符串</param>
        /// <param name="delstring">要删除的子字符串</param>
        /// <returns>和并后的字符串</returns>
        private string DeleteSubString(string source, string delstring)
        {
            // Tracks where each segment starts, counting one extra character for each separator.
            // For example, in "a;bc;d" with "bc": after "a", length is 2, so Remove(1, 3) cuts
            // ";bc" and gives "a;d". Deleting the first item "a" instead uses Remove(0, 2) and
            // gives "bc;d".
            int length = 0;    //源字符串中的位置
            string[] array = ConvetToArray(source);
            foreach (string s in array)
            {
                if (s == delstring)
                {
                    if (length > 0)
                        return source.Remove(length - 1, s.Length + 1);
                    else
                        return source.Remove(length, s.Length + 1);
                }
                length += s.Length + 1;
            }
            return source;
        }

    }
}
