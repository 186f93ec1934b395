/*
 * TreeView with its own multi-selection, kept in a Hashtable from node to MWTreeNodeWrapper and
 * separate from the single SelectedNode of the base control. Mouse presses decide whether to
 * replace, extend or shrink the set, and m_SelNode is the anchor that the MultiSelect rule
 * compares against. Adding a node stores its wrapper and paints its text in the highlight colour.
 * Removing it restores the colour kept in the wrapper, so every change to the set goes through
 * AddSelNode and RemoveSelNode.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    /// <summary>
    /// 可多选的指标树：单击选中一个节点，按住 Ctrl 单击按 MultiSelect 的规则加选或取消节点；
    /// 选中的节点放在 SelNodes（节点 → MWTreeNodeWrapper）中，并以高亮文字颜色显示（背景色留给无权限的红色标记）
    /// </summary>
    public class UCOverrideTreeViewNew : TreeView
    {
        private Hashtable m_SelNodes = new Hashtable();
        private Hashtable m_CheckedNodes = new Hashtable();
        /// <summary>
        /// Stays set even when a Ctrl-click removes this very node, so later Ctrl-clicks are still
        /// judged against it.
        /// </summary>
        private TreeNode m_SelNode;

        public UCOverrideTreeViewNew()
        {
            this.HideSelection = false;
        }

        /// <summary>
        /// 节点双击事件
        /// </summary>
        public event OnNodeMouseDoubleHander OnNodeMouseDoubleClickEvent;

        /// <summary>
        /// 多选规则
        /// </summary>
        public TreeViewMultiSelect MultiSelect { get; set; } = TreeViewMultiSelect.Classic;

        /// <summary>
        /// 选中的节点（节点 → MWTreeNodeWrapper）
        /// </summary>
        public Hashtable SelNodes
        {
            get { return m_SelNodes; }
            set
            {
                // The old nodes get their colours back first; nodes in the new table are not
                // recoloured here.
                ClearSelNodes();
                m_SelNodes = value ?? new Hashtable();
            }
        }

        /// <summary>
        /// 勾选的节点
        /// </summary>
        public Hashtable CheckedNodes
        {
            get { return m_CheckedNodes; }
            set { m_CheckedNodes = value ?? new Hashtable(); }
        }

        /// <summary>
        /// 当前节点；赋值时把该节点加入选中节点，赋 null 时清空选中
        /// </summary>
        public TreeNode SelNode
        {
            get { return m_SelNode; }
            set
            {
                if (value == null)
                {
                    ClearSelNodes();
                    m_SelNode = null;
                    return;
                }
                // Adds without clearing, so a non-null assignment extends the selection.
                // OnMouseDown clears first when it wants a single node.
                AddSelNode(value);
                m_SelNode = value;
                this.SelectedNode = value;
                value.EnsureVisible();
            }
        }

        private void AddSelNode(TreeNode node)
        {
            // Hashtable.Add throws on a duplicate key, so a node that is already selected is left
            // as it is.
            if (m_SelNodes.ContainsKey(node))
            {
                return;
            }
            m_SelNodes.Add(node, new MWTreeNodeWrapper(node));
            node.ForeColor = SystemColors.Highlight;
        }

        private void RemoveSelNode(TreeNode node)
        {
            MWTreeNodeWrapper wrapper = m_SelNodes[node] as MWTreeNodeWrapper;
            if (wrapper != null)
            {
                node.ForeColor = wrapper.NodeForeColor;
                m_SelNodes.Remove(node);
            }
        }

        private void ClearSelNodes()
        {
            // Keys are copied first because RemoveSelNode deletes from the table, and changing a
            // Hashtable while enumerating its keys throws.
            foreach (TreeNode node in new ArrayList(m_SelNodes.Keys))
            {
                RemoveSelNode(node);
            }
        }

        /// <summary>
        /// 按 MultiSelect 的规则判断节点能否与已选节点一起选中
        /// </summary>
        private bool CanAddToSelection(TreeNode node)
        {
            if (m_SelNode == null)
            {
                return true;
            }
            switch (this.MultiSelect)
            {
                // Under these rules a Ctrl-click falls back to a plain click: the selection is
                // cleared and the node is selected alone.
                case TreeViewMultiSelect.Classic:
                case TreeViewMultiSelect.NoMulti:
                case TreeViewMultiSelect.SinglePathToParent:
                case TreeViewMultiSelect.SinglePathToParents:
                    return false;
                case TreeViewMultiSelect.MultiSameBranch:
                    // Root nodes all have a null Parent, so they count as one branch.
                    return node.Parent == m_SelNode.Parent;
                case TreeViewMultiSelect.MultiSameBranchAndLevel:
                    return node.Parent == m_SelNode.Parent && node.Level == m_SelNode.Level;
                case TreeViewMultiSelect.MultiSameLevel:
                    return node.Level == m_SelNode.Level;
                default:
                    return true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode node = this.GetNodeAt(e.X, e.Y);
            // The left button always acts. Another button acts only on a node outside the set, so
            // right-clicking a selected node keeps the whole selection.
            if (node != null && (e.Button == MouseButtons.Left || !m_SelNodes.ContainsKey(node)))
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control && CanAddToSelection(node))
                {
                    // A Ctrl-click on the only selected node keeps it, so the set never becomes
                    // empty this way.
                    if (m_SelNodes.ContainsKey(node) && m_SelNodes.Count > 1)
                    {
                        RemoveSelNode(node);
                    }
                    else
                    {
                        this.SelNode = node;
                    }
                }
                else
                {
                    ClearSelNodes();
                    this.SelNode = node;
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The base method is not called, so the TreeView's NodeMouseDoubleClick event is not
        /// raised. Handlers of OnNodeMouseDoubleClickEvent get no arguments and read SelNode or
        /// SelNodes instead.
        /// </summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (OnNodeMouseDoubleClickEvent != null)
            {
                OnNodeMouseDoubleClickEvent();
            }
        }
    }
}
