/*
 * Holds a download-menu row with its picture name, and defines a chain of DevExpress bar check
 * items. Each bar item is wired to its manager, caption, name and click handler in its
 * constructor. Each subclass adds one read-only setting: OptionBarItem the option flag,
 * CheckBarItem an ActiveLookAndFeelStyle, and CheckBarItemWithStyle a LookAndFeelStyle.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// A plain holder of two settable values that starts with a null row and an empty picture name.
    /// </summary>
    public class CUSTOMQUERYBUTTON
    {
        /// <summary>
        /// 保存下载菜单的数据
        /// </summary>
        private DataRow m_MenuRowData = null;
        public DataRow MenuRowData
        {
            get { return m_MenuRowData; }
            set { m_MenuRowData = value; }
        }
        /// <summary>
        /// 保存下载菜单那张图片
        /// </summary>
        private string m_MenuPictureName = string.Empty;
        public string MenuPictureName
        {
            get { return m_MenuPictureName; }
            set { m_MenuPictureName = value; }
        }
    }

    public class OptionBarItem : BarCheckItem
    {
        private bool optionItem;

        public OptionBarItem(BarManager manager, string text, string name, ItemClickEventHandler handler)
            : this(manager, text, name, handler, true)
        {
        }
        /// <summary>
        /// The handler is subscribed to ItemClick during construction, so no separate wiring step
        /// is needed.
        /// </summary>
        public OptionBarItem(BarManager manager, string text, string name, ItemClickEventHandler handler, bool optionItem)
        {
            this.optionItem = optionItem;
            this.Manager = manager;
            this.Caption = text;
            this.Name = name;
            this.ItemClick += handler;
        }
        /// <summary>
        /// This is true for items built through the four-argument constructor and false for every
        /// CheckBarItem.
        /// </summary>
        public bool IsOption
        {
            get { return optionItem; }
        }
    }

    public class CheckBarItem : OptionBarItem
    {
        private ActiveLookAndFeelStyle style;

        /// <summary>
        /// The style defaults to Flat when none is given.
        /// </summary>
        public CheckBarItem(BarManager manager, string text, string name, ItemClickEventHandler handler)
            : this(manager, text, name, handler, ActiveLookAndFeelStyle.Flat)
        { }

        /// <summary>
        /// Passes false to the base constructor, so IsOption is false for this class and its
        /// subclass.
        /// </summary>
        public CheckBarItem(BarManager manager, string text, string name, ItemClickEventHandler handler, ActiveLookAndFeelStyle style)
            : base(manager, text, name, handler, false)
        {

            this.style = style;
        }

        public ActiveLookAndFeelStyle Style
        {
            get { return style; }
        }
    }

    public class CheckBarItemWithStyle : CheckBarItem
    {
        private LookAndFeelStyle lfStyle;
        /// <summary>
        /// Both style values are fixed at construction and only exposed through getters.
        /// </summary>
        public CheckBarItemWithStyle(BarManager manager, string text, string name, ItemClickEventHandler handler, ActiveLookAndFeelStyle style, LookAndFeelStyle lfStyle)
            : base(manager, text, name, handler, style)
        {
            this.lfStyle = lfStyle;
        }

        public LookAndFeelStyle LookAndFeelStyle
        {
            get { return lfStyle; }
        }

    }
}
