/*
 * Part of the main weighing form: a start-up check of offline mode against settings in an INI
 * file, menu handlers that open report, sync and data-entry dialogs, and the logic that resets and
 * refills the waste-code scan input. CheckOffline reads its limits from the PARAMETER section and
 * writes a first-check time back there. SetDataDefault returns every weighing field, flag and
 * segment to its starting state and reloads the grid. The scan boxes are cleared on focus and by a
 * timer unless they are read-only, which lets a held code survive until it is submitted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DefaultNS.Common;

namespace DXApplication1
{
    public partial class FrmMain : XtraForm
    {
         /// <summary>
         /// Returns true only when the allowed offline period has run out and the form has been
         /// closed; every other path returns false. An offlineTime of zero or less means online
         /// mode and skips all checks. When the setting is missing, the default of 3 days applies.
         /// </summary>
         private bool CheckOffline(IniFile ini)
        {
            int intOfflineTime = Conv.atoi32(ini.IniReadValue("PARAMETER", "offlineTime", "3"));

            if(intOfflineTime >0)
            {
                bsiMode.Caption = "OFFLINE";
                // If the online server is reachable, the user can choose to transfer data instead
                // of working offline. The transfer form opens non-modally and the method returns
                // false at once, without checking the offline period.
                if (DXApplication1.Common.msSQL.TestConnectionOnline())
                {
                    DialogResult result = XtraMessageBox.Show("Phát hiện đã kết nối tới máy chủ online, xác nhận cập nhật và gửi dữ liệu", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        var frmTransfer = new FrmTransferProcess();
                        frmTransfer.Show();
                        return false;
                    }
                }
                DateTime checkTime = Conv.atodt(ini.IniReadValue("PARAMETER", "checkTime", new DateTime(2000, 1, 1, 0, 0, 0).ToString("yyyy-MM-dd HH:mm:ss")));
                // Year 2000 is the sentinel from the default value above and means no check time
                // has been recorded yet.
                if (checkTime.Year == 2000)
                {
                    //ghi lại lần đầu tiên check
                    checkTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    // The stored time is today's midnight, so hours already spent today count
                    // toward the limit.
                    ini.IniWriteValue("PARAMETER", "checkTime", checkTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                TimeSpan ts = DateTime.Now - checkTime;
                // Example: with a limit of 3 and a check time at midnight, 3 days 6 hours later
                // TotalDays is 3.25, so the form closes. At exactly 3.0 days the strict comparison
                // still allows use.
                if(ts.TotalDays > intOfflineTime)
                {
                    XtraMessageBox.Show("Đã quá thời gian cho phép sử dụng offline", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return true;
                }
            }
            else
            {
                bsiMode.Caption = "ONLINE";
            }
            return false;
        }

         private void bsiReportShiftAndDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ShowDialog blocks the main form until the report window closes; the other menu
            // handlers open their windows the same way.
            var frmReportShiftAndDay = new FrmShow();
            frmReportShiftAndDay.ShowDialog();
        }

        private void bsiSearchByFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmSearchByFilter = new FrmReportByFilter();
            frmSearchByFilter.ShowDialog();
        }

         private void bsiReportCompare_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmReportCompare();
            frm.ShowDialog();
        }

        private void bsiInputWeight_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmInputWeightData();
            frm.ShowDialog();
        }

        private void timerClearInput_Tick(object sender, EventArgs e)
        {
            // Only the focused box is cleared, and the waste code wins if both tests could match.
            // Read-only boxes are skipped so a code placed by btnHoldScan_Click is kept.
            if (teWasteCode.ContainsFocus && !teWasteCode.ReadOnly)
            {
                teWasteCode.Text = "";
            }
            else if (teTrolleyCode.ContainsFocus && !teTrolleyCode.ReadOnly)
            {
                teTrolleyCode.Text = "";
            }
        }

        private void teWasteCode_Enter(object sender, EventArgs e)
        {
            // The sender is cast rather than naming teWasteCode, so the same handler can serve any
            // TextEdit it is attached to.
            TextEdit textEdit = (TextEdit)sender;
            if (!textEdit.ReadOnly)
            {
                textEdit.Text = "";
            }
            // btnStart still being enabled is taken to mean weighing has not been started, so the
            // user is warned to start it before scanning.
            if (btnStart.Enabled)
            {
                XtraMessageBox.Show("Bạn chưa bắt đầu, hãy bắt đầu cân để scan ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region event method control

        /// <summary>
        /// Clears all inputs, disables the weight and count fields, and resets the trolley,
        /// calculation and external-name state, leaving only the waste-code box ready for a new
        /// scan. It ends by resetting the segment display to 0 and reloading the grid.
        /// </summary>
        private void SetDataDefault()
        {
            teWasteCode.Enabled = true;
            teWasteCode.Text = "";
            btnCaculator.Enabled = false;

            btnSubmit.Enabled = false;
            teGrossWeight.Enabled = false;
            teNetWeight.Enabled = false;
            teTareWeight.Enabled = false;
            teWasteCategoryName.Text = "";
            teTrolleyCode.Text = "";

            teWasteCategoryName.Text = "";
            teDepartmentName.Text = "";
            teGrossWeight.Text = "";
            teTareWeight.Text = "";
            teNetWeight.Text = "";
            teWasteName.Text = "";
            teWeightPack1.Text = "";
            teWeightTrolley.Text = "";
            // The trolley box is made writable again but stays disabled until a later step enables
            // it.
            teTrolleyCode.ReadOnly = false;
            teTrolleyCode.Enabled = false;

            teNumberOfPallets.Text = "";
            teNumberOfBars.Text = "";
            teWeightPerItem.Text = "";
            teNumberOfPallets.Enabled = false;
            teWeightPerItem.Enabled = false;
            teNumberOfBars.Enabled = false;

            teWeighingMethod.Text = "";
            teWeighingTypeByWaste.Text = "";

            lbWeightPack1.Text = "KL bao bì";
            teWeightPack1.Enabled = false;
            teWeightPack2.Enabled = false;
            teWeightPack2.Text = "";
            teWeightTrolley.Enabled = false;
            _isInputTrolley = false;

            teWasteCode.ReadOnly = false;
            btnClearScan.Enabled = false;
            tsWeightTypeSelect.IsOn = false;

            btnSubmit.Text = "Chốt số liệu";
            _pkidTrolley = 0;

            _isCaculator = false;

            teWasteCode.Focus();

            pnNumberOfBars.BackColor = Color.FromArgb(235, 236, 239);
            pnNumberOfPallets.BackColor = Color.FromArgb(235, 236, 239);
            lbWeighingType.BackColor = Color.FromArgb(235, 236, 239);
            _wasteNameExternal = "";
            _hazardousWasteCode = "";
            SetUseSegment(0);
            LoadDataGridView();
        }


        private void btnHoldScan_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no stored code to reuse.
            if (!string.IsNullOrEmpty(_codeToReuse))
            {
                teWasteCode.Text = _codeToReuse;
                // Read-only stops the Enter handler and the clear timer from wiping the reused
                // code.
                teWasteCode.ReadOnly = true;
                teWasteCode.Focus();
                // SendKeys targets the focused control, so the Focus call must come first; the
                // simulated Enter lets the box's own key handling process the code as if it had
                // been scanned.
                SendKeys.Send("{ENTER}");
            }
        }

        private void btnClearScan_Click(object sender, EventArgs e)
        {
            SetDataDefault();
        }

        private void teNumberOfPallets_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and the decimal point; every
            // other character is swallowed.
            if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }


        #endregion

        private void gaugeControl1_Click(object sender, EventArgs e)
        {

        }

        private void panel32_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bsiExcelDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmReportDashboard = new FrmReportDashboard();
            frmReportDashboard.ShowDialog();
        }

        private void barStaticItem7_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the same transfer form that CheckOffline can offer, but modally here.
        /// </summary>
        private void bsiSyncData_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmTransferProcess();
            frm.ShowDialog();
        }

        private void bsiDocumentary_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmDocumenty();
            frm.ShowDialog();
        }

        private void bsiWeighingOrderDefine_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the add-weighing-order button's handler directly, with no sender or event data.
            btnAddWeighingOrder_Click(null, null);
        }
    }
}
