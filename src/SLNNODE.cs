/*
 * Builds a tree of SLNNODE objects that mirrors a WinForms TreeNode hierarchy, with each model
 * node owning one TreeNode. When given a parent, the InsideNode and LeafeNode constructors link a
 * new node into both the parent's SLNChilds set and the parent's TreeNode children, which keeps
 * the two trees in step. findChild maps a TreeNode back to its model node by walking InsideNode
 * children depth-first.
 */
using System;
using System.Collections.Generic;

using BRITEZA.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    //指标树介点属性描述
   
    public enum slnnodetype
    {
        leafenode,
        insidenode
    }
    public class SLNNODE
    {
        public string name;
        public System.Windows.Forms.TreeNode tree_node;
        public string expressions;
        public slnnodetype node_type;
        public SLNNODE parent;
        public SLNNODE(string pname)
        {
            name = pname;

            tree_node = new System.Windows.Forms.TreeNode(pname);
            expressions = tree_node.Text;
        }
        /// <summary>
        /// Must be called on an InsideNode unless node is this node's own tree_node, because the
        /// cast below throws for a LeafeNode. The method returns the first match found depth-first,
        /// or null.
        /// </summary>
        public SLNNODE findChild( System.Windows.Forms.TreeNode node)
        {
            if (node == this.tree_node) return this;
            InsideNode inode = (InsideNode)this;
            IEnumerator<SLNNODE> eSLNNODE = inode.SLNChilds.GetEnumerator();
            SLNNODE result = null;
            while (eSLNNODE.MoveNext())
            {
                if (eSLNNODE.Current.tree_node == node)
                {
                    return eSLNNODE.Current;
                }
                // Only non-leaf children are searched recursively, and a match found there ends
                // the whole search at once.
                if(eSLNNODE.Current.node_type != slnnodetype.leafenode)
               {
                   InsideNode child = (InsideNode)(eSLNNODE.Current);
                   result = child.findChild(node);
                   if (result != null)
                       return result;
               }
           }
            return result;
        }
    }


    public class InsideNode:SLNNODE
    {
        /// <summary>
        /// This field hides SLNNODE.parent, so which of the two is read depends on the static type
        /// of the reference; the constructor sets only this one.
        /// </summary>
        public InsideNode parent;
        
        public Set<SLNNODE> SLNChilds;

        /// <summary>
        /// Filled by Traversal.joinToString from the node text, with "|" for "或" and "&amp;" for
        /// "且", and placed between the child subexpressions.
        /// </summary>
        public String AndOr;


        public InsideNode(SLNNODE pparent,string pInsideNodename):base(pInsideNodename)
        {
            node_type = slnnodetype.insidenode;
            parent = (InsideNode)pparent;
            SLNChilds = new HashedSet<SLNNODE>();
            if (parent != null)
            {
                parent.tree_node.Nodes.Add(tree_node);
                parent.SLNChilds.Add(this);
            }
            name = pInsideNodename;
        }

        /// <summary>
        /// Links sln into both the child set and the TreeNode children; sln's own parent field is
        /// left as it is.
        /// </summary>
        public void addLeaf(SLNNODE sln)
        {
            SLNChilds.Add(sln);
            tree_node.Nodes.Add(sln.tree_node);
        }

        /// <summary>
        /// Compares names of direct children only, of any node type, so a matching inside node also
        /// counts.
        /// </summary>
        public bool hasLeafeNode(String str)
        {
            IEnumerator<SLNNODE> e1 = SLNChilds.GetEnumerator();
            while (e1.MoveNext())
            {
                if (e1.Current.name == str)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Like hasLeafeNode but returns the first direct child with that name, or null when none
        /// matches.
        /// </summary>
        public SLNNODE findChilds(string node_str)
        {
            IEnumerator<SLNNODE> enode_str = SLNChilds.GetEnumerator();
            while (enode_str.MoveNext())
            {
                if (enode_str.Current.name == node_str)
                {
                    return enode_str.Current;
                }
            }
            return null;
        }

    }
    public class LeafeNode : SLNNODE
    {
        /// <summary>
        /// Also hides SLNNODE.parent; the constructor assigns this field after casting the given
        /// parent to InsideNode.
        /// </summary>
        public InsideNode parent;
        public LeafeNode(SLNNODE pparent,string pLeafeNodename)
            : base(pLeafeNodename)
        {
            node_type = slnnodetype.leafenode;
            parent = (InsideNode)pparent;
            if (parent != null)
            {
                parent.tree_node.Nodes.Add(tree_node);
                parent.SLNChilds.Add(this);
            }
            expressions = pLeafeNodename;
        }
    }

}
