// Stand-in for DevExpress WinForms, written for this program: DevExpress.XtraEditors (form,
// button, text, combo, lookup, toggle and group controls, message box), built on the
// nearest System.Windows.Forms controls, with their Controls and Repository namespaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// These types imitate DevExpress editors with stock WinForms controls. Each editor listens to
    /// its Properties object's Changed event and copies onto the underlying control what that
    /// control can show.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Delete, Ellipsis, Combo, DropDown, Clear, Search }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) => base.AddRange(buttons);
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(ICollection items) { foreach (var i in items) InnerList.Add(i); OnChangedAll(); }
        public void AddRange(object[] items) => AddRange((ICollection)items);
        public void Remove(object item) => List.Remove(item);
        void OnChangedAll() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => OnChangedAll();
        protected override void OnInsertComplete(int index, object value) => OnChangedAll();
        protected override void OnRemoveComplete(int index, object value) => OnChangedAll();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => OnChangedAll();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties object of an editor. ReadOnly and the appearances are applied by the owner.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        bool _readOnly;
        string _nullText = "";
        internal event EventHandler Changed;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceFocused, AppearanceReadOnly, AppearanceDropDown })
                a.Changed += (s, e) => OnChanged();
            DisplayFormat.Changed += (s, e) => OnChanged();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only Appearance is copied to the controls. The disabled, focused, read-only and
        /// drop-down appearances raise Changed but are never applied, whereas DevExpress uses each
        /// one in its state.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool ReadOnly { get => _readOnly; set { if (_readOnly != value) { _readOnly = value; OnChanged(); } } }
        public string NullText { get => _nullText; set { _nullText = value ?? ""; OnChanged(); } }
        /// <summary>
        /// AutoHeight, DisplayFormat and Buttons are kept but never read. No editor buttons are
        /// drawn, the height is not adjusted, and values are shown unformatted, unlike DevExpress.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public void BeginInit() { }
        public void EndInit() => OnChanged();
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemComboBox : RepositoryItem
    {
        TextEditStyles _style;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => ItemsChanged?.Invoke(this, e); }
        internal event EventHandler ItemsChanged;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItem
    {
        object _dataSource;
        string _display = "", _value = "";
        GridView _view = new GridView();
        internal event EventHandler BindingChanged;
        public object DataSource { get => _dataSource; set { _dataSource = value; BindingChanged?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get => _display; set { _display = value ?? ""; BindingChanged?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get => _value; set { _value = value ?? ""; BindingChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>The popup's grid view; its columns are accepted, the drop-down lists DisplayMember.</summary>
        public GridView View { get => _view; set => _view = value ?? new GridView(); }
        public GridView PopupView { get => _view; set => View = value; }
    }


    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string _on = "On", _off = "Off";
        public string OnText { get => _on; set { _on = value ?? ""; OnChanged(); } }
        public string OffText { get => _off; set { _off = value ?? ""; OnChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Only Appearance.Font reaches the form; colours set on Appearance are ignored, unlike the
        /// DevExpress form.
        /// </summary>
        public XtraForm() { Appearance.Changed += (s, e) => { if (Appearance.Font != null) Font = Appearance.Font; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    static class EditorAppearance
    {
        /// <summary>Applies an appearance's font, colours and alignment to a control where WinForms can.</summary>
        public static void Apply(Control c, AppearanceObject a)
        {
            if (a.Options.UseFont && a.Font != null && !Equals(c.Font, a.Font)) c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            // A change to the hovered, pressed or disabled appearance re-applies only Appearance,
            // so those states look the same as normal, unlike DevExpress.
            foreach (var a in new[] { Appearance, AppearanceHovered, AppearancePressed, AppearanceDisabled }) a.Changed += (s, e) => ApplyLook();
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// This is stored but never changes how the button is drawn.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        void ApplyLook() => EditorAppearance.Apply(this, Appearance);
    }

    /// <summary>A panel with a caption bar showing Text; child controls go below the caption.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Appearance.Changed += (s, e) => EditorAppearance.Apply(this, Appearance);
            AppearanceCaption.Changed += (s, e) => UpdateCaption();
            UpdateCaption();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        bool _showCaption = true;
        public bool ShowCaption { get => _showCaption; set { _showCaption = value; UpdateCaption(); } }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        Font CaptionFont => AppearanceCaption.Font ?? Font;
        int CaptionHeight => ShowCaption ? CaptionFont.Height + 8 : 0;
        void UpdateCaption() { Padding = new Padding(1, CaptionHeight + 1, 1, 1); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateCaption(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var pen = new Pen(Color.FromArgb(190, 190, 190))) e.Graphics.DrawRectangle(pen, r);
            if (!ShowCaption) return;
            var cap = new Rectangle(1, 1, Width - 2, CaptionHeight);
            using (var b = new SolidBrush(Color.FromArgb(240, 240, 240))) e.Graphics.FillRectangle(b, cap);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(cap.X + 6, cap.Y, cap.Width - 12, cap.Height),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A TextBox; Properties.ReadOnly and ReadOnly are one state, Properties appearances apply.</summary>
    public class TextEdit : TextBox
    {
        object _editValue;
        bool _syncReadOnly;
        public TextEdit() { Properties.Changed += (s, e) => ApplyProperties(); }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public new bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        /// <summary>The value last set, while Text still shows it; otherwise Text.</summary>
        public object EditValue
        {
            get => _editValue != null && Convert.ToString(_editValue) == Text ? _editValue : Text;
            set { _editValue = value is DBNull ? null : value; Text = Convert.ToString(_editValue); }
        }
        void ApplyProperties()
        {
            var p = Properties;
            if (base.ReadOnly != p.ReadOnly) { _syncReadOnly = true; base.ReadOnly = p.ReadOnly; _syncReadOnly = false; }
            EditorAppearance.Apply(this, p.Appearance);
            if (p.Appearance.Options.UseTextOptions) TextAlign = AppearanceObject.ToHorizontal(p.Appearance.TextOptions.HAlignment);
        }
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            if (!_syncReadOnly) Properties.ReadOnly = base.ReadOnly;
            base.OnReadOnlyChanged(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A ComboBox whose text is kept when Properties.Items change; DisableTextEditor blocks typing.</summary>
    public class ComboBoxEdit : ComboBox
    {
        bool _syncing;
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties.Changed += (s, e) => { EditorAppearance.Apply(this, Properties.Appearance); };
            Properties.ItemsChanged += (s, e) => SyncItems();
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue { get => SelectedItem ?? Text; set => Text = Convert.ToString(value); }
        bool Locked => Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        /// <summary>Setting it chooses the item with that text, or shows the text with no item chosen.</summary>
        public new string Text
        {
            get => base.Text;
            set
            {
                value = value ?? "";
                int i = -1;
                for (int k = 0; k < Items.Count && i < 0; k++) if (Convert.ToString(Items[k]) == value) i = k;
                if (SelectedIndex != i) SelectedIndex = i;
                if (base.Text != value) base.Text = value;
            }
        }
        void SyncItems()
        {
            string keep = base.Text;
            _syncing = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var o in Properties.Items) Items.Add(o);
                EndUpdate();
                int i = -1;
                for (int k = 0; k < Items.Count && i < 0; k++) if (Convert.ToString(Items[k]) == keep) i = k;
                SelectedIndex = i;
                if (i < 0) base.Text = keep;
            }
            finally { _syncing = false; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { if (!_syncing) base.OnSelectedIndexChanged(e); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (!_syncing) EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (Locked) e.Handled = true; base.OnKeyPress(e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Locked && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) e.Handled = e.SuppressKeyPress = true;
            if (Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) e.Handled = true;
            base.OnKeyDown(e);
        }
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (Properties.ReadOnly && IsHandleCreated) BeginInvoke((Action)(() => DroppedDown = false));
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource showing DisplayMember. EditValue is the
    /// ValueMember value of the chosen row (null when none); setting it selects the row whose value
    /// equals it. EditValueChanged is raised on every change, from the user or from code.
    /// </summary>
    public class SearchLookUpEdit : ComboBox
    {
        sealed class Row
        {
            public object Value; public string Display;
            public override string ToString() => Display;
        }
        object _editValue;
        bool _syncing;
        IBindingList _watched;

        public SearchLookUpEdit()
        {
            // DropDownList makes this a plain list. It has none of the search box or grid popup of
            // DevExpress, so typing does not filter the rows.
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = Font.Height + 4;
            Properties.Changed += (s, e) => { EditorAppearance.Apply(this, Properties.Appearance); Invalidate(); };
            Properties.BindingChanged += (s, e) => Rebind();
        }
        public RepositoryItemSearchLookUpEdit Properties { get; } = new RepositoryItemSearchLookUpEdit();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (value is DBNull) value = null;
                int i = Find(value);
                object nv = i >= 0 ? ((Row)Items[i]).Value : value;
                Select(i);
                bool changed = !SameValue(_editValue, nv);
                _editValue = nv;
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Display text of the chosen row; "" when none. Setting it chooses the row with that text.</summary>
        public new string Text
        {
            get => SelectedIndex >= 0 ? ((Row)Items[SelectedIndex]).Display : "";
            set
            {
                for (int k = 0; k < Items.Count; k++)
                    if (((Row)Items[k]).Display == (value ?? "")) { EditValue = ((Row)Items[k]).Value; return; }
            }
        }

        static bool SameValue(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            return Equals(a, b) || Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture);
        }

        int Find(object value)
        {
            if (value == null) return -1;
            for (int k = 0; k < Items.Count; k++) if (SameValue(((Row)Items[k]).Value, value)) return k;
            return -1;
        }

        void Select(int index)
        {
            _syncing = true;
            try { if (SelectedIndex != index) SelectedIndex = index; }
            finally { _syncing = false; }
            Invalidate();
        }

        void Rebind()
        {
            if (_watched != null) _watched.ListChanged -= OnListChanged;
            _watched = null;
            var rows = new List<Row>();
            var src = Properties.DataSource;
            if (src != null)
            {
                IList list = ListBindingHelper.GetList(src) as IList;
                if (list == null && src is IListSource ls) list = ls.GetList();
                if (list != null)
                {
                    _watched = list as IBindingList;
                    var props = ListBindingHelper.GetListItemProperties(list);
                    var dp = string.IsNullOrEmpty(Properties.DisplayMember) ? null : props.Find(Properties.DisplayMember, true);
                    var vp = string.IsNullOrEmpty(Properties.ValueMember) ? null : props.Find(Properties.ValueMember, true);
                    foreach (var item in list)
                    {
                        object v = vp != null ? vp.GetValue(item) : item;
                        object d = dp != null ? dp.GetValue(item) : item;
                        rows.Add(new Row { Value = v is DBNull ? null : v, Display = d is DBNull || d == null ? "" : Convert.ToString(d) });
                    }
                }
            }
            if (_watched != null) _watched.ListChanged += OnListChanged;
            _syncing = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var r in rows) Items.Add(r);
                EndUpdate();
            }
            finally { _syncing = false; }
            int i = Find(_editValue);
            if (i >= 0) _editValue = ((Row)Items[i]).Value;
            Select(i);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.PropertyDescriptorChanged) Rebind();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_syncing) return;
            if (Properties.ReadOnly) { Select(Find(_editValue)); return; }
            EditValue = SelectedIndex >= 0 ? ((Row)Items[SelectedIndex]).Value : null;
        }

        protected override void OnKeyDown(KeyEventArgs e) { if (Properties.ReadOnly) e.Handled = e.SuppressKeyPress = true; base.OnKeyDown(e); }
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (Properties.ReadOnly && IsHandleCreated) BeginInvoke((Action)(() => DroppedDown = false));
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ItemHeight = Font.Height + 4; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool edit = (e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0;
            string text = e.Index >= 0 && e.Index < Items.Count ? ((Row)Items[e.Index]).Display : "";
            Color color = (e.State & DrawItemState.Selected) != 0 && !edit ? SystemColors.HighlightText : ForeColor;
            if (e.Index < 0 || (edit && SelectedIndex < 0)) { text = Properties.NullText; color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : SystemColors.GrayText; }
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A CheckBox drawn as a switch: IsOn is Checked, Toggled is raised when it changes.</summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties.Changed += (s, e) => { EditorAppearance.Apply(this, Properties.Appearance); AutoCheck = !Properties.ReadOnly; UpdateText(); };
            UpdateText();
        }
        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public object MenuManager { get; set; }
        public event EventHandler Toggled;
        public bool IsOn { get => Checked; set => Checked = value; }
        /// <summary>
        /// No switch graphic is drawn. The control is an ordinary check box whose caption reads
        /// OnText or OffText, unlike the DevExpress switch.
        /// </summary>
        void UpdateText() => Text = Checked ? Properties.OnText : Properties.OffText;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            UpdateText();
            Toggled?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows a System.Windows.Forms.MessageBox and returns its result.</summary>
    public static class XtraMessageBox
    {
        /// <summary>When true, simple markup tags (&lt;b&gt;, &lt;i&gt;, &lt;u&gt;, &lt;color=...&gt;) are removed from the text; &lt;br&gt; becomes a new line.</summary>
        public static bool AllowHtmlText { get; set; }
        static string Plain(string text)
        {
            if (!AllowHtmlText || text == null) return text;
            text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            // These tags are removed, not rendered, so no bold, colour or link formatting appears,
            // whereas DevExpress formats such text in its own dialog.
            return Regex.Replace(text, @"</?(b|i|u|s|color|size|backcolor|font|href)(=[^>]*)?\s*>", "", RegexOptions.IgnoreCase);
        }
        public static DialogResult Show(string text) => MessageBox.Show(Plain(text));
        public static DialogResult Show(string text, string caption) => MessageBox.Show(Plain(text), caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(Plain(text), caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(Plain(text), caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(Plain(text), caption, buttons, icon, defaultButton);
    }
}
