// Stand-in for DevExpress (Utils, LookAndFeel, Skins, Data, XtraExport): plain WinForms-based, called members only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours and font; when it belongs to a control they go straight to that control.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor, foreColor;
        private Font font;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (owner != null && !value.IsEmpty) try { owner.BackColor = value; } catch (ArgumentException) { } }
        }
        public Color BackColor2 { get; set; }
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null && !value.IsEmpty && value.A != 0) owner.ForeColor = value; } // a transparent fore colour (e.g. a panel's) would hide the children's text
        }
        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null && value != null) owner.Font = value; }
        }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// In this stub, Reset clears only the stored values, and the owner keeps the colours and
        /// font already pushed to it. In DevExpress, the control goes back to its default look.
        /// </summary>
        public void Reset() { backColor = foreColor = Color.Empty; BackColor2 = Color.Empty; font = null; Image = null; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>A WinForms ToolTip; controls it is given to ask GetActiveObjectInfo as the mouse moves.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>
        /// SetSuperTip and SetToolTipIconType have empty bodies here. In DevExpress they attach a
        /// SuperToolTip or an icon to the control's tip.
        /// </summary>
        public void SetSuperTip(Control control, object superTip) { }
        /// <summary>
        /// The title is one value on the shared ToolTip, so it applies to every control, and an
        /// empty title keeps the previous one. DevExpress keeps a title per control.
        /// </summary>
        public void SetTitle(Control control, string title) { if (!string.IsNullOrEmpty(title)) tip.ToolTipTitle = title; }
        public void SetToolTip(Control control, string toolTip) { tip.SetToolTip(control, toolTip); }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }

        internal void Attach(Control control)
        {
            string last = null;
            control.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo(this, args);
                string text = args.Info?.Text;
                if (text != last) { last = text; tip.SetToolTip(control, text); }
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.WXPaint
{
    public static class Painter
    {
        public static bool ThemesEnabled { get { return Application.RenderWithVisualStyles; } }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Remembers the chosen style and skin; they change nothing visible here.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Caramel";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel, string skinName)
        {
            Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; SkinName = skinName;
        }
        public void SetStyle(ActiveLookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel, string skinName)
        {
            SetStyle(style == ActiveLookAndFeelStyle.WindowsXP ? LookAndFeelStyle.Flat : (LookAndFeelStyle)style, style == ActiveLookAndFeelStyle.WindowsXP || useWindowsXPTheme, useDefaultLookAndFeel, skinName);
        }
        public void SetDefaultStyle() { SetStyle(LookAndFeelStyle.Skin, false, true, "Caramel"); }
        public void SetSkinStyle(string skinName) { SetStyle(LookAndFeelStyle.Skin, false, false, skinName); }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>
        /// This has an empty body here. In DevExpress it forces the default look and feel to notify
        /// its controls so they update.
        /// </summary>
        public static void ForceDefaultLookAndFeelChanged() { }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    public class SkinContainerCollection : CollectionBase
    {
        internal void Add(SkinContainer skin) { List.Add(skin); }
    }

    /// <summary>Lists the skin names the client offers; choosing one changes nothing visible.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        private SkinManager()
        {
            foreach (string name in new[] { "Caramel", "Money Twins", "Lilian", "The Asphalt World", "Black" })
                Skins.Add(new SkinContainer(name));
        }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        public static bool AllowFormSkins { get; private set; }
        /// <summary>
        /// These only set the flag here. In DevExpress they turn skin painting of XtraForm title
        /// bars and borders on or off.
        /// </summary>
        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void DisableFormSkins() { AllowFormSkins = false; }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
        string FileName { get; }
    }

    /// <summary>Writes the exported table as tab-separated text (opens in Excel) to the given file.</summary>
    public class ExportXlsProvider : IExportProvider
    {
        public ExportXlsProvider(string fileName) { FileName = fileName; }
        public string FileName { get; }
        /// <summary>
        /// This stub only keeps the file name and writes nothing. The DevExpress provider writes an
        /// XLS file there.
        /// </summary>
        public void Dispose() { }
    }
}
