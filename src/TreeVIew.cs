/*
 * Mirrors an XML configuration document as a four-level WinForms tree. ROOT holds GROUP nodes,
 * each GROUP holds group nodes, each group holds Namespace nodes and each Namespace holds IorS
 * nodes. Each level's constructor attaches its own TreeNode under its parent's, and every level
 * except IorS then calls build to create children from its XML element's child nodes, so
 * constructing ROOT builds the whole tree recursively. Add, delete and move operations update the
 * TreeView, the XML document and the in-memory set, then save the document to the groupcfg path.
 * TransformTree separately turns an expression into InsideNode and LeafeNode objects using two
 * static stacks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.Collections.Generic;
using System.Xml;
using System.Collections;
using BRITEZA.XTrend.FS.Core;
using System.IO;

namespace BRITEZA.XTrend.FS
{
    public class TransformTree
    {
        /// <summary>
        /// Parallel stacks. parents holds the enclosing And/Or expressions and parents2 the
        /// InsideNode built for each. They are pushed and popped together around recursive calls,
        /// and being static they are shared by all calls. They are empty again once a top-level
        /// call returns normally.
        /// </summary>
        static List<Expression> parents = new List<Expression>();
        static List<SLNNODE> parents2 = new List<SLNNODE>();
        /// <summary>
        /// Returns a node only to the top-level caller. A top-level And/Or gives an InsideNode,
        /// another top-level expression gives a LeafeNode, and null input gives null. Nested calls
        /// discard their results, because nodes below the root receive their parent through the
        /// constructor argument instead.
        /// </summary>
        public static SLNNODE TraversalTree(Expression exp)
        {
            SLNNODE node = null;
            //B是2元素运算符
            if (exp is OpExpression)
            {
                OpExpression b = (OpExpression)exp;
                Expression parent = null;
                SLNNODE parent2 = null;


                // The top entry of each stack is the nearest enclosing Boolean operator and its
                // tree node. Both locals stay null at top level.
                if (parents.Count != 0 && parents2.Count != 0)
                {
                    parent2 = parents2[parents2.Count - 1];
                    parent = parents[parents.Count - 1];
                }
                // p is read only on the non-empty-stack path, where parent has already been taken
                // from the stack.
                OpExpression p = (OpExpression)parent;
                string stype;
                switch (b.Op.kind)
                {
                    case TokenType.BoolAnd:
                    case TokenType.BoolOr:
                        if (parents.Count != 0)
                        {
                            // A chain of the same operator is flattened. In (a AND b) AND c, the
                            // inner AND gets no node of its own, and a and b attach straight to
                            // the outer InsideNode, which is still on top of the stack.
                            if (p.Op.kind == b.Op.kind)
                            {
                                if (b.Op.kind == TokenType.BoolOr)
                                    stype = "或";
                                else
                                    stype = "且";
                                TraversalTree(b.Left);
                                TraversalTree(b.Right);
                            }
                            else
                            {
                                if (b.Op.kind == TokenType.BoolOr)
                                    stype = "或";
                                else
                                    stype = "且";
                                // A different operator nested inside, such as the OR in (a OR b)
                                // AND c, opens a new InsideNode under the enclosing one. It is
                                // pushed so that a and b attach to it, then popped so that c
                                // attaches back to the enclosing AND node.
                                node = new InsideNode((InsideNode)parent2, stype);
                                parents2.Add(node);
                                parents.Add(exp);
                                TraversalTree(b.Left);
                                TraversalTree(b.Right);
                                parents.RemoveAt(parents.Count - 1);
                                parents2.RemoveAt(parents2.Count - 1);
                            }
                        }
                        else
                        {
                            if (b.Op.kind == TokenType.BoolOr)
                                stype = "或";
                            else
                                stype = "且";
                            // A top-level And/Or becomes the root InsideNode. It is pushed before
                            // its operands are visited and popped after them, leaving both stacks
                            // empty, and then returned.
                            node = new InsideNode(null, stype);
                            parents2.Add(node);

                            parents.Add(exp);
                            TraversalTree(b.Left);
                            TraversalTree(b.Right);
                            parents.RemoveAt(parents.Count - 1);
                            parents2.RemoveAt(parents2.Count - 1);
                        }
                        break;
                    // Any other binary operator, such as a comparison, is not split. The whole
                    // expression becomes one leaf with its text. At top level that leaf is
                    // returned; when nested it is attached to the enclosing InsideNode and null is
                    // returned.
                    default:
                        if (parent2 == null)
                        {
                            node = new LeafeNode(null, exp.ToString());
                        }
                        else
                        {
                            new LeafeNode((InsideNode)parent2, b.ToString());
                        }



                        break;
                }
            }
            else if (exp != null)
                node = new LeafeNode(parents2.Count != 0 ? parents2[parents2.Count - 1] : null, exp.ToString());

            // An expression that is not an operator becomes a leaf under the current InsideNode,
            // or a parentless leaf at top level. A null exp yields null.
            return node;
        }
    }

    /// <summary>
    /// Holds the data shared by every tree level: the display name, the XML element the node
    /// mirrors, its TreeNode, and the shared document, form and file path that every change is
    /// saved to.
    /// </summary>
    public class XGNODE
    {
        public string name;
        public XmlNode xmlnode;//xmlnode element
        public TreeNode treenode;//view tree node
        public MainFSForm form;
        public XmlDocument doc;
        public string groupcfg;
        /// <summary>
        /// Each subclass constructor sets this; XGNODE itself leaves the default value.
        /// </summary>
        public nodetype type;

        public XGNODE(MainFSForm pform, string pname, XmlNode pxmlnode, XmlDocument pdoc, string pgroupcfg)
        {
            form = pform;
            name = pname;
            // The TreeNode is created here but is attached to the view only by each subclass
            // constructor.
            treenode = new TreeNode(pname);//view node
            xmlnode = pxmlnode;
            doc = pdoc;
            groupcfg = pgroupcfg;
        }
    }
    /// <summary>
    /// The leaf level. It has no build method and no child collection.
    /// </summary>
    public class IorS : XGNODE
    {
        public Namespace parent;
        public IorS(Namespace pparent, MainFSForm pform, string pTreeIorS, XmlNode pXmlIorS, XmlDocument pdoc, string pgroupcfg)
            : base(pform, pTreeIorS, pXmlIorS, pdoc, pgroupcfg)
        {
            type = nodetype.IorS;
            parent = pparent;
            // parent.treenode must already exist. That holds during loading because each parent's
            // build runs at the end of its own constructor.
            parent.treenode.Nodes.Add(treenode);

        }
    }


    public class Namespace : XGNODE
    {
        public group parent;
        public Set<IorS> iorses;
        public Namespace(group pparent, MainFSForm pform, string pTreeNamespaceName, XmlNode pxmlNamespace, XmlDocument pdoc, string pgroupcfg)
            : base(pform, pTreeNamespaceName, pxmlNamespace, pdoc, pgroupcfg)
        {
            type = nodetype.Namespace;
            parent = pparent;
            iorses = new HashedSet<IorS>();

            parent.treenode.Nodes.Add(treenode);
            // build runs last, after this node's TreeNode is attached, so that the child IorS
            // nodes can attach beneath it.
            build();
        }
        public void build()
        {
            XmlNodeList xmls = xmlnode.ChildNodes;
            for (int m = 0; m < xmls.Count; m++)
            {
                XmlNode xmliors = xmls.Item(m);
                // Every child element needs a name attribute; without one, Attributes["name"] is
                // null and reading Value throws.
                IorS newIorS = new IorS(this, form, xmliors.Attributes["name"].Value, xmliors, doc, groupcfg);
                iorses.Add(newIorS);
            }
        }



        /// <summary>
        /// Scans the whole set linearly and returns the IorS whose stored TreeNode is this exact
        /// reference, or null.
        /// </summary>
        public IorS findIorS(TreeNode p_g_node)
        {
            IEnumerator<IorS> i = iorses.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.treenode == p_g_node) return i.Current;
            }
            return null;
        }
        public bool hasIorS(string str)
        {
            if (findIorS(str) == null) return false;
            else return true;
        }
        public IorS findIorS(string str)
        {
            IEnumerator<IorS> i = iorses.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return i.Current;
            }
            return null;
        }
        /// <summary>
        /// Returns false and changes nothing when the name already exists. Otherwise an index
        /// element is appended and the file saved before the IorS is built. For an empty namespace,
        /// LastChild is null, and InsertAfter with a null reference places the element first,
        /// making it the only child.
        /// </summary>
        public bool addIorS(string str)
        {
            if (hasIorS(str)) return false;
            XmlElement xmlIorS = doc.CreateElement("index");//add to xmlfile
            xmlIorS.SetAttribute("name", str);
            xmlnode.InsertAfter(xmlIorS, xmlnode.LastChild);
            doc.Save(groupcfg);

            IorS newIorS = new IorS(this, form, str, xmlIorS, doc, groupcfg);
            iorses.Add(newIorS);
            return true;
        }

        /// <summary>
        /// 删除结点同时要删除目录里面保存的公式
        /// </summary>
        public void deleteIorS(IorS iors)
        {
            // Each name from GetAllIdxFromFile for this namespace and the given iors is looked up
            // among this namespace's IorS nodes. Each match is removed from the view, the XML and
            // the set. Every listed name must match an existing IorS, and the passed iors itself
            // is removed only when its name is in the list.
            List<string> idxnames = BRITEZA.XTrend.FS.Core.Globals.GetAllIdxFromFile(name, iors.name);	// IorsName为要删除的目录名
            for (int i = 0; i < idxnames.Count; i++)
            {
                IorS idx = findIorS(idxnames[i]);
                treenode.Nodes.Remove(idx.treenode);
                xmlnode.RemoveChild(idx.xmlnode);
                iorses.Remove(idx);
            }
            // Saved once after all removals. The stored file for the deleted entry is then removed
            // if it exists.
            doc.Save(groupcfg);
            string pfn = BRITEZA.XTrend.FS.Core.Globals.GetFileFullName(name, iors.name);
            if (File.Exists(pfn))
                File.Delete(pfn);
            // When isOnlyFile reports true for this namespace name, the whole namespace is removed
            // through its parent group, which saves the XML again.
            if (BRITEZA.XTrend.FS.Core.Globals.isOnlyFile(name))
            {
                this.parent.delNamespace(this.treenode);
            }
        }
    }
    public class group : XGNODE
    {
        public GROUP parent;
        public Set<Namespace> namespaces;

        public group(GROUP pparent, MainFSForm pform, string pTreegroupName, XmlNode pXmlgroup, XmlDocument pdoc, string pgroupcfg)
            : base(pform, pTreegroupName, pXmlgroup, pdoc, pgroupcfg)
        {
            type = nodetype.group;
            parent = pparent;
            namespaces = new HashedSet<Namespace>();

            parent.treenode.Nodes.Add(treenode);

            // parent.parent is the ROOT that owns the TreeView. Because each new group selects
            // itself, after a full load the selection rests on the last group or GROUP created.
            parent.parent.Tree.SelectedNode = treenode;
            build();
        }
        public void build()
        {
            XmlNodeList xmlns = xmlnode.ChildNodes;
            for (int n = 0; n < xmlns.Count; n++)
            {
                XmlNode xmlnamespace = xmlns.Item(n);
                // Each namespace constructor builds its own IorS children, so this loop loads the
                // whole subtree.
                Namespace newnamespace = new Namespace(this, form, xmlnamespace.Attributes["name"].Value, xmlnamespace, doc, groupcfg);
                namespaces.Add(newnamespace);
            }



        }

        public bool hasNamespace(string str)
        {
            IEnumerator<Namespace> i = namespaces.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return true;
            }
            return false;
        }
        /// <summary>
        /// Duplicate names are refused silently with false, while the GROUP and ROOT add methods
        /// also show a message box.
        /// </summary>
        public bool addNamespace(string str)
        {
            if (hasNamespace(str)) return false;
            XmlElement xmlNamespace = doc.CreateElement("namespace");//保存到xml中
            xmlNamespace.SetAttribute("name", str);
            xmlnode.InsertAfter(xmlNamespace, xmlnode.LastChild);
            doc.Save(groupcfg);

            Namespace newnamespace = new Namespace(this, form, str, xmlNamespace, doc, groupcfg);
            namespaces.Add(newnamespace);
            return true;
        }
        public Namespace findNamespace(string str)
        {
            IEnumerator<Namespace> i = namespaces.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return i.Current;
            }
            return null;
        }
        public Namespace findNamespace(TreeNode p_g_node)
        {
            IEnumerator<Namespace> i = namespaces.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.treenode == p_g_node) return i.Current;
            }
            return null;
        }
        public Namespace findNamespaceInIorS(TreeNode p_g_node)
        {
            IEnumerator<Namespace> i = namespaces.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.findIorS(p_g_node) != null) return i.Current;
            }
            return null;
        }
        /// <summary>
        /// Selection moves to the previous sibling first, or becomes null if the removed node was
        /// the first. The TreeNode is removed before the lookup, which still works because
        /// findNamespace compares stored TreeNode references rather than tree membership.
        /// </summary>
        public void delNamespace(TreeNode p_g_node)
        {
            TreeNode nodePrev = p_g_node.PrevNode;
            parent.parent.Tree.SelectedNode = nodePrev;
            treenode.Nodes.Remove(p_g_node);

            Namespace ns = findNamespace(p_g_node);
            xmlnode.RemoveChild(ns.xmlnode);
            doc.Save(groupcfg);
            namespaces.Remove(ns);

        }
    }
    //一级组信息
    public class GROUP : XGNODE
    {
        public ROOT parent;
        public Set<group> groups;

        public GROUP(ROOT pparent, MainFSForm pform, string pTreeGROUPName, XmlNode pXmlGROUP, XmlDocument pdoc, string pgroupcfg)
            : base(pform, pTreeGROUPName, pXmlGROUP, pdoc, pgroupcfg)
        {
            type = nodetype.GROUP;
            groups = new HashedSet<group>();
            parent = pparent;
            parent.Tree.Nodes.Add(treenode);
            parent.Tree.SelectedNode = treenode;
            build();
        }
        public void build()
        {
            //build用来初始化树形结构
            XmlNodeList xmlgroups = xmlnode.ChildNodes;
            for (int j = 0; j < xmlgroups.Count; j++)
            {
                XmlNode xmlgroup = xmlgroups.Item(j);
                // Each group constructor builds its namespaces in turn, so this single loop fills
                // the whole branch under this top-level GROUP.
                group newgroup = new group(this, form, xmlgroup.Attributes["name"].Value, xmlgroup, doc, groupcfg);
                groups.Add(newgroup);
            }
        }

        public bool hasgroup(string str)
        {
            IEnumerator<group> i = groups.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return true;
            }
            return false;
        }
        /// <summary>
        /// A duplicate name shows a message and returns false. A new name is appended to the XML,
        /// saved, and then built as a group node that attaches and selects itself.
        /// </summary>
        public bool addgroup(string str)
        {
            if (hasgroup(str))
            {
                MessageBox.Show("二级组重名");
                return false;
            }
            XmlElement xmlgroup = doc.CreateElement("group");//保存到xml中
            xmlgroup.SetAttribute("name", str);
            xmlnode.InsertAfter(xmlgroup, xmlnode.LastChild);
            doc.Save(groupcfg);
            group newgroup = new group(this, form, str, xmlgroup, doc, groupcfg);
            groups.Add(newgroup);
            return true;
        }

        /// <summary>
        /// Works like delNamespace: select the previous sibling, detach the TreeNode, then find the
        /// group by reference, remove its XML element, save, and drop it from the set.
        /// </summary>
        public void deletegroup(TreeNode p_g_node)

        {
            TreeNode nodePrev = p_g_node.PrevNode;
            parent.Tree.SelectedNode = nodePrev;
            treenode.Nodes.Remove(p_g_node);

            group subgroup = findgroup(p_g_node);
            xmlnode.RemoveChild(subgroup.xmlnode);
            doc.Save(groupcfg);
            groups.Remove(subgroup);

        }
        public group findgroup(string str)
        {
            IEnumerator<group> i = groups.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return i.Current;
            }
            return null;
        }

        public group findgroup(TreeNode p_g_node)
        {
            IEnumerator<group> i = groups.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.treenode == p_g_node) return i.Current;
            }
            return null;
        }
        /// <summary>
        /// Returns the child group that directly holds the Namespace whose TreeNode is given, or
        /// null.
        /// </summary>
        public group findgroupinNamespace(TreeNode p_g_node)
        {
            IEnumerator<group> i = groups.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.findNamespace(p_g_node) != null) return i.Current;
            }
            return null;

        }

        public group findgroupInNamespaceInIors(TreeNode p_g_node)
        {
            IEnumerator<group> i = groups.GetEnumerator();
            while (i.MoveNext())
            {
                IEnumerator<Namespace> k = i.Current.namespaces.GetEnumerator();

                while (k.MoveNext())
                {

                    if (k.Current.findIorS(p_g_node) != null) return i.Current;
                }
            }
            return null;
        }
        /// <summary>
        /// Moves a child group one place up in both the view and the XML. Index 0 returns at once;
        /// for example, a node at index 2 is reinserted at 1. The XML element is put before its
        /// previous sibling, so both orders stay aligned only while they started equal. The set is
        /// unordered and left unchanged.
        /// </summary>
        public void upgroup(TreeNode p_g_node)
        {
            int i = treenode.Nodes.IndexOf(p_g_node);
            if (i == 0)
                return;


            treenode.Nodes.Remove(p_g_node);
            treenode.Nodes.Insert(i - 1, p_g_node);
            this.parent.Tree.SelectedNode = p_g_node;


            group subgroup = findgroup(p_g_node);
            XmlNode moved = subgroup.xmlnode;
            XmlNode sibling = moved.PreviousSibling;

            xmlnode.RemoveChild(moved);
            xmlnode.InsertBefore(moved, sibling);
            doc.Save(groupcfg);


        }
        /// <summary>
        /// Mirror of upgroup. The last child returns at once; for example, with three children,
        /// index 1 is reinserted at 2, and the XML element is placed after its next sibling.
        /// </summary>
        public void downgroup(TreeNode p_g_node)
        {
            int i = treenode.Nodes.IndexOf(p_g_node);
            if (i + 1 == treenode.Nodes.Count)
                return;
            

                treenode.Nodes.Remove(p_g_node);
                treenode.Nodes.Insert(i + 1, p_g_node);
                this.parent.Tree.SelectedNode = p_g_node;


               group subgroup = findgroup(p_g_node);
               XmlNode moved = subgroup.xmlnode;
               XmlNode sibling = moved.NextSibling;

               xmlnode.RemoveChild(moved);
               xmlnode.InsertAfter(moved, sibling);
               doc.Save(groupcfg);


         
        }
    }
    public class ROOT
    {
        public MainFSForm form;
        public string groupcfg;
        public XmlDocument doc;
        public TreeView Tree;
        public XmlNode xmlroot;
        public Set<GROUP> GROUPS;
        /// <summary>
        /// Building ROOT creates and attaches every level of the tree from the loaded document.
        /// </summary>
        public ROOT(MainFSForm pform, TreeView pTree, XmlDocument pdoc, string pgroupcfg)
        {
            GROUPS = new HashedSet<GROUP>();

            form = pform;
            Tree = pTree;
            groupcfg = pgroupcfg;
            doc = pdoc;
            // The root element is expected at the document's second child node, so exactly one
            // node, such as an XML declaration, must come before it.
            xmlroot = doc.ChildNodes.Item(1);
            build();




        }

        public bool hasGROUP(string str)
        {
            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return true;
            }
            return false;
        }
        public void build()
        {

            XmlNodeList xmls = xmlroot.ChildNodes;
            for (int i = 0; i < xmls.Count; i++)
            {
                XmlNode xmlGROUP = xmls.Item(i);
                GROUP newGROUP = new GROUP(this, form, xmlGROUP.Attributes["name"].Value, xmlGROUP, doc, groupcfg);
                GROUPS.Add(newGROUP);
            }
        }

        /// <summary>
        /// Works like addgroup but appends a GROUP element to the root element and adds the new
        /// node directly to the TreeView's top level.
        /// </summary>
        public bool addGROUP(string str)
        {

            if (hasGROUP(str))
            {
                MessageBox.Show("一级组重名");
                return false;
            }
            XmlElement xmlGROUP = doc.CreateElement("GROUP");//保存到xml中
            xmlGROUP.SetAttribute("name", str);
            xmlroot.InsertAfter(xmlGROUP, xmlroot.LastChild);
            doc.Save(groupcfg);
            GROUP newGROUP = new GROUP(this, form, str, xmlGROUP, doc, groupcfg);
            GROUPS.Add(newGROUP);

            return true;
        }

        /// <summary>
        /// Selects the previous top-level node, removes this one from the view, then removes its
        /// XML element, saves and drops it from the set. The lookup by reference still works after
        /// the view removal.
        /// </summary>
        public void deleteGROUP(TreeNode p_g_node)
        {

            TreeNode nodePrev = p_g_node.PrevNode;
            Tree.SelectedNode = nodePrev;
            Tree.Nodes.Remove(p_g_node);

            GROUP topgroup = findGROUP(p_g_node);
            xmlroot.RemoveChild(topgroup.xmlnode);
            doc.Save(groupcfg);
            GROUPS.Remove(topgroup);

        }
        public GROUP findGROUP(string str)

        {
            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.name == str) return i.Current;
            }
            return null;
        }


        public GROUP findGROUP(TreeNode p_g_node)
        {

            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.treenode == p_g_node) return i.Current;
            }
            return null;
        }
        public GROUP findGROUPingroup(TreeNode p_g_node)
        {
            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                if (i.Current.findgroup(p_g_node) != null) return i.Current;
            }
            return null;
        }

        /// <summary>
        /// Scans every group of every GROUP and returns the top-level GROUP whose group directly
        /// holds the given Namespace TreeNode.
        /// </summary>
        public GROUP findGROUPinGroupinNamespace(TreeNode p_g_node)
        {
            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                IEnumerator<group> j = i.Current.groups.GetEnumerator();
                while (j.MoveNext())
                {
                    if (j.Current.findNamespace(p_g_node) != null) return i.Current;
                }
            }
            return null;

        }
        public GROUP findGROUPinGroupinNamespaceInIors(TreeNode p_g_node)
        {
            IEnumerator<GROUP> i = GROUPS.GetEnumerator();
            while (i.MoveNext())
            {
                IEnumerator<group> j = i.Current.groups.GetEnumerator();
                while (j.MoveNext())
                {
                    IEnumerator<Namespace> k = j.Current.namespaces.GetEnumerator();

                    while (k.MoveNext())
                    {

                        if (k.Current.findIorS(p_g_node) != null) return i.Current;
                    }
                }
            }
            return null;

        }
        /// <summary>
        /// Walks down one level at a time: first the GROUP containing the node, then its group,
        /// then the namespace, finally the IorS. It returns null at the first level with no match.
        /// </summary>
        public IorS findIorS(TreeNode p_g_node)
        {
            GROUP topgroup = findGROUPinGroupinNamespaceInIors(p_g_node);
            if (topgroup != null)
            {
                group subgroup = topgroup.findgroupInNamespaceInIors(p_g_node);
                if (subgroup != null)
                {
                    Namespace ns = subgroup.findNamespaceInIorS(p_g_node);
                    if (ns != null)
                    {
                        return ns.findIorS(p_g_node);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Unlike findIorS, no level is null-checked, so the caller must pass the TreeNode of an
        /// existing Namespace.
        /// </summary>
        public Namespace findNamespace(TreeNode p_g_node)
        {
            GROUP topgroup = findGROUPinGroupinNamespace(p_g_node);
            group subgroup = topgroup.findgroupinNamespace(p_g_node);
            return subgroup.findNamespace(p_g_node);
        }
        public void upGROUP(TreeNode p_g_node)
        {
            // Same reordering as upgroup, applied to the TreeView's top-level nodes and the root
            // element's children.
            int i = Tree.Nodes.IndexOf(p_g_node);
            if (i == 0)
                return;


            Tree.Nodes.Remove(p_g_node);
            Tree.Nodes.Insert(i - 1, p_g_node);
            Tree.SelectedNode = p_g_node;



            GROUP topgroup = findGROUP(p_g_node);
            XmlNode moved = topgroup.xmlnode;
            XmlNode sibling = moved.PreviousSibling;

            xmlroot.RemoveChild(moved);
            xmlroot.InsertBefore(moved, sibling);
            doc.Save(groupcfg);


        }
        public void downGROUP(TreeNode p_g_node)
        {
            // Same reordering as downgroup, applied at the top level: the last node stays put and
            // any other moves down one place.
            int i = Tree.Nodes.IndexOf(p_g_node);
            if (i + 1 == Tree.Nodes.Count)
                return;


            Tree.Nodes.Remove(p_g_node);
            Tree.Nodes.Insert(i + 1, p_g_node);
            Tree.SelectedNode = p_g_node;



            GROUP topgroup = findGROUP(p_g_node);
            XmlNode moved = topgroup.xmlnode;
            XmlNode sibling = moved.NextSibling;

            xmlroot.RemoveChild(moved);
            xmlroot.InsertAfter(moved, sibling);
            doc.Save(groupcfg);

        }
        /// <summary>
        /// Tries the levels from the top down and stops at the first hit. A Namespace TreeNode, for
        /// example, fails the GROUP and group searches, is found by findGROUPinGroupinNamespace and
        /// is then resolved through its group. A node that is not in the tree returns null.
        /// </summary>
        public XGNODE findNODE(TreeNode p_g_node)
        {
            GROUP topgroup = findGROUP(p_g_node);
            if (topgroup != null) return topgroup;
            else
            {
                topgroup = findGROUPingroup(p_g_node);
                if (topgroup != null)
                {
                    return topgroup.findgroup(p_g_node);
                }
                else
                {

                    topgroup = findGROUPinGroupinNamespace(p_g_node);
                    if (topgroup != null)
                    {
                        group subgroup = topgroup.findgroupinNamespace(p_g_node);
                        return subgroup.findNamespace(p_g_node);
                    }
                    else
                    {
                        topgroup = findGROUPinGroupinNamespaceInIors(p_g_node);
                        if (topgroup != null)
                        {
                            group subgroup = topgroup.findgroupInNamespaceInIors(p_g_node);
                            Namespace ns = subgroup.findNamespaceInIorS(p_g_node);
                            return ns.findIorS(p_g_node);
                        }
                        else
                            return null;
                    }

                }
            }

        }
    }
}
