using DefaultNS.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApplication1.Common;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DXApplication1
{
    /// <summary>
    /// "Dữ liệu phế thải cân từ trạm cân": the weighings of the method CÂN TỪ TRẠM CÂN, which
    /// FrmMain saves with zero weights. The weighbridge's gross and tare are entered for the
    /// chosen row and saved with their net; the day's compound total is changed by the same net.
    /// </summary>
    public partial class FrmInputWeightData : XtraForm
    {
        public FrmInputWeightData()
        {
            InitializeComponent();
            this.Text = Global.NameSoftware + " - Dữ liệu phế thải cân từ trạm cân";

            GridView view = gcMain.MainView as GridView;
            view.Columns.AddVisible("created_at", "THỜI GIAN CÂN").Width = 150;
            view.Columns.AddVisible("weighing_order_name", "TÊN BẢN GHI").Width = 150;
            view.Columns.AddVisible("waste_qr_code", "MÃ QR");
            view.Columns.AddVisible("waste_name_internal", "TÊN PHẾ THẢI").Width = 200;
            view.Columns.AddVisible("contractor_name", "NHÀ THẦU");
            view.Columns.AddVisible("gross_weight", "KL TỔNG(KG)");
            view.Columns.AddVisible("tare_weight", "KL BÌ(KG)");
            view.Columns.AddVisible("net_weight", "KL PHẾ THẢI(KG)");
        }

        private void FrmInputWeightData_Shown(object sender, EventArgs e)
        {
            LoadDataGridView();
        }

        private void LoadDataGridView()
        {
            // 6 is the weighing method CÂN TỪ TRẠM CÂN, as FrmMain compares it.
            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_GetWeighbridgeData", "weighingMethodId", 6);

            gcMain.DataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }

        /// <summary>
        /// Saving a row again replaces its weights, and the day's total changes by the difference.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = (gcMain.MainView as GridView).GetFocusedDataRow();

            if (row == null)
            {
                XtraMessageBox.Show("Hãy chọn dòng dữ liệu cân", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            decimal grossWeight = Conv.atodec(teGrossWeight.Text);
            decimal tareWeight = Conv.atodec(teTareWeight.Text);

            if (grossWeight - tareWeight <= 0)
            {
                XtraMessageBox.Show("Số liệu cân không thể nhỏ hơn hoặc bằng 0, hãy kiểm tra lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = XtraMessageBox.Show("Bạn có chắc chắn muốn lưu kết quả cân này", "Thông báo",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Cancel) return;

            // The running mode as FrmMain.CheckOffline decides it: an offlineTime above 0 is OFFLINE.
            IniFile ini = new IniFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AppConfig.ini");
            int isOffline = Conv.atoi32(ini.IniReadValue("PARAMETER", "offlineTime", "3")) > 0 ? 1 : 0;

            DataSet dataSet = msSQL.ExecuteDataSetSP("sp_SaveWeighbridgeData",
                "wasteDataId", Conv.atoi32(row["pkid"]),
                "grossWeight", grossWeight,
                "tareWeight", tareWeight,
                "isOffline", isOffline);

            if (dataSet.Tables.Count == 0)
            {
                XtraMessageBox.Show("Lỗi lưu cơ sở dữ liệu, hãy kiểm tra đường truyền", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            teGrossWeight.Text = "";
            teTareWeight.Text = "";
            LoadDataGridView();
        }
    }
}
