/*
 * Checks the search, report, weighbridge and dashboard dialogs against rows each test inserts
 * itself. The small insert helpers each return the new pkid, which the next helper links to. Open
 * logs in and opens one dialog from its FrmMain menu item; the test drives its date pickers,
 * lookup or buttons, then reads the gcMain grid back as '|' joined strings through Rows and Cell.
 * The weighbridge and dashboard tests also check what the dialogs wrote: the saved weighing, the
 * day totals in Tbl_Waste_Management_Weighing_Compound and the year's Excel workbook.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DXApplication1.Tests
{
    /// <summary>The search and report windows of "Tìm kiếm và báo cáo", each on days of its own.</summary>
    public class ReportTests
    {
        /// <summary>A waste code counted under dashboard column 1 and treatment 2.</summary>
        static int Code(string code)
        {
            // The characteristic, category and classification ids are all 1, which are the values
            // Compound filters on for the day totals.
            return Db.Insert("Tbl_Waste_Management_Waste_Code_Information",
                "waste_code, waste_name_internal, characteristic_id, category_id, treatment_id, dashboard_column_id, classification_id",
                $"N'{code}', N'Phế thải {code}', 1, 1, 2, 1, 1");
        }

        /// <summary>A waste of the code for one direction (1 receiving, 2 delivering) and weighing method.</summary>
        static int Waste(int code, int type, int method = 1)
        {
            // The QR code combines the code id and the direction so the receiving and delivering
            // wastes of one code differ. The contractor is 0 for receiving and 3 for delivering,
            // the same rule Order uses.
            return Db.Insert("Tbl_Waste_Management_Waste_Information", "waste_qr_code, waste_code_id, weighing_type_id, weighing_method_id, contractor_id",
                $"N'QR-{code}-{type}', {code}, {type}, {method}, {(type == 1 ? 0 : 3)}");
        }

        static int Order(string name, int type, string day)
        {
            // The vehicle is always 0 here, and the contractor follows the direction as in Waste.
            return Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, factory_id, contractor_id, vehicle_id, weighing_type_id, process_date",
                $"N'{name}', 1, {(type == 1 ? 0 : 3)}, 0, {type}, '{day}'");
        }

        /// <summary>A weighing as FrmMain.SaveData saves it.</summary>
        static int Weighing(int waste, int order, string net, string at)
        {
            // Gross is set equal to net and tare to 0, so net = gross - tare still holds for the
            // inserted row.
            return Db.Insert("Tbl_Waste_Management_Waste_Data",
                "waste_id, weighing_order_id, caculator_type, gross_weight, tare_weight, net_weight, number_of_pallets, number_of_bars, created_at, is_use, trolley_id, operator_id",
                $"{waste}, {order}, N'Tự động', {net}, 0, {net}, 0, 0, '{at}', 1, 0, N'Tester'");
        }

        /// <summary>A value as the grid shows it: decimals with their scale, as SQL Server types them.</summary>
        static string Cell(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>The grid's rows, each as its fields' values joined by '|'.</summary>
        static string[] Rows(Form form, params string[] fields)
        {
            GridView view = (GridView)Ui.Get<GridControl>(form, "gcMain").MainView;
            // The rows are read by index from 0 to RowCount - 1, so they come back in the view's
            // display order, with each requested field rendered by Cell.
            return Enumerable.Range(0, view.RowCount).Select(i => string.Join("|", fields.Select(f => Cell(view.GetRowCellValue(i, f))))).ToArray();
        }

        /// <summary>Opens the dialog from its menu item in FrmMain and acts on it while it is shown.</summary>
        static void Open<T>(string item, Action<T> act) where T : Form
        {
            // Each Open makes a fresh login, so every dialog starts from a newly started main
            // window.
            FrmMain main = Ui.Login("Tester");
            // The menu click does not return while the modal dialog is open. Ui.Dialog runs act
            // from a timer inside that modal loop and then closes the dialog.
            Ui.Dialog<T>(() => Ui.Get<BarItem>(main, item).PerformClick(), act);
        }

        static void Click(Form form, string button) => Ui.Get<SimpleButton>(form, button).PerformClick();

        static void Range(Form form, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(form, "dtpFrom").Value = from;
            Ui.Get<DateTimePicker>(form, "dtpTo").Value = to;
            // Both pickers are set before the search is clicked, so a single search covers the
            // whole range.
            Click(form, "btnSearch");
        }

        [Fact]
        public void ShowListsTheChosenOrdersWeighingsAndTotal()
        {
            int waste = Waste(Code("RP-SHOW"), 2);
            int order = Order("20300105-30C44444-01", 2, "2030-01-05");
            // This second order of the same day has no weighings; it is used to check the empty
            // case.
            int empty = Order("20300105-30C44444-02", 2, "2030-01-05");
            Weighing(waste, order, "100", "2030-01-05 08:00:00");
            Weighing(waste, order, "200.5", "2030-01-05 09:00:00");

            Ui.Run(() => Open<FrmShow>("bsiReportShiftAndDay", form =>
            {
                Assert.Equal(Global.NameSoftware + " - Tìm kiếm theo lệnh nhập, xuất kho", form.Text);
                SearchLookUpEdit lookup = Ui.Get<SearchLookUpEdit>(form, "slueWeighingOrder");
                int[] orders = ((DataTable)lookup.Properties.DataSource).Rows.Cast<DataRow>().Select(r => Conv.atoi32(r["pkid"])).ToArray();
                // The lookup must list the orders newest pkid first.
                Assert.Equal(orders.OrderByDescending(pkid => pkid), orders);
                Assert.Contains(order, orders);

                lookup.EditValue = order;
                // The grid keeps the two-decimal scale of net_weight, showing 100.00 and 200.50,
                // while the total box shows 300.5 without trailing zeros.
                Assert.Equal(new[] { "1|Phế thải RP-SHOW|100.00", "2|Phế thải RP-SHOW|200.50" }, Rows(form, "index_increment", "waste_name_internal", "net_weight"));
                Assert.Equal("300.5", Ui.Get<TextEdit>(form, "teWeightTotal").Text);

                lookup.EditValue = empty;
                Assert.Empty(Rows(form, "net_weight"));
                // An order with no weighings gives an empty grid and a total of 0.0.
                Assert.Equal("0.0", Ui.Get<TextEdit>(form, "teWeightTotal").Text);
            }));
        }

        [Fact]
        public void ReportByFilterCountsAndSumsEachWastePerDirectionInTheRange()
        {
            int code = Code("RP-LOC");
            int receive = Waste(code, 1), deliver = Waste(code, 2);
            int inOrder = Order("20300310-F1-NHAN", 1, "2030-03-10"), outOrder = Order("20300311-30C55555-01", 2, "2030-03-11");
            // The two receiving weighings on the 10th must be counted as 2, with a sum of 10 + 5.5
            // = 15.50.
            Weighing(receive, inOrder, "10", "2030-03-10 08:00:00");
            Weighing(receive, inOrder, "5.5", "2030-03-10 15:00:00");
            // A weighing at 23:59:59 on the last day of the range is inside it, so the end day
            // counts up to its final second.
            Weighing(deliver, outOrder, "7", "2030-03-11 23:59:59");
            // The weighing on the 12th lies outside the 9th-to-11th range, so its 99 must not
            // appear in any sum.
            Weighing(receive, inOrder, "99", "2030-03-12 08:00:00");

            Ui.Run(() => Open<FrmReportByFilter>("bsiSearchByFilter", form =>
            {
                Range(form, new DateTime(2030, 3, 9), new DateTime(2030, 3, 11));
                // There is one row per direction and code, with receiving (NHAN) listed before
                // delivering (GIAO).
                Assert.Equal(new[] { "NHAN|RP-LOC|2|15.50", "GIAO|RP-LOC|1|7.00" }, Rows(form, "weighing_type_name", "waste_code", "number_of_weighings", "net_weight"));

                Range(form, new DateTime(2030, 3, 8), new DateTime(2030, 3, 8));
                Assert.Empty(Rows(form, "waste_code"));
            }));
        }

        [Fact]
        public void ReportCompareSetsWhatWasReceivedAgainstWhatWasDelivered()
        {
            int code = Code("RP-CB");
            int receive = Waste(code, 1), deliver = Waste(code, 2);
            int inOrder = Order("20300410-F1-NHAN", 1, "2030-04-10"), outOrder = Order("20300410-30C66666-01", 2, "2030-04-10");
            // Received: 40 + 2.5 = 42.50. Delivered: 15. The balance is the difference, 42.50 -
            // 15.00 = 27.50.
            Weighing(receive, inOrder, "40", "2030-04-10 08:00:00");
            Weighing(receive, inOrder, "2.5", "2030-04-10 09:00:00");
            Weighing(deliver, outOrder, "15", "2030-04-10 10:00:00");

            Ui.Run(() => Open<FrmReportCompare>("bsiReportCompare", form =>
            {
                Range(form, new DateTime(2030, 4, 10), new DateTime(2030, 4, 10));
                Assert.Equal(new[] { "RP-CB|42.50|15.00|27.50" }, Rows(form, "waste_code", "input_weight", "output_weight", "balance_weight"));
            }));
        }

        /// <summary>The day's total of the code's compound key, as SaveData keys it for a delivery.</summary>
        static DataTable Compound(int code, string day)
        {
            return Db.Query($"SELECT net_weight, is_upload FROM Tbl_Waste_Management_Weighing_Compound WHERE waste_code_id = {code} AND treatment_id = 2 AND weighing_type_id = 2 " +
                $"AND characteristic_id = 1 AND classification_id = 1 AND dashboard_column_id = 1 AND category_id = 1 AND compound_date = '{day}'");
        }

        [Fact]
        public void WeighbridgeWeightsAreSavedAndAddedToTheDayTotal()
        {
            int code = Code("RP-TRAM");
            // The waste is for delivery, using the method id 6 this test uses. The weighings are
            // saved with net 0 until gross and tare are entered in the dialog.
            int waste = Waste(code, 2, 6);
            int order = Order("20300502-30C77777-01", 2, "2030-05-02");
            int first = Weighing(waste, order, "0", "2030-05-02 08:00:00");
            int second = Weighing(waste, order, "0", "2030-05-03 08:00:00");
            // The 2nd already has a day total of 100 marked as uploaded. The 3rd has no day total
            // yet.
            Db.Exec("INSERT INTO Tbl_Waste_Management_Weighing_Compound (net_weight, waste_code_id, category_id, treatment_id, weighing_type_id, characteristic_id, classification_id, dashboard_column_id, compound_date, is_upload) " +
                $"VALUES (100, {code}, 1, 2, 2, 1, 1, 1, '2030-05-02', 1)");

            Ui.Run(() => Open<FrmInputWeightData>("bsiInputWeight", form =>
            {
                void Save(int pkid, string gross, string tare)
                {
                    GridView view = (GridView)Ui.Get<GridControl>(form, "gcMain").MainView;
                    // The row is focused by its pkid. Single fails if the weighing is missing from
                    // the grid or appears twice.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => Conv.atoi32(view.GetRowCellValue(i, "pkid")) == pkid);
                    Ui.Get<TextEdit>(form, "teGrossWeight").Text = gross;
                    Ui.Get<TextEdit>(form, "teTareWeight").Text = tare;
                    // Messages is cleared before each save so the assertion that follows sees only
                    // the messages from that save.
                    Ui.Messages.Clear();
                    Click(form, "btnSave");
                    Ui.Pump(100);
                }

                // Equal gross and tare give a net of 0, which the dialog must refuse with its
                // warning.
                Save(first, "300", "300");
                Assert.Equal(new[] { "Số liệu cân không thể nhỏ hơn hoặc bằng 0, hãy kiểm tra lại" }, Ui.Messages);

                // 1250.5 - 250 = 1000.5. The confirmation is answered with Run's default reply,
                // and the save goes through.
                Save(first, "1250.5", "250");
                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Ui.Messages);
                // 800 - 300 = 500 on the 3rd, where no day total exists yet, so a new one of 500
                // is expected.
                Save(second, "800", "300");
                Assert.Contains("Phế thải RP-TRAM|1250.50|250.00|1000.50", Rows(form, "waste_name_internal", "gross_weight", "tare_weight", "net_weight"));
            }));

            DataRow saved = Db.Query($"SELECT gross_weight, tare_weight, net_weight FROM Tbl_Waste_Management_Waste_Data WHERE pkid = {first}").Rows[0];
            Assert.Equal(new[] { "1250.50", "250.00", "1000.50" }, saved.ItemArray.Select(Cell));
            DataTable day = Compound(code, "2030-05-02");
            // The existing total becomes 100 + 1000.5 = 1100.50, and is_upload drops back to 0 so
            // the changed total is flagged for upload again.
            Assert.Equal(new[] { "1100.50|0" }, day.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Cell))));
            Assert.Equal(new[] { "500.00" }, Compound(code, "2030-05-03").Rows.Cast<DataRow>().Select(r => Cell(r["net_weight"])));
        }

        [Fact]
        public void DashboardWritesTheChosenDaysTotalsIntoThatYearsWorkbook()
        {
            DateTime date = new DateTime(2031, 6, 15);
            // On the 15th, the two rows for dashboard column 1 and treatment 2 differ only in
            // direction and must be summed: 93.3 + 150.5 = 243.8. The row on the 16th must not be
            // counted.
            Db.Exec("INSERT INTO Tbl_Waste_Management_Weighing_Compound (net_weight, dashboard_column_id, treatment_id, weighing_type_id, compound_date) VALUES " +
                "(93.3, 1, 2, 1, '2031-06-15'), (150.5, 1, 2, 2, '2031-06-15'), (4, 3, 1, 1, '2031-06-15'), (50, 1, 2, 1, '2031-06-16')");
            // The folder comes from the settings row. A relative path there resolves against the
            // exe folder, which Ui sets as the current directory.
            string folder = Conv.atos(Db.Query("SELECT TOP 1 dashboard_path FROM Tbl_Waste_Management_General_Settings").Rows[0][0]);
            string file = Path.Combine(folder, "Daily_Waste_2031.xlsx");
            // The workbook is deleted first so the checks below read only what this export wrote.
            // File.Delete does nothing when the file does not exist.
            File.Delete(file);

            Ui.Run(() => Open<FrmReportDashboard>("bsiExcelDashboard", form =>
            {
                Ui.Get<DateTimePicker>(form, "dtpDate").Value = date;
                Assert.Equal(new[] { "Chất thải nguy hại|Đốt|243.80", "Phế liệu tái chế|Tái chế|4.00" }, Rows(form, "dashboard_column_name", "treatment_name", "net_weight"));
                Ui.Messages.Clear();
                Click(form, "btnExport");
                Ui.Pump(100);
                Assert.Equal(new[] { "Xuất tệp excel dashboard thành công" }, Ui.Messages);
            }));

            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[0];
                // The date's row is found by searching from row 8 for a column-2 cell that holds
                // the date as MM/dd/yyyy.
                int row = Enumerable.Range(8, sheet.Dimension.End.Row).First(r => Conv.atos(sheet.Cells[r, 2].Value) == date.ToString("MM/dd/yyyy"));
                // The column is found by two header rows: row 4 must hold the dashboard column
                // name and row 6 the treatment name.
                decimal Value(string column, string treatment) => Conv.atodec(sheet.Cells[row, Enumerable.Range(1, sheet.Dimension.End.Column)
                    .First(c => Conv.atos(sheet.Cells[4, c].Value) == column && Conv.atos(sheet.Cells[6, c].Value) == treatment)].Value);
                // Cell A3 holds the workbook's year.
                Assert.Equal("2031", Conv.atos(sheet.Cells[3, 1].Value));
                Assert.Equal(243.8m, Value("Chất thải nguy hại", "Đốt"));
                Assert.Equal(4m, Value("Phế liệu tái chế", "Tái chế"));
            }
        }
    }
}
