/*
 * Walks the SLNNODE model together with its TreeNode mirror. joinToString rebuilds each inside
 * node's expressions bottom-up from its children, and delNodes finds one TreeNode among the
 * descendants and removes it along with its model entry. Both decide whether to recurse by the
 * child TreeNode's Nodes count, not by node_type.
 */
using System;
using System.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    //树的先序遍历类
    public class Traversal
    {
        /// <summary>
        /// Example: a node with text "且" and leaves "x&gt;1" and "y&lt;2" gives str "(x&gt;1)&amp;"
        /// and expressions "(x&gt;1)" after the first child. After the second child, str is
        /// "(x&gt;1)&amp;(y&lt;2)&amp;" and expressions is "(x&gt;1)&amp;(y&lt;2)". str keeps the
        /// trailing operator, while expressions drops it on each pass. A node without children
        /// keeps its old expressions.
        /// </summary>
        public void joinToString(SLNNODE node)
        {
            String str=null;
            InsideNode inode = (InsideNode)node;
            inode.name = inode.tree_node.Text;
            if (inode.name=="或")
                inode.AndOr = "|";
            else if(inode.name=="且")
                inode.AndOr = "&";
            IEnumerator<SLNNODE> enode = inode.SLNChilds.GetEnumerator();
            while (enode.MoveNext())
            {
                if (enode.Current.tree_node.Nodes.Count != 0)
                {
                    // The child must be rebuilt first, because its fresh expressions is wrapped in
                    // parentheses on the next line.
                    joinToString(enode.Current);
                    str=str+"("+enode.Current.expressions+")"+inode.AndOr;
                    node.expressions = str;
                }
                else
                {
                    str = str + "(" + enode.Current.tree_node.Text + ")" + inode.AndOr;
                    node.expressions = str;
                }
                int length=node.expressions.Length-1;
                node.expressions = node.expressions.Remove(length,1);
            }
        }

        /// <summary>
        /// A leaf only loses its TreeNode and has its expressions cleared. An inside node with no
        /// children removes its own TreeNode. Otherwise the search continues through all siblings
        /// even after a deeper match.
        /// </summary>
        public void delNodes(SLNNODE node,System.Windows.Forms.TreeNode currentNode)
        {
            if (node.node_type == slnnodetype.leafenode)
            {
                node.tree_node.Remove();
                node.expressions = "";
                return;
            }
            InsideNode inode = (InsideNode)node;
            if (inode.SLNChilds.Count == 0)
            {
                inode.tree_node.Remove();
            }
            IEnumerator<SLNNODE> enode = inode.SLNChilds.GetEnumerator();
            while (enode.MoveNext())
            {
                // A child with children of its own is searched only when it is not the node to
                // delete itself.
                if (enode.Current.tree_node.Nodes.Count != 0 && enode.Current.tree_node != currentNode)
                {
                    delNodes(enode.Current,currentNode);
                }
                else 
                    if (enode.Current.tree_node == currentNode)
                    {
                        inode.SLNChilds.Remove(enode.Current);
                        enode.Current.tree_node.Remove();
                        // Enumeration stops right after the set is changed, so the enumerator is
                        // never advanced over a modified collection.
                        break;
                    }
            }
        }
    }
}
