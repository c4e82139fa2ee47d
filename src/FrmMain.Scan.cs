/*
 * Drives the weighing screen of FrmMain, from a scanned waste code to the figures ready for
 * saving. Pressing Enter in the waste-code box runs a stored procedure, fills the form from the
 * first row it returns, and looks in _tableWeighingOrder for a weighing order that fits. The
 * weighing method text then decides which inputs are enabled and whether the LED display is marked
 * as in use. CaculatorWeightData reads the same method text, the tsWeightTypeSelect toggle and the
 * LED value to fill gross, tare and net weight. btnStop_Click puts all of this back to its idle
 * state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DXApplication1.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using System.IO.Ports;
using System.Data.SqlClient;

namespace DXApplication1
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        #region Functions

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Resets the form to its idle state. This undoes every field, flag and colour that a
            // successful scan in teWasteCode_KeyPress set, so the next code can be scanned.
            _codeToReuse = "";
            teContractor.Text = "";
            teVehiclePlate.Text = "";
            btnAddWeighingOrder.Enabled = true;
            bsiWeighingOrderDefine.Enabled = true;
            tableLayoutPanel7.BackColor = System.Drawing.Color.Lime;
            // Zero marks that no weighing order is selected.
            _weighingOrderPkidSelected = 0;
            slueWeighingOrder.Properties.ReadOnly = false;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            teWeighingType.Text = "";
            teFactory.Text = "";
            teDayProcess.Text = "";
            slueWeighingOrder.EditValue = null;
            teWasteCode.ReadOnly = true;
            teWasteCode.Enabled = false;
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
            tsWeightTypeSelect.IsOn = false;
            // Puts back the normal caption in case a packaging scan had switched the button to its
            // pack-weight step. btnSubmit_Click chooses its action from this exact text.
            btnSubmit.Text = "Chốt số liệu";
            _pkidTrolley = 0;
            _isCaculator = false;
            btnClearScan.Enabled = false;
            teWasteCode.Focus();
            pnNumberOfBars.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            pnNumberOfPallets.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            lbWeighingType.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            _wasteNameExternal = "";
            _hazardousWasteCode = "";
            // With no argument the LED display returns to its "SỬ DỤNG CÂN" look.
            SetUseSegment();
        }

        private void btnCaculator_Click(object sender, EventArgs e)
        {
            
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (btnSubmit.Text == "Chốt số liệu")
            {
                SaveData();
            }
            else if (btnSubmit.Text == "Chốt KL bao bì")
            {
                // Leaving the pack-weight step here means the next calculation for packaging uses
                // the newly captured pack weight as tare.
                btnSubmit.Text = "Chốt số liệu";
            }
        }

        private void DrawProcessBar()
        {
            
        }

        private void bsiUserFullName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the user-name item logs out.
            Logout();
        }

        private void teWasteCode_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        #endregion
        /// <summary>
        /// Switches the LED display between two looks. Type 0 (the default) gives a dark brush and
        /// "SỬ DỤNG CÂN". Any other value gives an amber brush and "KHÔNG SỬ DỤNG CÂN". Each
        /// weighing-method branch of the scan handler calls this.
        /// </summary>
        void SetUseSegment(int type = 0)
        {
            if (type == 0)
            {
                this.dgLedSegment.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color: #343A49");
                lbIsUseSegment.Text = "SỬ DỤNG CÂN";
            }                
            else
            {
                this.dgLedSegment.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color: #E99C26");
                lbIsUseSegment.Text = "KHÔNG SỬ DỤNG CÂN";
            }                
        }
        private void teWasteCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so only Enter starts a lookup and other keys go into the box
            // as usual.
            if (e.KeyChar == (char)13)
            {
                if (teWasteCode.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa nhập mã rác thải", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    // The connection is checked first so a database outage shows its own message
                    // rather than failing inside the query.
                    if (!msSQL.TestConnection())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    // Only the first parameter pair carries a value, the waste code. The remaining
                    // pairs are padded with empty names and null values to fill the method's fixed
                    // list.
                    var ds = msSQL.ExecuteDataSetSP("sp_GetWasteDataByWasteCode",
                                                       "wasteCode", teWasteCode.Text,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null,
                                                       "", null);
                    // Only the first row of the first table is used. If there is no table or no
                    // row, the user gets the same not-found message and the code box is cleared.
                    if (ds.Tables.Count > 0)
                    {
                        var dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Locks the code once it is recognised, and keeps it in _codeToReuse
                            // until btnStop_Click clears it.
                            teWasteCode.ReadOnly = true;
                            _codeToReuse = teWasteCode.Text;
                            // A weighing_type_name of "INPUT" in any letter case becomes "NHAN".
                            // Every other value, empty included, becomes "GIAO".
                            teWeighingTypeByWaste.Text = Conv.atos(dt.Rows[0]["weighing_type_name"]).ToUpper() == "INPUT" ? "NHAN" : "GIAO";
                            teWeighingMethod.Text = Conv.atos(dt.Rows[0]["weighing_method_name"]).ToUpper();
                            var wasteCodeId = Conv.atoi32(dt.Rows[0]["waste_code_id"]);
                            // For a GIAO trolley weighing, weight_pack_1 is used as the trolley's
                            // own weight, and the pack fields keep whatever they held before.
                            if (teWeighingTypeByWaste.Text == "GIAO" && teWeighingMethod.Text == "CÂN XE ĐẨY")
                            {
                                teWeightTrolley.Text = Conv.atodec(dt.Rows[0]["weight_pack_1"]).ToString("0.0");
                            }
                            else
                            {
                                // For drums and pallets the two stored weights swap places.
                                // weight_pack_2 goes to pack 1, which CaculatorWeightData
                                // multiplies by the pallet count, and weight_pack_1 goes to pack
                                // 2, which is added once.
                                if (teWeighingMethod.Text == "THÙNG PHUY VÀ PALLET")
                                {
                                    teWeightPack2.Text = Conv.atodec(dt.Rows[0]["weight_pack_1"]).ToString("0.0");
                                    teWeightPack1.Text = Conv.atodec(dt.Rows[0]["weight_pack_2"]).ToString("0.0");
                                }
                                else
                                {
                                    // Format "0.0" keeps one decimal, so a stored 12.34 is shown
                                    // as 12.3.
                                    teWeightPack1.Text = Conv.atodec(dt.Rows[0]["weight_pack_1"]).ToString("0.0");
                                    teWeightPack2.Text = Conv.atodec(dt.Rows[0]["weight_pack_2"]).ToString("0.0");
                                }
                            }

                            teWasteCategoryName.Text = Conv.atos(dt.Rows[0]["characteristic_name"]).ToUpper();
                            var depName = Conv.atos(dt.Rows[0]["department_factory_name"]).ToUpper();
                            teWasteName.Text = Conv.atos(dt.Rows[0]["waste_name_internal"]).ToUpper();
                            _wasteNameExternal = Conv.atos(dt.Rows[0]["waste_name_external"]);
                            _hazardousWasteCode = Conv.atos(dt.Rows[0]["hazardous_waste_code"]);
                            // weight_per_item is copied as raw text, without the one-decimal
                            // formatting used for the pack weights.
                            teWeightPerItem.Text = Conv.atos(dt.Rows[0]["weight_per_item"]);
                            var contractorName = Conv.atos(dt.Rows[0]["contractor_name"]).ToUpper();
                            _wastePkidSelected = Conv.atoi32(dt.Rows[0]["pkid"]);

                            if (teWeighingMethod.Text == "THÙNG PHUY VÀ PALLET")
                            {
                                teWeighingMethod.Text = "PHUY VÀ PALLET";
                            }
                            
                            // The same text box holds the department for NHAN and the contractor
                            // for GIAO. The order match below compares against this box, so this
                            // assignment has to come before the loop.
                            if (teWeighingTypeByWaste.Text == "NHAN")
                            {
                                teDepartmentName.Text = depName;
                                lbDepartment.Text = "Phòng ban";
                            }
                            
                            else
                            {
                                teDepartmentName.Text = contractorName;
                                lbDepartment.Text = "Nhà thầu";
                            }

                            // With an empty order table the whole match is skipped. No weighing
                            // order is selected and the scan goes on.
                            if (_tableWeighingOrder.Rows.Count > 0)
                            {
                                // kiểm tra có bản ghi weighingordermapwaste nào khớp được sẽ set lại weighingorder.
                                // nếu không tìm thấy bản ghi thì báo lỗi và clear bản ghi đang thêm mới
                                var flag = false;
                                // The loop does not stop at the first match. When several rows
                                // fit, the last one ends up in slueWeighingOrder.
                                for (int i = 0; i < _tableWeighingOrder.Rows.Count; i++)
                                {
                                    var _weighingTypeByWaste = Conv.atos(_tableWeighingOrder.Rows[i]["weighing_type_name"]).ToUpper() == "INPUT" ? "NHAN" : "GIAO";
                                    if (teWeighingTypeByWaste.Text == _weighingTypeByWaste)
                                    {
                                        if (teWeighingTypeByWaste.Text == "NHAN")
                                        {
                                            // An NHAN scan accepts any NHAN order row, with no
                                            // department check.
                                            slueWeighingOrder.EditValue = Conv.atoi32(_tableWeighingOrder.Rows[i]["pkid"]);
                                            flag = true;
                                        }
                                        else
                                        {
                                            // A GIAO scan needs the contractor on the order row to
                                            // equal the waste's contractor name, both upper-cased.
                                            if (teDepartmentName.Text == Conv.atos(_tableWeighingOrder.Rows[i]["contractor_name"]).ToUpper())
                                            {
                                                slueWeighingOrder.EditValue = Conv.atoi32(_tableWeighingOrder.Rows[i]["pkid"]);
                                                if (teWeighingMethod.Text == "CÂN TỪ TRẠM CÂN")
                                                {
                                                    if (_tableMain.Rows.Count > 0)
                                                    {
                                                        for (int j = 0; j < _tableMain.Rows.Count; j++)
                                                        {
                                                            // A weigh-station code is refused when a row already
                                                            // in _tableMain has weighing_method_id 6 and the
                                                            // same waste_code_id. The form is then reset through
                                                            // SetDataDefault.
                                                            if (Conv.atoi32(_tableMain.Rows[j]["weighing_method_id"]) == 6 && Conv.atoi32(_tableMain.Rows[j]["waste_code_id"]) == wasteCodeId)
                                                            {
                                                                XtraMessageBox.Show("Mã rác này có kiểu cân là [CÂN TỪ TRẠM CÂN] và đã được khai báo, hãy nhập loại rác khác", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                                                
                                                                SetDataDefault();
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                                
                                                flag = true;
                                            }
                                        }
                                    }
                                }
                                // No fitting order means the scan is dropped. The message tells
                                // NHAN apart from GIAO, and the GIAO message names the contractor.
                                if (!flag)
                                {
                                    if (teWeighingTypeByWaste.Text == "NHAN")
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Bản ghi [NHAN] chưa được khai báo, hãy kiểm tra lại", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Bản ghi [GIAO] nhà thầu [" + teDepartmentName.Text + "] chưa được khai báo, hãy kiểm tra lại", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    }
                                    SetDataDefault();
                                    return;
                                }

                            }

                            if (teWeighingTypeByWaste.Text == "GIAO")
                            {
                                // Delivery scans stop once _weightTotal reaches _payloadCapacity
                                // times 1.09. With a capacity of 1000 the limit is 1090, so a
                                // total of 1090 or more blocks the scan.
                                if (_weightTotal >= _payloadCapacity * 1.09m)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Khối lượng phế thải hiện tại đã đạt ngưỡng 110% so với trọng tải, không thể tiếp tục cân Bản ghi này", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            // The grid shows the department column for NHAN and the contractor
                            // column for GIAO, never both.
                            var gridData = dgvMain.MainView as DevExpress.XtraGrid.Views.Grid.GridView;


                            if (teWeighingTypeByWaste.Text == "NHAN")
                            {
                                gridData.Columns["contractor_name"].Visible = false;
                                gridData.Columns["department_factory_name"].Visible = true;
                            }
                            else
                            {
                                gridData.Columns["department_factory_name"].Visible = false;
                                gridData.Columns["contractor_name"].Visible = true;
                            }
                            // The three result fields are enabled for every method. Each branch
                            // below decides which extra inputs are open.
                            teGrossWeight.Enabled = teNetWeight.Enabled = teTareWeight.Enabled =  true;
                            lbWeightPack1.Text = "KL bao bì";
                            if (teWeighingMethod.Text == "CÂN ĐẾM")
                            {
                                teNumberOfPallets.Enabled = true;
                                teWeightPerItem.Enabled = true;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = false;
                                teWeightTrolley.Enabled = false;
                                _isCaculator = true;
                                pnNumberOfPallets.BackColor = System.Drawing.Color.Yellow;
                                lbWeighingType.BackColor = System.Drawing.Color.Yellow;
                                // If no weight per item is stored, the toggle goes off and the
                                // scale is used. CaculatorWeightData then reads the per-item
                                // weight from the LED display. Otherwise it multiplies the stored
                                // weight by the count.
                                if (Conv.atodec(teWeightPerItem.Text) <= 0)
                                {
                                    SetUseSegment();
                                    tsWeightTypeSelect.IsOn = false;
                                }
                                else
                                {
                                    tsWeightTypeSelect.IsOn = true;
                                    SetUseSegment(1);
                                }
                                btnSubmit.Enabled = true;
                                teNumberOfPallets.Focus();
                            }
                            else if (teWeighingMethod.Text == "CÂN THƯỜNG")
                            {
                                tsWeightTypeSelect.IsOn = false;
                                teNumberOfPallets.Enabled = false;
                                teWeightPerItem.Enabled = false;
                                teNumberOfBars.Enabled = false;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = false;
                                teWeightTrolley.Enabled = false;
                                teTrolleyCode.Enabled = false;
                                _isCaculator = true;
                                btnSubmit.Enabled = true;
                                btnSubmit.Focus();
                                SetUseSegment();
                            }
                            else if (teWeighingMethod.Text == "VẠCH BỂ")
                            {
                                // Tank-mark weighing computes its weight from a coefficient and a
                                // mark count, so the scale is marked as not used. Pack 1 is
                                // relabelled and holds the coefficient column.
                                tsWeightTypeSelect.IsOn = true;
                                teNumberOfPallets.Enabled = false;
                                teNumberOfBars.Enabled = true;
                                teWeightPerItem.Enabled = false;
                                lbWeightPack1.Text = "Hệ số tính KL hoá chất";
                                teWeightPack1.Text = Conv.atos(dt.Rows[0]["coefficient"]);
                                teTrolleyCode.Enabled = false;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = true;
                                teWeightTrolley.Enabled = false;
                                pnNumberOfBars.BackColor = System.Drawing.Color.Yellow;
                                lbWeighingType.BackColor = System.Drawing.Color.Yellow;
                                teNumberOfBars.Focus();
                                _isCaculator = true;
                                btnSubmit.Enabled = true;
                                SetUseSegment(1);
                            }
                            else if (teWeighingMethod.Text == "BAO BÌ")
                            {
                                tsWeightTypeSelect.IsOn = false;
                                teNumberOfPallets.Enabled = false;
                                teWeightPerItem.Enabled = false;
                                teNumberOfBars.Enabled = false;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = true;
                                teWeightTrolley.Enabled = false;
                                btnSubmit.Enabled = true;
                                _isCaculator = true;
                                btnSubmit.Focus();
                                // The pack weight text reads as zero only when the stored weight
                                // formats to zero. In that case the submit button changes into a
                                // first step that captures the pack weight from the scale.
                                if (Conv.atodec(teWeightPack1.Text) == 0)
                                {
                                    btnSubmit.Text = "Chốt KL bao bì";
                                }
                                teTrolleyCode.Enabled = false;
                                SetUseSegment();
                            }
                            else if (teWeighingMethod.Text == "CÂN XE ĐẨY")
                            {
                                tsWeightTypeSelect.IsOn = false;
                                teNumberOfPallets.Enabled = false;
                                teWeightPerItem.Enabled = false;
                                teNumberOfBars.Enabled = false;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = false;
                                teWeightTrolley.Enabled = true;
                                lbWeighingType.BackColor = System.Drawing.Color.Yellow;
                                // A stored trolley weight enables calculation and submit straight
                                // away. Without one, the trolley code box is opened and submit is
                                // left as it was.
                                if (Conv.atodec(teWeightTrolley.Text) > 0)
                                {
                                    btnCaculator.Enabled = true;
                                    teGrossWeight.Enabled = true;
                                    teNetWeight.Enabled = true;
                                    teTareWeight.Enabled = true;
                                    btnSubmit.Enabled = true;
                                    _isCaculator = true;
                                }
                                else
                                {
                                    teTrolleyCode.Enabled = true;
                                    teTrolleyCode.Focus();
                                }
                                SetUseSegment();
                            }
                            else if (teWeighingMethod.Text == "CÂN TỪ TRẠM CÂN")
                            {
                                tsWeightTypeSelect.IsOn = false;
                                teNumberOfPallets.Enabled = false;
                                teWeightPerItem.Enabled = false;
                                teNumberOfBars.Enabled = false;
                                teWeightPack2.Enabled = false;
                                teWeightPack1.Enabled = false;
                                teWeightTrolley.Enabled = false;
                                _isCaculator = true;
                                btnSubmit.Enabled = true;
                                btnSubmit.Focus();
                                teTrolleyCode.Enabled = false;
                                SetUseSegment(1);
                            }
                            else if (teWeighingMethod.Text == "PHUY VÀ PALLET")
                            {
                                // The toggle is on, but gross still comes from the LED display in
                                // CaculatorWeightData. Only the tare is computed.
                                tsWeightTypeSelect.IsOn = true;
                                teNumberOfPallets.Enabled = true;
                                teWeightPerItem.Enabled = false;
                                teNumberOfBars.Enabled = false;
                                teWeightPack2.Enabled = true;
                                teWeightPack1.Enabled = true;
                                teWeightTrolley.Enabled = false;
                                _isCaculator = true;
                                btnSubmit.Enabled = true;
                                teNumberOfPallets.Focus();
                                SetUseSegment();
                                pnNumberOfPallets.BackColor = System.Drawing.Color.Yellow;
                                lbWeighingType.BackColor = System.Drawing.Color.Yellow;
                            }
                            // These buttons are enabled for any code found, whatever its method
                            // text.
                            btnClearScan.Enabled = true;
                            btnHoldScan.Enabled = true;
                        }
                        else
                        {
                            // ReadOnly is not set on this path, so the cleared box can be typed
                            // into again.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy dữ liệu của mã phế thải này hãy nhập lại", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            teWasteCode.Text = "";
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy dữ liệu của mã phế thải này hãy nhập lại", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        teWasteCode.Text = "";
                    }
                }
            }
        }

        private void tsWeightTypeSelect_Toggled(object sender, EventArgs e)
        {
        }

        private void Logout()
        {
           
            // The flag is set before Close, so it is already true while the form closes.
            _isLogout = true;
            this.Close();
            var _login = _formLogin as FrmLogin;
            // The login form is shown again only when _formLogin is an FrmLogin.
            if(_login != null)_formLogin.Show();

        }
        private void CaculatorWeightData()
        {
            // With the toggle on, weights come from stored values and counts. With it off, gross
            // or per-item weight is read from the LED display text. Every result is written with
            // one decimal.
            if (tsWeightTypeSelect.IsOn)
            {
                if (teWeighingMethod.Text == "VẠCH BỂ")
                {
                    // Gross is coefficient times marks. For example, 2.5 × 4 gives 10.0, with tare
                    // 0.0 and net 10.0.
                    teGrossWeight.Text = (Conv.atodec(teWeightPack1.Text) * Conv.atodec(teNumberOfBars.Text)).ToString("0.0");
                    teTareWeight.Text = "0.0";
                    teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                }
                else if (teWeighingMethod.Text == "PHUY VÀ PALLET")
                {
                    teGrossWeight.Text = dgLedSegment.Text;
                    // Tare is pack 1 times the pallet count plus pack 2. With 15 × 3 + 20 the tare
                    // is 65.0, and a display of 500 gives a net of 435.0. Net is not clamped and
                    // goes negative when tare is larger than gross.
                    teTareWeight.Text = (Conv.atodec(teWeightPack1.Text) * Conv.atodec(teNumberOfPallets.Text) + Conv.atodec(teWeightPack2.Text)).ToString("0.0");
                    teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                }
                else
                {
                    // The count-based case: a weight per item of 2.0 and 12 pallets give a gross
                    // of 24.0. Trolley and pack 1 are subtracted as tare.
                    teGrossWeight.Text = (Conv.atodec(teWeightPerItem.Text) * Conv.atodec(teNumberOfPallets.Text)).ToString("0.0");
                    teTareWeight.Text = (Conv.atodec(teWeightTrolley.Text) + Conv.atodec(teWeightPack1.Text)).ToString("0.0");
                    teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                }

            }
            else
            {
                // Weigh-station entries carry no weight of their own here, so all three fields are
                // zero.
                if (teWeighingMethod.Text == "CÂN TỪ TRẠM CÂN")
                {
                    teGrossWeight.Text = "0.0";
                    teTareWeight.Text = "0.0";
                    teNetWeight.Text = "0.0";
                }
                else if (teWeighingMethod.Text == "CÂN ĐẾM")
                {
                    // The display reading becomes the per-item weight. A reading of 2.5 with 10
                    // pallets gives a gross of 25.0 and, with zero tare, a net of 25.0.
                    teWeightPerItem.Text = Conv.atodec(dgLedSegment.Text).ToString("0.0");
                    teTareWeight.Text = "0.0";
                    teGrossWeight.Text = (Conv.atodec(teWeightPerItem.Text) * Conv.atodec(teNumberOfPallets.Text)).ToString("0.0");
                    teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                }
                else if (teWeighingMethod.Text == "BAO BÌ")
                {
                    // During the pack-weight step only pack 1 is captured from the display. Gross,
                    // tare and net stay untouched until btnSubmit_Click switches the caption back.
                    if (btnSubmit.Text == "Chốt KL bao bì")
                    {
                        teWeightPack1.Text = dgLedSegment.Text;
                    }
                    else
                    {
                        teGrossWeight.Text = dgLedSegment.Text;
                        teTareWeight.Text = (Conv.atodec(teWeightPack1.Text)).ToString("0.0");
                        teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                    }
                }
                else
                {
                    // This covers every other method with the toggle off, such as normal and
                    // trolley weighing. A display of 120.0 with a trolley weight of 35.0 and pack
                    // 0 gives a tare of 35.0 and a net of 85.0.
                    teGrossWeight.Text = dgLedSegment.Text;
                    teTareWeight.Text = (Conv.atodec(teWeightTrolley.Text) + Conv.atodec(teWeightPack1.Text)).ToString("0.0");
                    teNetWeight.Text = (Conv.atodec(teGrossWeight.Text) - Conv.atodec(teTareWeight.Text)).ToString("0.0");
                }

            }
           
        }

        private void LoadProcess(DefaultNS.Common.IniFile ini)
        {
            // Reads offlineTime from the PARAMETER section, defaulting to "3", and converts it to
            // an integer.
            var offlineFolder = Conv.atoi32(ini.IniReadValue("PARAMETER", "offlineTime", "3"));

        }
    }
}
