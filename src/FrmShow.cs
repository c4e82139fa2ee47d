/*
 * Fills the order picker once the window is shown, then reloads the grid each time the picked
 * order changes. The picker's value is the order's pkid. The change handler converts it with
 * Conv.atoi32 and passes it as weighingOrderId. From that one returned table it numbers the rows
 * and sums net weight into the read-only total box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using System;
using System.Data;

namespace DXApplication1
{
    /// <summary>
    /// "Tìm kiếm theo lệnh nhập, xuất kho": choose any weighing order (newest first) to see its
    /// weighings, as FrmMain lists them, and their total net weight.
    /// </summary>
    public partial class FrmShow : XtraForm
    {
        public FrmShow()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Tìm kiếm theo lệnh nhập, xuất kho";

            // Columns bind by field name to the result of sp_GetDataWaste. index_increment is
            // overwritten by the change handler with a 1-based row number.
            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("index_increment", "STT").MaxWidth = 60;
            view.Columns.AddVisible("waste_qr_code", "MÃ QR");
            view.Columns.AddVisible("waste_name_internal", "TÊN PHẾ THẢI").Width = 200;
            view.Columns.AddVisible("department_factory_name", "PHÒNG BAN");
            view.Columns.AddVisible("contractor_name", "NHÀ THẦU");
            view.Columns.AddVisible("weighing_method_name", "KIỂU CÂN");
            view.Columns.AddVisible("gross_weight", "KL TỔNG(KG)");
            view.Columns.AddVisible("tare_weight", "KL BAO BÌ(KG)");
            view.Columns.AddVisible("net_weight", "KL PHẾ THẢI(KG)");
            view.Columns.AddVisible("created_at", "THỜI GIAN CÂN").Width = 150;
        }

        /// <summary>
        /// The first result set of sp_GetWeighingOrderDataSelect (FrmWeighingOrder's) is every
        /// order, newest first.
        /// </summary>
        private void FrmShow_Shown(object sender, EventArgs e)
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetWeighingOrderDataSelect");

            // With no result set the picker stays unbound, so no order can be chosen and the grid
            // stays empty.
            if (dataSet.Tables.Count > 0)
            {
                slueWeighingOrder.Properties.DataSource = dataSet.Tables[0];
                slueWeighingOrder.Properties.DisplayMember = "weighing_order_name";
                slueWeighingOrder.Properties.ValueMember = "pkid";

                GridView view = slueWeighingOrder.Properties.View;
                view.BeginUpdate();
                // Clearing first keeps only these three of the order table's fields in the popup.
                view.Columns.Clear();
                view.Columns.AddVisible("weighing_order_name", "TÊN BẢN GHI").Width = 200;
                view.Columns.AddVisible("weighing_type_name", "LOẠI CÂN");
                view.Columns.AddVisible("process_date", "NGÀY XỬ LÝ");
                view.EndUpdate();
            }
        }

        private void slueWeighingOrder_EditValueChanged(object sender, EventArgs e)
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetDataWaste", "weighingOrderId", Conv.atoi32(slueWeighingOrder.EditValue));

            DataTable table = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            decimal weightTotal = 0;

            // The table != null test leaves the total at 0 when no result set comes back. For
            // example, rows of 12.5 and 7.3 kg are numbered 1 and 2 and total 19.8.
            for (int i = 0; table != null && i < table.Rows.Count; i++)
            {
                table.Rows[i]["index_increment"] = i + 1;
                weightTotal += Conv.atodec(table.Rows[i]["net_weight"]);
            }

            gcMain.DataSource = table;
            // The total is shown with one decimal place, so an empty order shows "0.0".
            teWeightTotal.Text = weightTotal.ToString("0.0");
        }
    }
}
