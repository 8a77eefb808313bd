// Stand-in for Telerik WinControls: RadTreeView and RadTreeNode, built on the Windows Forms TreeView and
// TreeNode. Each node keeps its own list of children; the TreeView shows the visible ones, so a hidden
// node stays in its collection as in Telerik's tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum CheckType { None, CheckBox, RadioButton }

    public class RadTreeNode : TreeNode
    {
        bool visible = true;
        internal RadTreeNodeCollection OwnerCollection;

        public RadTreeNode() { Nodes = new RadTreeNodeCollection(this); }
        public RadTreeNode(string text) : this() { Text = text; }

        public new RadTreeNodeCollection Nodes { get; }
        public new RadTreeNode Parent => OwnerCollection?.OwnerNode;
        public CheckType CheckType { get; set; }
        public Font Font { get => NodeFont; set => NodeFont = value; }
        public ContentAlignment TextAlignment { get; set; }
        /// <summary>
        /// Like the other gradient and alignment properties below, only stored: the Windows Forms
        /// node draws none of them, where Telerik paints the node with them.
        /// </summary>
        public GradientStyles GradientStyle { get; set; }
        public float GradientPercentage { get; set; }
        public object Value { get; set; }
        public Color BackColor2 { get; set; }
        public float GradientPercentage2 { get; set; }
        public new RadContextMenu ContextMenu { get => ContextMenuStrip as RadContextMenu; set => ContextMenuStrip = value; }

        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        bool indeterminate;
        public ToggleState CheckState
        {
            get => Checked ? ToggleState.On : indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set { indeterminate = value == ToggleState.Indeterminate; Checked = value == ToggleState.On; }
        }

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; OwnerCollection?.Show(this); }
        }

        public new void Remove() => OwnerCollection?.Remove(this);

        public override object Clone()
        {
            var copy = new RadTreeNode(Text)
            {
                Name = Name, Tag = Tag, ImageIndex = ImageIndex, SelectedImageIndex = SelectedImageIndex, NodeFont = NodeFont,
                ForeColor = ForeColor, BackColor = BackColor, Checked = Checked, CheckType = CheckType, TextAlignment = TextAlignment,
                GradientStyle = GradientStyle, GradientPercentage = GradientPercentage, BackColor2 = BackColor2, GradientPercentage2 = GradientPercentage2, ContextMenuStrip = ContextMenuStrip, Value = Value, visible = visible, indeterminate = indeterminate, ToolTipText = ToolTipText,
            };
            foreach (RadTreeNode child in Nodes) copy.Nodes.Add((RadTreeNode)child.Clone());
            if (IsExpanded) copy.Expand();
            return copy;
        }

        internal bool NeedsCheckBoxes()
        {
            if (CheckType == CheckType.CheckBox) return true;
            foreach (RadTreeNode child in Nodes) if (child.NeedsCheckBoxes()) return true;
            return false;
        }
    }

    /// <summary>The children of a node or of the tree, in order, hidden ones included.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        readonly List<RadTreeNode> nodes = new List<RadTreeNode>();
        internal readonly RadTreeNode OwnerNode;
        readonly RadTreeView ownerTree;

        internal RadTreeNodeCollection(RadTreeNode owner) { OwnerNode = owner; }
        internal RadTreeNodeCollection(RadTreeView owner) { ownerTree = owner; }

        TreeNodeCollection Shown => OwnerNode != null ? ((TreeNode)OwnerNode).Nodes : ((TreeView)ownerTree).Nodes;
        RadTreeView Tree => ownerTree ?? OwnerNode.TreeView as RadTreeView;

        /// <summary>Puts the node into the TreeView, or takes it out, as its Visible says.</summary>
        internal void Show(RadTreeNode node)
        {
            TreeNodeCollection shown = Shown;
            bool isShown = shown.Contains(node);
            if (!node.Visible) { if (isShown) shown.Remove(node); return; }
            if (isShown) return;
            int at = 0;
            foreach (RadTreeNode n in nodes) { if (n == node) break; if (n.Visible) at++; }
            shown.Insert(at, node);
            RadTreeView tree = Tree;
            // Windows Forms shows check boxes for the whole tree or none, so once a shown node or
            // one of its children has CheckType.CheckBox, every node gets a box and it is never
            // turned off; Telerik draws boxes only on nodes whose CheckType asks for one.
            if (tree != null && !tree.CheckBoxes && node.NeedsCheckBoxes()) tree.CheckBoxes = true;
        }

        public int Count => nodes.Count;
        public RadTreeNode this[int index] => nodes[index];

        public void Add(RadTreeNode node) => Insert(nodes.Count, node);
        public void AddRange(params RadTreeNode[] items) { foreach (RadTreeNode n in items) Add(n); }

        void Insert(int index, RadTreeNode node)
        {
            node.OwnerCollection?.Remove(node);
            nodes.Insert(index, node);
            node.OwnerCollection = this;
            Show(node);
        }

        public bool Remove(RadTreeNode node)
        {
            if (!nodes.Remove(node)) return false;
            Shown.Remove(node);
            node.OwnerCollection = null;
            return true;
        }

        public void Clear()
        {
            foreach (RadTreeNode n in nodes) n.OwnerCollection = null;
            nodes.Clear();
            Shown.Clear();
        }

        public IEnumerator<RadTreeNode> GetEnumerator() => new List<RadTreeNode>(nodes).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public class TreeNodeCheckedEventArgs : RadTreeViewEventArgs
    {
        public TreeNodeCheckedEventArgs(RadTreeNode node) : base(node) { }
    }

    public delegate void TreeNodeCheckedEventHandler(object sender, TreeNodeCheckedEventArgs e);

    public class RadTreeView : TreeView, System.ComponentModel.ISupportInitialize
    {
        public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        public RadTreeView() { Nodes = new RadTreeNodeCollection(this); }

        public new RadTreeNodeCollection Nodes { get; }
        public new RadTreeNode SelectedNode { get => base.SelectedNode as RadTreeNode; set => base.SelectedNode = value; }
        /// <summary>
        /// Only stored in this stub, so it does not space the nodes apart as Telerik does.
        /// </summary>
        public int SpacingBetweenNodes { get; set; }
        public int TreeIndent { get => Indent; set => Indent = value; }
        public void BeginInit() { }
        public void EndInit() { }
        public bool KeyboardSearchEnabled { get; set; }

        public new RadTreeNode GetNodeAt(Point pt) => base.GetNodeAt(pt) as RadTreeNode;

        public event RadTreeViewEventHandler SelectedNodeChanged;
        public event TreeNodeCheckedEventHandler NodeCheckedChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SelectedNodeChanged?.Invoke(this, new RadTreeViewEventArgs(e.Node as RadTreeNode));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            NodeCheckedChanged?.Invoke(this, new TreeNodeCheckedEventArgs(e.Node as RadTreeNode));
        }
    }
}
