// Stand-in for DevExpress (XtraEditors, .Controls, .Repository, .Mask): plain WinForms-based, called members only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    internal static class Border
    {
        internal static BorderStyle Map(BorderStyles s) { return s == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles border = BorderStyles.Default;
        public PanelControl() { Appearance = new AppearanceObject(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle
        {
            get { return border; }
            set { border = value; base.BorderStyle = Border.Map(value); }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel with its Text drawn as a caption strip.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, 19);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; Dock = DockStyle.Fill; }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitPanelVisibility visibility;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(); base.Panel1.Controls.Add(Panel1);
            Panel2 = new SplitGroupPanel(); base.Panel2.Controls.Add(Panel2);
        }
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return visibility; }
            set { visibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { try { SplitterDistance = value; } catch (ArgumentException) { } }
        }
        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)base.FixedPanel; }
            set { base.FixedPanel = (FixedPanel)value; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off in this stub, so the label keeps its set size, while
            // DevExpress wraps the text and grows the label's height to fit it.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public string ToolTip { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties) { Properties = properties; properties.OwnerEdit = this; }
        public RepositoryItemTextEdit Properties { get; }
        public object EditValue
        {
            // In this stub, EditValue always reads back as the Text string, so null or DBNull
            // comes back as "" and a number as its text; DevExpress returns the value object that
            // was set.
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : value.ToString(); }
        }
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A text box with the buttons of Properties.Buttons at its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        internal void SyncButtons()
        {
            Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                // Caption is ignored here: each button reads "v" for Combo and "..." for any other
                // kind. DevExpress draws a glyph for each kind and shows the Caption on Glyph
                // buttons.
                var button = new Button { Text = b.Kind == ButtonPredefines.Combo ? "v" : "...", Dock = DockStyle.Right, Width = 20, Tag = b, Cursor = Cursors.Default };
                button.Click += (s, e) => OnButtonClick((EditorButton)((Control)s).Tag);
                Controls.Add(button);
            }
        }
        protected virtual void OnButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.OwnerEdit = this;
            Properties.Items.Box = this;
        }
        public RepositoryItemComboBox Properties { get; }
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i < 0 && value != null) i = FindStringExact(value.ToString());
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? "" : value.ToString(); }
            }
        }
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Properties.RaiseSelectedIndexChanged(this, e);
        }
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            Properties.RaiseSelectedValueChanged(this, e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(this, e); }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit() { Properties = new RepositoryItemDateEdit(); Properties.OwnerEdit = this; Format = DateTimePickerFormat.Short; }
        public RepositoryItemDateEdit Properties { get; }
        public DateTime DateTime { get { return Value; } set { Value = value; } }
        public object EditValue
        {
            get { return Value; }
            set
            {
                // In this stub, null or text that does not parse leaves the date unchanged,
                // whereas DevExpress clears the editor when EditValue is set to null.
                if (value is DateTime d) Value = d;
                else if (value != null && DateTime.TryParse(value.ToString(), out d)) Value = d;
            }
        }
        /// <summary>Text as DevExpress takes it: any date text the culture reads (Mono's picker takes only its own format),
        /// and gives it: the edit value's text, with or without a window handle (Mono's picker answers "" before it has one).</summary>
        public override string Text
        {
            get { return Value.ToShortDateString(); }
            set { DateTime d; if (DateTime.TryParse(value, out d)) Value = d; }
        }
        public event EventHandler EditValueChanged;
        public event ClosedEventHandler Closed;
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
        protected override void OnCloseUp(EventArgs e) { base.OnCloseUp(e); Closed?.Invoke(this, new ClosedEventArgs()); }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Maximum = decimal.MaxValue; Minimum = decimal.MinValue;
            Properties = new RepositoryItemSpinEdit(); Properties.OwnerEdit = this;
        }
        public RepositoryItemSpinEdit Properties { get; }
        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(); Properties.OwnerEdit = this; }
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }
        public string ToolTip { get; set; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Properties.RaiseCheckedChanged(this, e);
        }
    }

    /// <summary>A panel of radio buttons built from Properties.Items.</summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        private bool syncing;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(); Properties.OwnerEdit = this; }
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                syncing = true;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                syncing = false;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                int found = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) { found = i; break; }
                SelectedIndex = found;
            }
        }

        internal void SyncItems()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var rb = new RadioButton { Text = Properties.Items[i].Description, Tag = i, Checked = i == selectedIndex, AutoSize = false };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!syncing && r.Checked) SelectedIndex = (int)r.Tag; };
                Controls.Add(rb);
            }
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            LayoutItems();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
        private void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            bool across = Width >= Height * 2 || Height < 22 * n;
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = across
                    ? new Rectangle(i * Width / n + 2, 0, Width / n - 2, Height)
                    : new Rectangle(2, i * Height / n, Width - 4, Height / n);
        }
    }

    public class PictureEdit : PictureBox
    {
        private BorderStyles border;
        private System.Windows.Forms.ToolTip tip;
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(); Properties.OwnerEdit = this; }
        public RepositoryItemPictureEdit Properties { get; }
        public object EditValue
        {
            get { return Image; }
            set
            {
                if (value is byte[] bytes) using (var ms = new System.IO.MemoryStream(bytes)) Image = new Bitmap(Image.FromStream(ms));
                else Image = value as Image;
            }
        }
        /// <summary>Shown as the pointer rests on the picture.</summary>
        public string ToolTip
        {
            get { return tip?.GetToolTip(this) ?? ""; }
            set { (tip = tip ?? new System.Windows.Forms.ToolTip()).SetToolTip(this, value); }
        }
        public new BorderStyles BorderStyle
        {
            get { return border; }
            set { border = value; base.BorderStyle = Border.Map(value); }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(); Properties.OwnerEdit = this; }
        public RepositoryItemProgressBar Properties { get; }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Value; } set { Position = value == null ? 0 : Convert.ToInt32(value); } }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Properties = new RepositoryItemMarqueeProgressBar(); Properties.OwnerEdit = this; Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get; }
        public object EditValue { get; set; }
    }

    public class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit() { Properties = new RepositoryItemHyperLinkEdit(); Properties.OwnerEdit = this; }
        public RepositoryItemHyperLinkEdit Properties { get; }
        public object EditValue { get { return Text; } set { Text = value?.ToString() ?? ""; } }
        public event OpenLinkEventHandler OpenLink;
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            // In this stub, Handled is never read and no link is opened; DevExpress starts the
            // link's target when the handler leaves Handled false.
            OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default, DefaultFlat }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Minus, Plus, OK, Delete, Undo, Redo, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        private readonly RepositoryItemButtonEdit owner;
        internal EditorButtonCollection(RepositoryItemButtonEdit owner) { this.owner = owner; }
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { (owner.OwnerEdit as ButtonEdit)?.SyncButtons(); }
        protected override void OnRemoveComplete(int index, object value) { (owner.OwnerEdit as ButtonEdit)?.SyncButtons(); }
        protected override void OnClearComplete() { (owner.OwnerEdit as ButtonEdit)?.SyncButtons(); }
    }

    /// <summary>Items of a combo box; when it belongs to a ComboBoxEdit they are that box's items.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal ComboBox Box;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        protected override void OnInsertComplete(int index, object value) { Box?.Items.Insert(index, value); }
        protected override void OnRemoveComplete(int index, object value) { Box?.Items.RemoveAt(index); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { if (Box != null) Box.Items[index] = newValue; }
        protected override void OnClearComplete() { Box?.Items.Clear(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        private readonly RepositoryItemRadioGroup owner;
        internal RadioGroupItemCollection(RepositoryItemRadioGroup owner) { this.owner = owner; }
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { (owner.OwnerEdit as RadioGroup)?.SyncItems(); }
        protected override void OnRemoveComplete(int index, object value) { (owner.OwnerEdit as RadioGroup)?.SyncItems(); }
        protected override void OnClearComplete() { (owner.OwnerEdit as RadioGroup)?.SyncItems(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>The active editor localizer; the stand-in's controls have no built-in strings to localize.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>Editor settings; when it belongs to an editor control, the settings that control has go to it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject appearance;
        private bool readOnly;
        protected internal Control OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly
        {
            get { return readOnly; }
            // Only owners deriving from TextBoxBase become read-only in this stub, so combo, date,
            // spin, check and radio editors stay editable, while DevExpress makes any editor
            // read-only.
            set { readOnly = value; if (OwnerEdit is TextBoxBase t) t.ReadOnly = value; }
        }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(OwnerEdit)); } }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// EditFormat and DisplayFormat are kept but never applied in this stub, so values show as
        /// plain ToString text, unlike DevExpress, which formats them.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public event MouseEventHandler MouseDown;
        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// Mask settings are stored but nothing is masked or checked in this stub, whereas
        /// DevExpress limits typing to the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar
        {
            get { return (OwnerEdit as TextBox)?.PasswordChar ?? '\0'; }
            set { if (OwnerEdit is TextBox t) t.PasswordChar = value; }
        }
        public int MaxLength
        {
            get { return (OwnerEdit as TextBoxBase)?.MaxLength ?? 0; }
            // In this stub, 0 or less sets 32767, the WinForms default limit; DevExpress takes 0
            // as no limit at all.
            set { if (OwnerEdit is TextBoxBase t) t.MaxLength = value <= 0 ? 32767 : value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles style;
        /// <summary>
        /// Buttons starts empty in this stub, so a new ButtonEdit shows no button until one is
        /// added; DevExpress starts it with one ellipsis button.
        /// </summary>
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(this); }
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle
        {
            get { return style; }
            set
            {
                style = value;
                // HideTextEditor is treated like DisableTextEditor in this stub, so the text stays
                // visible but read-only, whereas DevExpress hides the text box.
                if (OwnerEdit is ComboBox c) c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                else if (OwnerEdit is TextBoxBase t) t.ReadOnly = value != TextEditStyles.Standard;
            }
        }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }
        internal void RaiseSelectedValueChanged(object sender, EventArgs e) { SelectedValueChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase { }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal increment = 1, maxValue, minValue;
        private NumericUpDown Spin { get { return OwnerEdit as NumericUpDown; } }
        public decimal Increment { get { return increment; } set { increment = value; if (Spin != null) Spin.Increment = value; } }
        /// <summary>
        /// In this stub, MinValue and MaxValue are passed straight to NumericUpDown, so leaving
        /// both at 0 pins the value to 0. DevExpress treats 0 for both as no limit.
        /// </summary>
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; if (Spin != null) Spin.Maximum = value; } }
        public decimal MinValue { get { return minValue; } set { minValue = value; if (Spin != null) Spin.Minimum = value; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars
        {
            get { return (OwnerEdit as TextBox)?.ScrollBars ?? ScrollBars.Vertical; }
            set { if (OwnerEdit is TextBox t) t.ScrollBars = value; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(this); }
        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return OwnerEdit?.Text ?? caption; }
            set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; }
        }
        private string caption = "";
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                // Squeeze maps to Zoom in this stub, so small images are scaled up, whereas
                // DevExpress keeps them at their own size. StretchHorizontal and StretchVertical
                // also stretch both ways here.
                if (OwnerEdit is PictureBox p)
                    p.SizeMode = value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                        : value == PictureSizeMode.Squeeze || value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
            }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get { return (OwnerEdit as ProgressBar)?.Minimum ?? 0; } set { if (OwnerEdit is ProgressBar p) p.Minimum = value; } }
        public int Maximum { get { return (OwnerEdit as ProgressBar)?.Maximum ?? 100; } set { if (OwnerEdit is ProgressBar p) p.Maximum = value; } }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}
