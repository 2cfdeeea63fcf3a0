using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    public partial class IDXeditor : Form
    {
        public HashedSet<string> newParas = new HashedSet<string>();
        public HashedSet<string> newVars = new HashedSet<string>();
        public List<string> Idxes = new List<string>();
        public ListView OutputListView = new ListView();

        public IDXeditor(string groupId, string ns, string name, bool isSystem) { }

        public string NameSpace { get { return ""; } }

        public void RefreshIdxes() { }

        public void addItem(string name, string def) { }

        public void DeleteIDXByName(string name) { }

        public void IDXInputErrorShow(string msg) { }
    }
}
