using DevExpress.XtraEditors;
using DXApplication1.Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace DXApplication1
{
    /// <summary>
    /// Declares weighing orders: lists them all and adds, edits and deletes one. A delivery order
    /// is named yyyyMMdd-plate-NN, a receiving order yyyyMMdd-F(factory id)-NHAN, the forms that
    /// FrmMain, FrmDocumenty and FrmTransferProcess read back from the name.
    /// </summary>
    public partial class FrmWeighingOrder : XtraForm
    {
        /// <summary>Every order, newest first, as sp_GetWeighingOrderDataSelect returns them.</summary>
        DataTable _tableOrder = new DataTable();

        public FrmWeighingOrder()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Khai báo bản ghi dữ liệu cân";
        }

        private void FrmWeighingOrder_Shown(object sender, EventArgs e)
        {
            LoadDataDefault();
        }

        /// <summary>
        /// Fills the list and the lookups. The order lookup gets its own copy of the orders, so
        /// its blank "no order" row stays out of the list.
        /// </summary>
        private void LoadDataDefault()
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetWeighingOrderDataSelect");

            if (dataSet.Tables.Count < 5)
            {
                XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _tableOrder = dataSet.Tables[0];
            gcMain.DataSource = _tableOrder;
            gridViewMain.PopulateColumns();
            foreach (string column in new[] { "pkid", "weighing_type_id", "factory_id", "contractor_id", "vehicle_id" })
            {
                gridViewMain.Columns[column].Visible = false;
            }
            gridViewMain.Columns["weighing_order_name"].Caption = "TÊN BẢN GHI";
            gridViewMain.Columns["weighing_order_name"].Width = 200;
            gridViewMain.Columns["weighing_type_name"].Caption = "LOẠI CÂN";
            gridViewMain.Columns["factory_name"].Caption = "NHÀ MÁY";
            gridViewMain.Columns["contractor_name"].Caption = "NHÀ THẦU";
            gridViewMain.Columns["vehicle_plate"].Caption = "BIỂN SỐ XE";
            gridViewMain.Columns["payload_capacity"].Caption = "TRỌNG TẢI (KG)";
            gridViewMain.Columns["process_date"].Caption = "NGÀY XỬ LÝ";
            gridViewMain.Columns["process_date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewMain.Columns["process_date"].DisplayFormat.FormatString = "dd/MM/yyyy";
            gridViewMain.Columns["shift_name"].Caption = "CA";

            BindLookUp(slueWeighingOrder, _tableOrder.Copy(), "weighing_order_name", "TÊN BẢN GHI");
            BindLookUp(slueWeighingType, dataSet.Tables[1], "weighing_type_name", "LOẠI CÂN");
            BindLookUp(slueFactory, dataSet.Tables[2], "factory_name", "NHÀ MÁY");
            BindLookUp(slueContractor, dataSet.Tables[3], "contractor_name", "NHÀ THẦU");
            BindLookUp(slueVehicle, dataSet.Tables[4], "vehicle_plate", "BIỂN SỐ XE");
            slueWeighingOrder.EditValue = null;
        }

        /// <summary>
        /// Binds a lookup by pkid, with a blank pkid 0 row first so a choice can be cleared.
        /// </summary>
        private void BindLookUp(SearchLookUpEdit edit, DataTable table, string displayMember, string caption)
        {
            DataRow emptyRow = table.NewRow();
            emptyRow["pkid"] = 0;
            table.Rows.InsertAt(emptyRow, 0);

            edit.Properties.DataSource = table;
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.ValueMember = "pkid";

            var view = edit.Properties.View;
            view.BeginUpdate();
            view.Columns.Clear();
            view.Columns.AddVisible(displayMember, caption).Width = 200;
            view.EndUpdate();
        }

        /// <summary>The chosen row of a lookup, or null for none or the blank row.</summary>
        private DataRow LookUpRow(SearchLookUpEdit edit)
        {
            DataTable table = edit.Properties.DataSource as DataTable;
            if (table == null || Conv.atoi32(edit.EditValue) <= 0) return null;
            foreach (DataRow row in table.Rows)
            {
                if (Conv.atoi32(row["pkid"]) == Conv.atoi32(edit.EditValue)) return row;
            }
            return null;
        }

        private void slueWeighingOrder_EditValueChanged(object sender, EventArgs e)
        {
            DataRow order = LookUpRow(slueWeighingOrder);
            if (order == null) return;

            slueWeighingType.EditValue = Conv.atoi32(order["weighing_type_id"]);
            slueFactory.EditValue = Conv.atoi32(order["factory_id"]);
            slueContractor.EditValue = Conv.atoi32(order["contractor_id"]);
            slueVehicle.EditValue = Conv.atoi32(order["vehicle_id"]);
            dtpProcessDate.Value = Conv.atodt(order["process_date"]);
            teShiftName.Text = Conv.atos(order["shift_name"]);
        }

        private void slueVehicle_EditValueChanged(object sender, EventArgs e)
        {
            DataRow vehicle = LookUpRow(slueVehicle);
            tePayloadCapacity.Text = vehicle == null ? "" : Conv.atodec(vehicle["payload_capacity"]).ToString("0.0");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SaveWeighingOrder(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow order = LookUpRow(slueWeighingOrder);
            if (order == null)
            {
                XtraMessageBox.Show("Bản ghi chưa được chọn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SaveWeighingOrder(Conv.atoi32(order["pkid"]));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow order = LookUpRow(slueWeighingOrder);
            if (order == null)
            {
                XtraMessageBox.Show("Bản ghi chưa được chọn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = XtraMessageBox.Show($"Bạn có chắc chắn muốn xóa bản ghi {Conv.atos(order["weighing_order_name"])}", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;

            if (msSQL.ExecuteDataSetSP("sp_DeleteWeighingOrder", "pkid", Conv.atoi32(order["pkid"])).Tables.Count == 0)
            {
                XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadDataDefault();
        }

        /// <summary>
        /// Adds the order in the inputs (pkid 0) or saves them over order pkid. A receiving order
        /// (type INPUT, as FrmMain reads it) has no contractor or vehicle; a delivery needs both.
        /// </summary>
        private void SaveWeighingOrder(int pkid)
        {
            DataRow weighingType = LookUpRow(slueWeighingType);
            DataRow vehicle = LookUpRow(slueVehicle);
            bool isReceiving = weighingType != null && Conv.atos(weighingType["weighing_type_name"]).ToUpper() == "INPUT";

            string missing = weighingType == null ? "loại cân"
                : LookUpRow(slueFactory) == null ? "nhà máy"
                : !isReceiving && LookUpRow(slueContractor) == null ? "nhà thầu"
                : !isReceiving && vehicle == null ? "xe tải" : "";
            if (missing != "")
            {
                XtraMessageBox.Show($"Chưa chọn {missing}", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string name = OrderName(pkid, isReceiving, Conv.atoi32(slueFactory.EditValue), isReceiving ? "" : Conv.atos(vehicle["vehicle_plate"]));
            if (name == "")
            {
                XtraMessageBox.Show("Bản ghi nhận của nhà máy trong ngày này đã tồn tại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The pkid pair is skipped (empty name) for an insert, whose procedure has no @pkid.
            DataSet dataSet = msSQL.ExecuteDataSetSP(pkid == 0 ? "sp_InsertWeighingOrder" : "sp_UpdateWeighingOrder",
                                                     pkid == 0 ? "" : "pkid", pkid,
                                                     "weighingOrderName", name,
                                                     "weighingTypeId", Conv.atoi32(slueWeighingType.EditValue),
                                                     "factoryId", Conv.atoi32(slueFactory.EditValue),
                                                     "contractorId", isReceiving ? 0 : Conv.atoi32(slueContractor.EditValue),
                                                     "vehicleId", isReceiving ? 0 : Conv.atoi32(slueVehicle.EditValue),
                                                     "processDate", dtpProcessDate.Value.ToString("yyyy-MM-dd"),
                                                     "shiftName", teShiftName.Text.Trim());
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LoadDataDefault();
            slueWeighingOrder.EditValue = Conv.atoi32(dataSet.Tables[0].Rows[0]["pkid"]);
        }

        /// <summary>
        /// The name for the inputs' day. An order keeps its name while its day and plate (or
        /// factory) stay. A new delivery name takes the number after the highest that plate has
        /// that day (01 first); dashes leave the plate, as FrmDocumenty reads it between the last
        /// two. A receiving order is one per factory and day: "" when another has the name.
        /// </summary>
        private string OrderName(int pkid, bool isReceiving, int factoryId, string plate)
        {
            string day = dtpProcessDate.Value.ToString("yyyyMMdd");
            string prefix = isReceiving ? day + "-F" + factoryId + "-NHAN" : day + "-" + plate.Replace("-", "") + "-";
            int number = 0;

            foreach (DataRow row in _tableOrder.Rows)
            {
                string name = Conv.atos(row["weighing_order_name"]);
                if (!name.StartsWith(prefix)) continue;
                if (Conv.atoi32(row["pkid"]) == pkid) return name;
                if (isReceiving) return "";
                number = Math.Max(number, Conv.atoi32(name.Substring(prefix.Length)));
            }
            return isReceiving ? prefix : prefix + (number + 1).ToString("00");
        }
    }
}
