/*
 * Drives the main window through the shared UI-thread helpers. Each UI test hands its body to
 * Ui.Run, logs in with Ui.Login, and then reads the window's private bar items, editors and gauge
 * by field name. WithDatabaseUnreachable rewrites one [DATABASE] connection string in the shared
 * ini file and reinitialises msSQL, then restores and reinitialises it afterwards, so later tests
 * see the saved string again. The scale test feeds readings through an external script named by an
 * environment variable. The order lookup test seeds its rows with Db before the window opens.
 */
using DefaultNS.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DXApplication1.Common;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DXApplication1.Tests
{
    /// <summary>Start, login and logout, the status bar, the scale and the order lookup.</summary>
    public class MainTests
    {
        /// <summary>Points the [DATABASE] connection strings at a closed port while body runs.</summary>
        internal static void WithDatabaseUnreachable(string key, Action body)
        {
            IniFile ini = new IniFile(Ui.IniPath);
            // The current value is kept so the finally block can write it back. A missing key
            // reads as the empty default and is written back as empty.
            string saved = ini.IniReadValue("DATABASE", key, "");
            ini.IniWriteValue("DATABASE", key, "Data Source=127.0.0.1,1;Initial Catalog=WasteManagement;User ID=sa;Password=test;Connect Timeout=2");
            // msSQL.InitGlobalVarial is called after each write so the program's database calls
            // use the changed string. The status bar test relies on this to see Disconnected.
            msSQL.InitGlobalVarial(0);
            // An exception from body still passes through finally, so the string is restored
            // before the failure reaches the test.
            try { body(); }
            finally
            {
                ini.IniWriteValue("DATABASE", key, saved);
                msSQL.InitGlobalVarial(0);
            }
        }

        [Fact]
        public void LoginOpensTheMainWindowAndLogoutReturnsToLogin()
        {
            Ui.Run(() =>
            {
                FrmLogin login = new FrmLogin();
                login.Show();
                // The click handler is private, so Ui.Call invokes it by reflection. With the name
                // box left empty it must show the missing-name message and open no main window.
                Ui.Call(login, "btnLogin_Click", login, EventArgs.Empty);
                Assert.Contains("Bạn chưa nhập tên người vận hành", Ui.Messages);
                Assert.Empty(Application.OpenForms.OfType<FrmMain>());
                login.Close();

                FrmMain main = Ui.Login("Nguyễn Văn An");
                // After a successful login the login form is hidden, not closed, so it is still
                // among the open forms, exactly once.
                login = Application.OpenForms.OfType<FrmLogin>().Single();
                Assert.False(login.Visible);
                Assert.Equal(Global.NameSoftware + " - verison " + Global.VersionSoftware, main.Text);
                BarStaticItem user = Ui.Get<BarStaticItem>(main, "bsiUserFullName");
                Assert.Equal("Nguyễn Văn An", user.Caption);

                // Clicking the user name item logs out. After a short pump the main window is
                // hidden and the login window is visible again.
                user.PerformClick();
                Ui.Pump(200);
                Assert.False(main.Visible);
                Assert.True(login.Visible);

                // Closing the main window (not a logout) closes the login window, which ends the program.
                Ui.Call(login, "btnLogin_Click", login, EventArgs.Empty);
                // Single requires exactly one main window among the open forms after the second
                // login.
                main = Application.OpenForms.OfType<FrmMain>().Single();
                // The start sequence has finished only once btnStart is enabled, so the test waits
                // for that before closing the window.
                Assert.True(Ui.Until(() => Ui.Get<SimpleButton>(main, "btnStart").Enabled));
                main.Close();
                Ui.Pump(200);
                Assert.True(login.IsDisposed);
            });
        }

        [Fact]
        public void StatusBarShowsClockConnectionsAndMode()
        {
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Trần Thị Bình");
                BarStaticItem database = Ui.Get<BarStaticItem>(main, "bsiDatabase");
                BarStaticItem serial = Ui.Get<BarStaticItem>(main, "bsiSerial");
                // The captions change on the program's own schedule, so Until polls for up to its
                // default 10 seconds instead of reading them once.
                Assert.True(Ui.Until(() => database.Caption == "Connected"));
                Assert.Equal(Color.LimeGreen, database.ItemAppearance.Normal.ForeColor);
                Assert.True(Ui.Until(() => serial.Caption.StartsWith("Connected")));
                Assert.Equal(Color.LimeGreen, serial.ItemAppearance.Normal.ForeColor);
                Assert.Equal("OFFLINE", Ui.Get<BarStaticItem>(main, "bsiMode").Caption);
                // The clock caption must be a full year-month-day hour:minute:second stamp, for
                // example 2024-01-31 08:05:09.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", Ui.Get<BarStaticItem>(main, "bsiDatetime").Caption);
                Assert.EndsWith("%", Ui.Get<BarStaticItem>(main, "bsiCPUUsage").Caption);
                Assert.EndsWith("MB", Ui.Get<BarStaticItem>(main, "bsiRAM").Caption);
                // The thread count caption is parsed as an integer. A non-numeric caption would
                // fail the greater-than-zero check.
                Assert.True(Conv.atoi32(Ui.Get<BarStaticItem>(main, "bsiThreadCount").Caption) > 0);

                // Only the local connection is broken. The database item must turn to Disconnected
                // in red, then return to Connected once the string is restored.
                WithDatabaseUnreachable("offline", () =>
                {
                    Assert.True(Ui.Until(() => database.Caption == "Disconnected"));
                    Assert.Equal(Color.Red, database.ItemAppearance.Normal.ForeColor);
                });
                Assert.True(Ui.Until(() => database.Caption == "Connected"));
            });
        }

        [Fact]
        public void DatabaseCallsReturnEmptyValuesWhileUnreachable()
        {
            // No forms are needed here, so the msSQL helpers are called directly, outside Ui.Run.
            // On an unreachable server each one must return an empty result (no rows, no tables,
            // null or false) instead of throwing.
            WithDatabaseUnreachable("offline", () =>
            {
                Assert.False(msSQL.TestConnection());
                Assert.Equal(0, msSQL.ExecuteDataTable("SELECT * FROM Tbl_Waste_Management_Weighing_Types").Rows.Count);
                Assert.Empty(msSQL.ExecuteDataSetSP("sp_GetDataWaste", "weighingOrderId", 1).Tables);
                Assert.Null(msSQL.ExecuteScalar("SELECT COUNT(pkid) FROM Tbl_Waste_Management_Weighing_Types"));
                Assert.False(msSQL.ExecuteNonQuery("UPDATE Tbl_Waste_Management_Weighing_Types SET update_at = update_at"));
            });
            WithDatabaseUnreachable("online", () =>
            {
                Assert.False(msSQL.TestConnectionOnline());
                Assert.Equal(0, msSQL.ExecuteDataTableOnline("SELECT * FROM Tbl_Waste_Management_Weighing_Types").Rows.Count);
                Assert.False(msSQL.ExecuteNonQueryOnline("UPDATE Tbl_Waste_Management_Weighing_Types SET update_at = update_at"));
                Assert.Empty(msSQL.ExecuteQueryWithIdsAndNamesOnline("SELECT pkid, weighing_type_name FROM Tbl_Waste_Management_Weighing_Types"));
            });
        }

        [Fact]
        public void ScaleReadingsReachTheLed()
        {
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Lê Văn Cường");
                DigitalGauge led = Ui.Get<DigitalGauge>(main, "dgLedSegment");
                Assert.True(Ui.Until(() => Ui.Get<BarStaticItem>(main, "bsiSerial").Caption.StartsWith("Connected")));
                // A bare number must appear on the LED unchanged.
                Send("12.5");
                Assert.True(Ui.Until(() => led.Text == "12.5"));
                // A framed reading must appear on the LED as its number alone. For example,
                // ST,GS,+0025.0kg shows as 25.0, without the prefix, sign, leading zeros and unit.
                Send("ST,GS,+0025.0kg");
                Assert.True(Ui.Until(() => led.Text == "25.0"));
            });
        }

        internal static void Send(string reading)
        {
            // The script path and the reading are each single-quoted for bash. WaitForExit makes
            // sure the reading has been sent before the test starts polling the LED.
            Process.Start(new ProcessStartInfo("bash", $"'{Environment.GetEnvironmentVariable("SCALE_SEND")}' '{reading}'") { UseShellExecute = false }).WaitForExit();
        }

        [Fact]
        public void OrderLookupListsTodaysOrdersAndChoosingOneFillsTheForm()
        {
            // The order name follows the date-plate-sequence pattern, using today's date so the
            // lookup lists it.
            string name = DateTime.Now.ToString("yyyyMMdd") + "-29C11111-01";
            // Each Db.Insert returns the new pkid, which the following inserts use as their
            // foreign keys.
            int vehicle = Db.Insert("Tbl_Waste_Management_Vehicles_Information", "vehicle_plate, payload_capacity, contractor_id", "N'29C11111', 1000, 2");
            int order = Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, factory_id, contractor_id, vehicle_id, weighing_type_id, shift_name, process_date",
                $"N'{name}', 1, 2, {vehicle}, 2, N'Ca 1', '{Db.Today}'");
            int code = Db.Insert("Tbl_Waste_Management_Waste_Code_Information", "waste_code, waste_name_internal", "N'LK-01', N'Giẻ lau dính dầu'");
            int waste = Db.Insert("Tbl_Waste_Management_Waste_Information", "waste_qr_code, waste_code_id, weighing_type_id, weighing_method_id, contractor_id", $"N'QR-LK-01', {code}, 2, 1, 2");
            // Two weighings of 100 and 200.5 give the 300.5 that the total label must show.
            Db.Exec($"INSERT INTO Tbl_Waste_Management_Waste_Data (waste_id, weighing_order_id, net_weight, created_at) VALUES ({waste}, {order}, 100, '{Db.Today} 08:00:00'), ({waste}, {order}, 200.5, '{Db.Today} 09:00:00')");

            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Phạm Thị Dung");
                // The first window is closed and a second login is made. The day's receiving
                // order, named date-F1-NHAN, must then exist exactly once.
                main.Close();
                main = Ui.Login("Phạm Thị Dung");
                string receiving = DateTime.Now.ToString("yyyyMMdd") + "-F1-NHAN";
                Assert.Equal(1, Db.Query($"SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{receiving}'").Rows.Count);

                SearchLookUpEdit lookup = Ui.Get<SearchLookUpEdit>(main, "slueWeighingOrder");
                // The lookup is bound to a DataTable, so the listed order names are read straight
                // from its weighing_order_name column.
                string[] names = ((DataTable)lookup.Properties.DataSource).Rows.Cast<DataRow>().Select(r => Conv.atos(r["weighing_order_name"])).ToArray();
                Assert.Contains(receiving, names);
                Assert.Contains(name, names);

                // Setting EditValue to the order's pkid selects it. The pump lets the change
                // handlers fill the fields and the grid.
                lookup.EditValue = order;
                Ui.Pump(100);
                Assert.Equal("THUẬN THÀNH", Ui.Get<TextEdit>(main, "teContractor").Text);
                Assert.Equal("NHÀ MÁY F1", Ui.Get<TextEdit>(main, "teFactory").Text);
                Assert.Equal("GIAO", Ui.Get<TextEdit>(main, "teWeighingType").Text);
                Assert.Equal("29C11111", Ui.Get<TextEdit>(main, "teVehiclePlate").Text);
                Assert.Equal("CA 1", Ui.Get<TextEdit>(main, "teShiftProcess").Text);
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), Ui.Get<TextEdit>(main, "teDayProcess").Text);
                DataTable grid = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(main, "dgvMain").DataSource;
                // The grid numbers the order's weighings from 1 in its index_increment column.
                Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataRow>().Select(r => Conv.atos(r["index_increment"])).ToArray());
                // The label shows the net total over the vehicle's payload: 100 + 200.5 = 300.5,
                // and payload_capacity 1000 is shown as 1000.0.
                Assert.Equal("300.5/1000.0", Ui.Get<Label>(main, "lblWeightTotalPerTruckLoad2").Text);
            });
        }
    }
}
