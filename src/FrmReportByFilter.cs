using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using System;
using System.Data;

namespace DXApplication1
{
    /// <summary>
    /// "Tổng hợp dữ liệu phế thải": per waste code, the number of weighings and their total net
    /// weight between two days, receipts (NHAN) and deliveries (GIAO) on separate rows.
    /// </summary>
    public partial class FrmReportByFilter : XtraForm
    {
        private readonly string _procedure;

        public FrmReportByFilter() : this("Tổng hợp dữ liệu phế thải", "sp_GetReportByFilter")
        {
            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("weighing_type_name", "LOẠI CÂN").MaxWidth = 100;
            view.Columns.AddVisible("waste_code", "MÃ PHẾ THẢI");
            view.Columns.AddVisible("waste_name_internal", "TÊN PHẾ THẢI").Width = 250;
            view.Columns.AddVisible("number_of_weighings", "SỐ LẦN CÂN");
            view.Columns.AddVisible("net_weight", "KL PHẾ THẢI(KG)");
        }

        /// <summary>A window of this layout under its own title, showing its stored procedure's
        /// result for the two days chosen (FrmReportCompare is one).</summary>
        protected FrmReportByFilter(string title, string procedure)
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - " + title;
            _procedure = procedure;
        }

        private void FrmReportByFilter_Shown(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void LoadDataGridView()
        {
            DataSet dataSet = msSQL.ExecuteDataSetSP(_procedure,
                "dateFrom", dtpFrom.Value.ToString("yyyy-MM-dd"),
                "dateTo", dtpTo.Value.ToString("yyyy-MM-dd"));

            gcMain.DataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }
    }
}
