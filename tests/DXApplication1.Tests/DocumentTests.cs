/*
 * Drives the document form FrmDocumenty end to end. Each test inserts a weighing order with its
 * vehicle, waste codes and weighings directly through Db, opens the form, picks that order by name
 * and presses print. The first test also writes the ticket workbook the print step reads and
 * changes cell A3 of the template. It then checks what the form filled in and the cells of the
 * generated workbook, whose second sheet is the ticket's. The second test writes no ticket and
 * checks that printing is refused with a single message and that no document file appears.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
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
    /// <summary>"Nhập xuất biên bản - chứng từ" (FrmDocumenty): lookups, lines and a document.</summary>
    public class DocumentTests
    {
        static readonly string Day = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>A delivery order to Thuận Thành with the given weighings (QR code, net weight).</summary>
        static string Order(string plate, params (string qr, decimal net)[] weighings)
        {
            // The order is named from the day stamp and the plate, and the first test's expected
            // file name ends in the same day stamp and -01.
            string name = $"{Day}-{plate}-01";
            // The vehicle, the order and every waste row use contractor id 2, which the first test
            // expects as the form's import contractor.
            int vehicle = Db.Insert("Tbl_Waste_Management_Vehicles_Information", "vehicle_plate, payload_capacity, contractor_id", $"N'{plate}', 5000, 2");
            // The number_of_report value N'17' is what the first test reads back from
            // teDocumentNumber.
            int order = Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, weighing_type_id, contractor_id, vehicle_id, process_date, number_of_report",
                                  $"N'{name}', 2, 2, {vehicle}, '{Db.Today}', N'17'");
            foreach (var w in weighings)
            {
                // Each weighing inserts its own waste code and waste row even when its QR code
                // repeats. So the first test's two QR-TT-NH-01 weighings become two rows, which
                // the form shows as one line.
                int code = Db.Insert("Tbl_Waste_Management_Waste_Code_Information", "waste_code, waste_name_external, hazardous_waste_code, characteristic_id", $"N'{w.qr}', N'Chất thải {w.qr}', N'18 02 01', 1");
                int waste = Db.Insert("Tbl_Waste_Management_Waste_Information", "waste_qr_code, waste_code_id, weighing_type_id, weighing_method_id, contractor_id", $"N'{w.qr}', {code}, 2, 1, 2");
                // The weight is formatted with the invariant culture so the SQL literal keeps a
                // dot as decimal separator, for example 10.5 rather than 10,5 under a comma
                // culture.
                Db.Exec($"INSERT INTO Tbl_Waste_Management_Waste_Data (waste_id, weighing_order_id, net_weight, created_at) VALUES ({waste}, {order}, {w.net.ToString(CultureInfo.InvariantCulture)}, '{Db.Today} 09:00:00')");
            }
            return name;
        }

        static void ChooseOrder(FrmDocumenty form, string name)
        {
            // The order lookup may still have no data source when the form opens, so it is awaited
            // before the order's name is typed in.
            Assert.True(Ui.Until(() => Ui.Get<SearchLookUpEdit>(form, "slueWeighingOrder").Properties.DataSource != null));
            Ui.Get<SearchLookUpEdit>(form, "slueWeighingOrder").Text = name;
        }

        /// <summary>
        /// The assertions below expect a cell with no value to read as an empty string.
        /// </summary>
        static string Cell(ExcelWorksheet sheet, string address) => Conv.atos(sheet.Cells[address].Value);

        [Fact]
        public void ChosenOrderIsPrintedAsItsDocumentWithTheTicketSheet()
        {
            // QR-TT-NH-01 weighs 10.5 and 2, expected together as 12.5 at E23. QR-TT-NH-03 weighs
            // 80 at E27, the total at E29 is 92.5, and the grid holds two lines.
            string name = Order("29H55501", ("QR-TT-NH-01", 10.5m), ("QR-TT-NH-03", 80m), ("QR-TT-NH-01", 2m));
            // The ticket the weighings wrote, as SaveTicketData fills its first slots.
            FileInfo ticket = new FileInfo(Path.Combine(Ui.ExeFolder, "data/ticket", Day, name + ".xlsx"));
            ticket.Directory.Create();
            using (ExcelPackage package = new ExcelPackage())
            {
                // Only A1 and B2 are checked later, on the generated document's second worksheet.
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1"].Value = "MELLETOR";
                sheet.Cells["A2"].Value = "Tên rác:";
                sheet.Cells["B2"].Value = "Chất thải QR-TT-NH-01";
                sheet.Cells["C6"].Value = "10.5";
                package.SaveAs(ticket);
            }

            FileInfo file = new FileInfo(Path.Combine(Ui.ExeFolder, "data/document", Day, "ThuanThanh", $"CHUNGTU_TT_29H55501_{Day}-01.xlsx"));
            // A comma after the date's marker: the whole cell still takes the date.
            using (ExcelPackage template = new ExcelPackage(new FileInfo(Path.Combine(Ui.ExeFolder, "template/Document/ChungTuThuanThanh.xlsx"))))
            {
                template.Workbook.Worksheets[0].Cells["A3"].Value = "*ngay_thang_nam*, Hà Nội";
                template.Save();
            }

            // Values are copied out of the form inside the callback and asserted only after Ui.Run
            // returns.
            string[] documents = null;
            int lines = 0;
            string number = null, document = null;
            object export = null, import = null;
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Phạm Văn Hùng");
                Ui.Dialog<FrmDocumenty>(() => Ui.Get<BarStaticItem>(main, "bsiDocumentary").PerformClick(), form =>
                {
                    ChooseOrder(form, name);
                    ComboBoxEdit cbo = Ui.Get<ComboBoxEdit>(form, "cboDocumenty");
                    documents = cbo.Properties.Items.Cast<string>().ToArray();
                    document = cbo.Text;
                    number = Ui.Get<TextEdit>(form, "teDocumentNumber").Text;
                    lines = ((DataTable)Ui.Get<GridControl>(form, "gcMain").DataSource).Rows.Count;
                    export = Ui.Get<SearchLookUpEdit>(form, "slueContractorExport").EditValue;
                    import = Ui.Get<SearchLookUpEdit>(form, "slueContractorImport").EditValue;

                    // Answers No to the question shown after printing, whose success message is
                    // checked below and asks whether to open the new file.
                    Ui.Reply = DialogResult.No;
                    Ui.Get<SimpleButton>(form, "btnPrint").PerformClick();
                });
                Assert.Contains("Tạo file thành công, bạn có muốn mở file hiện tại", Ui.Messages);
            });

            // The order narrows the list to its contractor's documents; a hazardous line picks the certificate.
            Assert.Equal(new[] { "Chứng từ Thuận Thành", "Biên bản phế thải nguy hại Thuận Thành", "Biên bản phế thải thông thường Thuận Thành" }, documents);
            Assert.Equal("Chứng từ Thuận Thành", document);
            Assert.Equal("17", number);
            Assert.Equal(2, lines);
            Assert.Equal(1, Conv.atoi32(export));
            Assert.Equal(2, Conv.atoi32(import));

            Assert.True(file.Exists);
            using (ExcelPackage package = new ExcelPackage(file))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[0];
                Assert.Equal("ALVARIA VIETNAM", Cell(sheet, "C6"));
                Assert.Equal("THUẬN THÀNH", Cell(sheet, "C13"));
                Assert.Equal($"Ngày {DateTime.Now.Day} tháng {DateTime.Now.Month} năm {DateTime.Now.Year}", Cell(sheet, "A3"));
                Assert.Equal("29H55501", Cell(sheet, "C19"));
                // Each line's weight sits on the row above its QR code; an unweighed line stays empty.
                Assert.Equal("", Cell(sheet, "E22"));
                Assert.Equal("QR-TT-NH-01", Cell(sheet, "F24"));
                Assert.Equal(12.5m, Conv.atodec(sheet.Cells["E23"].Value));
                Assert.Equal("29H55501", Cell(sheet, "C23"));
                Assert.Equal("", Cell(sheet, "E25"));
                Assert.Equal("QR-TT-NH-03", Cell(sheet, "F28"));
                Assert.Equal(80m, Conv.atodec(sheet.Cells["E27"].Value));
                // E29 is read as text and parsed with the current culture: 12.5 + 80 = 92.5.
                Assert.Equal(92.5m, decimal.Parse(Cell(sheet, "E29"), CultureInfo.CurrentCulture));

                ExcelWorksheet label = package.Workbook.Worksheets[1];
                Assert.Equal("MELLETOR", Cell(label, "A1"));
                Assert.Equal("Chất thải QR-TT-NH-01", Cell(label, "B2"));
            }
        }

        [Fact]
        public void PrintIsRefusedWithoutTheTicket()
        {
            string name = Order("29H55502", ("QR-TT-NH-02", 5m));

            Ui.Run(() =>
            {
                // The form is created and shown directly, without logging in through the main
                // form.
                FrmDocumenty form = new FrmDocumenty();
                form.Show();
                ChooseOrder(form, name);
                Ui.Get<SimpleButton>(form, "btnPrint").PerformClick();
                Assert.Equal(new[] { "Tệp tem đính kèm không tồn tại" }, Ui.Messages);
            });
            // A refused print must not leave a document file behind.
            Assert.False(File.Exists(Path.Combine(Ui.ExeFolder, "data/document", Day, "ThuanThanh", $"CHUNGTU_TT_29H55502_{Day}-01.xlsx")));
        }
    }
}
