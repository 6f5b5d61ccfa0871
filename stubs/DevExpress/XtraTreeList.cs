// Stand-in for the DevExpress WinForms tree list (DevExpress.XtraTreeList), written from the plug-in's callers:
// a flat multi-column list on ListView (details view). Nodes hold one value per column; check columns toggle on a click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column; it shows when visible, in the order of its visible index.</summary>
    public class TreeListColumn
    {
        private bool m_Visible;
        private int m_VisibleIndex = -1, m_Width = 50;
        private string m_Caption;

        internal TreeList Tree { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject(null);
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject(null);
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>
        /// Visible and VisibleIndex are independent here: a visible column with index -1 is shown
        /// after the indexed ones, whereas in DevExpress an index of -1 hides the column.
        /// </summary>
        public bool Visible { get { return m_Visible; } set { m_Visible = value; Tree?.Rebuild(); } }
        public int VisibleIndex { get { return m_VisibleIndex; } set { m_VisibleIndex = value; Tree?.Rebuild(); } }
        public int Width { get { return m_Width; } set { m_Width = value; Tree?.Rebuild(); } }
        public string Caption { get { return string.IsNullOrEmpty(m_Caption) ? FieldName : m_Caption; } set { m_Caption = value; Tree?.Rebuild(); } }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList m_Tree;
        internal TreeListColumnCollection(TreeList tree) { m_Tree = tree; }

        /// <summary>
        /// Only AddRange gives columns the tree and rebuilds; List's own Add, Insert and Remove do
        /// neither, unlike DevExpress, where Columns.Add updates the tree at once.
        /// </summary>
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
                c.Tree = m_Tree;
            base.AddRange(columns);
            m_Tree.Rebuild();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A row: one value per column (by the column's place in the tree's columns).</summary>
    public class TreeListNode
    {
        private readonly TreeList m_Tree;
        private object[] m_Values;
        private bool m_Visible = true;

        internal TreeListNode(TreeList tree, object[] values)
        {
            m_Tree = tree;
            m_Values = new object[values.Length];
            values.CopyTo(m_Values, 0);
        }

        internal ListViewItem Row { get; set; }
        public object Tag { get; set; }

        public object this[int columnIndex]
        {
            get { return 0 <= columnIndex && columnIndex < m_Values.Length ? m_Values[columnIndex] : null; }
            set
            {
                if (0 > columnIndex) return;
                if (columnIndex >= m_Values.Length)
                    Array.Resize(ref m_Values, columnIndex + 1);
                m_Values[columnIndex] = value;
                m_Tree.UpdateItem(this);
            }
        }

        public object this[TreeListColumn column]
        {
            get { return this[m_Tree.Columns.IndexOf(column)]; }
            set { this[m_Tree.Columns.IndexOf(column)] = value; }
        }

        public object GetValue(object column)
        {
            // A string field name goes to Convert.ToInt32 here and throws unless it is numeric,
            // while DevExpress also accepts a field name.
            return column is TreeListColumn c ? this[c] : this[Convert.ToInt32(column)];
        }

        public TreeListNode PrevNode
        {
            get { int i = m_Tree.Nodes.IndexOf(this); return 0 < i ? m_Tree.Nodes[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = m_Tree.Nodes.IndexOf(this); return 0 <= i && i + 1 < m_Tree.Nodes.Count ? m_Tree.Nodes[i + 1] : null; }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; m_Tree.Rebuild(); }
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList m_Tree;
        private readonly List<TreeListNode> m_List = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree) { m_Tree = tree; }

        public TreeListNode this[int index] => m_List[index];
        public int Count => m_List.Count;
        public int IndexOf(TreeListNode node) { return m_List.IndexOf(node); }
        public void RemoveAt(int index) { Remove(m_List[index]); }

        internal void Add(TreeListNode node)
        {
            m_List.Add(node);
            m_Tree.OnNodeAdded(node);
        }

        public void Remove(TreeListNode node)
        {
            if (m_List.Remove(node))
                m_Tree.OnNodeRemoved(node);
        }

        public void Clear()
        {
            m_List.Clear();
            m_Tree.OnNodesCleared();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return m_List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellInfo
    {
        internal CellInfo(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; }
    }

    public class RowInfo
    {
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
    }

    /// <summary>Where the cells of a node are shown.</summary>
    public class RowsInfo
    {
        private readonly TreeList m_Tree;
        internal RowsInfo(TreeList tree) { m_Tree = tree; }

        public RowInfo this[TreeListNode node]
        {
            get
            {
                var row = new RowInfo();
                if (null != node.Row)
                {
                    Rectangle bounds = node.Row.Bounds;
                    int x = bounds.Left;
                    foreach (ColumnHeader c in m_Tree.ShownColumns)
                    {
                        row.Cells.Add(new CellInfo(new Rectangle(x, bounds.Top, c.Width, bounds.Height)));
                        x += c.Width;
                    }
                }
                return row;
            }
        }
    }

    public class TreeListViewInfo
    {
        internal TreeListViewInfo(TreeList tree) { RowsInfo = new RowsInfo(tree); }
        public RowsInfo RowsInfo { get; }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum HitInfoType { None, Cell, Empty }
    public enum TreeListState { Regular, Editing }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        internal TreeListColumn Column { get; set; }
    }

    public class TreeListOptionsFind { public bool AllowIncrementalSearch { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class TreeListOptionsView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>A flat list of nodes with columns, on a details ListView; the focused node is the selected row.</summary>
    public class TreeList : ListView, ISupportInitialize
    {
        private readonly List<TreeListColumn> m_Shown = new List<TreeListColumn>();
        private TreeListNode m_FocusedNode;
        private int m_Lock;
        private bool m_Selecting;
        private BorderStyles m_BorderStyle = BorderStyles.Default;

        static TreeList()
        {
            Application.AddMessageFilter(new MouseButtonFilter());
        }

        public TreeList()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            ViewInfo = new TreeListViewInfo(this);
            ItemSelectionChanged += (s, e) => { if (e.IsSelected && !m_Selecting) FocusedNode = (TreeListNode)e.Item.Tag; };
        }

        public new TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListViewInfo ViewInfo { get; }
        /// <summary>
        /// These option objects are only stored; nothing here reads them, so unlike DevExpress they
        /// change neither the look nor the behaviour of the list.
        /// </summary>
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Always Regular, since no in-place editor is ever shown here; DevExpress reports Editing
        /// while a cell editor is open.
        /// </summary>
        public TreeListState State => TreeListState.Regular;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CancelEventHandler ShowingEditor;

        internal IEnumerable<ColumnHeader> ShownColumns => base.Columns.Cast<ColumnHeader>();

        public new BorderStyles BorderStyle
        {
            get { return m_BorderStyle; }
            set { m_BorderStyle = value; base.BorderStyle = Borders.Of(value); }
        }

        public TreeListNode FocusedNode
        {
            get { return m_FocusedNode; }
            set
            {
                if (m_FocusedNode == value) return;
                TreeListNode old = m_FocusedNode;
                m_FocusedNode = value;
                ShowFocus();
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        /// <summary>Appends a node with a value per column; a child node (parent id 0 or more) is not listed.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData });
            // A parent id of 0 or more leaves the node out of Nodes, so it is never listed, unlike
            // DevExpress, which adds it as a child of the node with that id.
            if (0 > parentNodeId)
                Nodes.Add(node);
            return node;
        }

        public void BeginUnboundLoad() { m_Lock++; }
        public void EndUnboundLoad() { if (0 < m_Lock) m_Lock--; Rebuild(); }
        public void BeginInit() { BeginUnboundLoad(); }
        public void EndInit() { EndUnboundLoad(); }

        private List<TreeListNode> VisibleNodes => Nodes.Where(n => n.Visible).ToList();

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            List<TreeListNode> nodes = VisibleNodes;
            return 0 <= index && index < nodes.Count ? nodes[index] : null;
        }

        public void MoveNext() { Move(1); }
        public void MovePrev() { Move(-1); }

        private void Move(int step)
        {
            List<TreeListNode> nodes = VisibleNodes;
            int i = nodes.IndexOf(m_FocusedNode) + step;
            if (0 <= i && i < nodes.Count)
                FocusedNode = nodes[i];
        }

        /// <summary>
        /// Only Cell or None is reported: points below the rows or past the last column give None,
        /// not DevExpress's other hit kinds such as Empty.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = new TreeListHitInfo();
            foreach (ListViewItem item in Items)
            {
                Rectangle bounds = item.Bounds;
                if (point.Y < bounds.Top || bounds.Bottom <= point.Y) continue;
                int x = bounds.Left;
                for (int k = 0; k < m_Shown.Count; k++)
                {
                    x += base.Columns[k].Width;
                    if (point.X < x)
                    {
                        hit.Node = (TreeListNode)item.Tag;
                        hit.Column = m_Shown[k];
                        hit.HitInfoType = HitInfoType.Cell;
                        break;
                    }
                }
                break;
            }
            return hit;
        }

        /// <summary>Mono's ListView hands on mouse events at a wrong place: take the place of the last mouse button message.</summary>
        private MouseEventArgs AtMouse(MouseEventArgs e)
        {
            Point p = PointToClient(MouseButtonFilter.ScreenPoint);
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>Keeps the screen point of the last mouse button message.</summary>
        private sealed class MouseButtonFilter : IMessageFilter
        {
            internal static Point ScreenPoint;

            public bool PreFilterMessage(ref Message m)
            {
                Control control = 0x201 <= m.Msg && m.Msg <= 0x209 ? FromHandle(m.HWnd) : null;
                if (null != control)
                {
                    int point = (int)(long)m.LParam;
                    ScreenPoint = control.PointToScreen(new Point((short)(point & 0xFFFF), (short)(point >> 16)));
                }
                return false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(AtMouse(e)); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(AtMouse(e)); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(AtMouse(e)); }

        /// <summary>A click on an editable cell shows its editor: a check column toggles.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            e = AtMouse(e);
            base.OnMouseClick(e);
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (MouseButtons.Left != e.Button || null == hit.Node) return;
            FocusedNode = hit.Node;
            TreeListOptionsColumn options = hit.Column.OptionsColumn;
            if (!options.AllowEdit || !options.AllowFocus) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            // Only a check column gets an edit: any other ColumnEdit, or none, opens no in-place
            // editor after ShowingEditor, unlike DevExpress.
            if (cancel.Cancel || options.ReadOnly || !(hit.Column.ColumnEdit is RepositoryItemCheckEdit check)) return;
            bool value = !(hit.Node[hit.Column] is bool b && b);
            hit.Node[hit.Column] = value;
            // The check item is told through a new CheckEdit that carries only the new value, not
            // through the cell's own in-place editor as in DevExpress.
            check.OnCheckedChanged(new CheckEdit { Checked = value });
        }

        /// <summary>Shows the visible columns and nodes again.</summary>
        internal void Rebuild()
        {
            if (0 < m_Lock) return;
            m_Shown.Clear();
            m_Shown.AddRange(Columns.Where(c => c.Visible).OrderBy(c => 0 > c.VisibleIndex ? int.MaxValue : c.VisibleIndex));
            BeginUpdate();
            base.Columns.Clear();
            Items.Clear();
            // Widths the user drags in the header are not written back to Width, and MinWidth,
            // FixedWidth and AllowSize are not applied, so each rebuild restores the stored
            // widths.
            foreach (TreeListColumn c in m_Shown)
                base.Columns.Add(c.Caption, c.Width, HorzAlignment.Far == c.AppearanceCell.TextOptions.HAlignment ? HorizontalAlignment.Right : HorzAlignment.Center == c.AppearanceCell.TextOptions.HAlignment ? HorizontalAlignment.Center : HorizontalAlignment.Left);
            foreach (TreeListNode node in Nodes)
            {
                node.Row = null;
                if (node.Visible)
                    Items.Add(NewItem(node));
            }
            EndUpdate();
            ShowFocus();
        }

        private ListViewItem NewItem(TreeListNode node)
        {
            var item = new ListViewItem { Tag = node };
            for (int k = 1; k < m_Shown.Count; k++)
                item.SubItems.Add(string.Empty);
            node.Row = item;
            UpdateItem(node);
            return item;
        }

        internal void UpdateItem(TreeListNode node)
        {
            if (0 < m_Lock || null == node.Row) return;
            for (int k = 0; k < m_Shown.Count; k++)
            {
                object value = node[m_Shown[k]];
                // Cells show plain text, a bool as [x] or [ ], where DevExpress draws the column's
                // editor, such as a check box.
                node.Row.SubItems[k].Text = value is bool b ? (b ? "[x]" : "[ ]") : Convert.ToString(value);
            }
        }

        internal void OnNodeAdded(TreeListNode node)
        {
            if (0 == m_Lock && node.Visible)
                Items.Add(NewItem(node));
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            if (null != node.Row)
                Items.Remove(node.Row);
            node.Row = null;
            if (m_FocusedNode == node)
                FocusedNode = null;
        }

        internal void OnNodesCleared()
        {
            Items.Clear();
            FocusedNode = null;
        }

        private void ShowFocus()
        {
            m_Selecting = true;
            try
            {
                foreach (ListViewItem item in SelectedItems.Cast<ListViewItem>().ToList())
                    item.Selected = false;
                if (null != m_FocusedNode?.Row)
                {
                    m_FocusedNode.Row.Selected = true;
                    m_FocusedNode.Row.Focused = true;
                    if (IsHandleCreated)
                        m_FocusedNode.Row.EnsureVisible();
                }
            }
            finally
            {
                m_Selecting = false;
            }
        }
    }
}
