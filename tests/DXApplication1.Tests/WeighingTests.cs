/*
 * Tests a weighing session on the main form from start to stop. Static helpers seed waste rows,
 * log in and start an order, and type scanned codes followed by Enter. They put readings on the
 * LED gauge and pump messages so the form's calculation timer runs. The tests then press submit
 * and read back the messages, the weight boxes, the database and the Excel files the save writes.
 * Ui.Messages is cleared before each scan or save, so each returned array holds only that action's
 * messages. Tests that set a culture run the whole session inside Ui.InCulture.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGrid;
using OfficeOpenXml;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DXApplication1.Tests
{
    /// <summary>A weighing session in FrmMain: scan, calculate, save, reuse, rescan and stop.</summary>
    public class WeighingTests
    {
        /// <summary>
        /// Today's date as yyyyMMdd, computed once when the class is first used, is the prefix of
        /// the order names the tests look up.
        /// </summary>
        static readonly string Day = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>A waste of its own code (dashboard column 1, treatment 2) and QR code; returns the QR code.</summary>
        static string Waste(string qr, int type, int method, string more = "", string values = "")
        {
            // Every code row gets treatment 2 and dashboard column 1, the pair that Dashboard sums
            // in the database and locates in the workbook.
            int code = Db.Insert("Tbl_Waste_Management_Waste_Code_Information",
                "waste_code, waste_name_internal, waste_name_external, hazardous_waste_code, characteristic_id, category_id, treatment_id, dashboard_column_id, classification_id",
                $"N'{qr}', N'Phế thải {qr}', N'Waste {qr}', N'CTNH-{qr}', 1, 1, 2, 1, 1");
            // more and values are appended as they stand to the column and value lists. Each must
            // start with a comma and list matching entries, for example ", weight_pack_1" with ",
            // 1.5".
            Db.Insert("Tbl_Waste_Management_Waste_Information", "waste_qr_code, waste_code_id, weighing_type_id, weighing_method_id" + more,
                $"N'{qr}', {code}, {type}, {method}" + values);
            return qr;
        }

        static T Get<T>(FrmMain main, string field) => Ui.Get<T>(main, field);
        static string Text(FrmMain main, string field) => Ui.Get<TextEdit>(main, field).Text;
        static void Click(FrmMain main, string button) => Ui.Get<SimpleButton>(main, button).PerformClick();

        /// <summary>Types the code and Enter, as the scanner does, and returns the messages shown.</summary>
        static string[] Scan(FrmMain main, string field, string code)
        {
            Ui.Messages.Clear();
            TextEdit box = Ui.Get<TextEdit>(main, field);
            box.Text = code;
            // A carriage return is the Enter key the form waits for before it looks the code up.
            Ui.Key(box, '\r');
            return Ui.Messages.ToArray();
        }

        /// <summary>Shows the reading on the LED as the scale does and lets the calculation timer run.</summary>
        static void Led(FrmMain main, string reading)
        {
            Ui.Get<DigitalGauge>(main, "dgLedSegment").Text = reading;
            // Pumping for 500 ms gives the form's timer time to read the gauge and recompute the
            // weight boxes.
            Ui.Pump(500);
        }

        static void Weights(FrmMain main, string gross, string tare, string net)
        {
            Assert.Equal(new[] { gross, tare, net }, new[] { Text(main, "teGrossWeight"), Text(main, "teTareWeight"), Text(main, "teNetWeight") });
        }

        static readonly string[] Inputs = { "teNumberOfPallets", "teWeightPerItem", "teNumberOfBars", "teWeightPack1", "teWeightPack2", "teWeightTrolley", "teTrolleyCode" };

        /// <summary>The method shown, the inputs enabled for it, and whether the scale or the typed values count.</summary>
        static string Method(FrmMain main)
        {
            // Enabled inputs are joined in the order of Inputs, so with no method and no enabled
            // input the result is ":  / " followed by the label, with two spaces after the colon.
            return Text(main, "teWeighingMethod") + ": " + string.Join(", ", Inputs.Where(f => Ui.Get<Control>(main, f).Enabled))
                + " / " + Get<Label>(main, "lbIsUseSegment").Text;
        }

        /// <summary>Logs in and starts the order; without one, today's receiving order, which the start creates.</summary>
        static FrmMain Start(string name, int order = 0)
        {
            FrmMain main = Ui.Login(name);
            // An order of 0 picks today's receiving order; any other value is used as an order
            // pkid.
            Get<SearchLookUpEdit>(main, "slueWeighingOrder").EditValue = order == 0 ? ReceivingOrder() : order;
            Click(main, "btnStart");
            return main;
        }

        /// <summary>
        /// Rows[0] throws if no order named yyyyMMdd-F1-NHAN exists.
        /// </summary>
        static int ReceivingOrder() => Conv.atoi32(Db.Query($"SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{Day}-F1-NHAN'").Rows[0][0]);

        static string[] Save(FrmMain main)
        {
            Ui.Messages.Clear();
            Click(main, "btnSubmit");
            Ui.Pump(100);
            return Ui.Messages.ToArray();
        }

        /// <summary>The dashboard cell of today under column 1 / treatment 2, and the day's total for them in the database.</summary>
        static (decimal cell, decimal total) Dashboard()
        {
            // The workbook is one file per year, in the folder named by the first dashboard_path
            // setting.
            string folder = Conv.atos(Db.Query("SELECT TOP 1 dashboard_path FROM Tbl_Waste_Management_General_Settings").Rows[0][0]);
            using (ExcelPackage package = new ExcelPackage(new FileInfo(Path.Combine(folder, $"Daily_Waste_{DateTime.Now:yyyy}.xlsx"))))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[0];
                Assert.Equal(DateTime.Now.ToString("yyyy"), Conv.atos(sheet.Cells[3, 1].Value));
                // Range(8, End.Row) yields rows counting up from 8. First picks the row whose
                // column B shows today as MM/dd/yyyy and throws if the date is not there.
                int row = Enumerable.Range(8, sheet.Dimension.End.Row).First(r => Conv.atos(sheet.Cells[r, 2].Value) == DateTime.Now.ToString("MM/dd/yyyy"));
                // The column is the one whose row 4 and row 6 headers equal these two strings.
                int column = Enumerable.Range(1, sheet.Dimension.End.Column).First(c => Conv.atos(sheet.Cells[4, c].Value) == "Chất thải nguy hại" && Conv.atos(sheet.Cells[6, c].Value) == "Đốt");
                Assert.Equal(DateTime.Now.ToString("MM"), Conv.atos(sheet.Cells[row, 1].Value));
                // The cell must equal the database total over the same dashboard column and
                // treatment for today, not just the last weighing.
                decimal total = Conv.atodec(Db.Query($"SELECT SUM(net_weight) FROM Tbl_Waste_Management_Weighing_Compound WHERE dashboard_column_id = 1 AND treatment_id = 2 AND compound_date = '{Db.Today}'").Rows[0][0]);
                return (Conv.atodec(sheet.Cells[row, column].Value), total);
            }
        }

        [Fact]
        public void ReceivingSaveAddsTheWeighingTheDayTotalAndTheDashboardRow()
        {
            int department = Db.Insert("Tbl_Waste_Management_Department_Information", "department_name", "N'Phòng Sơn'");
            int place = Db.Insert("Tbl_Waste_Management_Department_Factory_Information", "department_id, factory_id, department_factory_name", $"{department}, 1, N''");
            // The waste stores a pack weight of 1.5, which becomes the tare, and a department
            // place whose name shows on the form and in the grid.
            string qr = Waste("QR-W-NHAN", 1, 1, ", weight_pack_1, department_factory_id", $", 1.5, {place}");
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Vũ Thị Hoa");
                Ui.Messages.Clear();
                // Starting with no order selected is refused and leaves Stop disabled.
                Click(main, "btnStart");
                Assert.Equal(new[] { "Bản ghi chưa được chọn" }, Ui.Messages);
                Assert.False(Get<SimpleButton>(main, "btnStop").Enabled);

                Get<SearchLookUpEdit>(main, "slueWeighingOrder").EditValue = ReceivingOrder();
                Click(main, "btnStart");
                Assert.Empty(Scan(main, "teWasteCode", qr));
                Assert.Equal("NHAN", Text(main, "teWeighingTypeByWaste"));
                Assert.Equal(new[] { "PHẾ THẢI QR-W-NHAN", "NGUY HẠI", "PHÒNG SƠN" }, new[] { "teWasteName", "teWasteCategoryName", "teDepartmentName" }.Select(f => Text(main, f)));
                Assert.Equal("CÂN THƯỜNG:  / SỬ DỤNG CÂN", Method(main));
                Led(main, "25.0");
                // The gross of 25.0 from the LED, less the 1.5 pack weight, gives the net of 23.5.
                Weights(main, "25.0", "1.5", "23.5");

                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Save(main));
                // A successful save empties the code box for the next scan.
                Assert.Equal("", Text(main, "teWasteCode"));
                DataTable rows = Db.Query($"SELECT d.* FROM Tbl_Waste_Management_Waste_Data d JOIN Tbl_Waste_Management_Waste_Information w ON d.waste_id = w.pkid WHERE w.waste_qr_code = '{qr}'");
                Assert.Single(rows.Rows);
                Assert.Equal(new[] { 25.0m, 1.5m, 23.5m }, new[] { "gross_weight", "tare_weight", "net_weight" }.Select(c => Conv.atodec(rows.Rows[0][c])));
                Assert.Equal(ReceivingOrder(), Conv.atoi32(rows.Rows[0]["weighing_order_id"]));
                Assert.Equal("Vũ Thị Hoa", rows.Rows[0]["operator_id"]);
                Assert.Equal("Tự động", rows.Rows[0]["caculator_type"]);
                var (cell, total) = Dashboard();
                Assert.Equal(total, cell);
                DataTable grid = (DataTable)Get<GridControl>(main, "dgvMain").DataSource;
                DataRow last = grid.Rows[grid.Rows.Count - 1];
                Assert.Equal(new[] { qr, "Phòng Sơn", "23.5" }, new[] { Conv.atos(last["waste_qr_code"]), Conv.atos(last["department_factory_name"]), Conv.atodec(last["net_weight"]).ToString("0.0") });
                // The label shows the sum of net_weight over every grid row, with one decimal.
                Assert.Equal(grid.Rows.Cast<DataRow>().Sum(r => Conv.atodec(r["net_weight"])).ToString("0.0"), Get<Label>(main, "lblWeightTotalPerTruckLoad").Text);

                // A second weighing of the same waste adds to the day's total row.
                Scan(main, "teWasteCode", qr);
                Led(main, "11.5");
                Save(main);
                DataTable compound = Db.Query($"SELECT c.net_weight FROM Tbl_Waste_Management_Weighing_Compound c JOIN Tbl_Waste_Management_Waste_Code_Information w ON c.waste_code_id = w.pkid WHERE w.waste_code = '{qr}'");
                // The second reading of 11.5 less 1.5 nets 10, which goes into the same compound
                // row: 23.5 + 10 = 33.5, still in a single row.
                Assert.Equal(new[] { 33.5m }, compound.Rows.Cast<DataRow>().Select(r => Conv.atodec(r[0])));
                // The dashboard cell rises by that same 10.
                Assert.Equal(cell + 10m, Dashboard().cell);
            });
        }

        [Fact]
        public void SaveOnAVietnameseMachineKeepsTheFractionEvenWithoutACodeRow()
        {
            // Its code row is missing: the day total goes under the schema's default ids (0).
            int waste = Db.Insert("Tbl_Waste_Management_Waste_Information", "waste_qr_code, waste_code_id, weighing_type_id, weighing_method_id, weight_pack_1", "N'QR-W-VN', 99999, 1, 1, 1.5");
            Ui.Run(() => Ui.InCulture("vi-VN", () =>
            {
                FrmMain main = Start("Lê Văn Phúc");
                Assert.Empty(Scan(main, "teWasteCode", "QR-W-VN"));
                // The reading is formatted under vi-VN, so the LED gets 25,5; the form shows 25,5
                // - 1,5 = 24,0 with the comma separator.
                Led(main, 25.5m.ToString("0.0"));
                Weights(main, "25,5", "1,5", "24,0");
                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Save(main));
                // The second weighing finds that day total and adds to it.
                Scan(main, "teWasteCode", "QR-W-VN");
                // A gross of 10,0 less the 1,5 pack nets 8,5, so the day total becomes 24 + 8.5 =
                // 32.5.
                Led(main, 10m.ToString("0.0"));
                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Save(main));
            }));
            DataTable rows = Db.Query($"SELECT gross_weight, tare_weight, net_weight FROM Tbl_Waste_Management_Waste_Data WHERE waste_id = {waste} ORDER BY pkid");
            // The saved values are read back as decimals, whatever culture the form ran under.
            Assert.Equal(new[] { 25.5m, 1.5m, 24m }, rows.Rows[0].ItemArray.Select(Conv.atodec));
            DataTable total = Db.Query("SELECT net_weight FROM Tbl_Waste_Management_Weighing_Compound WHERE waste_code_id = 99999 AND treatment_id = 0");
            Assert.Equal(new[] { 32.5m }, total.Rows.Cast<DataRow>().Select(r => Conv.atodec(r[0])));
        }

        [Fact]
        public void PackStepOnAVietnameseMachineTakesTheMissingPackWeightFromTheScale()
        {
            string pack = Waste("QR-W-VN-BAO", 1, 4);
            Ui.Run(() => Ui.InCulture("vi-VN", () =>
            {
                FrmMain main = Start("Trịnh Văn Long");
                Scan(main, "teWasteCode", pack);
                // Method 4 with no stored pack weight starts the submit button on its pack-step
                // caption rather than its save caption.
                Assert.Equal("Chốt KL bao bì", Get<SimpleButton>(main, "btnSubmit").Text);
                Led(main, 2.5m.ToString("0.0"));
                // This press takes 2.5 from the LED as the pack weight instead of saving, and the
                // caption then switches.
                Click(main, "btnSubmit");
                Assert.Equal("Chốt số liệu", Get<SimpleButton>(main, "btnSubmit").Text);
                Led(main, 40m.ToString("0.0"));
                // A gross of 40,0 less the 2,5 taken above gives a net of 37,5.
                Weights(main, "40,0", "2,5", "37,5");
                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Save(main));
            }));
            DataTable rows = Db.Query($"SELECT d.gross_weight, d.tare_weight, d.net_weight FROM Tbl_Waste_Management_Waste_Data d JOIN Tbl_Waste_Management_Waste_Information w ON d.waste_id = w.pkid WHERE w.waste_qr_code = '{pack}'");
            Assert.Equal(new[] { 40m, 2.5m, 37.5m }, rows.Rows.Cast<DataRow>().Single().ItemArray.Select(Conv.atodec));
        }

        [Fact]
        public void DeliverySaveWritesATicketSlotAndOverloadIsRefused()
        {
            int contractor = Db.Insert("Tbl_Waste_Management_Contractors_Information", "contractor_name", "N'Môi trường Xanh'");
            // A payload of 100 sets the delivery limit at 110% of it, which is 110.0.
            int vehicle = Db.Insert("Tbl_Waste_Management_Vehicles_Information", "vehicle_plate, payload_capacity, contractor_id", $"N'29H-555', 100, {contractor}");
            string name = $"{Day}-29H555-01";
            int order = Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, factory_id, contractor_id, vehicle_id, weighing_type_id, process_date",
                $"N'{name}', 1, {contractor}, {vehicle}, 2, '{Db.Today}'");
            // Weighing type 2 and the order's contractor tie this waste to the delivery order
            // started below; 1.5 is its tare.
            string qr = Waste("QR-W-GIAO", 2, 1, ", contractor_id, weight_pack_1", $", {contractor}, 1.5");
            Ui.Run(() =>
            {
                FrmMain main = Start("Đỗ Văn Minh", order);
                Assert.Empty(Scan(main, "teWasteCode", qr));
                Assert.Equal("MÔI TRƯỜNG XANH", Text(main, "teDepartmentName"));
                Led(main, "25.0");
                Assert.Equal(new[] { "Bạn có chắc chắn muốn lưu kết quả cân này" }, Save(main));

                Assert.Single(Db.Query($"SELECT pkid FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = {order}").Rows);
                string ticketPath = Conv.atos(Db.Query("SELECT TOP 1 ticket_path FROM Tbl_Waste_Management_General_Settings").Rows[0][0]);
                // The ticket is the workbook ticket_path/yyyyMMdd/<order name>.xlsx.
                using (ExcelPackage package = new ExcelPackage(new FileInfo(Path.Combine(ticketPath, Day, name + ".xlsx"))))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets[0];
                    Assert.Equal("MELLETOR", sheet.Cells[1, 1].Value);
                    Assert.Equal("Waste QR-W-GIAO", sheet.Cells[2, 2].Value);
                    Assert.Equal("CTNH-QR-W-GIAO", sheet.Cells[4, 2].Value);
                    // Row 6 holds gross, tare and net as text with one decimal, and E1 stays
                    // empty.
                    Assert.Equal(new object[] { "25.0", "1.5", "23.5" }, new[] { sheet.Cells[6, 1].Value, sheet.Cells[6, 2].Value, sheet.Cells[6, 3].Value });
                    Assert.Null(sheet.Cells[1, 5].Value);
                }
                // The label reads the loaded net over the payload: 23.5 over 100.0.
                Assert.Equal("23.5/100.0", Get<Label>(main, "lblWeightTotalPerTruckLoad2").Text);

                // 23.5 loaded and 98.5 more passes 110% of the 100 kg payload.
                Scan(main, "teWasteCode", qr);
                Led(main, "100.0");
                Assert.Equal(new[] { "Khối lượng sau khi cân lên xe là 122.0 vượt quá trọng tải xe cho phép là 110.0" }, Save(main));
                // The refused save wrote nothing, so the order still has a single row.
                Assert.Single(Db.Query($"SELECT pkid FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = {order}").Rows);

                // 85.5 more brings the load to 109 kg, which is saved; from there no scan is let in.
                Led(main, "87.0");
                Save(main);
                Assert.Equal(new[] { "Khối lượng phế thải hiện tại đã đạt ngưỡng 110% so với trọng tải, không thể tiếp tục cân Bản ghi này" }, Scan(main, "teWasteCode", qr));
                Assert.False(Get<SimpleButton>(main, "btnSubmit").Enabled);
            });
        }

        [Fact]
        public void EachMethodSetsItsInputsAndWeighsByItsRule()
        {
            // Each waste gets its own method id from 2 to 7, with only the stored values that its
            // method reads.
            string count = Waste("QR-M-DEM", 1, 2, ", weight_per_item", ", 2.5");
            string tank = Waste("QR-M-BE", 1, 3, ", coefficient", ", 1.5");
            string pack = Waste("QR-M-BAO", 1, 4);
            string trolley = Waste("QR-M-XE", 1, 5, ", weight_pack_1", ", 0.5");
            string station = Waste("QR-M-TRAM", 1, 6);
            string drum = Waste("QR-M-PHUY", 1, 7, ", weight_pack_1, weight_pack_2", ", 20, 5");
            // Trolley XD-M-01 weighs 8; the trolley step below finds it by scanning its code.
            Db.Insert("Tbl_Waste_Management_Trolley_Information", "trolley_code, trolley_weight", "N'XD-M-01', 8");
            Ui.Run(() =>
            {
                FrmMain main = Start("Hoàng Văn Nam");
                TextEdit pallets = Get<TextEdit>(main, "teNumberOfPallets");

                Scan(main, "teWasteCode", count);
                Assert.Equal("CÂN ĐẾM: teNumberOfPallets, teWeightPerItem / KHÔNG SỬ DỤNG CÂN", Method(main));
                pallets.Text = "12";
                Led(main, "7.0");
                // Counting ignores the LED: 12 pallets × 2.5 per item gives 30.0 for gross and
                // net, with no tare.
                Weights(main, "30.0", "0.0", "30.0");
                // Scan lại clears the scan for the next one.
                Click(main, "btnClearScan");
                Assert.Equal(":  / SỬ DỤNG CÂN", Method(main));
                Assert.Equal(new[] { "", "", "", "" }, new[] { "teWasteCode", "teWasteName", "teNumberOfPallets", "teGrossWeight" }.Select(f => Text(main, f)));

                Scan(main, "teWasteCode", tank);
                Assert.Equal("VẠCH BỂ: teNumberOfBars, teWeightPack1 / KHÔNG SỬ DỤNG CÂN", Method(main));
                // The tank's coefficient of 1.5 appears in teWeightPack1.
                Assert.Equal(1.5m, Conv.atodec(Text(main, "teWeightPack1")));
                Get<TextEdit>(main, "teNumberOfBars").Text = "40";
                Led(main, "7.0");
                // 40 bars × the 1.5 coefficient gives 60.0, and the scale's 7.0 plays no part.
                Weights(main, "60.0", "0.0", "60.0");
                Click(main, "btnClearScan");

                // With no pack weight stored, the first press of the button takes it from the scale.
                Scan(main, "teWasteCode", pack);
                Assert.Equal("BAO BÌ: teWeightPack1 / SỬ DỤNG CÂN", Method(main));
                Led(main, "1.2");
                Click(main, "btnSubmit");
                Assert.Equal("Chốt số liệu", Get<SimpleButton>(main, "btnSubmit").Text);
                Led(main, "20.0");
                // A gross of 20.0 less the 1.2 taken at the first press gives 18.8.
                Weights(main, "20.0", "1.2", "18.8");
                Click(main, "btnClearScan");

                Scan(main, "teWasteCode", trolley);
                Assert.Equal("CÂN XE ĐẨY: teWeightTrolley, teTrolleyCode / SỬ DỤNG CÂN", Method(main));
                Assert.Empty(Scan(main, "teTrolleyCode", "XD-M-01"));
                Assert.Equal("8.0", Text(main, "teWeightTrolley"));
                Led(main, "30.0");
                // The tare adds the trolley's 8 to the stored pack weight of 0.5, giving 8.5, so
                // 30.0 - 8.5 = 21.5.
                Weights(main, "30.0", "8.5", "21.5");
                Click(main, "btnClearScan");

                Scan(main, "teWasteCode", station);
                Assert.Equal("CÂN TỪ TRẠM CÂN:  / KHÔNG SỬ DỤNG CÂN", Method(main));
                Led(main, "30.0");
                // The station method leaves all three weights at 0.0, whatever the LED shows.
                Weights(main, "0.0", "0.0", "0.0");
                Click(main, "btnClearScan");

                // The drum weight (pack 1) counts once, the pallet weight (pack 2) per pallet.
                Scan(main, "teWasteCode", drum);
                Assert.Equal("PHUY VÀ PALLET: teNumberOfPallets, teWeightPack1, teWeightPack2 / SỬ DỤNG CÂN", Method(main));
                // The stored weight_pack_2 of 5 shows in teWeightPack1, and the weight_pack_1 of
                // 20 shows in teWeightPack2.
                Assert.Equal(new[] { "5.0", "20.0" }, new[] { Text(main, "teWeightPack1"), Text(main, "teWeightPack2") });
                pallets.Text = "3";
                Led(main, "100.0");
                // The tare is 20 + 3 pallets × 5 = 35.0, so 100.0 - 35.0 = 65.0.
                Weights(main, "100.0", "35.0", "65.0");
                Click(main, "btnClearScan");

                // Tái sử dụng (hidden in the designer) puts the last code back and sends Enter to
                // it; SendKeys needs an active window, which Xvfb without a window manager lacks,
                // so the test types that Enter.
                Ui.Call(Get<SimpleButton>(main, "btnHoldScan"), "OnClick", EventArgs.Empty);
                Assert.Equal(drum, Text(main, "teWasteCode"));
                Assert.True(Get<TextEdit>(main, "teWasteCode").ReadOnly);
                Ui.Key(Get<TextEdit>(main, "teWasteCode"), '\r');
                // Enter runs the same lookup as a scan, which brings back the drum's method.
                Assert.Equal("PHUY VÀ PALLET", Text(main, "teWeighingMethod"));

                // Kết thúc cân clears the form and frees the order lookup.
                Click(main, "btnStop");
                Assert.Equal(":  / SỬ DỤNG CÂN", Method(main));
                Assert.Equal(new[] { "", "", "" }, new[] { "teWasteCode", "teWeightPack1", "teWeighingType" }.Select(f => Text(main, f)));
                // The lookup is back to null, so a new Start needs an order chosen again, as the
                // first receiving test shows.
                Assert.Null(Get<SearchLookUpEdit>(main, "slueWeighingOrder").EditValue);
                Assert.True(Get<SimpleButton>(main, "btnStart").Enabled);
            });
        }

        [Fact]
        public void EmptyUnknownAndUndeclaredCodesAreRefused()
        {
            int contractor = Db.Insert("Tbl_Waste_Management_Contractors_Information", "contractor_name", "N'Không có lệnh'");
            string undeclared = Waste("QR-R-GIAO", 2, 1, ", contractor_id", $", {contractor}");
            Ui.Run(() =>
            {
                FrmMain main = Start("Bùi Thị Lan");
                // An empty code, an unknown code and a delivery code whose contractor has no order
                // are each refused with one message.
                Assert.Equal(new[] { "Bạn chưa nhập mã rác thải" }, Scan(main, "teWasteCode", ""));
                Assert.Equal(new[] { "Không tìm thấy dữ liệu của mã phế thải này hãy nhập lại" }, Scan(main, "teWasteCode", "QR-KHONG-CO"));
                // After the unknown code, the box is emptied for retyping.
                Assert.Equal("", Text(main, "teWasteCode"));
                Assert.Equal(new[] { "Bản ghi [GIAO] nhà thầu [KHÔNG CÓ LỆNH] chưa được khai báo, hãy kiểm tra lại" }, Scan(main, "teWasteCode", undeclared));
                Assert.Equal(new[] { "", "" }, new[] { "teWasteCode", "teWeighingMethod" }.Select(f => Text(main, f)));
                // No scan was accepted, so submit stays disabled.
                Assert.False(Get<SimpleButton>(main, "btnSubmit").Enabled);
            });
        }
    }
}
