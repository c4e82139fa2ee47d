/*
 * Shows one day's dashboard totals in a grid and writes that day into the dashboard workbook on
 * request. The grid loads from sp_GetDataDashboardByDay when the form is first shown and reloads
 * whenever the date changes. Export passes the chosen date to FrmMain.SaveDataDashboard.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace DXApplication1
{
    /// <summary>
    /// "Xuất tệp excel dashboard": shows a day's totals per dashboard column and treatment and
    /// writes them into that year's dashboard workbook with FrmMain.SaveDataDashboard.
    /// </summary>
    public partial class FrmReportDashboard : XtraForm
    {
        public FrmReportDashboard()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Xuất tệp excel dashboard";

            // The field names of these columns must match the columns that the procedure returns.
            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("dashboard_column_name", "LOẠI PHẾ THẢI").Width = 250;
            view.Columns.AddVisible("treatment_name", "CÁCH XỬ LÝ");
            view.Columns.AddVisible("net_weight", "KL PHẾ THẢI(KG)");
        }

        private void FrmReportDashboard_Shown(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void LoadDataGridView()
        {
            // The date goes as yyyy-MM-dd text, so the time part of the picker is dropped.
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetDataDashboardByDay", "dateSelect", dtpDate.Value.ToString("yyyy-MM-dd"));

            // A result with no tables clears the grid instead of throwing.
            gcMain.DataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }

        /// <summary>SaveDataDashboard shows its own message when it fails.</summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (FrmMain.SaveDataDashboard(dtpDate.Value.Date))
            {
                XtraMessageBox.Show("Xuất tệp excel dashboard thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
