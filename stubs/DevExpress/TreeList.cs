// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms): a tree list over a WinForms
// TreeView. Each node keeps a value per column; its text joins the values of the visible columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Imitates the DevExpress tree list on a WinForms TreeView: TreeList holds the columns and the
    /// root nodes, each TreeListNode keeps its values in a dictionary by field name and mirrors
    /// them into one TreeNode, and TreeListNodes adds and removes both the wrapper and its TreeNode
    /// so the two trees stay in step.
    /// </summary>
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowSort { get; set; } = true; }

    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public int AbsoluteIndex { get; internal set; }
    }

    public class TreeListColumnCollection : NotifyingList<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void OnAdded(TreeListColumn item) { item.AbsoluteIndex = Count - 1; }
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values by column and its child nodes.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode Node = new TreeNode();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal TreeListNode(TreeList owner, TreeListNode parent) { TreeList = owner; ParentNode = parent; Nodes = new TreeListNodes(owner, this); Node.Tag = this; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get { return Node.IsExpanded; } set { if (value) Node.Expand(); else Node.Collapse(); } }
        public bool Checked { get { return Node.Checked; } set { Node.Checked = value; } }
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(string fieldName) => values.TryGetValue(fieldName ?? "", out var v) ? v : null;
        public string GetDisplayText(TreeListColumn column) => Convert.ToString(GetValue(column));
        public void SetValue(TreeListColumn column, object value) { if (column != null) SetValue(column.FieldName, value); }
        public void SetValue(string fieldName, object value) { values[fieldName ?? ""] = value; Node.Text = TreeList.TextOf(this); }
        public void ExpandAll() { Node.ExpandAll(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        readonly TreeList owner;
        readonly TreeListNode parent;
        internal TreeListNodes(TreeList owner, TreeListNode parent) { this.owner = owner; this.parent = parent; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.FirstOrDefault();
        public TreeListNode LastNode => nodes.LastOrDefault();
        internal void Add(TreeListNode node)
        {
            nodes.Add(node);
            if (parent == null) owner.View.Nodes.Add(node.Node); else parent.Node.Nodes.Add(node.Node);
        }
        public void Remove(TreeListNode node) { nodes.Remove(node); node.Node.Remove(); }
        public void Clear() { nodes.Clear(); if (parent == null) owner.View.Nodes.Clear(); else parent.Node.Nodes.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowCheckBoxes { get; set; } }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    /// <summary>A tree of nodes with values per column, shown in a TreeView.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        TreeListNode focused;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Controls.Add(View);
            View.AfterSelect += (s, e) =>
            {
                var old = focused;
                focused = e.Node?.Tag as TreeListNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focused));
            };
            View.NodeMouseDoubleClick += (s, e) => OnDoubleClick(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public string KeyFieldName { get; set; }
        public object SelectImageList { get; set; }
        public string ParentFieldName { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode { get { return focused; } set { View.SelectedNode = value?.Node; } }

        /// <summary>Adds a node with one value per column (in column order).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, parentNode);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValue(Columns[i], values[i]);
            else if (nodeData != null && Columns.Count > 0) node.SetValue(Columns[0], nodeData);
            node.Node.Text = TextOf(node);
            (parentNode?.Nodes ?? Nodes).Add(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        public void ClearNodes() { Nodes.Clear(); focused = null; }
        public void DeleteNode(TreeListNode node) { (node.ParentNode?.Nodes ?? Nodes).Remove(node); }
        public void ExpandAll() { View.ExpandAll(); }
        public void CollapseAll() { View.CollapseAll(); }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void BeginUnboundLoad() { View.BeginUpdate(); }
        public void EndUnboundLoad() { View.EndUpdate(); }
        public void BeginInit() { }
        /// <summary>
        /// Check boxes follow OptionsView.ShowCheckBoxes only when EndInit runs; unlike DevExpress,
        /// changing the option later has no effect here.
        /// </summary>
        public void EndInit() { View.CheckBoxes = OptionsView.ShowCheckBoxes; }

        /// <summary>
        /// Unlike DevExpress, which draws each column's value in its own cell, this stub joins the
        /// non-empty values of the visible columns, ordered by VisibleIndex (all columns if none is
        /// visible), into one TreeView label, such as "A  |  B".
        /// </summary>
        internal string TextOf(TreeListNode node)
        {
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (shown.Count == 0) shown = Columns.ToList();
            return string.Join("  |  ", shown.Select(c => Convert.ToString(node.GetValue(c))).Where(t => t.Length > 0));
        }
    }
}
