using DevExpress.XtraGrid.Views.Grid;

namespace DXApplication1
{
    /// <summary>
    /// "Dữ liệu cân bằng kho": per waste code, the net weight received (INPUT) against the net
    /// weight delivered (OUTPUT) between two days, and the balance, received minus delivered.
    /// </summary>
    public class FrmReportCompare : FrmReportByFilter
    {
        public FrmReportCompare() : base("Dữ liệu cân bằng kho", "sp_GetReportCompare")
        {
            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("waste_code", "MÃ PHẾ THẢI");
            view.Columns.AddVisible("waste_name_internal", "TÊN PHẾ THẢI").Width = 250;
            view.Columns.AddVisible("input_weight", "KL NHẬN(KG)");
            view.Columns.AddVisible("output_weight", "KL GIAO(KG)");
            view.Columns.AddVisible("balance_weight", "KL TỒN(KG)");
        }
    }
}
