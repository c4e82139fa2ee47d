using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using System;
using System.Data;

namespace DXApplication1
{
    /// <summary>
    /// "Dữ liệu cân bằng kho": per waste code, the net weight received (INPUT) against the net
    /// weight delivered (OUTPUT) between two days, and the balance, received minus delivered.
    /// </summary>
    public partial class FrmReportCompare : XtraForm
    {
        public FrmReportCompare()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Dữ liệu cân bằng kho";

            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("waste_code", "MÃ PHẾ THẢI");
            view.Columns.AddVisible("waste_name_internal", "TÊN PHẾ THẢI").Width = 250;
            view.Columns.AddVisible("input_weight", "KL NHẬN(KG)");
            view.Columns.AddVisible("output_weight", "KL GIAO(KG)");
            view.Columns.AddVisible("balance_weight", "KL TỒN(KG)");
        }

        private void FrmReportCompare_Shown(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void LoadDataGridView()
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetReportCompare",
                "dateFrom", dtpFrom.Value.ToString("yyyy-MM-dd"),
                "dateTo", dtpTo.Value.ToString("yyyy-MM-dd"));

            gcMain.DataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }
    }
}
