// Stand-in for DevExpress WinForms, written for this program: DevExpress.XtraBars. A BarManager
// turns its bars into tool strips on its Form when initialization ends (EndInit, or when Form is
// set outside BeginInit/EndInit): the MainMenu bar (else the first bar docked Top) becomes a
// MenuStrip, the StatusBar bar (else a bar docked Bottom) a StatusStrip, any other bar a ToolStrip.
// Each strip goes into the manager's BarDockControl with the same Dock when that dock control is
// on the form, else onto the form itself. Bar items become menu items or status labels that show
// Caption, Enabled, Visibility, Alignment, image, font and ForeColor, follow later changes, and
// raise ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Each bar, link and item above becomes one WinForms tool strip entry, and after the first
    /// build any Add or AddRange on the bar list or on a link list clears every strip and rebuilds
    /// all of them.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, LinkPersistInfo info) { Item = item; BeginGroup = info?.BeginGroup ?? false; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>One link of a bar or sub-item to a bar item, as the designer lists them.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { UserDefine = userDefine; Item = item; PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public new void Add(LinkPersistInfo info) { base.Add(info); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(LinkPersistInfo[] infos) { base.AddRange(infos); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// These options are only stored and no strip reads them, while DevExpress applies them:
    /// UseWholeRow, for example, stretches a bar across its dock row, and MultiLine wraps its
    /// items.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo.Changed += (s, e) => Manager?.LayoutChanged(); }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        /// <summary>
        /// CanDockStyle, DockCol and DockRow are ignored here. Bars cannot be dragged or floated,
        /// and strips follow the order of Bars, whereas DevExpress places docked bars by row and
        /// column.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// This is read only while the strips are built, so a later change shows or hides nothing
        /// until the next rebuild; DevExpress updates the bar at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class Bars : List<Bar>
    {
        readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public new void Add(Bar bar) { bar.Manager = _manager; base.Add(bar); _manager.LayoutChanged(); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) b.Manager = _manager; base.AddRange(bars); _manager.LayoutChanged(); }
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }
        public new void Add(BarItem item) { item.Manager = _manager; base.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) i.Manager = _manager; base.AddRange(items); }
    }

    public class BarDockControls : List<BarDockControl>
    {
        public new void Add(BarDockControl control) { if (!Contains(control)) base.Add(control); }
    }

    /// <summary>The strip area at one side of the form; the manager puts its strip for that side here.</summary>
    public class BarDockControl : Control
    {
        BarManager _manager;
        public BarManager Manager { get => _manager; set { _manager = value; value?.DockControls.Add(this); } }
    }

    public class BarManager : Component, ISupportInitialize
    {
        int _init;
        bool _built;
        Control _form;
        readonly List<ToolStrip> _strips = new List<ToolStrip>();
        readonly HashSet<BarItem> _shown = new HashSet<BarItem>();

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;

        /// <summary>The form (or container) the bars are shown on.</summary>
        public Control Form
        {
            get => _form;
            set { _form = value; if (_init == 0) Build(); }
        }

        public void BeginInit() => _init++;
        public void EndInit() { if (_init > 0) _init--; if (_init == 0) Build(); }

        internal void LayoutChanged() { if (_built && _init == 0) Build(); }

        void Clear()
        {
            foreach (var item in _shown) item.DetachViews();
            _shown.Clear();
            foreach (var s in _strips) { s.Parent?.Controls.Remove(s); s.Dispose(); }
            _strips.Clear();
            if (_form is Form f && f.MainMenuStrip != null && f.MainMenuStrip.IsDisposed) f.MainMenuStrip = null;
        }

        /// <summary>(Re)creates the strips from the bars and their links.</summary>
        void Build()
        {
            Clear();
            if (_form == null) return;
            _built = true;
            var menuBar = MainMenu ?? Bars.FirstOrDefault(b => b.DockStyle == BarDockStyle.Top && b != StatusBar);
            var statusBar = StatusBar ?? Bars.FirstOrDefault(b => b.DockStyle == BarDockStyle.Bottom && b != menuBar);
            _form.SuspendLayout();
            foreach (var bar in Bars)
            {
                if (!bar.Visible) continue;
                ToolStrip strip = bar == statusBar ? new StatusStrip { SizingGrip = false }
                                : bar == menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = bar.BarName;
                strip.Text = bar.Text;
                strip.Dock = bar == statusBar ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                           : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                if (bar.BarAppearance.Normal.Font != null) strip.Font = bar.BarAppearance.Normal.Font;
                strip.SuspendLayout();
                bool status = strip is StatusStrip, spring = false;
                foreach (var link in bar.LinksPersistInfo)
                {
                    if (link.Item == null) continue;
                    if (status && !spring && link.Item.Alignment == BarItemLinkAlignment.Right)
                    {
                        strip.Items.Add(new ToolStripStatusLabel { Spring = true });
                        spring = true;
                    }
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(CreateView(link, status ? 0 : strip is MenuStrip ? 1 : 2));
                }
                strip.ResumeLayout(false);
                _strips.Add(strip);
                var dock = DockControls.FirstOrDefault(d => d.Dock == strip.Dock && d.Parent != null && !d.Controls.OfType<ToolStrip>().Any());
                if (dock != null)
                {
                    dock.Controls.Add(strip);
                    bool vertical = strip.Dock == DockStyle.Left || strip.Dock == DockStyle.Right;
                    EventHandler fit = (s, e) => { if (vertical) dock.Width = strip.Width; else dock.Height = strip.Height; };
                    strip.SizeChanged += fit;
                    var ps = strip.GetPreferredSize(Size.Empty);
                    if (vertical) { strip.Width = ps.Width; dock.Width = ps.Width; } else { strip.Height = ps.Height; dock.Height = ps.Height; }
                }
                else
                {
                    _form.Controls.Add(strip);
                    _form.Controls.SetChildIndex(strip, _form.Controls.Count - 1);
                }
                if (strip is MenuStrip ms && _form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = ms;
            }
            _form.ResumeLayout(true);
        }

        /// <summary>mode 0: status bar, 1: menu, 2: tool bar, 3: drop-down of a sub-item.</summary>
        ToolStripItem CreateView(LinkPersistInfo info, int mode)
        {
            var item = info.Item;
            var link = new BarItemLink(item, info);
            ToolStripItem t;
            if (item is BarSubItem sub)
            {
                ToolStripDropDownItem dd = mode == 1 || mode == 3 ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (var child in sub.LinksPersistInfo)
                {
                    if (child.Item == null) continue;
                    if (child.BeginGroup && dd.DropDownItems.Count > 0) dd.DropDownItems.Add(new ToolStripSeparator());
                    dd.DropDownItems.Add(CreateView(child, 3));
                }
                t = dd;
            }
            else if (mode == 0) t = new ToolStripStatusLabel { BorderSides = item.Border == BorderStyles.NoBorder || item.Border == BorderStyles.Default ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All };
            else if (mode == 2) t = item is BarButtonItem ? (ToolStripItem)new ToolStripButton() : new ToolStripLabel();
            else t = new ToolStripMenuItem();
            if (info.PaintStyle == BarItemPaintStyle.Caption || (mode == 1 && item.ImageOptions.Image == null)) t.DisplayStyle = ToolStripItemDisplayStyle.Text;
            t.Name = item.Name;
            t.Tag = item;
            t.Click += (s, e) => item.RaiseItemClick(link);
            item.AttachView(t);
            _shown.Add(item);
            return t;
        }
    }

    public class BarItem : Component
    {
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;
        BarItemLinkAlignment _alignment;
        readonly List<ToolStripItem> _views = new List<ToolStripItem>();

        public BarItem()
        {
            ItemAppearance.Changed += (s, e) => UpdateViews();
            ImageOptions.Changed += (s, e) => UpdateViews();
        }
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public string Caption { get => _caption; set { _caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; UpdateViews(); } }
        /// <summary>Never (and OnlyInCustomizing) hide the item's menu entries and labels.</summary>
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; UpdateViews(); } }
        /// <summary>Right puts the item at the right end of its menu or status bar.</summary>
        public BarItemLinkAlignment Alignment { get => _alignment; set { _alignment = value; UpdateViews(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>Normal.Font and Normal.ForeColor are applied to the shown entries.</summary>
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        /// <summary>
        /// The item's own PaintStyle is never read. Only a link's Caption paint style makes an
        /// entry text-only here, whereas DevExpress also honours this property.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BorderStyles Border { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does; nothing happens while the item is disabled or hidden.</summary>
        public void PerformClick()
        {
            if (!Enabled || Visibility == BarItemVisibility.Never || Visibility == BarItemVisibility.OnlyInCustomizing) return;
            RaiseItemClick(new BarItemLink(this, null));
        }

        internal void RaiseItemClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke((object)Manager ?? this, e);
        }

        internal void AttachView(ToolStripItem t) { _views.Add(t); Apply(t); }
        internal void DetachViews() => _views.Clear();

        void UpdateViews()
        {
            foreach (var t in _views.ToArray())
            {
                var owner = t.Owner;
                if (owner != null && owner.IsHandleCreated && owner.InvokeRequired) owner.BeginInvoke((Action)(() => Apply(t)));
                else Apply(t);
            }
        }

        protected virtual void Apply(ToolStripItem t)
        {
            if (t.IsDisposed) return;
            t.Text = Caption;
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            if (!(t is ToolStripStatusLabel)) t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (t.DisplayStyle != ToolStripItemDisplayStyle.Text) t.Image = ImageOptions.Image;
            var n = ItemAppearance.Normal;
            if (n.Font != null) t.Font = n.Font;
            if (!n.ForeColor.IsEmpty) t.ForeColor = n.ForeColor;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// This is stored but not applied to the label, so the text keeps the strip's default
        /// alignment, unlike DevExpress.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// This becomes an ordinary menu entry or label, with no header look, unlike in DevExpress
    /// menus.
    /// </summary>
    public class BarHeaderItem : BarItem { }

    /// <summary>A menu entry whose drop-down lists LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Changed += (s, e) => Manager?.LayoutChanged(); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    /// <summary>
    /// This lists only its own links, while the DevExpress item fills its drop-down with the
    /// available skins.
    /// </summary>
    public class SkinBarSubItem : BarSubItem { }
}
