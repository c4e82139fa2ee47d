/*
 * Checks the transfer between the local and online databases. The tests seed both databases with
 * Db, then start the program through Ui.Login with Ui.Reply set to Yes, so the start's question
 * opens FrmTransferProcess. They then wait on that window's private worker thread through
 * Finished. SyncFromMenu starts a further run from the menu and closes the window from a timer
 * once the worker ends. The last test moves the stored checkTime back to test the offline limit,
 * restoring it afterwards.
 */
using DefaultNS.Common;
using DevExpress.XtraBars;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DXApplication1.Tests
{
    /// <summary>The offline limit and the sync between the local and the online database.</summary>
    public class SyncTests
    {
        static bool Finished(FrmTransferProcess form)
        {
            // The worker thread is read by reflection. Null means it has not been started yet, and
            // that counts as not finished.
            Thread thread = Ui.Get<Thread>(form, "_threadProcess");
            return thread != null && !thread.IsAlive;
        }

        /// <summary>"Cập nhật dữ liệu": runs the sync window until its worker ends, then closes it.</summary>
        static void SyncFromMenu(FrmMain main)
        {
            // The timer is started before the click so it keeps ticking on the UI thread while the
            // click is still running, and can close the window once its worker has ended.
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
            close.Tick += (s, e) =>
            {
                FrmTransferProcess dialog = Application.OpenForms.OfType<FrmTransferProcess>().FirstOrDefault();
                if (dialog != null && Finished(dialog)) { close.Stop(); dialog.Close(); }
            };
            close.Start();
            Ui.Get<BarStaticItem>(main, "bsiSyncData").PerformClick();
        }

        [Fact]
        public void SyncCopiesMasterRowsDownAndUploadsLocalRowsOnce()
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            // This trolley exists only online; it must be copied down to the local database.
            Db.ExecOnline("INSERT INTO Tbl_Waste_Management_Trolley_Information (pkid, trolley_code, trolley_weight, update_at) VALUES (9001, N'TR-9001', 12.5, '2026-01-01 00:00:00')");
            // The online contractor row has a newer update_at, so its phone number must replace
            // the local one.
            Db.ExecOnline("UPDATE Tbl_Waste_Management_Contractors_Information SET phone_number = N'0241234567', update_at = '2026-06-01 00:00:00' WHERE pkid = 4");
            // Online already holds sequence 02 for this plate on this day. The local order 01 must
            // therefore be uploaded as 03, as the query for -03 below expects.
            Db.ExecOnline($"INSERT INTO Tbl_Waste_Management_Weighing_Orders (weighing_order_name, weighing_type_id, contractor_id, process_date) VALUES (N'{day}-30A22222-02', 2, 4, '{Db.Today}')");
            int order = Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, weighing_type_id, contractor_id, process_date", $"N'{day}-30A22222-01', 2, 4, '{Db.Today}'");
            // This local weighing must reach the online database linked to the new online id of
            // its order.
            Db.Exec($"INSERT INTO Tbl_Waste_Management_Waste_Data (waste_id, weighing_order_id, net_weight, created_at) VALUES (1, {order}, 42.5, '{Db.Today} 10:00:00')");

            Ui.Run(() =>
            {
                // The start finds the online database and asks to send the data; Yes opens the sync window.
                Ui.Reply = DialogResult.Yes;
                FrmMain main = Ui.Login("Vũ Văn Em");
                FrmTransferProcess transfer = Application.OpenForms.OfType<FrmTransferProcess>().Single();
                // The first transfer is given up to 60 seconds to finish.
                Assert.True(Ui.Until(() => Finished(transfer), 60000));
                transfer.Close();
            });

            Assert.Equal(12.5m, Db.Query("SELECT trolley_weight FROM Tbl_Waste_Management_Trolley_Information WHERE pkid = 9001").Rows[0][0]);
            Assert.Equal("0241234567", Db.Query("SELECT phone_number FROM Tbl_Waste_Management_Contractors_Information WHERE pkid = 4").Rows[0][0]);
            int online = Conv.atoi32(Db.QueryOnline($"SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{day}-30A22222-03'").Rows[0][0]);
            Assert.Equal(42.5m, Db.QueryOnline($"SELECT net_weight FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = {online}").Rows[0][0]);
            // The day's receiving order must be online exactly once.
            Assert.Equal(1, Db.QueryOnline($"SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{day}-F1-NHAN'").Rows.Count);
            // After a full run no local order, and none of this order's weighings, may still be
            // marked is_upload = 0.
            Assert.Equal(0, Db.Query("SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE is_upload = 0").Rows.Count);
            Assert.Equal(0, Db.Query($"SELECT pkid FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = {order} AND is_upload = 0").Rows.Count);

            // "Cập nhật dữ liệu" opens the same window; with nothing left to send it uploads nothing.
            int orders = Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders").Rows.Count;
            int weighings = Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Waste_Data").Rows.Count;
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Vũ Văn Em");
                SyncFromMenu(main);
            });
            Assert.Equal(orders, Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders").Rows.Count);
            Assert.Equal(weighings, Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Waste_Data").Rows.Count);
        }

        [Fact]
        public void SyncOnAVietnameseMachineOutlivesItsWindowAndSendsEachOrderOnce()
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            string columns = "weighing_order_name, weighing_type_id, contractor_id, process_date";
            Db.ExecOnline("INSERT INTO Tbl_Waste_Management_Trolley_Information (pkid, trolley_code, trolley_weight, update_at) VALUES (9002, N'TR-9002', 7.5, '2026-01-01 00:00:00')");
            // Online already holds sequences 01 and 02 for the plate, plus a short name, X1.
            foreach (string name in new[] { $"{day}-51C33333-01", $"{day}-51C33333-02", "X1" })
                Db.ExecOnline($"INSERT INTO Tbl_Waste_Management_Weighing_Orders ({columns}) VALUES (N'{name}', 2, 4, '{Db.Today}')");
            int order = Db.Insert("Tbl_Waste_Management_Weighing_Orders", columns, $"N'{day}-51C33333-01', 2, 4, '{Db.Today}'");
            Db.Insert("Tbl_Waste_Management_Weighing_Orders", columns, $"N'B', 2, 4, '{Db.Today}'");
            // This order is already marked as uploaded, so its weighing has no online order to be
            // linked to.
            int sent = Db.Insert("Tbl_Waste_Management_Weighing_Orders", columns + ", is_upload", $"N'{day}-51C44444-01', 2, 4, '{Db.Today}', 1");
            int early = Db.Insert("Tbl_Waste_Management_Waste_Data", "waste_id, weighing_order_id, net_weight, created_at", $"1, {sent}, 3.5, '{Db.Today} 08:00:00'");
            Db.Exec($"INSERT INTO Tbl_Waste_Management_Waste_Data (waste_id, weighing_order_id, net_weight, created_at) VALUES (1, {order}, 7.25, '{Db.Today} 10:00:00')");

            // InCulture sets vi-VN for the UI thread and, through the default thread culture, for
            // worker threads started inside the body.
            Ui.Run(() => Ui.InCulture("vi-VN", () =>
            {
                // The window the start opens is closed during its first pass, which then ends quietly.
                Ui.Reply = DialogResult.Yes;
                FrmMain main = Ui.Login("Trịnh Văn Khoa");
                FrmTransferProcess transfer = Application.OpenForms.OfType<FrmTransferProcess>().Single();
                transfer.Close();
                Assert.True(Ui.Until(() => Finished(transfer), 20000));
                // Once the interrupted worker has ended, the menu run performs the actual
                // transfer.
                SyncFromMenu(main);
            }));

            Assert.Equal(7.5m, Db.Query("SELECT trolley_weight FROM Tbl_Waste_Management_Trolley_Information WHERE pkid = 9002").Rows[0][0]);
            // The newest online order of the plate numbers it; a short name is sent as it is.
            Assert.Equal(new[] { "01", "02", "03" }, Db.QueryOnline($"SELECT weighing_order_name FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name LIKE '{day}-51C33333-%' ORDER BY weighing_order_name").Rows.Cast<DataRow>().Select(r => Conv.atos(r[0]).Substring(18)));
            Assert.Single(Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = 'B'").Rows);
            int online = Conv.atoi32(Db.QueryOnline($"SELECT pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = '{day}-51C33333-03'").Rows[0][0]);
            Assert.Equal(7.25m, Db.QueryOnline($"SELECT net_weight FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = {online}").Rows[0][0]);
            // A weighing of an order sent in an earlier run has no online id to go with: it stays here.
            Assert.Empty(Db.QueryOnline("SELECT pkid FROM Tbl_Waste_Management_Waste_Data WHERE weighing_order_id = 0").Rows);
            // The weighing stays local with is_upload still 0.
            Assert.Equal(0, Conv.atoi32(Db.Query($"SELECT is_upload FROM Tbl_Waste_Management_Waste_Data WHERE pkid = {early}").Rows[0][0]));
        }

        [Fact]
        public void StartIsRefusedOnceTheOfflineTimeHasRunOut()
        {
            IniFile ini = new IniFile(Ui.IniPath);
            string saved = ini.IniReadValue("PARAMETER", "checkTime", "");
            // A checkTime four days in the past, together with an unreachable online database,
            // must make the start refuse to run.
            ini.IniWriteValue("PARAMETER", "checkTime", DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd HH:mm:ss"));
            try
            {
                MainTests.WithDatabaseUnreachable("online", () => Ui.Run(() =>
                {
                    FrmLogin login = new FrmLogin();
                    login.Show();
                    Ui.Get<Control>(login, "teUserFullName").Text = "Đỗ Thị Giang";
                    Ui.Call(login, "btnLogin_Click", login, EventArgs.Empty);
                    // A refused start disposes the login window and opens no main window.
                    Assert.True(Ui.Until(() => login.IsDisposed));
                    Assert.Contains("Đã quá thời gian cho phép sử dụng offline", Ui.Messages);
                    Assert.Empty(Application.OpenForms.OfType<FrmMain>());
                }));
            }
            finally
            {
                // The saved value is restored. If there was none, a fixed past time is written
                // instead of leaving the key empty.
                ini.IniWriteValue("PARAMETER", "checkTime", saved == "" ? "2000-01-01 00:00:00" : saved);
            }
        }
    }
}
