/*
 * Builds waste handover documents for one weighing order. On first show it loads weighing orders
 * and contractors from a stored procedure into three lookups, fills the type combo with six
 * document types, and gives the result grid an empty schema. Choosing a weighing order narrows the
 * combo to types whose name contains that order's contractor, records its process date and report
 * number, and reloads the grid. Choosing a type fills the read-only sending and receiving
 * contractor lookups. Printing reads folder paths from a settings table, fills the type's Excel
 * template from contractor rows, dates and grid weights, copies the order's ticket workbook into a
 * second sheet and saves the result, so it depends on the state that selection and search leave in
 * _dataSet, _tableMain and _dateSelect.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApplication1
{
    public partial class FrmDocumenty : XtraForm
    {
        /// <summary>
        /// Rows shown in gcMain and read again when printing. InitGridView replaces it with an
        /// empty seven-column schema. Each search that returns rows replaces it with the
        /// procedure's first table, and the print code reads that table's waste_qr_code and
        /// net_weight columns.
        /// </summary>
        DataTable _tableMain = new DataTable();
        /// <summary>
        /// Result of the startup procedure. Table 0 holds weighing orders and table 1 holds every
        /// contractor, sending and receiving alike. Each handler checks Tables.Count first, so
        /// while this is still the empty default set those handlers skip their work.
        /// </summary>
        DataSet _dataSet = new DataSet();
        /// <summary>
        /// Full list of the six document type names. The order-change handler filters a new list
        /// from it and never narrows this one, so every later filter starts again from all six.
        /// </summary>
        List<string> _listDocument = new List<string>();
        /// <summary>
        /// Process date of the selected weighing order, with the clock time at the moment of
        /// selection. Printing uses only its day, month and year. Until an order is chosen it holds
        /// DateTime's default value.
        /// </summary>
        DateTime _dateSelect = new DateTime();

        public FrmDocumenty()
        {
            // Designer setup has to run first so that every control exists before the caption or
            // any handler touches it.
            InitializeComponent();

            // The window caption is the application name from Global followed by a fixed suffix.
            this.Text = Global.NameSoftware + " - Biên bản - chứng từ ";
        }

        /// <summary>
        /// Runs once the form is first visible. Lookups and the combo are filled before
        /// InitGridView builds the empty grid schema, and neither step depends on the other's
        /// result.
        /// </summary>
        private void FrmDocumenty_Shown(object sender, EventArgs e)
        {
            LoadDataDefault();
            InitGridView();
        }

        private void LoadDataDefault()
        {
            // Fonts shared by the three lookup popups: medium weight for header panels, regular
            // weight for rows, both at 10.5 points.
            Font fontHeader = new Font("Roboto Condensed Medium", 10.5f);
            Font fontRow    = new Font("Roboto Condensed", 10.5f);

            // The procedure gets only empty name and null value pairs, so it is called with no
            // input. The code below needs it to return at least two tables, weighing orders first
            // and contractors second.
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetDocumentDataSelect",
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null);

            // With fewer than two tables nothing is bound and _dataSet stays empty, so the
            // order-change, type-change and print handlers later find nothing to work on. The
            // document type list below is filled in either case.
            if (dataSet.Tables.Count > 1)
            {
                // The procedure's DataSet object itself is kept, so the blank row added to table 0
                // on the next lines is also present in _dataSet.Tables[0] when the order-change
                // handler scans it.
                _dataSet = dataSet;

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // A blank row with pkid 0 is placed first so the popup offers an empty choice.
                    // Because the same table is kept in _dataSet, the order-change handler also
                    // meets this row when it scans by pkid.
                    AddEmptyRowToDataTable(dataSet.Tables[0]);

                    slueWeighingOrder.Properties.DataSource = dataSet.Tables[0];
                    slueWeighingOrder.Properties.DisplayMember = "weighing_order_name";
                    slueWeighingOrder.Properties.ValueMember = "pkid";
                    slueWeighingOrder.Properties.NullText = "Chọn lệnh cân để bắt đầu";

                    // The popup grid's columns are rebuilt inside BeginUpdate/EndUpdate so that
                    // only the order name column shows, 200 pixels wide, instead of one column for
                    // every field of the table.
                    var view = slueWeighingOrder.Properties.View;
                    view.BeginUpdate();
                    view.Columns.Clear();

                    view.Columns.AddVisible("weighing_order_name", "TÊN LỆNH CÂN").Width = 200;
                    view.Appearance.Row.Font = fontRow;
                    view.Appearance.HeaderPanel.Font = fontHeader;

                    view.EndUpdate();
                }

                // Table 1 is split into two copies. Rows with is_export = 1 feed the sending
                // lookup, and rows with is_export = 0 feed the receiving lookup. Clone copies only
                // the schema and ImportRow copies each selected row, so the blank row added to the
                // copy never reaches _dataSet.Tables[1].
                if (dataSet.Tables[1].Rows.Count > 0)
                {
                    // Select uses DataTable filter syntax. A row whose is_export is null matches
                    // neither this filter nor the one below, so it appears in neither lookup.
                    DataRow[] filteredRows = dataSet.Tables[1].Select("is_export = 1");
                    DataTable filteredTable = dataSet.Tables[1].Clone();

                    foreach (DataRow row in filteredRows)
                    {
                        filteredTable.ImportRow(row);
                    }

                    AddEmptyRowToDataTable(filteredTable);

                    // With ValueMember set to pkid, the type-change handler can pick a contractor
                    // by writing a pkid taken from the unfiltered table 1. That value displays
                    // only when the same pkid is also present in this filtered copy.
                    slueContractorExport.Properties.DataSource = filteredTable;
                    slueContractorExport.Properties.DisplayMember = "contractor_name";
                    slueContractorExport.Properties.ValueMember = "pkid";
                    slueContractorExport.Properties.NullText = "Chọn bên giao";

                    // The sending popup shows only the short contractor_name column, 250 pixels
                    // wide, with the shared fonts.
                    DevExpress.XtraGrid.Views.Grid.GridView viewExport = slueContractorExport.Properties.View;
                    viewExport.BeginUpdate();
                    viewExport.Columns.Clear();
                    viewExport.Columns.AddVisible("contractor_name", "TÊN NHÀ THẦU BÊN GIAO").Width = 250;
                    viewExport.Appearance.Row.Font = fontRow;
                    viewExport.Appearance.HeaderPanel.Font = fontHeader;

                    viewExport.EndUpdate();
                }

                if (dataSet.Tables[1].Rows.Count > 0)
                {
                    // The receiving copy is built the same way but separately, so a contractor
                    // flagged is_export = 0 is never offered in the sending lookup, and the
                    // reverse also holds.
                    DataRow[] filteredRows = dataSet.Tables[1].Select("is_export = 0");
                    DataTable filteredTable = dataSet.Tables[1].Clone();

                    foreach (DataRow row in filteredRows)
                    {
                        filteredTable.ImportRow(row);
                    }

                    AddEmptyRowToDataTable(filteredTable);

                    // The receiving lookup gets its own blank row with pkid 0, display text from
                    // contractor_name and its own null text.
                    slueContractorImport.Properties.DataSource = filteredTable;
                    slueContractorImport.Properties.DisplayMember = "contractor_name";
                    slueContractorImport.Properties.ValueMember = "pkid";
                    slueContractorImport.Properties.NullText = "Chọn bên nhận";

                    DevExpress.XtraGrid.Views.Grid.GridView viewImport = slueContractorImport.Properties.View;
                    viewImport.BeginUpdate();
                    viewImport.Columns.Clear();
                    viewImport.Columns.AddVisible("contractor_name", "TÊN NHÀ THẦU BÊN NHẬN").Width = 250;
                    viewImport.Appearance.Row.Font = fontRow;
                    viewImport.Appearance.HeaderPanel.Font = fontHeader;

                    viewImport.EndUpdate();
                }
            }

            // AddRange appends, so after one call the list holds the six type names. The combo's
            // designer items are then cleared and refilled from this list, so this list is what
            // the combo offers until a weighing order narrows it.
            _listDocument.AddRange(new List<string>
            {
                "Chứng từ Thuận Thành",
                "Biên bản phế thải nguy hại Thuận Thành",
                "Biên bản phế thải thông thường Thuận Thành",
                "Biên bản phế thải Thăng Long",
                "Chứng từ Tân Thuận Phong",
                "Biên bản phế thải Tân Thuận Phong"
            });

            cboDocumenty.Properties.Items.Clear();
            cboDocumenty.Properties.Items.AddRange(_listDocument);
        }

        /// <summary>
        /// Inserts a placeholder row at position 0 with pkid 0 and DBNull in every other column.
        /// The table must have a pkid column that can hold 0.
        /// </summary>
        private void AddEmptyRowToDataTable(DataTable dataTable)
        {
            DataRow emptyRow = dataTable.NewRow();

            // pkid is set first and skipped in the loop, so it keeps 0 while every other column is
            // set to DBNull.
            emptyRow["pkid"] = 0;
            foreach (DataColumn column in dataTable.Columns)
            {
                if (column.ColumnName != "pkid")
                {
                    emptyRow[column] = DBNull.Value;
                }
            }

            // InsertAt with index 0 puts the row before the existing rows, so it is listed first
            // in the popup, and every later row moves down one position.
            dataTable.Rows.InsertAt(emptyRow, 0);
        }

        /// <summary>
        /// Loads the selected order's rows from the procedure, chooses a document type from the
        /// first row, numbers the rows and binds them to gcMain.
        /// </summary>
        private void LoadDataGridView()
        {
            // The only named parameter is the selected order's id, converted from the lookup's
            // EditValue by Conv.atoi32. Every other pair is empty, as in the startup call.
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetDocumentDataByWeighingOrderId", 
                                                     "weighingOrderId", Conv.atoi32(slueWeighingOrder.EditValue), 
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null,
                                                     "", null);
            // With no tables returned, the grid and _tableMain stay as they were.
            if (dataSet.Tables.Count > 0)
            {
                // Rows of the previous table are cleared before the new table replaces it. If the
                // new table has no rows, the grid stays bound to the old table, which is now
                // empty. The grid then shows nothing instead of the previous order's rows, and
                // printing sees an empty table with no rows.
                _tableMain.Rows.Clear();
                _tableMain = dataSet.Tables[0];

                if (_tableMain.Rows.Count > 0)
                {
                    // Only the first row decides the document type. Its characteristic and
                    // contractor names are lower-cased and compared exactly. On the hazardous
                    // side, one contractor maps to its waste report and the other two map to their
                    // certificate types. Otherwise each contractor maps to its report type. A
                    // contractor that matches none of the three names leaves the combo text
                    // unchanged.
                    if (Conv.atos(_tableMain.Rows[0]["characteristic_name"]).ToLower() == "nguy hại")
                    {
                        if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "thăng long")
                        {
                            cboDocumenty.Text = "Biên bản phế thải Thăng Long";
                        }
                        else if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "thuận thành")
                        {
                            cboDocumenty.Text = "Chứng từ Thuận Thành";
                        }
                        else if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "tân thuận phong")
                        {
                            cboDocumenty.Text = "Chứng từ Tân Thuận Phong";
                        }
                    }
                    else 
                    {
                        if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "thăng long")
                        {
                            cboDocumenty.Text = "Biên bản phế thải Thăng Long";
                        }
                        else if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "thuận thành")
                        {
                            cboDocumenty.Text = "Biên bản phế thải thông thường Thuận Thành";
                        }
                        else if (Conv.atos(_tableMain.Rows[0]["contractor_name"]).ToLower() == "tân thuận phong")
                        {
                            cboDocumenty.Text = "Biên bản phế thải Tân Thuận Phong";
                        }
                    }

                    // index_increment is rewritten as 1, 2, 3 and so on in row order for the row
                    // number column. The returned table must have that column, otherwise the
                    // assignment throws.
                    for (int i = 0; i < _tableMain.Rows.Count; i++)
                    {
                        _tableMain.Rows[i]["index_increment"] = i + 1;
                    }

                    // Binding happens only when rows came back, which is what leaves the empty
                    // previous table bound in the no-row case.
                    gcMain.DataSource = _tableMain;
                }
            }
        }

        /// <summary>
        /// Gives the grid an empty table with the seven display columns, so that grid columns can
        /// be created and given captions and widths before any search has run.
        /// </summary>
        private void InitGridView()
        {
            _tableMain = new DataTable();

            _tableMain.Columns.Add("index_increment", typeof(int));
            _tableMain.Columns.Add("waste_name_external", typeof(string));
            _tableMain.Columns.Add("characteristic_name", typeof(string));
            _tableMain.Columns.Add("contractor_id", typeof(int));
            _tableMain.Columns.Add("contractor_name", typeof(string));
            _tableMain.Columns.Add("vehicle_plate", typeof(string));
            _tableMain.Columns.Add("net_weight", typeof(string));
     
            // Binding before PopulateColumns is needed because PopulateColumns builds its columns
            // from the bound data source.
            gcMain.DataSource = _tableMain;

            GridView gridView = gcMain.MainView as GridView;
            // PopulateColumns creates one grid column per table column. contractor_id is hidden,
            // which leaves six visible columns to configure below.
            gridView.PopulateColumns();
            gridView.Columns["contractor_id"].Visible = false;

            // The row number column has minimum and maximum width both set to 60, so it stays
            // fixed. The other columns get only a minimum width and can grow.
            ConfigureColumn(gridView, "index_increment", "STT", 60, 60);
            ConfigureColumn(gridView, "waste_name_external", "Tên phế thải xuất ra", 250);
            ConfigureColumn(gridView, "characteristic_name", "Đặc tính", 170);         
            ConfigureColumn(gridView, "contractor_name", "Tên nhà thầu", 250);
            ConfigureColumn(gridView, "vehicle_plate", "Biển số xe", 170);
            ConfigureColumn(gridView, "net_weight", "KL phế thải(kg)", 200);

            // Fonts, alignment and read-only mode are applied after the columns exist.
            CustomizeGridFont();
        }

        /// <summary>
        /// Skips a column name the view does not have, without any error. The caption is stored
        /// upper-cased, so "Biển số xe" becomes "BIỂN SỐ XE". minWidth always applies, while
        /// maxWidth applies only when positive, so the default of -1 leaves the width unbounded.
        /// Only a column named created_at gets the date-time display format.
        /// </summary>
        private void ConfigureColumn(GridView gridView, string columnName, string caption, int minWidth, int maxWidth = -1)
        {
            if (gridView.Columns[columnName] != null)
            {
                gridView.Columns[columnName].Caption = caption.ToUpper();
                gridView.Columns[columnName].MinWidth = minWidth;

                if (columnName == "created_at")
                {
                    gridView.Columns[columnName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView.Columns[columnName].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                }

                if (maxWidth > 0)
                {
                    gridView.Columns[columnName].MaxWidth = maxWidth;
                }
            }
        }

        /// <summary>
        /// Sets the fonts and alignment of gcMain's main view: left-aligned rows, centred headers
        /// and an italic footer. Turning Editable off makes every cell read-only, so the grid only
        /// displays search results.
        /// </summary>
        private void CustomizeGridFont()
        {
            gcMain.Font = new Font("Roboto Condensed", 11.5f, FontStyle.Regular);
            GridView gridView = gcMain.MainView as GridView;
            gridView.Appearance.Row.Font = new Font("Roboto Condensed", 11f);
            gridView.Appearance.HeaderPanel.Font = new Font("Roboto Condensed Medium", 11f);
            gridView.Appearance.FooterPanel.Font = new Font("Roboto Condensed", 11f, FontStyle.Italic);
            gridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView.OptionsBehavior.Editable = false;

            // Each header caption is upper-cased at paint time, so any caption not passed through
            // ConfigureColumn also shows in capitals. The caption stored on the column is left
            // unchanged.
            gridView.CustomDrawColumnHeader += (sender, e) =>
            {
                e.Info.Caption = e.Info.Caption.ToUpper();
            };

            // Refresh repaints the grid so that the new fonts and the header handler take effect
            // at once.
            gcMain.Refresh();
        }

        /// <summary>
        /// Reloads the grid for whichever weighing order is currently selected. The order-change
        /// and date-change handlers call this directly with null arguments, and the method does not
        /// read them.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        /// <summary>
        /// Fills the read-only sending and receiving lookups for the chosen type. The lower-cased
        /// type text is tested for each of the three contractor names in turn, and only the first
        /// match is used. Table 1 of _dataSet is then scanned for the fixed sending contractor and
        /// that type's receiving contractor. A type text that contains none of the names leaves
        /// both lookups as they were.
        /// </summary>
        private void cboDocumenty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDocumenty.Text.ToLower().Contains("thuận thành"))
            {
                // Contractors are looked up only if the startup procedure returned a contractor
                // table. Before that, choosing a type changes nothing.
                if (_dataSet.Tables.Count > 1)
                {
                    DataTable dataTable = _dataSet.Tables[1];

                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // In this branch names are compared exactly as stored, case included. The
                        // two branches below compare lower-cased names. When several rows carry
                        // the same name, each later row overwrites the earlier one, so the last
                        // match wins.
                        if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                        {
                            // The pkid from the unfiltered table becomes EditValue. The lookup
                            // shows a name only when that pkid is also in its filtered table.
                            slueContractorExport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                        else if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "Thuận Thành")
                        {
                            slueContractorImport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                    }
                }
            }
            else if (cboDocumenty.Text.ToLower().Contains("thăng long"))
            {
                if (_dataSet.Tables.Count > 1)
                {
                    DataTable dataTable = _dataSet.Tables[1];

                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Both names are lower-cased before comparing, so differences in stored
                        // casing still match.
                        if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "alvaria vietnam")
                        {
                            slueContractorExport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                        else if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "thăng long")
                        {
                            slueContractorImport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                    }
                }
            }
            else if (cboDocumenty.Text.ToLower().Contains("tân thuận phong"))
            {
                if (_dataSet.Tables.Count > 1)
                {
                    DataTable dataTable = _dataSet.Tables[1];

                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Same scan as the branch above. The sending contractor is the same fixed
                        // name in all three branches; only the receiving name changes.
                        if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "alvaria vietnam")
                        {
                            slueContractorExport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                        else if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "tân thuận phong")
                        {
                            slueContractorImport.EditValue = Conv.atoi32(dataTable.Rows[i]["pkid"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text between the last two dashes of the order name, used as the plate
        /// number. Example: "ORD-51A1234-2" gives "51A1234". With one dash or none the result is
        /// empty.
        /// </summary>
        public static string ExtractPlateNumber(string input)
        {
            // Finds the last dash. -1 means the input has no dash at all.
            int lastDashIndex = input.LastIndexOf('-');
            // The > 0 test covers both no dash (-1) and a dash at index 0. In the second case,
            // lastDashIndex - 1 would be an invalid start index for the backward search. Starting
            // just before the last dash, LastIndexOf searches backwards to the dash before it.
            int secondLastDashIndex = lastDashIndex > 0 ? input.LastIndexOf('-', lastDashIndex - 1) : -1;
            if (secondLastDashIndex != -1)
            {
                // The length is the distance between the two dashes minus one. For "ABC-51A1234-2"
                // the dashes are at 3 and 11, which gives Substring(4, 7) = "51A1234". With more
                // dashes, only the last two count: "A-B-C-D" gives "C".
                return input.Substring(secondLastDashIndex + 1, lastDashIndex - secondLastDashIndex - 1);
            }
            else
                return string.Empty;

        }

        /// <summary>
        /// Keeps only the first and last dash-separated parts: "ABCDEFGH-51A1234-2" gives
        /// "ABCDEFGH-2", and "A-B" stays "A-B". With no dash the result is empty. Printing takes
        /// the first eight characters of this result as a folder name, so the joined text must be
        /// at least eight characters long, or Substring throws and the print handler shows the
        /// error.
        /// </summary>
        public string ExtractAndJoin(string input)
        {
            // Split keeps empty parts, so "-X" splits into "" and "X" and rejoins as "-X".
            string[] parts = input.Split('-');

            if (parts.Length < 2) return string.Empty;

            string firstPart = parts[0];
            string lastPart = parts[parts.Length - 1];

            return firstPart + "-" + lastPart;
        }

        /// <summary>
        /// Scans the used range row by row, left to right within each row, and returns the first
        /// cell whose trimmed, lower-cased text equals the lower-cased search text. The result is
        /// (row, column), counted from 1, or null when nothing matches. The search text is
        /// lower-cased but not trimmed, so a search text with a trailing space can never match a
        /// trimmed cell.
        /// </summary>
        private Tuple<int, int> FindCellPosition(ExcelWorksheet worksheet, string searchText)
        {
            for (int row = 1; row <= worksheet.Dimension.End.Row; row++)
            {
                for (int col = 1; col <= worksheet.Dimension.End.Column; col++)
                {
                    // Empty cells give null and never equal the search text. Numeric cells are
                    // compared through their ToString form.
                    var cellValue = worksheet.Cells[row, col].Value?.ToString()?.Trim().ToLower();
                    if (cellValue == searchText.ToLower())
                    {
                        return Tuple.Create(row, col);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Replaces every cell whose whole trimmed text equals the marker, ignoring case and
        /// surrounding spaces, so "*Nam* " and "*nam*" name the same marker. The new value is
        /// trimmed, and upper-cased when toUpper is set. The cell's bold flag is set to the bold
        /// argument, so false also removes bold that the template had.
        /// </summary>
        private void SetCellValue(ExcelWorksheet worksheet, string searchText, string newValue, bool toUpper = false, bool bold = false)
        {
            // The marker is normalised once here, and each cell is normalised the same way,
            // lower-cased and trimmed, before comparing.
            searchText = searchText.ToLower().Trim();
            bool found;
            // The scan repeats until a whole pass replaces nothing. Each pass already changes
            // every match it meets, so the last pass only confirms that no marker cell is left.
            do
            {
                found = false;
                for (int row = 1; row <= worksheet.Dimension.End.Row; row++)
                {
                    for (int col = 1; col <= worksheet.Dimension.End.Column; col++)
                    {
                        string cellValue = worksheet.Cells[row, col].Value?.ToString()?.ToLower().Trim();
                        if (cellValue == searchText)
                        {
                            var cell = worksheet.Cells[row, col];
                            // An empty new value leaves the cell holding an empty string, which
                            // removes the marker without any visible text.
                            cell.Value = toUpper ? newValue.Trim().ToUpper() : newValue.Trim();
                            cell.Style.Font.Bold = bold;
                            found = true;
                        }
                    }
                }
            } while (found);
        }

        /// <summary>
        /// Like SetCellValue, but it matches cells that contain the marker anywhere. If the marker
        /// follows a comma, the text before the first comma is kept and the value follows ", ".
        /// Example: "Place, *ngay*" with 12 becomes "Place, 12". Otherwise the whole cell is
        /// replaced.
        /// </summary>
        private void SetCellValueContains(ExcelWorksheet worksheet, string searchText, string newValue, bool toUpper = false, bool bold = false)
        {
            // The marker is lower-cased and trimmed once. Cell text is trimmed here but
            // lower-cased only for the containment test, so any prefix that is kept keeps its
            // original case.
            searchText = searchText.ToLower().Trim();
            bool found;

            do
            {
                found = false;
                for (int row = 1; row <= worksheet.Dimension.End.Row; row++)
                {
                    for (int col = 1; col <= worksheet.Dimension.End.Column; col++)
                    {
                        string cellValue = worksheet.Cells[row, col].Value?.ToString()?.Trim();

                        // Matching is by containment, not equality, so "*ngay*" also matches a
                        // cell such as "Place, *ngay*" and any other cell that has the marker
                        // among other text.
                        if (cellValue != null && cellValue.ToLower().Contains(searchText))
                        {
                            string modified;
                            // The prefix is kept only when the marker is not in the text before
                            // the first comma. Everything after the first comma is dropped:
                            // "Place, *ngay*, x" with 12 becomes "Place, 12". A cell "*ngay*,
                            // Place" is replaced whole, because its first part holds the marker.
                            if (cellValue.Contains(",") && !cellValue.Split(',')[0].ToLower().Contains(searchText))
                            {
                                string[] parts = cellValue.Split(',');
                                modified = parts[0] + ", " + (toUpper ? newValue.Trim().ToUpper() : newValue.Trim());
                            }
                            else
                            {
                                // Without a comma, the whole cell becomes the value and any text
                                // around the marker is lost: "Day *ngay*" with 12 becomes "12".
                                modified = toUpper ? newValue.Trim().ToUpper() : newValue.Trim();
                            }

                            worksheet.Cells[row, col].Value = modified;
                            // As in SetCellValue, bold is set from the argument, and the default
                            // of false clears template bold on every replaced cell.
                            worksheet.Cells[row, col].Style.Font.Bold = bold;
                            found = true;
                        }
                    }
                }
            } while (found);
        }

        /// <summary>
        /// Builds and saves one Excel document for the selected type and weighing order. Every type
        /// follows the same steps: gather contractor data, open the template and the ticket, copy
        /// the ticket into a second sheet, replace markers, write matched weights, then save. The
        /// types differ only in template, markers filled and output name. Any exception in these
        /// steps is caught at the end and shown as a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first settings row is used. It supplies the template folder, the output
                // folder and the ticket folder.
                string sqlQuery = "SELECT TOP 1 * FROM Tbl_Waste_Management_General_Settings";
                string DOCUMENT_PATH = "";
                string TICKET_PATH = "";
                string TEMPLATE_PATH = "";

                DataTable settingsTable = msSQL.ExecuteDataTable(sqlQuery);
                if (settingsTable.Rows.Count > 0)
                {
                    TEMPLATE_PATH = Conv.atos(settingsTable.Rows[0]["template_path"]);
                    DOCUMENT_PATH = Conv.atos(settingsTable.Rows[0]["document_path"]);
                    TICKET_PATH = Conv.atos(settingsTable.Rows[0]["ticket_path"]);
                }
                else
                {
                    // An empty settings table is reported as a connection failure, and printing
                    // stops before any file is touched.
                    XtraMessageBox.Show("Không thể kết nối tới cơ sở dữ liệu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // TEMPLATE_FILE_NAME is set per type. The EXPORT_BY_* values come from the sending
                // contractor's row and the *_BB values from the receiving contractor's row. Any
                // value whose row is not found stays empty, so its marker is replaced by empty
                // text.
                string TEMPLATE_FILE_NAME = "";
                string EXPORT_BY_NAME = "";
                string EXPORT_BY_ADDRESS = "";
                string EXPORT_BY_OFFICE_ADDRESS = "";
                string EXPORT_BY_PHONE_NUMBER = "";
                string EXPORT_NUMBER = "";
                string EXPORT_WASTE_CODE = "";

                string EXPORT_BY_NAME_BB = "";
                string EXPORT_BY_ADDRESS_BB = "";
                string EXPORT_BY_OFFICE_ADDRESS_BB = "";
                string EXPORT_BY_PHONE_NUMBER_BB = "";
                string EXPORT_NUMBER_BB = "";
                string EXPORT_WASTE_CODE_BB = "";

                // The plate and the folder key both come from the selected order's display text.
                // Example: "ABCDEFGH-51A1234-2" gives the plate "51A1234" and the weightName
                // "ABCDEFGH-2", so the ticket is read from
                // TICKET_PATH\ABCDEFGH\ABCDEFGH-51A1234-2.xlsx.
                string vihecePlate = ExtractPlateNumber(slueWeighingOrder.Text);
                string weightName = ExtractAndJoin(slueWeighingOrder.Text);
                string qrFileName = Path.Combine(TICKET_PATH, weightName.ToUpper().Substring(0, 8), slueWeighingOrder.Text + ".xlsx");
                // Day, month and year come from _dateSelect, the selected order's process date,
                // not from the date picker.
                string day = Conv.atos(_dateSelect.Day);
                string month = Conv.atos(_dateSelect.Month);
                string currentYear = Conv.atos(_dateSelect.Year);
                // The full date line has numbers without zero padding: day 5 and month 3 read
                // "Ngày 5 tháng 3 năm" followed by the year.
                string currentDate = $"Ngày {_dateSelect.Day} tháng {_dateSelect.Month} năm {_dateSelect.Year}";

                // The ticket workbook must exist before any type is handled, because every type
                // copies its first sheet.
                if (!File.Exists(qrFileName))
                {
                    XtraMessageBox.Show("Tệp tem đính kèm không tồn tại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The type is chosen by exact match of the combo text. A text that matches none of
                // the six, including no selection, ends the method without a file or a message.
                if (cboDocumenty.Text == "Chứng từ Thuận Thành")
                {
                    TEMPLATE_FILE_NAME = "ChungTuThuanThanh.xlsx";

                    // Contractor rows are read only when the startup data had a contractor table.
                    // Without it, this type does nothing and shows no message.
                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        // The sending row is found by its exact stored name and the receiving row
                        // by this type's contractor name. If several rows match, the last row's
                        // values are kept.
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "Thuận Thành")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        // The template is looked up only after contractor data has been gathered.
                        // A missing template stops the print and shows its full path.
                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Both workbooks are opened from disk and disposed when the block ends.
                        // The template file itself is not overwritten, because the result is
                        // written with SaveAs to a new path.
                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {

                            // Markers are replaced on the template's first sheet. The ticket's
                            // first sheet is only the copy source.
                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            // The ticket goes into the template's second sheet, which is added
                            // under the name "Sheet2" when the template has only one sheet.
                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            // The ticket's used range is copied to the same address on the target
                            // sheet, so every ticket cell keeps its position. The ticket sheet
                            // must therefore have a used range.
                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            // All cells of the copied sheet get Segoe UI at size 8, and columns 1
                            // to 16 get width 7.5. The next lines then shrink columns 4, 8 and 12
                            // to 0.9, which leaves blocks of three wide columns separated by
                            // narrow ones.
                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // Cells holding exactly "*Nam*" get the current year here, before the
                            // date passes below. The later "*nam*" containment pass then finds
                            // only cells that still hold the marker among other text, and it
                            // writes the process date's year there.
                            SetCellValue(worksheetExcel, "*Nam* ", DateTime.Now.Year.ToString(), false, false);
                            // The receiving side's permit number is written upper-cased and bold,
                            // with a leading slash: a permit "ab12" becomes "/AB12".
                            SetCellValue(worksheetExcel, "*Giay_phep_moi_truong*", "/" + EXPORT_NUMBER_BB, true, true);
                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_giao*", EXPORT_BY_NAME, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_giao* ", EXPORT_BY_OFFICE_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_giao* ", EXPORT_BY_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);
                            // The office and facility phone markers both get the single
                            // phone_number value of the same row.
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);

                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_nhan*", EXPORT_BY_NAME_BB, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_nhan* ", EXPORT_BY_OFFICE_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_nhan* ", EXPORT_BY_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);

                            // Thời gian
                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            // Date markers are matched by containment, so a marker placed inside a
                            // sentence is replaced with the text before the first comma kept, as
                            // SetCellValueContains describes.
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);
                            // "*ngay_thang_nam*" does not contain "*ngay*", "*thang*" or "*nam*"
                            // as text, because underscores stand where those would need asterisks.
                            // The three passes above therefore leave it for this call.
                            SetCellValueContains(worksheetExcel, "*ngay_thang_nam*", currentDate, false, false);

                            // Marker cells are located before "*Bien_so_xe*" is replaced below,
                            // because the plate column could not be found once its marker is gone.
                            // FindCellPosition needs the whole cell to equal the marker.
                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            // Cells that contain the plate marker now hold the plate. The plate
                            // column found above is still used to write the plate on each matched
                            // data row.
                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);
                            // This certificate also fills the receiving side's permit number
                            // without the slash, and the sending side's waste management code.
                            SetCellValue(worksheetExcel, "*So_giay_phep_moi_truong*", EXPORT_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Ma_quan_ly_chat_thai*", EXPORT_WASTE_CODE, false, false);

                            decimal totalNetWeight = 0;
                            // With no grid rows nothing below runs, so no file is saved and no
                            // message appears. Printing therefore needs a search that returned
                            // rows.
                            if (_tableMain.Rows.Count > 0)
                            {
                                // Rows from the weight marker's row down to the second-to-last
                                // used row are matched against every grid row. The QR code is read
                                // one row below y, and the weight and plate go on row y. Example:
                                // marker at row 10 and QR marker in column 2. If cell (11, 2)
                                // equals a grid row's waste_qr_code, that row's net_weight goes
                                // into row 10 of the weight column. The weight and QR markers must
                                // both exist, because their row and column are used directly.
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        if (Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {

                                            // The weight marker cell is blanked on the first
                                            // match. If no grid row matches, it keeps its marker
                                            // text.
                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            // net_weight is converted with Conv.atodec and written
                                            // as a number, centred both ways in the cell.
                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            // The plate is written on each matched row only when
                                            // the template has a plate marker cell. Otherwise only
                                            // weights are written.
                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }
                                            // Every match adds to the total, so a QR code that
                                            // appears on two scanned rows counts twice. Example:
                                            // weights 120.5 and 80 give 200.5.
                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                // The total is written as decimal text into cells equal to
                                // "*Khoi_luong_tong*". Under whole-cell matching that marker
                                // differs from "*Khoi_luong*", so the weight search above left it
                                // alone.
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // The output name is the type prefix followed by the plate and
                                // weightName, both upper-cased, for example
                                // CHUNGTU_TT_51A1234_ABCDEFGH-2.xlsx. It is saved under
                                // DOCUMENT_PATH, then the first eight characters of weightName,
                                // then this type's subfolder.
                                string exportFileName = $"CHUNGTU_TT_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "ThuanThanh"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                // An existing output file is deleted first, so each print replaces
                                // the previous file for the same order and plate.
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                // Answering Yes opens the saved file through the shell, in
                                // whatever program is associated with .xlsx files.
                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                } 
                else if (cboDocumenty.Text == "Biên bản phế thải nguy hại Thuận Thành")
                {
                    // This hazardous report fills the contractor and date markers, but it has no
                    // year, permit number or management code markers, unlike the certificate
                    // above.
                    TEMPLATE_FILE_NAME = "BienBanRacNguyHaiThuanThanh.xlsx";

                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // As in the certificate, the sending row is matched by exact stored
                            // name and the receiving row by exact name, case included.
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "Thuận Thành")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {

                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            // The same ticket copy, font and column layout as the certificate, so
                            // the second sheet looks the same for every type.
                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // Company names are upper-cased and bold, and addresses and phones are
                            // plain. The markers with a trailing space still match, because
                            // SetCellValue trims the marker.
                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_giao*", EXPORT_BY_NAME, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_giao* ", EXPORT_BY_OFFICE_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_giao* ", EXPORT_BY_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);

                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_nhan*", EXPORT_BY_NAME_BB, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_nhan* ", EXPORT_BY_OFFICE_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_nhan* ", EXPORT_BY_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);

                            // Thời gian
                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);
                            SetCellValueContains(worksheetExcel, "*ngay_thang_nam*", currentDate, false, false);

                            // Marker positions are taken before the plate marker is replaced, as
                            // in the certificate branch.
                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);

                            decimal totalNetWeight = 0;
                            // No grid rows means no file, as in the branch above.
                            if (_tableMain.Rows.Count > 0)
                            {
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        if (Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {

                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }
                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // The prefix marks this as the hazardous report. It shares its
                                // subfolder with the other two types for the same contractor.
                                string exportFileName = $"BIENBAN_NGUYHAI_TT_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "ThuanThanh"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                }
                else if (cboDocumenty.Text == "Biên bản phế thải thông thường Thuận Thành")
                {
                    // The regular report also writes the report number entered in teDocumentNumber
                    // into "*So_TT*" cells. An empty edit clears that marker.
                    TEMPLATE_FILE_NAME = "BienBanRacThongThuongThuanThanh.xlsx";

                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "Thuận Thành")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {

                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // The number comes from the order's number_of_report unless the user
                            // has edited it since selecting the order.
                            SetCellValue(worksheetExcel, "*So_TT* ", teDocumentNumber.Text, false, false);
                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_giao*", EXPORT_BY_NAME, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_giao* ", EXPORT_BY_OFFICE_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_giao* ", EXPORT_BY_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);

                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_nhan*", EXPORT_BY_NAME_BB, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_nhan* ", EXPORT_BY_OFFICE_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_nhan* ", EXPORT_BY_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);

                            // Thời gian
                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);
                            SetCellValueContains(worksheetExcel, "*ngay_thang_nam*", currentDate, false, false);

                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);

                            decimal totalNetWeight = 0;
                            // Weight matching and totals work as in the certificate: QR code read
                            // from row y + 1, weight and plate written to row y.
                            if (_tableMain.Rows.Count > 0)
                            {
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        if (Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {

                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }

                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // This type gets its own prefix but is saved in the same subfolder
                                // as the other two types for this contractor.
                                string exportFileName = $"BIENBAN_THONGTHUONG_TT_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "ThuanThanh"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                }
                else if (cboDocumenty.Text == "Biên bản phế thải Thăng Long")
                {
                    // This report uses a different receiving contractor, matched lower-cased, and
                    // saves into its own subfolder.
                    TEMPLATE_FILE_NAME = "BienBanThangLong.xlsx";

                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // The sending contractor is still matched by exact stored name, while
                            // the receiving name below is lower-cased first.
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "thăng long")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {

                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // Like the regular report, this type writes the entered report number
                            // into "*So_TT*" cells.
                            SetCellValue(worksheetExcel, "*So_TT* ", teDocumentNumber.Text, false, false);
                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_giao*", EXPORT_BY_NAME, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_giao* ", EXPORT_BY_OFFICE_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_giao* ", EXPORT_BY_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);

                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_nhan*", EXPORT_BY_NAME_BB, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_nhan* ", EXPORT_BY_OFFICE_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_nhan* ", EXPORT_BY_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);

                            // Here the marker positions are taken before the date markers are
                            // replaced. Of the located markers, only the plate marker is replaced
                            // later, and that happens after this search.
                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);
                            SetCellValueContains(worksheetExcel, "*ngay_thang_nam*", currentDate, false, false);
                            // The plate replacement runs last among the markers, after its column
                            // has been located above.
                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);

                            decimal totalNetWeight = 0;
                            if (_tableMain.Rows.Count > 0)
                            {
                                // The same row walk as the other types: the QR code is read one
                                // row below y, and the weight goes on row y.
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        if (Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {

                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }

                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // The prefix and subfolder are specific to this contractor's
                                // report.
                                string exportFileName = $"BIENBAN_TL_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "ThangLong"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                }
                else if (cboDocumenty.Text == "Chứng từ Tân Thuận Phong")
                {
                    // This second certificate type fills the same year, permit and contractor
                    // markers as the first one, plus the waste management code. It has no
                    // "*So_TT*" marker.
                    TEMPLATE_FILE_NAME = "ChungTuTanThuanPhong.xlsx";
                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // In this type both names are lower-cased before comparing, including
                            // the sending contractor's name.
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "alvaria vietnam")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "tân thuận phong")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {

                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // As in the first certificate, exact "*Nam*" cells get the current
                            // year before the containment pass for "*nam*" writes the process
                            // date's year.
                            SetCellValue(worksheetExcel, "*Nam* ", DateTime.Now.Year.ToString(), false, false);
                            SetCellValue(worksheetExcel, "*Giay_phep_moi_truong*", "/" + EXPORT_NUMBER_BB, true, true);
                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_giao*", EXPORT_BY_NAME, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_giao* ", EXPORT_BY_OFFICE_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_giao* ", EXPORT_BY_ADDRESS, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_giao*", EXPORT_BY_PHONE_NUMBER, false, false);

                            SetCellValue(worksheetExcel, "*Ten_cong_ty_ben_nhan*", EXPORT_BY_NAME_BB, true, true);
                            SetCellValue(worksheetExcel, "*Dia_chi_van_phong_ben_nhan* ", EXPORT_BY_OFFICE_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Dia_chi_co_so_ben_nhan* ", EXPORT_BY_ADDRESS_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_vp_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);
                            SetCellValue(worksheetExcel, "*Sdt_cs_ben_nhan*", EXPORT_BY_PHONE_NUMBER_BB, false, false);

                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            SetCellValue(worksheetExcel, "*Giay_phep_moi_truong*", EXPORT_NUMBER_BB, false, false);
                            // The management code comes from the sending contractor's row.
                            SetCellValue(worksheetExcel, "*Ma_quan_ly_chat_thai*", EXPORT_WASTE_CODE, false, false);
                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);
                            SetCellValueContains(worksheetExcel, "*ngay_thang_nam*", currentDate, false, false);

                            // The plate marker is replaced only after its column was located
                            // above.
                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);

                            decimal totalNetWeight = 0;
                            if (_tableMain.Rows.Count > 0)
                            {
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        // This type alone checks that the QR marker exists.
                                        // Without it no row matches, the total stays 0, and the
                                        // file is still saved.
                                        if (locationSourceMaQr != null && Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {
                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }

                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // The prefix marks this as this contractor's certificate, saved in
                                // that contractor's subfolder.
                                string exportFileName = $"CHUNGTU_TTP_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "TanThuanPhong"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                }
                else if (cboDocumenty.Text == "Biên bản phế thải Tân Thuận Phong")
                {
                    // This report writes only day, month, year, the plate, per-row weights and the
                    // total. No contractor values and no full date line are written.
                    TEMPLATE_FILE_NAME = "BienBanTanThuanPhong.xlsx";

                    if (_dataSet.Tables.Count > 1)
                    {
                        DataTable dataTable = _dataSet.Tables[1];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            if (Conv.atos(dataTable.Rows[i]["contractor_name"]) == "ALVARIA VIETNAM")
                            {
                                EXPORT_BY_NAME = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                            else if (Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower() == "tân thuận phong")
                            {
                                EXPORT_BY_NAME_BB = Conv.atos(dataTable.Rows[i]["contractor_full_name"]);
                                EXPORT_BY_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["facility_address"]);
                                EXPORT_BY_OFFICE_ADDRESS_BB = Conv.atos(dataTable.Rows[i]["office_address"]);
                                EXPORT_NUMBER_BB = Conv.atos(dataTable.Rows[i]["environmental_permit_number"]);
                                EXPORT_WASTE_CODE_BB = Conv.atos(dataTable.Rows[i]["hazardous_waste_management_code"]);
                                EXPORT_BY_PHONE_NUMBER_BB = Conv.atos(dataTable.Rows[i]["phone_number"]);
                            }
                        }

                        string templatePath = Path.Combine(TEMPLATE_PATH, TEMPLATE_FILE_NAME);

                        if (!File.Exists(templatePath))
                        {
                            XtraMessageBox.Show($"File không tồn tại! [{templatePath}]", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        using (ExcelPackage excelPackageSource = new ExcelPackage(new FileInfo(qrFileName)))
                        using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(templatePath)))
                        {
                            var worksheetExcel = excelPackage.Workbook.Worksheets[0];
                            var worksheetSource = excelPackageSource.Workbook.Worksheets[0];

                            var targetWorksheet = (excelPackage.Workbook.Worksheets.Count >= 2) ?
                                                   excelPackage.Workbook.Worksheets[1] :
                                                   excelPackage.Workbook.Worksheets.Add("Sheet2");

                            worksheetSource.Cells[worksheetSource.Dimension.Address].Copy(targetWorksheet.Cells[worksheetSource.Dimension.Address]);
                            targetWorksheet.Cells.Style.Font.Name = "Segoe UI";
                            targetWorksheet.Cells.Style.Font.Size = 8;

                            for (int col = 1; col <= 16; col++)
                            {
                                targetWorksheet.Column(col).Width = 7.5;
                            }

                            targetWorksheet.Column(4).Width = 0.90f;
                            targetWorksheet.Column(8).Width = 0.90f;
                            targetWorksheet.Column(12).Width = 0.90f;

                            // Only the three separate date markers are filled here; there is no
                            // "*ngay_thang_nam*" pass for this template.
                            SetCellValueContains(worksheetExcel, "*ngay*", day);
                            SetCellValueContains(worksheetExcel, "*thang*", month);
                            SetCellValueContains(worksheetExcel, "*nam*", currentYear);

                            Tuple<int, int> locationSourceMaQr = FindCellPosition(worksheetExcel, "*Ma_qr*");
                            Tuple<int, int> locationSourceBienSoXe = FindCellPosition(worksheetExcel, "*Bien_so_xe*");
                            Tuple<int, int> locationSourceKhoiLuong = FindCellPosition(worksheetExcel, "*Khoi_luong*");

                            Tuple<int, int> locationSourceKhoiLuongTong = FindCellPosition(worksheetExcel, "*Khoi_luong_tong*");

                            SetCellValueContains(worksheetExcel, "*Bien_so_xe*", vihecePlate, false, false);

                            decimal totalNetWeight = 0;
                            // With no grid rows, no file is saved, as in every other type.
                            if (_tableMain.Rows.Count > 0)
                            {
                                // Same matching rule: the QR code is read from row y + 1 and the
                                // weight and plate are written to row y.
                                for (int y = locationSourceKhoiLuong.Item1; y < worksheetExcel.Dimension.End.Row; y++)
                                {
                                    for (int lineIndex = 0; lineIndex < _tableMain.Rows.Count; lineIndex++)
                                    {
                                        if (Conv.atos(_tableMain.Rows[lineIndex]["waste_qr_code"]) == Conv.atos(worksheetExcel.Cells[y + 1, locationSourceMaQr.Item2].Value))
                                        {
                                            worksheetExcel.Cells[locationSourceKhoiLuong.Item1, locationSourceKhoiLuong.Item2].Value = "";

                                            decimal netWeight = Conv.atodec(_tableMain.Rows[lineIndex]["net_weight"]);
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Value = netWeight;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                            worksheetExcel.Cells[y, locationSourceKhoiLuong.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                                            if (locationSourceBienSoXe != null)
                                            {
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Value = vihecePlate;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                                worksheetExcel.Cells[y, locationSourceBienSoXe.Item2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                            }

                                            totalNetWeight += netWeight;
                                        }
                                    }
                                }
                                SetCellValue(worksheetExcel, "*Khoi_luong_tong*", totalNetWeight.ToString(), false, false);

                                // The prefix marks this as this contractor's report, saved in the
                                // same subfolder as its certificate.
                                string exportFileName = $"BIENBAN_TTP_{vihecePlate.ToUpper()}_{weightName.ToUpper()}.xlsx";
                                DirectoryInfo destinationDirectory = new DirectoryInfo(Path.Combine(DOCUMENT_PATH, weightName.ToUpper().Substring(0, 8), "TanThuanPhong"));
                                if (!destinationDirectory.Exists) destinationDirectory.Create();
                                FileInfo targetFile = new FileInfo(Path.Combine(destinationDirectory.FullName, exportFileName));
                                if (targetFile.Exists) targetFile.Delete();

                                excelPackage.SaveAs(targetFile);

                                DialogResult result = XtraMessageBox.Show("Tạo file thành công, bạn có muốn mở file hiện tại", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (result == DialogResult.Yes)
                                {
                                    Process.Start(new ProcessStartInfo
                                    {
                                        FileName = targetFile.FullName,
                                        UseShellExecute = true
                                    });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the database, file or workbook steps is shown with its
                // message and not rethrown, so the form stays open.
                XtraMessageBox.Show($"Lỗi tạo file {ex.Message}", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reacts to a new weighing order. It finds the order's row in table 0, narrows the combo
        /// to types whose name contains the order's contractor name, and records the process date
        /// and report number. It then reruns the search even when no row was found.
        /// </summary>
        private void slueWeighingOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (_dataSet.Tables.Count > 0)
            {
                // The combo is cleared before the row is looked up. If no row has the selected
                // pkid, listFilter still refers to the full list, so all six types come back.
                cboDocumenty.Properties.Items.Clear();
                List<string> listFilter = _listDocument;

                DataTable dataTable = _dataSet.Tables[0];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Rows are compared by pkid, including the blank row with pkid 0 that was
                    // added at load.
                    if (Conv.atoi32(dataTable.Rows[i]["pkid"]) == Conv.atoi32(slueWeighingOrder.EditValue))
                    {
                        string containString = Conv.atos(dataTable.Rows[i]["contractor_name"]).ToLower();

                        DateTime date = Conv.atodt(dataTable.Rows[i]["process_date"]);
                        // The date part comes from process_date, and the time part from the
                        // current clock with seconds set to 0.
                        _dateSelect = new DateTime(date.Year, date.Month, date.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);

                        // Filtering is case-insensitive containment. A contractor name that
                        // appears in two type names leaves both types, and an empty name keeps all
                        // six, because every string contains the empty string.
                        listFilter = _listDocument.Where(x => x.ToLower().Contains(containString)).ToList();
                        // The report number is copied into the edit, whose change handler then
                        // sets its colours.
                        teDocumentNumber.Text = Conv.atos(dataTable.Rows[i]["number_of_report"]);
                        // Only the first row with a matching pkid is used.
                        break;
                    }
                }

                cboDocumenty.Properties.Items.AddRange(listFilter);
            }

            // The grid reloads after every order change, using the lookup's current EditValue.
            btnSearch_Click(null, null);
        }

        private void teDocumentNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text or "0" is shown in grey on the control background colour. Any other text
            // is shown in black on the window background colour.
            if (teDocumentNumber.Text == "" || teDocumentNumber.Text == "0")
            {
                teDocumentNumber.BackColor = SystemColors.Control;
                teDocumentNumber.ForeColor = Color.Gray;
            }
            else
            {
                teDocumentNumber.BackColor = SystemColors.Window;
                teDocumentNumber.ForeColor = Color.Black;
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Changing the print date only reruns the search for the selected order. Printing
            // takes its day, month and year from _dateSelect.
            btnSearch_Click(null, null);
        }
    }
}
