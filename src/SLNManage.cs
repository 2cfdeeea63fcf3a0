/*
 * Builds the schema tree a WinForms view shows and the expression trees an editor uses, both from
 * a remote factory. LoadSchema pulls a flat node list, keeps the top-level nodes and builds one
 * TreeNode per root by asking the factory for children level by level. LoadSolution-style data
 * comes from LoadSLNFileInfo, and CreateEditorTree parses a stored entry's content into an
 * Expression and converts it with TransformTree. Call LoadSchema before addLeafNodeManage or
 * checkSameName, and LoadSLNFileInfo before CreateEditorTree or getSLNInfoDescription, because
 * those read the lists the loaders fill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.DBY.Remoting;
using System.IO;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    class SLNManage
    {
        /// <summary>
        /// Top-level nodes picked by SelectRootNode from the last schema load.
        /// </summary>
        List<BRITEZA.DBY.Remoting.SchemaNode> rootNodes = new List<BRITEZA.DBY.Remoting.SchemaNode>();
        /// <summary>
        /// Flat list of every node from the last LoadSchema, used for the id and name duplicate
        /// checks.
        /// </summary>
        List<BRITEZA.DBY.Remoting.SchemaNode> schema_nodes = new List<BRITEZA.DBY.Remoting.SchemaNode>();

        /// <summary>
        /// Empty until LoadSLNFileInfo runs, so lookups before then return null or an empty string.
        /// </summary>
        List<BRITEZA.DBY.Remoting.SLNFileInfo> slnfile_nodes = new List<BRITEZA.DBY.Remoting.SLNFileInfo>();
        public List<TreeNode> rootTreeNodes = new List<TreeNode>();
        public BRITEZA.DBY.Remoting.IDBYFactory dbyFactory = null;

        public SLNManage(IDBYFactory dbyFactory)
        {
            this.dbyFactory = dbyFactory;
        }

        public void LoadSchema()
        {
            // The cast below needs GetAllNodes to return a List<SchemaNode> at runtime, or it
            // throws InvalidCastException.
            rootTreeNodes.Clear();
            schema_nodes.Clear();
            rootNodes.Clear();

            schema_nodes = (List<SchemaNode>)dbyFactory.GetSchemaSelector().GetAllNodes();
            // SelectRootNode appends, so clearing rootNodes above stops roots from piling up
            // across reloads.
            SelectRootNode(schema_nodes);

            foreach (var rn in rootNodes)
            {
                TreeNode rtn = CreateSLNSTree(rn);
                rootTreeNodes.Add(rtn);
            }
        }

        /// <summary>
        /// 得到所有自助指标
        /// </summary>
        public void LoadSLNFileInfo()
        {
            slnfile_nodes = dbyFactory.GetSchemaNodeAnalyse().GetSolutionLib();
        }

        /// <summary>
        /// 筛选源数据集中，最高级的节点
        /// </summary>
        /// <param name="nodes"></param>
        public void SelectRootNode(List<SchemaNode> nodes)
        {
            foreach (var n in nodes)
            {
                // A root has an empty ParentId; the ids "User" and "ncjg" are excluded even then,
                // and a null ParentId does not count as empty.
                if (n.ParentId == "" && n.NodeId != "User" && n.NodeId != "ncjg")
                    rootNodes.Add(n);
            }
        }

        /// <summary>
        /// 根据数据集创建 指标查看公式 图形化树
        /// </summary>
        /// <param name="parentnode"></param>
        /// <returns></returns>
        public TreeNode CreateSLNSTree(SchemaNode parentnode)
        {
            TreeNode t = new TreeNode();

            // Name holds the node id, which addLeafNodeManage reads as the new ParentId and
            // delLeafNodeManage reads as NodeId; Tag holds the leaf flag as a boxed bool.
            t.Text = parentnode.Name;
            t.Name = parentnode.NodeId;
            t.Tag = parentnode.IsLeafNode;

            if (!parentnode.IsLeafNode)
            {
                // One remote GetSubNodes call per non-leaf node, recursing as deep as the schema
                // goes.
                List<SchemaNode> childs = new List<SchemaNode>(dbyFactory.GetSchemaSelector().GetSubNodes(parentnode.NodeId));
                foreach (var c in childs)
                {
                    t.Nodes.Add(CreateSLNSTree(c));
                }
            }
            return t;
        }


        /// <summary>
        /// 创建编辑用树节点
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public SLNNODE CreateEditorTree(string nodeId)
        {
            SLNNODE rsnode = null;
            // Returns null for an empty id or when no entry matches; the first match wins.
            if (nodeId == "")
                return rsnode;

            foreach (var sn in slnfile_nodes)
            {
                if (sn.nodeid == nodeId)
                {
                    // Content is upper-cased before parsing, so the parser only ever sees
                    // upper-case text.
                    Expression slnshow = GetExpression(sn.content.ToUpper());
                    rsnode = TransformTree.TraversalTree(slnshow);
                    break;
                }
            }
            return rsnode;
        }

        /// <summary>
        /// 根据节点在表中获取相应描述
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public string getSLNInfoDescription(string nodeId)
        {
            string rsStr = "";
            if (nodeId == "")
                return rsStr;

            // No break here, so when ids repeat the last matching entry's comment is returned.
            foreach (var sn in slnfile_nodes)
            {
                if (sn.nodeid == nodeId)
                {
                    rsStr = sn.comment;
                }
            }
            return rsStr;
        }

        private Expression GetExpression(string slnContent)
        {
            StringReader rd = new StringReader(slnContent);
            Expression rsExpression = null;

            if (rd == null)
            {
                MessageBox.Show("脚本文件不合法");
                return null;
            }

            // Parse errors are shown but do not stop the method; whatever the parser put in
            // Globals.SymTable is still read.
            IParser fparser = ParserFactory.CreateParser(SupportedLanguage.FS, rd);

            fparser.Parse();
            if (fparser.Errors.count != 0)
            {
                MessageBox.Show(Globals.CurrentFileName + "\r\n" + fparser.Errors);
            }

            if (Globals.SymTable.Count != 0)
            {
                foreach (KeyValuePair<string, FileContent> p in Globals.SymTable)
                {
                    // Keeps only the Node of the last entry enumerated, so with several entries
                    // the result follows dictionary order.
                    rsExpression = p.Value.Node;
                }
            }
            // Clearing the shared table lets the next parse start empty.
            Globals.SymTable.Clear();
            return rsExpression;
        }

        /// <summary>
        /// 新建指标公式 处理
        /// </summary>
        /// <param name="current">当前节点添加到该节点下</param>
        /// <returns>返回一个新建的节点对象</returns>
        public BRITEZA.DBY.Remoting.SchemaNode addLeafNodeManage(TreeNode current, string nodeName)
        {
            BRITEZA.DBY.Remoting.SchemaNode node = new BRITEZA.DBY.Remoting.SchemaNode();
            node.IsLeafNode = true;
            node.ParentId = current.Name;
            // For example, current.Name "A.B" with nodeName "x" gives NodeId "A.B.x".
            node.NodeId = node.ParentId + "." + nodeName;//当前节点id为当前节点的name加&#46;加节点名称
            node.Name = nodeName;
            node.DateCreated = DateTime.Now;
            node.NodeType = BRITEZA.DBY.Remoting.NodeType.Invest;
            node.TargetId = "BRITEZA.XTrend.Modules.InvestCombine";

            // Each match appends "1" to both name and id and the scan goes on, so "A.B.x" becomes
            // "A.B.x11" if "A.B.x1" appears later in the list, but an earlier "A.B.x1" is not
            // rechecked.
            foreach (var s in schema_nodes)
            {
                if (s.NodeId == node.NodeId)
                {
                    node.Name += "1";
                    node.NodeId += "1";
                }
            }
            // Set after the duplicate check, so it names the node's own id with any "1" suffix.
            node.TargetParameter = "Invest," + node.NodeId;
            return node;
        }

        /// <summary>
        /// 删除指标公式处理
        /// </summary>
        /// <param name="current">当前节点</param>
        public BRITEZA.DBY.Remoting.SchemaNode delLeafNodeManage(TreeNode current)
        {
            BRITEZA.DBY.Remoting.SchemaNode node = new BRITEZA.DBY.Remoting.SchemaNode();
            node.NodeId = current.Name;
            if (current.Parent != null)
                node.ParentId = current.Parent.Name;
            else
                node.ParentId = "";
            node.Name = current.Text;
            node.DateCreated = DateTime.Now;
            // Parent is read before Remove, since the node no longer has a parent once taken out
            // of its tree.
            current.Remove();

            return node;
        }
        /// <summary>
        /// 检查是否重名
        /// </summary>
        /// <param name="sln_name"></param>
        /// <returns></returns>
        public bool checkSameName(string sln_name)
        {
            bool rs = false;
            // Compares display names, not ids, case-sensitively against the last loaded schema.
            foreach (var v in schema_nodes)
            {
                if (v.Name == sln_name)
                {
                    rs = true;
                }
            }
            return rs;
        }
    }
}
