// Stand-in for DevExpress XtraTreeList: a TreeView with check boxes whose nodes carry their index as Id.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public Nodes.TreeListNode Node { get; internal set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(Nodes.TreeListNode node) { Node = node; }
        public Nodes.TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class TreeListAppearance
    {
        readonly TreeList owner;
        internal TreeListAppearance(TreeList t) { owner = t; Row = new RowAppearance(t); }
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public RowAppearance Row { get; }
        /// <summary>
        /// Empty and FocusedCell are stored but never applied to drawing in this stub, unlike
        /// DevExpress, where they style the empty area and the focused cell.
        /// </summary>
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        /// <summary>The row appearance is the tree's own colour and font.</summary>
        public class RowAppearance : AppearanceObject
        {
            readonly TreeList t;
            internal RowAppearance(TreeList t) { this.t = t; }
            public new Color BackColor { get { return t.BackColor; } set { t.BackColor = value; } }
            public new Font Font { get { return t.Font; } set { t.Font = value; } }
        }
    }

    public class TreeList : TreeView
    {
        readonly List<Nodes.TreeListNode> nodes = new List<Nodes.TreeListNode>();
        public event NodeEventHandler AfterCheckNode;

        public TreeList() { CheckBoxes = true; HideSelection = false; FullRowSelect = true; ShowLines = false; ShowRootLines = false; Appearance = new TreeListAppearance(this); }

        public TreeListAppearance Appearance { get; }
        public ToolTipController ToolTipController { get; set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ToolTipController?.ShowObjectInfo(this, e.Location);
        }
        public new IList<Nodes.TreeListNode> Nodes { get { return nodes.AsReadOnly(); } }

        public Nodes.TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : nodes.Find(n => n.view == SelectedNode); }
            set { SelectedNode = value?.view; }
        }

        /// <summary>Adds a root node showing text; its Id is its index.</summary>
        public Nodes.TreeListNode AppendNode(object text, Nodes.TreeListNode parent)
        {
            // The parent argument is ignored, so every node becomes a root node, unlike
            // DevExpress, which appends the node under the given parent.
            var n = new Nodes.TreeListNode(nodes.Count, new TreeNode(Convert.ToString(text)));
            nodes.Add(n);
            base.Nodes.Add(n.view);
            return n;
        }

        public void ClearNodes() { nodes.Clear(); base.Nodes.Clear(); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var view = GetNodeAt(pt);
            var node = view == null ? null : nodes.Find(n => n.view == view);
            return new TreeListHitInfo { Node = node, HitInfoType = node == null ? HitInfoType.None : HitInfoType.Cell };
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = nodes.Find(n => n.view == e.Node);
            if (node != null) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode view;
        internal TreeListNode(int id, TreeNode v) { Id = id; view = v; }
        public int Id { get; }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public string Text { get { return view.Text; } set { view.Text = value; } }
        public Color ForeColor { get { return view.ForeColor; } set { view.ForeColor = value; } }
    }
}
