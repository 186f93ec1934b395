/*
 * Holds small data types for a multi-select tree and its formatting events. One is a wrapper that
 * keeps a node together with its text colour, read once when the wrapper is made so it can be put
 * back later. One is a cancellable event argument that carries an old and a new value. Two more
 * are event arguments carrying a TextDir or a StringFormatEnum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon
{
    /// <summary>
    /// 多选树中一个被选中的节点，记住节点选中前的文字颜色以便取消选中时恢复
    /// </summary>
    public class MWTreeNodeWrapper
    {
        public MWTreeNodeWrapper(TreeNode node)
        {
            this.Node = node;
            // The colour is read once; later changes to the node's ForeColor do not update it.
            this.NodeForeColor = node.ForeColor;
        }

        /// <summary>
        /// 被选中的节点
        /// </summary>
        public TreeNode Node { get; private set; }

        /// <summary>
        /// 节点选中前的文字颜色
        /// </summary>
        public Color NodeForeColor { get; private set; }
    }

    /// <summary>
    /// 可取消的节点事件参数
    /// </summary>
    public class MWCancelEventArgs : CancelEventArgs
    {
        public MWCancelEventArgs(object oldValue, object newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public object OldValue { get; private set; }
        /// <summary>
        /// Unlike OldValue, NewValue has a public setter, so a handler may replace it, and Cancel
        /// comes from CancelEventArgs.
        /// </summary>
        public object NewValue { get; set; }
    }

    /// <summary>
    /// 文字方向改变的事件参数
    /// </summary>
    public class TextDirEventArgs : EventArgs
    {
        public TextDirEventArgs(TextDir textDir)
        {
            this.TextDir = textDir;
        }

        public TextDir TextDir { get; private set; }
    }

    /// <summary>
    /// 文字格式改变的事件参数
    /// </summary>
    public class StringFormatEnumEventArgs : EventArgs
    {
        public StringFormatEnumEventArgs(StringFormatEnum stringFormat)
        {
            this.StringFormat = stringFormat;
        }

        public StringFormatEnum StringFormat { get; private set; }
    }
}
