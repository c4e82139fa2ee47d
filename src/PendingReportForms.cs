// TEMPORARY (lead): empty placeholders so the build runs while the report forms are being written.
// Whoever writes one of these forms for real deletes its line here (and this file when empty).
namespace DXApplication1
{
    public class FrmShow : DevExpress.XtraEditors.XtraForm { }
    public class FrmReportByFilter : DevExpress.XtraEditors.XtraForm { }
    public class FrmReportCompare : DevExpress.XtraEditors.XtraForm { }
    public class FrmInputWeightData : DevExpress.XtraEditors.XtraForm { }
    public class FrmReportDashboard : DevExpress.XtraEditors.XtraForm { }
}
