// Stand-in for DevExpress WinForms, written for this program: DevExpress.XtraGrid. GridControl is
// a read-only DataGridView showing its DataSource; its MainView (a GridView) holds the columns,
// whose Visible, Caption, widths, order and display format are applied to the DataGridView's
// columns whenever the data source, the columns or the view change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView _mainView;
        bool _applying;

        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            BackgroundColor = SystemColors.Window;
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            MainView = new GridView();
        }

        public BaseView MainView
        {
            get => _mainView;
            set { _mainView = value; if (value != null) value.GridControl = this; ApplyView(); }
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public object MenuManager { get; set; }

        /// <summary>A DataTable, DataView or list; null clears the grid. The view's columns are kept and applied.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                base.DataSource = value;
                if (value != null && MainView is GridView v && v.Columns.Count == 0) v.PopulateColumns();
                ApplyView();
            }
        }

        public void BeginInit() { }
        public void EndInit() => ApplyView();
        public override void Refresh() { ApplyView(); base.Refresh(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); ApplyView(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); ApplyView(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ApplyView(); }
        protected override void OnClientSizeChanged(EventArgs e) { base.OnClientSizeChanged(e); FitColumns(); }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e) { base.OnRowsAdded(e); FitColumns(); }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e) { base.OnRowsRemoved(e); FitColumns(); }

        readonly HashSet<DataGridViewColumn> _autoWidth = new HashSet<DataGridViewColumn>();
        /// <summary>Column auto-width: the free width is shared by the columns without a MaxWidth, in proportion to Width.</summary>
        void FitColumns()
        {
            var fill = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && _autoWidth.Contains(c)).ToList();
            if (fill.Count == 0) return;
            int avail = ClientSize.Width - 2 - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0)
                      - Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !_autoWidth.Contains(c)).Sum(c => c.Width);
            double total = fill.Sum(c => (double)c.FillWeight);
            foreach (var c in fill) c.Width = Math.Max(c.MinimumWidth, (int)(avail * c.FillWeight / total));
        }


        /// <summary>Applies the main view's appearance and columns to the DataGridView.</summary>
        internal void ApplyView()
        {
            if (_applying || !(MainView is GridView v) || v.UpdateLocked) return;
            _applying = true;
            try
            {
                var row = v.Appearance.Row;
                DefaultCellStyle.Font = row.Font ?? Font;
                if (row.Options.UseTextOptions) DefaultCellStyle.Alignment = AppearanceObject.ToCell(row.TextOptions.HAlignment);
                if (!row.ForeColor.IsEmpty) DefaultCellStyle.ForeColor = row.ForeColor;
                var head = v.Appearance.HeaderPanel;
                ColumnHeadersDefaultCellStyle.Font = head.Font ?? Font;
                if (head.Options.UseTextOptions) ColumnHeadersDefaultCellStyle.Alignment = AppearanceObject.ToCell(head.TextOptions.HAlignment);
                if (!head.ForeColor.IsEmpty) ColumnHeadersDefaultCellStyle.ForeColor = head.ForeColor;
                _autoWidth.Clear();
                var shown = new List<KeyValuePair<DataGridViewColumn, GridColumn>>();
                var hidden = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in Columns)
                {
                    var gc = v.Columns[string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName];
                    if (gc == null || !gc.Visible) { c.Visible = false; hidden.Add(c); continue; }
                    var info = new HeaderObjectInfoArgs { Caption = gc.GetCaption() };
                    v.RaiseCustomDrawColumnHeader(gc, info);
                    c.HeaderText = info.Caption ?? "";
                    c.MinimumWidth = Math.Max(2, gc.MinWidth);
                    if (gc.MaxWidth > 0 || !v.OptionsView.ColumnAutoWidth)
                    {
                        c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        int w = Math.Max(gc.Width, gc.MinWidth);
                        c.Width = Math.Max(2, gc.MaxWidth > 0 ? Math.Min(w, gc.MaxWidth) : w);
                    }
                    else
                    {
                        c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        c.FillWeight = Math.Max(1, Math.Max(gc.Width, gc.MinWidth));
                        _autoWidth.Add(c);
                    }
                    c.DefaultCellStyle.Format = gc.DisplayFormat.FormatType != FormatType.None ? gc.DisplayFormat.FormatString : "";
                    c.Visible = true;
                    shown.Add(new KeyValuePair<DataGridViewColumn, GridColumn>(c, gc));
                }
                var order = shown.OrderBy(p => p.Value.VisibleIndex).ThenBy(p => v.Columns.IndexOf(p.Value)).Select(p => p.Key).Concat(hidden).ToList();
                for (int i = 0; i < order.Count; i++) if (order[i].DisplayIndex != i) order[i].DisplayIndex = i;
                FitColumns();
            }
            finally { _applying = false; }
        }
    }

    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) => base.AddRange(views);
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string _fieldName = "", _caption = "", _name = "";
        int _visibleIndex = -1, _width = 75, _minWidth = 20, _maxWidth;
        public GridColumn() { DisplayFormat.Changed += (s, e) => OnChanged(); }
        internal GridView View { get; set; }
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; OnChanged(); } }
        public string Name { get => _name; set => _name = value ?? ""; }
        public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }
        /// <summary>Visible columns have a VisibleIndex of 0 or more; hiding sets it to -1.</summary>
        public bool Visible
        {
            get => _visibleIndex >= 0;
            set { if (value == Visible) return; _visibleIndex = value ? (View?.NextVisibleIndex() ?? 0) : -1; OnChanged(); }
        }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value < 0 ? -1 : value; OnChanged(); } }
        public int Width { get => _width; set { _width = value; OnChanged(); } }
        public int MinWidth { get => _minWidth; set { _minWidth = value; OnChanged(); } }
        public int MaxWidth { get => _maxWidth; set { _maxWidth = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        void OnChanged() => View?.OnChanged();
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> _list = new List<GridColumn>();
        readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public int Count => _list.Count;
        public GridColumn this[int index] => _list[index];
        /// <summary>The column with this FieldName (or Name); null when there is none.</summary>
        public GridColumn this[string fieldName] =>
            _list.FirstOrDefault(c => c.FieldName == fieldName)
            ?? _list.FirstOrDefault(c => c.Name.Length > 0 && c.Name == fieldName);
        public int IndexOf(GridColumn column) => _list.IndexOf(column);
        public GridColumn Add(GridColumn column) { column.View = _view; _list.Add(column); _view.OnChanged(); return column; }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, "");
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(c);
            c.Visible = true;
            return c;
        }
        public void Remove(GridColumn column) { if (_list.Remove(column)) { column.View = null; _view.OnChanged(); } }
        public void Clear() { foreach (var c in _list) c.View = null; _list.Clear(); _view.OnChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        int _lock;
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        internal bool UpdateLocked => _lock > 0;
        public void BeginUpdate() => _lock++;
        public void EndUpdate() { if (_lock > 0) _lock--; OnChanged(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        internal void OnChanged() { if (_lock == 0 && GridControl?.MainView == this) GridControl.ApplyView(); }
    }

}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        /// <summary>
        /// Stored only and nothing here reads it. DevExpress shows a group panel above the column
        /// headers while this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        /// <summary>
        /// Stored only, because this stub always selects whole rows. DevExpress paints the focused
        /// cell with its own appearance while this is true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class GridOptionsBehavior
    {
        /// <summary>Accepted; the stand-in grid is always read-only.</summary>
        public bool Editable { get; set; } = true;
    }
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        /// <summary>
        /// Changing it only triggers a change, and no footer is drawn in this stub. DevExpress uses
        /// it for the footer panel when footers are shown.
        /// </summary>
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        internal IEnumerable<AppearanceObject> All => new[] { Row, HeaderPanel, FooterPanel };
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column, HeaderObjectInfoArgs info) { Column = column; Info = info; }
        public GridColumn Column { get; }
        /// <summary>Info.Caption is the header text; a handler may change it.</summary>
        public HeaderObjectInfoArgs Info { get; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class GridView : BaseView
    {
        ColumnHeaderCustomDrawEventHandler _customDraw;
        public GridView() { Columns = new GridColumnCollection(this); foreach (var a in Appearance.All) a.Changed += (s, e) => OnChanged(); }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Stored only and no focus frame style is applied here. DevExpress draws the focus frame
        /// according to this setting.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Raised for each shown column whenever the headers are built (data source, columns or view changed, Refresh).</summary>
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader
        {
            add { _customDraw += value; OnChanged(); }
            remove { _customDraw -= value; OnChanged(); }
        }

        internal int NextVisibleIndex() => Columns.Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();
        internal void RaiseCustomDrawColumnHeader(GridColumn column, HeaderObjectInfoArgs info) => _customDraw?.Invoke(this, new ColumnHeaderCustomDrawEventArgs(column, info));

        /// <summary>Replaces the columns with one visible column per field of the grid's data source.</summary>
        public void PopulateColumns() => PopulateColumns(GridControl?.DataSource);
        public void PopulateColumns(object dataSource)
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                if (dataSource != null)
                    foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(dataSource))
                        Columns.AddVisible(p.Name);
            }
            finally { EndUpdate(); }
        }

        public int RowCount => GridControl?.Rows.Count ?? 0;
        /// <summary>Index of the current row, or GridControl.InvalidRowHandle when none.</summary>
        public int FocusedRowHandle
        {
            get => GridControl?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                var g = GridControl;
                if (g == null) return;
                if (value < 0 || value >= g.Rows.Count) { g.CurrentCell = null; return; }
                var cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) g.CurrentCell = cell;
            }
        }
        object GetRow(int rowHandle)
        {
            var g = GridControl;
            return g != null && rowHandle >= 0 && rowHandle < g.Rows.Count ? g.Rows[rowHandle].DataBoundItem : null;
        }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            return TypeDescriptor.GetProperties(item).Find(fieldName, true)?.GetValue(item);
        }
    }
}
