/*
 * Tests the weighing-order dialog as it opens from the main form. Each test runs inside Ui.Run and
 * first seeds the rows its lookups need with Db.Insert. It then drives the dialog's lookups and
 * buttons inside the callback of Ui.Dialog. Afterwards it queries
 * Tbl_Waste_Management_Weighing_Orders to check what the buttons wrote or removed. The helpers are
 * thin wrappers over Ui.Get and Db, so each step reads as one user action.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace DXApplication1.Tests
{
    public class WeighingOrderTests
    {
        /// <summary>
        /// Opens a modal dialog with open() and, once it is shown, runs act on it inside its modal
        /// loop, then closes it; open() returns after the close, as in the program.
        /// </summary>
        static int Vehicle(string plate, int payload)
        {
            // Inserts a vehicle owned by contractor 3, the same contractor the add test picks, and
            // returns the value of Db.Insert. The tests choose that value and compare it with
            // vehicle_id as the row's key.
            return Db.Insert("Tbl_Waste_Management_Vehicles_Information", "vehicle_plate, payload_capacity, contractor_id", $"N'{plate}', {payload}, 3");
        }

        static void Choose(Form form, string lookup, int pkid)
        {
            Ui.Get<SearchLookUpEdit>(form, lookup).EditValue = pkid;
        }

        static void Click(Form form, string button)
        {
            Ui.Get<SimpleButton>(form, button).PerformClick();
        }

        static DataTable Orders(string where)
        {
            // The condition is pasted into the SQL as it stands, so callers pass a whole WHERE
            // clause such as pkid = 5 or 1 = 1.
            return Db.Query("SELECT * FROM Tbl_Waste_Management_Weighing_Orders WHERE " + where);
        }

        [Fact]
        public void AddedDeliveryOrdersAreNumberedAndChosenInMain()
        {
            Ui.Run(() =>
            {
                int vehicle = Vehicle("51A-111", 5000);
                FrmMain main = Ui.Login("Tester");

                Ui.Dialog<FrmWeighingOrder>(() => Ui.Get<SimpleButton>(main, "btnAddWeighingOrder").PerformClick(), form =>
                {
                    Choose(form, "slueWeighingType", 2);
                    Choose(form, "slueFactory", 1);
                    Choose(form, "slueContractor", 3);
                    Choose(form, "slueVehicle", vehicle);
                    Ui.Get<TextEdit>(form, "teShiftName").Text = "Ca 1";
                    Click(form, "btnAdd");
                    // Two presses of Add with the same choices make two orders, and the names
                    // checked below show the sequence suffix rising from 01 to 02.
                    Click(form, "btnAdd");
                });

                string day = DateTime.Now.ToString("yyyyMMdd");
                // The name joins the date as yyyyMMdd, the plate without its dash and a two-digit
                // sequence: plate 51A-111 gives yyyyMMdd-51A111-01.
                DataTable first = Orders($"weighing_order_name = '{day}-51A111-01'");
                Assert.Single(first.Rows);
                Assert.Single(Orders($"weighing_order_name = '{day}-51A111-02'").Rows);
                DataRow order = first.Rows[0];
                // Each id column goes through Conv.atoi32 and is compared in the order of the
                // choices above, with is_upload expected to start at 0.
                Assert.Equal(new[] { 2, 1, 3, vehicle, 0 }, new[] { "weighing_type_id", "factory_id", "contractor_id", "vehicle_id", "is_upload" }.Select(c => Conv.atoi32(order[c])));
                Assert.Equal("Ca 1", order["shift_name"]);
                // Only the date part is compared, so the time stored in process_date does not
                // matter.
                Assert.Equal(DateTime.Today, Conv.atodt(order["process_date"]).Date);

                // The dialog's close reloaded FrmMain's lookup, where choosing the order shows it.
                SearchLookUpEdit lookup = Ui.Get<SearchLookUpEdit>(main, "slueWeighingOrder");
                lookup.EditValue = Conv.atoi32(order["pkid"]);
                Assert.Equal($"{day}-51A111-01", lookup.Text);
                Assert.Equal("THĂNG LONG", Ui.Get<TextEdit>(main, "teContractor").Text);
                Assert.Equal("51A-111", Ui.Get<TextEdit>(main, "teVehiclePlate").Text);
                // Ui.Get reads the form's private _payloadCapacity field, which after choosing the
                // order holds the vehicle's payload of 5000.
                Assert.Equal(5000m, Ui.Get<decimal>(main, "_payloadCapacity"));
            });
        }

        [Fact]
        public void EditedOrderIsRenamedAndDeletedOrderIsGone()
        {
            Ui.Run(() =>
            {
                int vehicleA = Vehicle("30B-222", 3000);
                int vehicleB = Vehicle("30B-333", 4000);
                string day = DateTime.Now.ToString("yyyyMMdd");
                // The order is written straight to the table with vehicle A, so its name carries
                // plate 30B222 for the edit to change.
                int pkid = Db.Insert("Tbl_Waste_Management_Weighing_Orders", "weighing_order_name, factory_id, contractor_id, vehicle_id, weighing_type_id, process_date",
                    $"'{day}-30B222-01', 1, 2, {vehicleA}, 2, '{Db.Today}'");
                FrmMain main = Ui.Login("Tester");

                Ui.Dialog<FrmWeighingOrder>(() => Ui.Get<BarItem>(main, "bsiWeighingOrderDefine").PerformClick(), form =>
                {
                    Choose(form, "slueWeighingOrder", pkid);
                    Assert.Equal(vehicleA, Conv.atoi32(Ui.Get<SearchLookUpEdit>(form, "slueVehicle").EditValue));
                    Choose(form, "slueVehicle", vehicleB);
                    Click(form, "btnEdit");

                    DataTable edited = Orders($"pkid = {pkid}");
                    // Switching the vehicle to 30B-333 renames the order to yyyyMMdd-30B333-01
                    // while its pkid stays the same.
                    Assert.Equal($"{day}-30B333-01", edited.Rows[0]["weighing_order_name"]);
                    Assert.Equal(vehicleB, Conv.atoi32(edited.Rows[0]["vehicle_id"]));

                    // The reply is set before the click, so the confirmation that the delete shows
                    // is answered Yes.
                    Ui.Reply = DialogResult.Yes;
                    Click(form, "btnDelete");
                });

                Assert.Empty(Orders($"pkid = {pkid}").Rows);
            });
        }

        [Fact]
        public void DeliveryWithoutVehicleIsRefused()
        {
            Ui.Run(() =>
            {
                FrmMain main = Ui.Login("Tester");
                // 1 = 1 matches every row, so this is the table's row count before the attempt.
                int before = Orders("1 = 1").Rows.Count;
                Ui.Messages.Clear();

                Ui.Dialog<FrmWeighingOrder>(() => Ui.Get<SimpleButton>(main, "btnAddWeighingOrder").PerformClick(), form =>
                {
                    Choose(form, "slueWeighingType", 2);
                    Choose(form, "slueFactory", 1);
                    Choose(form, "slueContractor", 3);
                    Click(form, "btnAdd");
                });

                Assert.Equal(new[] { "Chưa chọn xe tải" }, Ui.Messages);
                // The refused add shows exactly one message and leaves the row count unchanged.
                Assert.Equal(before, Orders("1 = 1").Rows.Count);
            });
        }
    }
}
