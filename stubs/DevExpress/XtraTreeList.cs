// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsView { public bool ShowCheckBoxes { get; set; } }

    public class TreeListOptionsBehavior { public bool Editable { get; set; } }

    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } }

    // A TreeView of a DataTable's rows: a row hangs under the row whose key field equals its parent
    // field; rows whose parent field equals RootValue, or with no ParentFieldName, are roots. A node
    // shows the row's visible columns other than the key and parent fields.
    public class TreeList : TreeView, ISupportInitialize
    {
        DataTable source;
        internal int Silent;
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public new List<TreeListNode> Nodes { get; } = new List<TreeListNode>();

        // Raised when the user checks or unchecks a node, not when code sets TreeListNode.Checked.
        public event NodeEventHandler AfterCheckNode;

        public DataTable DataSource
        {
            get => source;
            set
            {
                source = value;
                base.Nodes.Clear();
                Nodes.Clear();
                if (value == null) return;
                CheckBoxes = OptionsView.ShowCheckBoxes;
                var shown = value.Columns.Cast<DataColumn>().Where(c => c.ColumnMapping != MappingType.Hidden && c.ColumnName != KeyFieldName && c.ColumnName != ParentFieldName).ToList();
                var all = value.Rows.Cast<DataRow>().Select(r => new TreeListNode(this, r, string.Join("  ", shown.Select(c => r[c])))).ToList();
                bool nested = !string.IsNullOrEmpty(ParentFieldName);
                var byKey = new Dictionary<string, TreeListNode>();
                if (nested) foreach (var n in all) byKey[Convert.ToString(n.GetValue(KeyFieldName))] = n;
                foreach (var n in all)
                {
                    TreeListNode p = null;
                    string parent = nested ? Convert.ToString(n.GetValue(ParentFieldName)) : null;
                    if (nested && parent != Convert.ToString(RootValue)) byKey.TryGetValue(parent, out p);
                    n.ParentNode = p;
                    (p == null ? Nodes : p.Nodes).Add(n);
                    (p == null ? base.Nodes : p.N.Nodes).Add(n.N);
                }
            }
        }

        // Checks or unchecks a node as a user's click does, raising AfterCheckNode.
        public void SetNodeCheckedByUser(TreeListNode node, bool check) => node.N.Checked = check;

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (Silent == 0) AfterCheckNode?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList tree;
        readonly DataRow row;
        internal readonly TreeNode N;
        internal TreeListNode(TreeList tree, DataRow row, string text)
        {
            this.tree = tree;
            this.row = row;
            N = new TreeNode(text) { Tag = this };
        }
        public TreeListNode ParentNode { get; internal set; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public object GetValue(string fieldName) => row[fieldName];
        public bool Checked
        {
            get => N.Checked;
            set { tree.Silent++; N.Checked = value; tree.Silent--; }
        }
    }
}
