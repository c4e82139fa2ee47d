/*
 * Manages weighing orders and their weighings on the main form: it loads the list of orders, makes
 * sure today's default order exists, shows the weighings of the selected order with a running
 * total, and saves a new weighing. Picking an order in the lookup fills the header fields and sets
 * _weighingOrderPkidSelected and _payloadCapacity. LoadDataGridView and SaveData then read that
 * shared state. SaveData builds one SQL batch, asks the user to confirm and runs it. On success it
 * refreshes the Excel dashboard, writes a ticket block for "GIAO" orders, and then resets or
 * reloads the form. The dashboard and ticket steps read their target folders from the first row of
 * the general settings table, and they copy a template from the application folder when the file
 * is missing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DXApplication1.Common;
using DXApplication1;
using Microsoft.VisualBasic;
using OfficeOpenXml;
using DevExpress.Utils.Extensions;
using Image = System.Drawing.Image;
using System.Reflection;

namespace DXApplication1
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
      

        /// <summary>
        /// Rebinds the weighing-order lookup to the rows returned by
        /// sp_GetDataWeighingOrderDefault. If the procedure returns no table or no rows, the lookup
        /// keeps its previous data source and columns.
        /// </summary>
        private void LoadDataDefault()
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP(storeName: "sp_GetDataWeighingOrderDefault");

            if (dataSet.Tables.Count > 0)
            {
                // Empties the old table, which may still be bound to the lookup, before the field
                // points at the newly fetched table.
                if (_tableWeighingOrder.Rows.Count > 0) _tableWeighingOrder.Rows.Clear();
                _tableWeighingOrder = dataSet.Tables[0];

                var fontResultHeader = new Font("Roboto Condensed Medium", 10.5f);
                var fontResultRow = new Font("Roboto Condensed", 10.5f);

                if (_tableWeighingOrder.Rows.Count > 0)
                {
                    // Puts a blank row with pkid 0 at the top of the list, so the user can pick
                    // "no order"; slueWeighingOrder_EditValueChanged treats that value as a clear.
                    AddEmptyRowToDataTable(_tableWeighingOrder);
                    // The lookup displays weighing_order_name but stores pkid in EditValue, which
                    // the change handler then converts with Conv.atoi32.
                    slueWeighingOrder.Properties.DataSource = _tableWeighingOrder;
                    slueWeighingOrder.Properties.DisplayMember = "weighing_order_name";
                    slueWeighingOrder.Properties.ValueMember = "pkid";
                    slueWeighingOrder.Properties.NullText = "Chọn bản ghi để bắt đầu";

                    var view = slueWeighingOrder.Properties.View;
                    // BeginUpdate/EndUpdate batch the column rebuild and font changes into a
                    // single redraw. The popup shows only the name column, 200 pixels wide.
                    view.BeginUpdate();
                    view.Columns.Clear();
                    view.Columns.AddVisible(fieldName: "weighing_order_name", caption: "TÊN BẢN GHI").Width = 200;
                    view.Appearance.Row.Font = fontResultRow;
                    view.Appearance.HeaderPanel.Font = fontResultHeader;
                    view.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Ensures an order named after today in the pattern yyyyMMdd-F1-NHAN exists, and inserts
        /// it only when the count query finds none. Repeated calls on the same day therefore add no
        /// duplicates.
        /// </summary>
        private void SetWeighingOrderInForToday()
        {
            string currentWeighingOrder = System.DateTime.Now.ToString("yyyyMMdd") + "-F1-NHAN";

            object weighingOrderCount =
               msSQL.ExecuteScalar( $"SELECT COUNT(pkid) FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{currentWeighingOrder}'");

            // A count of one or more means today's order is already there, so nothing is inserted
            // and no message is shown.
            if(Conv.atoi32(weighingOrderCount) > 0)
            {
                return;
            }

            // The new order gets factory_id 1, weighing_type_id 1, and contractor_id and
            // vehicle_id 0. Its name is rebuilt from the clock here rather than reused from
            // currentWeighingOrder.
            string query =
                          $"INSERT INTO Tbl_Waste_Management_Weighing_Orders(weighing_order_name,factory_id,contractor_id,vehicle_id,weighing_type_id,process_date) VALUES('{System.DateTime.Now.ToString("yyyyMMdd") + "-F1-NHAN"}',1,0,0,1,'{System.DateTime.Now.ToString("yyy-MM-dd")}')";

            bool status = msSQL.ExecuteNonQuery(query);

            // ExecuteNonQuery reporting false ends the method after an error box; no retry is
            // made.
            if (!status)
            {
                XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu hãy kiểm tra lại", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }


        /// <summary>
        /// Loads the weighings of the selected order into dgvMain, numbers them, totals net_weight
        /// into _weightTotal and redraws the load bar. It is called after a new order is picked and
        /// after a save when _isHoldQR is set.
        /// </summary>
        private void LoadDataGridView()
        {
            // The procedure filters by _weighingOrderPkidSelected, so that field must be set
            // before this call. The change handler sets it only for a matching, non-zero pkid.
            DataSet dataSet = msSQL.ExecuteDataSetSP(storeName: "sp_GetDataWaste", "weighingOrderId",
                _weighingOrderPkidSelected);

            decimal weightTotal = 0;

            var widthPerBar = 0;


            // The previous rows are cleared first. If the procedure returns no table, the grid is
            // rebound to this now-empty table and the total stays 0.
            _tableMain.Rows.Clear();

            if (dataSet.Tables.Count > 0)
            {
                _tableMain = dataSet.Tables[0];

                if (_tableMain.Rows.Count > 0)
                {
                    for (var i = 0; i < _tableMain.Rows.Count; i++)
                    {
                        // index_increment is filled on the client as a 1-based row number, in the
                        // order the procedure returned the rows: 1, 2, 3…
                        _tableMain.Rows[i]["index_increment"] = i + 1;

                        // Conv.atodec turns each net_weight into a decimal before it is added; the
                        // sum becomes _weightTotal, which SaveData uses for its overload check.
                        weightTotal += Conv.atodec(_tableMain.Rows[i]["net_weight"]);
                    }
                }
            }



            dgvMain.DataSource = _tableMain;

            _weightTotal = weightTotal;

            // Only "GIAO" orders have a payload limit to compare against; any other type shows
            // just the total, over a bar that is full width and transparent.
            if (teWeighingType.Text == "GIAO")
            {
                lbWeightBarTitle.Text = "Tổng KL phế thải / Trọng tải xe (kg/kg)";

                // The fill ratio is total weight divided by payload capacity. A capacity of 0 or
                // less gives 0 instead of a divide-by-zero, which shows a green, empty bar.
                decimal bar = _payloadCapacity > 0 ? weightTotal / _payloadCapacity : 0;

                // Colours by ratio: below 0.95 green, 0.95 to 1.1 inclusive yellow, above 1.1 red.
                // For example, 1050 kg on a 1000 kg truck gives 1.05, which is yellow.
                if (bar < 0.95m)
                    lblWeightTotalPerTruckLoad.BackColor = Color.LimeGreen;
                else if (bar >= 0.95m && bar <= 1.1m)
                    lblWeightTotalPerTruckLoad.BackColor = Color.Yellow;
                else if (bar > 1.1m)
                    lblWeightTotalPerTruckLoad.BackColor = Color.Red;

                // The decimal product is truncated by the int cast. For example, a ratio of 0.5 on
                // a 400-pixel track gives 200 pixels.
                widthPerBar = (int)(bar * pnTotalProcessBar.Width);

                // Ratios above 1 would make the bar wider than its track, so the width is clamped
                // to the track width.
                pnBarProcess.Width = Math.Min(widthPerBar, pnTotalProcessBar.Width);

                // Below half full the bar is too short to hold the text, so the "total/capacity"
                // figure goes into the second label and the bar label is cleared. At exactly 0.5
                // and above, the text goes on the bar.
                if (bar < 0.5m)
                {
                    lblWeightTotalPerTruckLoad2.Text = weightTotal.ToString("0.0") + "/" + _payloadCapacity.ToString("0.0");
                    lblWeightTotalPerTruckLoad.Text = "";
                }
                else
                {
                    lblWeightTotalPerTruckLoad.Text = weightTotal.ToString("0.0") + "/" + _payloadCapacity.ToString("0.0");
                    lblWeightTotalPerTruckLoad2.Text = "";
                }

            }
            else
            {
                // Non-"GIAO" orders get a full-width, transparent bar, and the label shows only
                // the total in kg on a wheat background.
                pnBarProcess.Width = pnTotalProcessBar.Width;
                pnBarProcess.BackColor = Color.Transparent;
                lblWeightTotalPerTruckLoad.Text = weightTotal.ToString("0.0");
                lblWeightTotalPerTruckLoad.BackColor = Color.Wheat;
                lbWeightBarTitle.Text = "Tổng khối lượng phế thải (kg)";
            }
        }

        /// <summary>
        /// Builds a placeholder row with pkid 0 and every other column DBNull, and inserts it at
        /// index 0 so it appears first in a bound list. The table must have a pkid column.
        /// </summary>
        private void AddEmptyRowToDataTable(DataTable dataTable)
        {
            DataRow emptyRow = dataTable.NewRow();

            // pkid is set to 0 rather than null so that Conv.atoi32 on the selection yields 0, the
            // value the change handler uses to mean "nothing chosen".
            emptyRow["pkid"] = 0;

            foreach (DataColumn column in dataTable.Columns)
            {
                if (column.ColumnName != "pkid")
                {
                    emptyRow[column] = DBNull.Value;
                }
            }

            // InsertAt places the row at position 0 instead of appending it at the end.
            dataTable.Rows.InsertAt(emptyRow, 0);
        }

        /// <summary>
        /// Reacts to a new lookup selection. A positive pkid fills the header fields, sets the
        /// order state and reloads the grid. Zero or an empty selection turns the panel lime and
        /// unbinds the grid.
        /// </summary>
        private void slueWeighingOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (_tableWeighingOrder.Rows.Count > 0)
            {

                // The blank placeholder row (pkid 0) and a cleared editor both convert to 0 and
                // fall through to the else branch.
                if (Conv.atoi32(slueWeighingOrder.EditValue) > 0)
                {
                    tableLayoutPanel7.BackColor = Color.FromArgb(235, 236, 239);
                    for (int i = 0; i < _tableWeighingOrder.Rows.Count; i++)
                    {

                        // A linear scan finds the row whose pkid equals the selection. The extra
                        // "> 0" test keeps the placeholder row from ever matching.
                        if (Conv.atoi32(_tableWeighingOrder.Rows[i]["pkid"]) == Conv.atoi32(slueWeighingOrder.EditValue) && Conv.atoi32(_tableWeighingOrder.Rows[i]["pkid"]) > 0)
                        {
                            teContractor.Text = Conv.atos(_tableWeighingOrder.Rows[i]["contractor_name"]).ToUpper();
                            teFactory.Text = Conv.atos(_tableWeighingOrder.Rows[i]["factory_name"]).ToUpper();
                            // The display type is derived from weighing_type_name: "INPUT" in any
                            // case becomes "NHAN", and every other value, including empty, becomes
                            // "GIAO". LoadDataGridView and SaveTicketData branch on this text.
                            teWeighingType.Text = Conv.atos(_tableWeighingOrder.Rows[i]["weighing_type_name"]).ToUpper() == "INPUT" ? "NHAN" : "GIAO";
                            teVehiclePlate.Text = Conv.atos(_tableWeighingOrder.Rows[i]["vehicle_plate"]).ToUpper();
                            teShiftProcess.Text = Conv.atos(_tableWeighingOrder.Rows[i]["shift_name"]).ToUpper();

                            // _payloadCapacity feeds the load bar ratio and SaveData's 110%
                            // overload limit.
                            _payloadCapacity = Conv.atodec(_tableWeighingOrder.Rows[i]["payload_capacity"]);
                            _weighingOrderPkidSelected = Conv.atoi32(slueWeighingOrder.EditValue);

                            // The date comes from the order name. A name like yyyyMMdd-F1-NHAN
                            // splits into three parts, and the first part is passed to
                            // Conv.ConvertDate.
                            string[] spanDateProcessArr = Conv.atos(_tableWeighingOrder.Rows[i]["weighing_order_name"]).Split('-');

                            // Names with two or fewer dash-separated parts leave the date field
                            // blank instead of guessing.
                            if (spanDateProcessArr.Length > 2)
                            {
                                teDayProcess.Text = Conv.ConvertDate(spanDateProcessArr[0]);
                            }
                            else
                            {
                                teDayProcess.Text = "";
                            }

                            // "NHAN" orders hide the contractor and truck-plate panels; "GIAO"
                            // orders show them.
                            if (teWeighingType.Text == "NHAN")
                            {
                                 pnContractor.Visible = pnTruckPlate.Visible = false;
                            }
                            else {
                                pnContractor.Visible = pnTruckPlate.Visible = true;
                            }
                        }
                    }


                    // This runs after the scan even if no row matched; in that case the grid loads
                    // for whatever _weighingOrderPkidSelected already held.
                    LoadDataGridView();

                }
                else
                {
                    tableLayoutPanel7.BackColor = Color.Lime;
                    dgvMain.DataSource = null;
                }
            }
        }




        /// <summary>
        /// Appends one ticket block for the current weighing to the day's Excel file for the
        /// selected order, only for "GIAO" orders. Errors are shown in a message box and not
        /// rethrown, so SaveData continues either way.
        /// </summary>
        private void SaveTicketData()
        {
            if (teWeighingType.Text == "GIAO")
            {
                try
                {

                    // ticket_path is read from the first settings row; with no row, an error box
                    // is shown and no ticket is written.
                    string query =
                         $"SELECT TOP 1 * FROM Tbl_Waste_Management_General_Settings";

                    string ticketPath = "";


                    DataTable dataTicket = msSQL.ExecuteDataTable(query);

                    if (dataTicket.Rows.Count > 0)
                    {
                        ticketPath = Conv.atos(dataTicket.Rows[0]["ticket_path"]);
                    }
                    else
                    {
                        XtraMessageBox.Show($"Không thể kết nối tới cơ sở dữ liệu", "Thông báo",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    // The template is looked up relative to the folder of the running assembly,
                    // not the working directory.
                    string basePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                    string pathSample = System.IO.Path.Combine(basePath, @"template\Ticket\NhanThongTinPhieuCan.xlsx");

                    // Tickets are filed as ticket_path\yyyyMMdd\<lookup text>.xlsx, so each order
                    // gets one file per day.
                    string pathSave = System.IO.Path.Combine(ticketPath, DateTime.Now.ToString("yyyyMMdd"), slueWeighingOrder.Text + @".xlsx");

                    string pathSaveFolder = System.IO.Path.GetDirectoryName(pathSave);

                    if (!Directory.Exists(pathSaveFolder))
                    {
                        Directory.CreateDirectory(pathSaveFolder);
                    }

                    // The template is copied only when the file does not exist yet. Later
                    // weighings reopen the same file and add blocks to it.
                    if (!File.Exists(pathSave))
                    {
                        File.Copy(pathSample, pathSave, true);
                    }

                    // ExcelPackage opens the existing file; the changes reach disk only through
                    // the Save call at the end of this block.
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(pathSave)))
                    {    // Load a worksheet by index
                        ExcelWorksheet worksheet = package.Workbook.Worksheets[0];

                        bool isBreakLoop = false;

                        // The sheet is a grid of ticket slots. Slot tops start every 7 rows (1, 8,
                        // 15 … up to 9997), and slot columns are 1, 5, 9 and 13. Each block covers
                        // 6 rows by 3 columns, so one spare row and one spare column separate
                        // neighbouring blocks.
                        for (var row = 1; row <= 10000; row += 7)
                        {
                            for (var column = 1; column <= 15; column += 4)
                            {
                                // A slot counts as free when its top-left cell is empty. Slots
                                // fill left to right and then downward: the first four weighings
                                // go on row 1, and the fifth starts at row 8, column 1.
                                if (Conv.atos(worksheet.Cells[row, column].Value) == "")
                                {
                                    // Block layout: row+0 holds a fixed label and the timestamp;
                                    // row+1 the waste name; row+3 the hazardous-waste code; row+4
                                    // the Gross/Tare/Net headers; row+5 the three weights, copied
                                    // as text from the form fields.
                                    worksheet.Cells[row, column].Value = "MELLETOR";
                                    worksheet.Cells[row, column + 1].Value = DateTime.Now;
                                    worksheet.Cells[row, column + 1].Style.Numberformat.Format = "HH:mm:ss dd/MM/yyyy";
                                    worksheet.Cells[row + 1, column].Value = "Tên rác:";
                                    worksheet.Cells[row + 1, column + 1].Value = _wasteNameExternal;
                                    worksheet.Cells[row + 3, column].Value = "Mã CTNH:";
                                    worksheet.Cells[row + 3, column + 1].Value = _hazardousWasteCode;

                                    worksheet.Cells[row + 4, column].Value = "Gross(kg)";
                                    worksheet.Cells[row + 4, column + 1].Value = "Tare(kg)";
                                    worksheet.Cells[row + 4, column + 2].Value = "Net(kg)";

                                    worksheet.Cells[row + 5, column].Value = teGrossWeight.Text;
                                    worksheet.Cells[row + 5, column + 1].Value = teTareWeight.Text;
                                    worksheet.Cells[row + 5, column + 2].Value = teNetWeight.Text;

                                    // The value cells are merged across the block's second and
                                    // third columns. The waste name spans two rows and wraps,
                                    // which leaves room for long names.
                                    worksheet.Cells[row, column + 1, row, column + 2].Merge = true;
                                    worksheet.Cells[row + 1, column + 1, row + 2, column + 2].Merge = true;
                                    worksheet.Cells[row + 3, column + 1, row + 3, column + 2].Merge = true;
                                    worksheet.Cells[row + 1, column + 1, row + 2, column + 2].Style.WrapText = true;

                                    worksheet.Cells[row, column, row + 4, column + 2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                                    worksheet.Cells[row, column, row + 4, column + 2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;

                                    // The thin border surrounds the whole 6×3 block, including the
                                    // weights row.
                                    worksheet.Cells[row, column, row + 5, column + 2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                                    worksheet.Cells[row, column].Style.Font.Bold = true;
                                    worksheet.Cells[row + 1, column].Style.Font.Bold = true;
                                    worksheet.Cells[row + 3, column].Style.Font.Bold = true;
                                    worksheet.Cells[row + 4, column].Style.Font.Bold = true;
                                    worksheet.Cells[row + 4, column + 1].Style.Font.Bold = true;
                                    worksheet.Cells[row + 4, column + 2].Style.Font.Bold = true;


                                    worksheet.Cells[row + 4, column].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[row + 4, column + 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[row + 4, column + 2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                                    worksheet.Cells[row + 5, column].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[row + 5, column + 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[row + 5, column + 2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                                    // After one block is written, both loops stop, so each call
                                    // fills exactly one slot. If every slot is taken, nothing is
                                    // written and the file is still saved.
                                    isBreakLoop = true;
                                    break;
                                }

                            }

                            if (isBreakLoop == true)
                            {
                                break;
                            }
                        }


                        // Save the changes
                        package.Save();
                    }
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show($"Lỗi lưu file {exception.Message}", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Validates the weighing on the form, builds one SQL batch that inserts the weighing row
        /// and adds its net weight to the day's compound total, asks for confirmation and runs the
        /// batch. Every failed check shows a message and returns before anything is written.
        /// </summary>
        private void SaveData()
        {
            // The overload check uses teWeighingTypeByWaste, while the load bar and ticket use
            // teWeighingType.
            if (teWeighingTypeByWaste.Text == "GIAO")
            {
                // The limit is 110% of payload capacity. For example, with a capacity of 1000, a
                // running total of 900 and a new net of 250, the result is 1150 > 1100, which is
                // rejected. A result of exactly 1100 is allowed.
                if (_weightTotal + Conv.atodec(teNetWeight.Text) > _payloadCapacity * 1.1m)
                {
                    XtraMessageBox.AllowHtmlText = true;
                    XtraMessageBox.Show(
                        $"Khối lượng sau khi cân lên xe là <b>{(_weightTotal + Conv.atodec(teNetWeight.Text)).ToString("0.0")}</b> vượt quá trọng tải xe cho phép là <b>{(_payloadCapacity * 1.1m).ToString("0.0")}</b>",
                        "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Cân đếm
            if (teWeighingMethod.Text == "CÂN ĐẾM")
            {
                // Each weighing method requires its own positive count: pallets for "CÂN ĐẾM",
                // bars for "VẠCH BỂ", packages (stored in the pallet field) for "PHUY VÀ PALLET".
                // Other methods skip this check.
                if (Conv.atoi32(teNumberOfPallets.Text) <= 0)
                {
                    XtraMessageBox.Show($"Số lượng pallet phải lớn hơn 0 đơn vị", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

            }
            else if (teWeighingMethod.Text == "VẠCH BỂ")
            {
                if (Conv.atoi32(teNumberOfBars.Text) <= 0)
                {
                    XtraMessageBox.Show($"Số lượng vạch bể phải lớn hơn 0 vạch", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }
            else if (teWeighingMethod.Text == "PHUY VÀ PALLET")
            {
                if (Conv.atoi32(teNumberOfPallets.Text) <= 0)
                {
                    XtraMessageBox.Show($"Số lượng bao bì phải lớn hơn 0", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            // The connection is tested before any query is built or run, so later lookups are less
            // likely to fail halfway.
            if (!msSQL.TestConnection())
            {
                XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A net weight of zero or less is rejected for every method except "CÂN TỪ TRẠM CÂN",
            // which may save a zero weight.
            if (Conv.atod(teNetWeight.Text) <= 0 && teWeighingMethod.Text != "CÂN TỪ TRẠM CÂN")
            {
                XtraMessageBox.Show($"Số liệu cân không thể nhỏ hơn hoặc bằng 0, hãy kiểm tra lại", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The switch off means automatic readings from the scale and on means manual entry;
            // the chosen label is stored in caculator_type.
            string weightType = tsWeightTypeSelect.IsOn == false ? @"Tự động" : @"Thao tác";

            // FormattableString.Invariant formats the decimals with '.' as the separator whatever
            // the machine culture is, so the SQL stays numeric. The single quotes in the operator
            // id are doubled before it is embedded.
            string query = @"INSERT INTO Tbl_Waste_Management_Waste_Data (waste_id,weighing_order_id,caculator_type,gross_weight,tare_weight,net_weight,number_of_pallets,number_of_bars,created_at,is_use,trolley_id,operator_id) " +
                FormattableString.Invariant($"VALUES({_wastePkidSelected},{_weighingOrderPkidSelected},N'{weightType}',{Conv.atodec(teGrossWeight.Text)},{Conv.atodec(teTareWeight.Text)},{Conv.atodec(teNetWeight.Text)},{Conv.atoi32(teNumberOfPallets.Text)},{Conv.atoi32(teNumberOfBars.Text)},'{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',1,{_pkidTrolley},N'{Conv.atos(_userId).Replace("'", "''")}');");

            // Fetches the selected waste's code attributes (treatment, category, classification,
            // dashboard column and others) that key the daily compound row. If nothing is found,
            // the batch holds only the weighing insert.
            var wasteCodeData = msSQL.ExecuteDataTable($"SELECT TOP 1 t2.*, t1.waste_code_id,t1.weighing_type_id,t1.pkid as pkidCompound FROM Tbl_Waste_Management_Waste_Information t1 LEFT JOIN Tbl_Waste_Management_Waste_Code_Information t2 ON t1.waste_code_id = t2.pkid  WHERE t1.pkid = {_wastePkidSelected}");

            if (wasteCodeData.Rows.Count > 0)
            {
                // Looks for today's compound row with the same waste code and attribute ids;
                // compound_date is compared with today's date.
                DataTable weighingCompoundDT = msSQL.ExecuteDataTable("SELECT TOP 1 * FROM Tbl_Waste_Management_Weighing_Compound WHERE " +
                      $"waste_code_id = '{Conv.atos(wasteCodeData.Rows[0]["waste_code_id"]).Replace("'", "''")}'" +
                      $"AND treatment_id = {Conv.atoi32(wasteCodeData.Rows[0]["treatment_id"])}" +
                      $"AND weighing_type_id = {Conv.atoi32(wasteCodeData.Rows[0]["weighing_type_id"])}" +
                      $"AND characteristic_id = {Conv.atoi32(wasteCodeData.Rows[0]["characteristic_id"])}" +
                      $"AND classification_id = {Conv.atoi32(wasteCodeData.Rows[0]["classification_id"])}" +
                      $"AND dashboard_column_id = {Conv.atoi32(wasteCodeData.Rows[0]["dashboard_column_id"])}" +
                      $"AND compound_date = '{DateTime.Now.ToString("yyyy-MM-dd")}'" +
                      $"AND category_id = {Conv.atoi32(wasteCodeData.Rows[0]["category_id"])}");

                // If a compound row exists, the new net weight is added to it; otherwise a new row
                // is started with this weighing's net as its total.
                if (weighingCompoundDT.Rows.Count > 0)
                {
                    // In offline mode the update also resets is_upload to 0, marking the changed
                    // total as not yet uploaded.
                    string forOfflineMode = bsiMode.Caption == @"OFFLINE" ? "is_upload = 0," : "";

                    // For example, a stored 120.5 plus a new net of 30 gives 150.5.
                    var totalWeighing = Conv.atodec(weighingCompoundDT.Rows[0]["net_weight"]) + Conv.atodec(teNetWeight.Text);

                    var idRecord = Conv.atoi32(weighingCompoundDT.Rows[0]["pkid"]);

                    // The update is appended to the same query string as the insert, so one
                    // ExecuteNonQuery call sends both statements.
                    query +=
                        "UPDATE Tbl_Waste_Management_Weighing_Compound SET " + FormattableString.Invariant($"net_weight = {totalWeighing},") + forOfflineMode + $"update_at = '{DateTime.Now.ToString("yyyy-MM-dd")}' WHERE pkid = {idRecord}";
                }
                else
                {
                    query +=
                        $"INSERT INTO Tbl_Waste_Management_Weighing_Compound (net_weight,waste_code_id,category_id,treatment_id,weighing_type_id,characteristic_id,classification_id,dashboard_column_id,compound_date,update_at)" +
                        FormattableString.Invariant($"VALUES({Conv.atodec(teNetWeight.Text)},'{Conv.atos(wasteCodeData.Rows[0]["waste_code_id"]).Replace("'", "''")}',{Conv.atoi32(wasteCodeData.Rows[0]["category_id"])},{Conv.atoi32(wasteCodeData.Rows[0]["treatment_id"])}") +
                        $",{Conv.atoi32(wasteCodeData.Rows[0]["weighing_type_id"])}, {Conv.atoi32(wasteCodeData.Rows[0]["characteristic_id"])},{Conv.atoi32(wasteCodeData.Rows[0]["classification_id"])},{Conv.atoi32(wasteCodeData.Rows[0]["dashboard_column_id"])},'{DateTime.Now.ToString("yyyy-MM-dd")}','{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}')";
                }
            }

            // Confirmation comes after the whole batch is built, with Cancel as the default
            // button. Cancelling returns without sending anything.
            DialogResult result = XtraMessageBox.Show($"Bạn có chắc chắn muốn lưu kết quả cân này", "Thông báo",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Cancel) return;

            // The order is database first, so the dashboard's day totals include this weighing,
            // then dashboard, then ticket. A failed dashboard write leaves the weighing saved.
            if (msSQL.ExecuteNonQuery(query))
            {
                // Dashboard totals are rebuilt for today's date.
                if (!SaveDataDashboard(DateTime.Now))
                {
                    XtraMessageBox.Show($"Lỗi lưu file dashboard", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The ticket is written for "GIAO" orders only, and its errors are reported inside
                // SaveTicketData.
                SaveTicketData();
                // Without the hold flag the form is reset for a new order; with it, the same order
                // stays selected and only its grid and load bar are reloaded.
                if (!_isHoldQR)
                {
                    SetDataDefault();


                }
                else
                {
                    LoadDataGridView();
                }
            }
            else
            {
                // When the batch fails, the dashboard, ticket and form refresh are all skipped.
                XtraMessageBox.Show($"Lỗi lưu cơ sở dữ liệu, hãy kiểm tra đường truyền", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Runs after the waste row is inserted, so the day's sums from the database include this
        /// weighing. Returns false on a missing settings row or any exception.
        /// </summary>
        internal static bool SaveDataDashboard(DateTime currentDate)
        {
            // Depends only on its argument and the database, not on form controls, so it can
            // rebuild any day's column values in that year's workbook.
            try
            {
                string query =
                    $"SELECT TOP 1 * FROM Tbl_Waste_Management_General_Settings";

                string dashboardPath = "";


                DataTable dataGeneralSettings = msSQL.ExecuteDataTable(query);

                // The dashboard folder comes from dashboard_path in the first settings row.
                if (dataGeneralSettings.Rows.Count > 0)
                {
                    dashboardPath = Conv.atos(dataGeneralSettings.Rows[0]["dashboard_path"]);
                }
                else
                {
                    XtraMessageBox.Show($"Không thể kết nối tới cơ sở dữ liệu", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }


                // One workbook per year, named Daily_Waste_<yyyy>.xlsx, with one row per day.
                var _pathDashboard = Path.Combine(dashboardPath,
                   $"Daily_Waste_{currentDate.ToString("yyyy")}.xlsx");

                // The folder is created before the template copy, because File.Copy needs the
                // target directory to exist.
                if (!Directory.Exists(dashboardPath))
                {
                    Directory.CreateDirectory(dashboardPath);
                }

                string basePathTemplate = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                string pathTemplate = Path.Combine(basePathTemplate, @"template\Dashboard\template.xlsx");

                // The template is copied only for a new year's file; an existing workbook keeps
                // its earlier days.
                if (!File.Exists(_pathDashboard))
                {
                    File.Copy(pathTemplate, _pathDashboard);
                }

                // Per-day totals come from sp_GetDataDashboardByDay, one row per dashboard column
                // and treatment. With no rows, the workbook is not opened, yet the method still
                // returns true.
                DataSet dataSet = msSQL.ExecuteDataSetSP(storeName: "sp_GetDataDashboardByDay", "@dateSelect", currentDate.ToString("yyyy-MM-dd"));

                DataTable dataTableSummary = new DataTable();

                if (dataSet.Tables.Count > 0)
                {
                    dataTableSummary = dataSet.Tables[0];
                }



                if (dataTableSummary.Rows.Count > 0)
                {
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(_pathDashboard)))
                    {    // Load a worksheet by index
                        ExcelWorksheet worksheet = package.Workbook.Worksheets[0];

                        // Day rows start at row 8. Row 4 holds the column headers and row 6 the
                        // treatment names, and these two rows select the cell for each total.
                        int currentRowOnDashboard = 8;

                        var _rowHeader = 4;
                        var treatmentRow = 6;

                        // Dates in column B are matched as MM/dd/yyyy text, so the same day always
                        // maps to the same row.
                        string currentDateOnDashboard = currentDate.ToString("MM/dd/yyyy");

                        string currentMonth = currentDate.ToString("MM");
                        bool isExitDate = false;
                        bool isBreakLoop = false;

                        // The scan runs one row past the used range, so an empty column B cell is
                        // always reached when the date is new. An empty sheet has a null
                        // Dimension, which throws into the catch and returns false.
                        for (var row = 1; row <= worksheet.Dimension.End.Row + 1; row++)
                        {
                            for (var column = 1; column <= worksheet.Dimension.End.Column; column++)
                            {
                                // Cell A3 receives the year as the scan passes it.
                                if(row == 3 && column == 1)
                                {
                                    worksheet.Cells[row, column].Value = currentDate.ToString("yyyy");
                                }
                                else if (column == 2 && row >= currentRowOnDashboard)
                                {

                                    // From row 8 down, column B is checked for today's date: a
                                    // match reuses that row. The first empty cell instead becomes
                                    // today's new row, with the month written in column A.
                                    if (Conv.atos(worksheet.Cells[row, column].Value) != "")
                                    {
                                        if (Conv.atos(worksheet.Cells[row, column].Value) == currentDateOnDashboard)
                                        {

                                            currentRowOnDashboard = row;
                                            isExitDate = true;
                                            isBreakLoop = true;
                                            break;
                                        }
                                    }
                                    else
                                    {

                                        if (isExitDate == false)
                                        {

                                            currentRowOnDashboard = row;

                                            worksheet.Cells[row, column].Value = currentDateOnDashboard;
                                            worksheet.Cells[row, column - 1].Value = currentMonth;

                                            isBreakLoop = true;
                                            break;
                                        }
                                    }


                                }
                            }

                            if (isBreakLoop == true)
                            {
                                break;
                            }
                        }


                        // Each summary row is written into every column whose row-4 header equals
                        // its dashboard_column_name and whose row-6 text equals its
                        // treatment_name. Unmatched summary rows are dropped.
                        for (var i = 0; i < dataTableSummary.Rows.Count; i++)
                        {
                            for (int j = 1; j <= worksheet.Dimension.End.Column; j++)
                            {
                                if (Conv.atos(worksheet.Cells[_rowHeader, j].Value) == Conv.atos(dataTableSummary.Rows[i]["dashboard_column_name"])
                                    && Conv.atos(worksheet.Cells[treatmentRow, j].Value) == Conv.atos(dataTableSummary.Rows[i]["treatment_name"]))
                                {

                                    // The value is overwritten, not added, because the procedure
                                    // already returns the full day total, including the weighing
                                    // just saved.
                                    worksheet.Cells[currentRowOnDashboard, j].Value = Conv.atodec(dataTableSummary.Rows[i]["net_weight"]);

                                }


                            }


                        }



                        // Save the changes
                        package.Save();
                    }
                }

                // True also covers the case where the procedure returned no rows and the workbook
                // was left untouched.
                return true;

            }
            catch (Exception exception)
            {
                // Any exception, whether from file access, the template copy or Excel, ends here
                // with a message and a false result.
                XtraMessageBox.Show($"Lưu dữ liệu dashboard thất bại,lỗi ${exception.Message}", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }


        }
    }
}
