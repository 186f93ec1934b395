/*
 * A TreeView subclass that turns on paint styles in its constructor for double-buffered drawing,
 * with no separate background erase and a full repaint on resize. It replaces node double-click
 * handling with its own event that takes no arguments. OnNodeMouseDoubleClick raises only that
 * event and does not call the base method, so this control does not raise the inherited
 * NodeMouseDoubleClick event. A components container created in InitializeComponent is disposed
 * together with the control.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    /// <summary>
    /// 重载TreeView，主要处理自动绘制功能
    /// </summary>
    public class UCOverrideTreeView : TreeView
    {
        private IContainer components;

        public UCOverrideTreeView()
        {
            //主要处理自动绘制功能 (WM_ERASEBKGND WM_PAINT)

        
            //主要消除背景擦除,不需要重绘背景,直接可以绘制控件
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //消除重绘时的闪烁
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            //当控件大小改变重新分配绘图内存
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // 可以通过Tab键选择（注意：也需要其他必要的设置，例如TabStop = true）
            this.SetStyle(ControlStyles.Selectable, true);
            //主要用于控件透明时,消除控件底层背景
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();
        }

        /// <summary>
        /// Backing delegate for the custom event; the add and remove accessors are marked
        /// Synchronized, so changes to it lock on the instance.
        /// </summary>
        private OnNodeMouseDoubleHander bn;
        public event OnNodeMouseDoubleHander OnNodeMouseDoubleClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bn += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bn -= value; }
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (bn != null)
            {
                // Handlers are called with no arguments, so e, and with it the clicked node, is
                // not passed on.
                bn();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is non-null only after InitializeComponent has run in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
