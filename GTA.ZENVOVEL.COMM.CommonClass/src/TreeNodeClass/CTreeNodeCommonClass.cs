/*
 * Builds a WinForms TreeNode hierarchy from rows that name their parent by key. One node per row
 * is made first and indexed by primary key in a Hashtable, then a second pass links each node
 * under its parent, so a child may come before its parent in the view.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.COMM.CommonClass.TreeNodeClass
{
    /// <summary>
    /// 树结构的公共方法
    /// </summary>
    public class CTreeNodeCommonClass
    {
        /// <summary>
        /// 按主键/父键列把视图的行建成一棵树：根节点文本为_rootNodeText，父键等于_topNodeTag（或为空）的行挂在根下，
        /// 每个节点的Tag为其数据行
        /// </summary>
        public static TreeNode CreateTreeNode(DataView _dataView, string _primaryColName, string _parentColName,
            string _textColName, string _rootNodeText, object _topNodeTag)
        {
            TreeNode rootNode = new TreeNode(_rootNodeText);
            Hashtable ht = new Hashtable();
            for (int i = 0; i < _dataView.Count; i++)
            {
                TreeNode tn = new TreeNode(_dataView[i][_textColName].ToString().Trim());
                tn.Tag = _dataView[i].Row;
                // With duplicate primary keys only the last row's node is kept in the table.
                ht[_dataView[i][_primaryColName]] = tn;
            }
            for (int i = 0; i < _dataView.Count; i++)
            {
                object parent = _dataView[i][_parentColName];
                TreeNode tn = (TreeNode)ht[_dataView[i][_primaryColName]];
                // Rows with a null parent, or a parent equal to _topNodeTag when both are trimmed
                // strings, go under the root; other parents are looked up by Hashtable equality,
                // so key and parent values must have the same type, and a row whose parent is not
                // found is left out. Example with tag 0: rows (1,null,A), (2,1,B), (3,0,C) put A
                // and C under the root and B under A.
                if (parent == DBNull.Value || parent.ToString().Trim() == _topNodeTag.ToString().Trim())
                {
                    rootNode.Nodes.Add(tn);
                }
                else if (ht[parent] != null)
                {
                    ((TreeNode)ht[parent]).Nodes.Add(tn);
                }
            }
            return rootNode;
        }
    }
}
