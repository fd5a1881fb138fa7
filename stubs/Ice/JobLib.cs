// Stand-in for the Epicor client framework's method tree (Ice.Lib.Framework.JobLib): a Windows Forms TreeView with a node
// per row of the root binding's view and child nodes per linked row of the child bindings' views.
namespace Ice.Lib.Framework
{
    public class EpiNodeChangedArgs : System.EventArgs
    {
    }
}

namespace Ice.Lib.Framework.JobLib
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public enum NodeType { Root }

    public class MethodTreeBinding
    {
        private readonly List<MethodTreeBinding> children = new List<MethodTreeBinding>();

        public MethodTreeBinding(EpiDataView view, string[] dataColumns, string[] linkColumns, Image image, NodeType type)
        {
            this.View = view;
            this.DataColumns = dataColumns;
            this.LinkColumns = linkColumns;
        }

        public EpiDataView View { get; private set; }
        public string[] DataColumns { get; private set; }
        public string[] LinkColumns { get; private set; }
        public bool ExpandFirstLevel { get; set; }
        public string Tag { get; set; }
        public string BindingDescription { get; set; }
        public bool Phantom { get; set; }
        public MethodTreeBinding ParentBinding { get; private set; }
        internal string[] ParentColumns;
        internal string[] ChildColumns;
        internal List<MethodTreeBinding> Children { get { return this.children; } }

        public void SetParent(MethodTreeBinding parent, string[] parentColumns, string[] childColumns)
        {
            this.ParentBinding = parent;
            this.ParentColumns = parentColumns;
            this.ChildColumns = childColumns;
            parent.children.Add(this);
        }

        internal string TextOf(DataRow row)
        {
            string text = "";
            for (int i = 0; i < this.DataColumns.Length; i++)
                text += (i < this.LinkColumns.Length ? this.LinkColumns[i] : "") + row[this.DataColumns[i]];
            return text;
        }
    }

    public class JobTreeNode : TreeNode
    {
        public JobTreeNode(string text, MethodTreeBinding binding, string nodeKey) : base(text)
        {
            this.Binding = binding;
            this.EpiDataView = binding.View;
            this.NodeKey = nodeKey;
        }

        public MethodTreeBinding Binding { get; private set; }
        public EpiDataView EpiDataView { get; private set; }
        public string NodeKey { get; set; }
    }

    public class MethodTree : TreeView
    {
        public delegate void NodeChangingHandler(object sender, NodeChangingArgs e);

        public delegate void NodeChangedHandler(object sender, NodeChangedArgs e);

        public class NodeChangingArgs : CancelEventArgs
        {
            public JobTreeNode CurrentNode { get; set; }
        }

        public class NodeChangedArgs : EventArgs
        {
            public JobTreeNode CurrentNode { get; set; }
        }

        private MethodTreeBinding[] bindings = new MethodTreeBinding[0];
        private bool building;
        private bool picking;
        private bool rebuildWanted;

        public event NodeChangingHandler NodeChanging;
        public event NodeChangedHandler NodeChanged;

        public bool AutoActivateNode { get; set; }
        public EpiTransaction Trans { get; set; }

        public MethodTreeBinding[] MethodTreeBindings
        {
            get { return this.bindings; }
            set
            {
                this.bindings = value;
                foreach (MethodTreeBinding binding in value)
                {
                    binding.View.EpiViewNotification += delegate { this.Rebuild(); };
                    binding.View.dataView.ListChanged += delegate { this.Rebuild(); };
                }
                this.Rebuild();
            }
        }

        public void ResumeRefresh(bool refresh)
        {
            this.Rebuild();
        }

        /// <summary>Builds the nodes again and selects, without raising events, the node that was selected or the root view's current row.</summary>
        private void Rebuild()
        {
            if (this.building)
                return;
            if (this.picking)
            {
                this.rebuildWanted = true;
                return;
            }
            this.building = true;
            try
            {
                string selectedKey = this.SelectedNode is JobTreeNode ? ((JobTreeNode)this.SelectedNode).NodeKey : null;
                this.BeginUpdate();
                this.Nodes.Clear();
                foreach (MethodTreeBinding binding in this.bindings)
                {
                    if (binding.ParentBinding != null)
                        continue;
                    for (int i = 0; i < binding.View.dataView.Count; i++)
                        this.Nodes.Add(this.MakeNode(binding, binding.View.dataView[i].Row));
                }
                EpiDataView rootView = this.bindings.Length > 0 ? this.bindings[0].View : null;
                TreeNode current = rootView != null && rootView.HasRow && rootView.Row < this.Nodes.Count ? this.Nodes[rootView.Row] : null;
                TreeNode select = this.Find(this.Nodes, selectedKey);
                TreeNode root = select;
                while (root != null && root.Parent != null)
                    root = root.Parent;
                this.SelectedNode = root == current ? select : current;
                this.EndUpdate();
            }
            finally
            {
                this.building = false;
            }
        }

        private JobTreeNode MakeNode(MethodTreeBinding binding, DataRow row)
        {
            JobTreeNode node = new JobTreeNode(binding.TextOf(row), binding, row.Table.Columns.Contains("SysRowID") ? row["SysRowID"].ToString() : "");
            foreach (MethodTreeBinding child in binding.Children)
            {
                List<string> terms = new List<string>();
                for (int i = 0; i < child.ChildColumns.Length; i++)
                    terms.Add(string.Format("{0} = '{1}'", child.ChildColumns[i], row[child.ParentColumns[i]].ToString().Replace("'", "''")));
                foreach (DataRow childRow in child.View.dataView.Table.Select(string.Join(" AND ", terms.ToArray())))
                    node.Nodes.Add(this.MakeNode(child, childRow));
            }
            if (binding.ExpandFirstLevel)
                node.Expand();
            return node;
        }

        private JobTreeNode Find(TreeNodeCollection nodes, string key)
        {
            if (string.IsNullOrEmpty(key))
                return null;
            foreach (JobTreeNode node in nodes)
            {
                if (node.NodeKey == key)
                    return node;
                JobTreeNode found = this.Find(node.Nodes, key);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Rebuilds wanted by data changes wait while the user's pick is handled (NodeChanging's save to NodeChanged), so the clicked node stays in the tree.</summary>
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (this.building || this.NodeChanging == null)
                return;
            NodeChangingArgs args = new NodeChangingArgs { CurrentNode = this.SelectedNode as JobTreeNode };
            this.picking = true;
            this.NodeChanging(this, args);
            e.Cancel = args.Cancel;
            if (e.Cancel)
                this.EndPicking();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (this.building || this.NodeChanged == null || !(e.Node is JobTreeNode))
                return;
            this.picking = true;
            try
            {
                this.NodeChanged(this, new NodeChangedArgs { CurrentNode = (JobTreeNode)e.Node });
            }
            finally
            {
                this.EndPicking();
            }
        }

        private void EndPicking()
        {
            this.picking = false;
            if (this.rebuildWanted)
            {
                this.rebuildWanted = false;
                this.Rebuild();
            }
        }
    }

    public class MethodTreePanel : UserControl
    {
        public MethodTreePanel()
        {
            this.MethodTree = new MethodTree();
            this.MethodTree.Dock = DockStyle.Fill;
            this.MethodTree.HideSelection = false;
            this.Controls.Add(this.MethodTree);
        }

        public MethodTree MethodTree { get; private set; }
    }
}
