/*
 * Lets the user choose namespaces from Globals.NsToIDXTable that the group passed in lacks, and
 * adds them to it. On load the left list is filled with the table's keys the group doesn't already
 * have; the middle buttons move names between the left and right lists. Confirm adds each name in
 * the right list to the group, registers every key of that name's table entry on the new
 * namespace, then closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    public partial class Addnamespaceavailable : Form
    {
        /// <summary>
        /// The group being edited; only the confirm handler changes it.
        /// </summary>
        private group g;
        public Addnamespaceavailable(group pg)
        {
            InitializeComponent();
             g = pg;
        }

        private void jButton6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The moves below walk a copy of the list: Mono's lists skip the next item after a Remove.
        /// </summary>
        private void jButton2_Click(object sender, EventArgs e)
        {
            foreach(ListViewItem i in new System.Collections.ArrayList(jListView1.Items))
            {
                // A new item is built from the text, so the same instance is never in both lists.
                jListView2.Items.Add(i.Text);
                jListView1.Items.Remove(i);
            }
        }

        private void jButton3_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem i in new System.Collections.ArrayList(jListView1.SelectedItems))
            {
                jListView2.Items.Add(i.Text);
                jListView1.Items.Remove(i);
            }
        }

        private void jButton5_Click(object sender, EventArgs e)
        {
 
            foreach (ListViewItem i in new System.Collections.ArrayList(jListView2.Items))
            {
                jListView1.Items.Add(i.Text);
                jListView2.Items.Remove(i);
            }
        }

        private void jButton4_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem i in new System.Collections.ArrayList(jListView2.SelectedItems))
            {
                jListView1.Items.Add(i.Text);
                jListView2.Items.Remove(i);
            }
        }

        private void jButton1_Click(object sender, EventArgs e)
        {
            Namespace ns;
            SortedDictionary<string, FileContent> idx_sln;
            foreach (ListViewItem i in jListView2.Items)
            {
                g.addNamespace(i.Text);
                // Called after addNamespace, so the lookup finds the namespace just added.
                ns = g.findNamespace(i.Text);
                // Names came from this table's keys at load, so the lookup succeeds unless the
                // table lost the key meanwhile.
                idx_sln = Globals.NsToIDXTable[i.Text];
                foreach(string j in idx_sln.Keys)
                {
                    ns.addIorS(j);
                }
            }
            this.Close();
        }

        private void addNamespaceAvailable_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, FileContent>> item in Globals.NsToIDXTable)
            {
                // Names the group already has are not offered, so none is added twice.
                if(!g.hasNamespace(item.Key))
                    jListView1.Items.Add(item.Key);
            }
        }
    }
}
