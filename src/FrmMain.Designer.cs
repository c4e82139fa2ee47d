using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DXApplication1
{
    /// <summary>
    ///     Màn hình chính
    /// </summary>
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated layout; event handlers wired here live in the other partial files.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            bar3 = new DevExpress.XtraBars.Bar();
            bar1 = new DevExpress.XtraBars.Bar();
            bar2 = new DevExpress.XtraBars.Bar();
            bar4 = new DevExpress.XtraBars.Bar();
            bar5 = new DevExpress.XtraBars.Bar();
            bar6 = new DevExpress.XtraBars.Bar();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar8 = new DevExpress.XtraBars.Bar();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            btnShowInfo = new DevExpress.XtraBars.BarButtonItem();
            bsiSyncData = new DevExpress.XtraBars.BarStaticItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            btnMachineCfg = new DevExpress.XtraBars.BarButtonItem();
            bsiUserFullName = new DevExpress.XtraBars.BarStaticItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            bsiReportShiftAndDay = new DevExpress.XtraBars.BarStaticItem();
            bsiSearchByFilter = new DevExpress.XtraBars.BarStaticItem();
            bsiReportCompare = new DevExpress.XtraBars.BarStaticItem();
            bsiInputWeight = new DevExpress.XtraBars.BarStaticItem();
            bsiExcelDashboard = new DevExpress.XtraBars.BarStaticItem();
            barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            bsiDocumentary = new DevExpress.XtraBars.BarStaticItem();
            barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            bsiWeighingOrderDefine = new DevExpress.XtraBars.BarStaticItem();
            bar9 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            bsiDatetime = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            bsiThreadCount = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            bsiCPUUsage = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            bsiRAM = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            bsiSerial = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            bsiDatabase = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            bsiMode = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgvMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel21 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.teNetWeight = new DevExpress.XtraEditors.TextEdit();
            this.panel27 = new System.Windows.Forms.Panel();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.teTareWeight = new DevExpress.XtraEditors.TextEdit();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.teWeightPerItem = new DevExpress.XtraEditors.TextEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.teGrossWeight = new DevExpress.XtraEditors.TextEdit();
            this.pnNumberOfBars = new System.Windows.Forms.Panel();
            this.lbNumberOfBar = new System.Windows.Forms.Label();
            this.teNumberOfBars = new DevExpress.XtraEditors.TextEdit();
            this.pnNumberOfPallets = new System.Windows.Forms.Panel();
            this.lbNumberOfPallet = new System.Windows.Forms.Label();
            this.teNumberOfPallets = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.teWasteName = new DevExpress.XtraEditors.TextEdit();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lbWeightPack1 = new System.Windows.Forms.Label();
            this.teWeightPack1 = new DevExpress.XtraEditors.TextEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbWeighingType = new System.Windows.Forms.Label();
            this.teWeighingMethod = new DevExpress.XtraEditors.TextEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.teWeightPack2 = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.teWeightTrolley = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dgLedSegment = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pnTotalProcessBar = new System.Windows.Forms.Panel();
            this.lblWeightTotalPerTruckLoad2 = new System.Windows.Forms.Label();
            this.pnBarProcess = new System.Windows.Forms.Panel();
            this.lblWeightTotalPerTruckLoad = new System.Windows.Forms.Label();
            this.lbWeightBarTitle = new System.Windows.Forms.Label();
            this.lbIsUseSegment = new System.Windows.Forms.Label();
            this.scale1 = new DXApplication1.Controls.SCALE();
            this.btnCaculator = new DevExpress.XtraEditors.SimpleButton();
            this.tsWeightTypeSelect = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.teTrolleyCode = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.teWeighingTypeByWaste = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.teDepartmentName = new DevExpress.XtraEditors.TextEdit();
            this.lbDepartment = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.teWasteCategoryName = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.btnHoldScan = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearScan = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.teWasteCode = new DevExpress.XtraEditors.TextEdit();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.slueWeighingOrder = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddWeighingOrder = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.teFactory = new DevExpress.XtraEditors.TextEdit();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.teWeighingType = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.teDayProcess = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.pnTruckPlate = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.teVehiclePlate = new DevExpress.XtraEditors.TextEdit();
            this.pnContractor = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.teContractor = new DevExpress.XtraEditors.TextEdit();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.teShiftProcess = new DevExpress.XtraEditors.TextEdit();
            this.timerCaculator = new System.Windows.Forms.Timer(this.components);
            this.timerClearInput = new System.Windows.Forms.Timer(this.components);
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel21.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNetWeight.Properties)).BeginInit();
            this.panel27.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTareWeight.Properties)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPerItem.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGrossWeight.Properties)).BeginInit();
            this.pnNumberOfBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfBars.Properties)).BeginInit();
            this.pnNumberOfPallets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPallets.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWasteName.Properties)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPack1.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingMethod.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPack2.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeightTrolley.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLedSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            this.panel15.SuspendLayout();
            this.pnTotalProcessBar.SuspendLayout();
            this.pnBarProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsWeightTypeSelect.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTrolleyCode.Properties)).BeginInit();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingTypeByWaste.Properties)).BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDepartmentName.Properties)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWasteCategoryName.Properties)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWasteCode.Properties)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slueWeighingOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFactory.Properties)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingType.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDayProcess.Properties)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.pnTruckPlate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVehiclePlate.Properties)).BeginInit();
            this.pnContractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teContractor.Properties)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProcess.Properties)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel20.SuspendLayout();
            this.SuspendLayout();
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl6.Location = new System.Drawing.Point(0, 0);
            this.barDockControl6.Manager = null;
            this.barDockControl6.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = null;
            this.barDockControl7.Size = new System.Drawing.Size(0, 0);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // bar4
            // 
            this.bar4.BarName = "Status bar";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Status bar";
            // 
            // bar5
            // 
            this.bar5.BarName = "Main menu";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main menu";
            // 
            // bar6
            // 
            this.bar6.BarName = "Status bar";
            this.bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Status bar";
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar8,
            this.bar9});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControl8);
            this.barManager1.DockControls.Add(this.barDockControl9);
            this.barManager1.DockControls.Add(this.barDockControl10);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barStaticItem1,
            this.bsiDatetime,
            this.barStaticItem2,
            this.bsiThreadCount,
            this.barStaticItem4,
            this.bsiCPUUsage,
            this.barStaticItem6,
            this.bsiRAM,
            this.btnMachineCfg,
            this.barSubItem2,
            this.btnShowInfo,
            this.bsiUserFullName,
            this.skinBarSubItem1,
            this.barStaticItem3,
            this.barStaticItem5,
            this.bsiSerial,
            this.barStaticItem8,
            this.bsiDatabase,
            this.barSubItem3,
            this.bsiReportShiftAndDay,
            this.bsiSearchByFilter,
            this.bsiReportCompare,
            this.bsiInputWeight,
            this.bsiExcelDashboard,
            this.barStaticItem7,
            this.bsiMode,
            this.bsiSyncData,
            this.barHeaderItem1,
            this.barSubItem4,
            this.bsiDocumentary,
            this.barSubItem5,
            this.bsiWeighingOrderDefine});
            this.barManager1.MainMenu = this.bar8;
            this.barManager1.MaxItemId = 34;
            this.barManager1.StatusBar = this.bar9;
            // 
            // bar8
            // 
            this.bar8.BarName = "Main menu";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsiUserFullName, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5)});
            this.bar8.OptionsBar.MultiLine = true;
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Text = "Main menu";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Hệ thống";
            this.barSubItem2.Id = 11;
            this.barSubItem2.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem2.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem2.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem2.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSyncData)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnShowInfo
            // 
            this.btnShowInfo.Caption = "Thông tin phần mềm";
            this.btnShowInfo.Id = 12;
            this.btnShowInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowInfo.ImageOptions.Image")));
            this.btnShowInfo.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowInfo.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnShowInfo.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.btnShowInfo.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnShowInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.btnShowInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.btnShowInfo.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.btnShowInfo.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnShowInfo.Name = "btnShowInfo";
            // 
            // bsiSyncData
            // 
            this.bsiSyncData.Caption = "Cập nhật dữ liệu";
            this.bsiSyncData.Id = 28;
            this.bsiSyncData.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_update_16;
            this.bsiSyncData.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.bsiSyncData.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiSyncData.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.bsiSyncData.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiSyncData.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.bsiSyncData.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiSyncData.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F);
            this.bsiSyncData.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiSyncData.Name = "bsiSyncData";
            this.bsiSyncData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiSyncData_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Cài đặt";
            this.barSubItem1.Id = 0;
            this.barSubItem1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem1.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMachineCfg)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnMachineCfg
            // 
            this.btnMachineCfg.Caption = "Cài đặt máy";
            this.btnMachineCfg.Id = 9;
            this.btnMachineCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMachineCfg.ImageOptions.Image")));
            this.btnMachineCfg.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.btnMachineCfg.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnMachineCfg.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.btnMachineCfg.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnMachineCfg.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.btnMachineCfg.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMachineCfg.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.btnMachineCfg.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnMachineCfg.Name = "btnMachineCfg";
            this.btnMachineCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMachineCfg_ItemClick);
            // 
            // bsiUserFullName
            // 
            this.bsiUserFullName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiUserFullName.Caption = "Chào mừng     ";
            this.bsiUserFullName.Id = 13;
            this.bsiUserFullName.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.bsiUserFullName.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiUserFullName.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.bsiUserFullName.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiUserFullName.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.bsiUserFullName.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiUserFullName.Name = "bsiUserFullName";
            this.bsiUserFullName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.bsiUserFullName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiUserFullName_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Tìm kiếm và báo cáo";
            this.barSubItem3.Id = 20;
            this.barSubItem3.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem3.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem3.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem3.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barSubItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem3.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem3.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiReportShiftAndDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSearchByFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiReportCompare),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiInputWeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiExcelDashboard)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // bsiReportShiftAndDay
            // 
            this.bsiReportShiftAndDay.Caption = "Tìm kiếm theo lệnh nhập, xuất kho";
            this.bsiReportShiftAndDay.Id = 21;
            this.bsiReportShiftAndDay.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiReportShiftAndDay.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportShiftAndDay.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiReportShiftAndDay.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportShiftAndDay.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiReportShiftAndDay.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportShiftAndDay.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiReportShiftAndDay.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportShiftAndDay.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiReportShiftAndDay.Name = "bsiReportShiftAndDay";
            this.bsiReportShiftAndDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiReportShiftAndDay_ItemClick);
            // 
            // bsiSearchByFilter
            // 
            this.bsiSearchByFilter.Caption = "Tổng hợp dữ liệu phế thải";
            this.bsiSearchByFilter.Id = 22;
            this.bsiSearchByFilter.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiSearchByFilter.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiSearchByFilter.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiSearchByFilter.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiSearchByFilter.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiSearchByFilter.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiSearchByFilter.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiSearchByFilter.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiSearchByFilter.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiSearchByFilter.Name = "bsiSearchByFilter";
            this.bsiSearchByFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiSearchByFilter_ItemClick);
            // 
            // bsiReportCompare
            // 
            this.bsiReportCompare.Caption = "Dữ liệu cân bằng kho";
            this.bsiReportCompare.Id = 23;
            this.bsiReportCompare.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiReportCompare.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportCompare.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiReportCompare.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportCompare.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiReportCompare.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportCompare.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiReportCompare.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiReportCompare.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiReportCompare.Name = "bsiReportCompare";
            this.bsiReportCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiReportCompare_ItemClick);
            // 
            // bsiInputWeight
            // 
            this.bsiInputWeight.Caption = "Dữ liệu phế thải cân từ trạm cân";
            this.bsiInputWeight.Id = 24;
            this.bsiInputWeight.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiInputWeight.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiInputWeight.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiInputWeight.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiInputWeight.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiInputWeight.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiInputWeight.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiInputWeight.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiInputWeight.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiInputWeight.Name = "bsiInputWeight";
            this.bsiInputWeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiInputWeight_ItemClick);
            // 
            // bsiExcelDashboard
            // 
            this.bsiExcelDashboard.Caption = "Xuất tệp excel dashboard";
            this.bsiExcelDashboard.Id = 25;
            this.bsiExcelDashboard.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiExcelDashboard.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiExcelDashboard.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiExcelDashboard.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiExcelDashboard.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiExcelDashboard.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiExcelDashboard.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiExcelDashboard.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiExcelDashboard.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiExcelDashboard.Name = "bsiExcelDashboard";
            this.bsiExcelDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiExcelDashboard_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Biên bản - chứng từ";
            this.barSubItem4.Id = 30;
            this.barSubItem4.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem4.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem4.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem4.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem4.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem4.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDocumentary)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // bsiDocumentary
            // 
            this.bsiDocumentary.Caption = "Nhập xuất biên bản - chứng từ";
            this.bsiDocumentary.Id = 31;
            this.bsiDocumentary.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiDocumentary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsiDocumentary.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiDocumentary.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiDocumentary.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiDocumentary.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiDocumentary.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiDocumentary.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiDocumentary.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiDocumentary.Name = "bsiDocumentary";
            this.bsiDocumentary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiDocumentary_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Khai báo";
            this.barSubItem5.Id = 32;
            this.barSubItem5.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barSubItem5.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem5.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.barSubItem5.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiWeighingOrderDefine)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // bsiWeighingOrderDefine
            // 
            this.bsiWeighingOrderDefine.Caption = "Khai báo bản ghi dữ liệu cân";
            this.bsiWeighingOrderDefine.Id = 33;
            this.bsiWeighingOrderDefine.ImageOptions.Image = global::DXApplication1.Properties.Resources.icons8_report_16;
            this.bsiWeighingOrderDefine.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiWeighingOrderDefine.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiWeighingOrderDefine.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiWeighingOrderDefine.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiWeighingOrderDefine.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiWeighingOrderDefine.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiWeighingOrderDefine.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9.75F);
            this.bsiWeighingOrderDefine.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiWeighingOrderDefine.Name = "bsiWeighingOrderDefine";
            this.bsiWeighingOrderDefine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiWeighingOrderDefine_ItemClick);
            // 
            // bar9
            // 
            this.bar9.BarAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.bar9.BarAppearance.Disabled.Options.UseFont = true;
            this.bar9.BarAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.bar9.BarAppearance.Hovered.Options.UseFont = true;
            this.bar9.BarAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 10F);
            this.bar9.BarAppearance.Normal.Options.UseFont = true;
            this.bar9.BarAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.bar9.BarAppearance.Pressed.Options.UseFont = true;
            this.bar9.BarName = "Status bar";
            this.bar9.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar9.DockCol = 0;
            this.bar9.DockRow = 0;
            this.bar9.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDatetime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiThreadCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiCPUUsage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiRAM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSerial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMode)});
            this.bar9.OptionsBar.AllowQuickCustomization = false;
            this.bar9.OptionsBar.DrawDragBorder = false;
            this.bar9.OptionsBar.UseWholeRow = true;
            this.bar9.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Date Time:";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem1.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // bsiDatetime
            // 
            this.bsiDatetime.Caption = "...";
            this.bsiDatetime.Id = 2;
            this.bsiDatetime.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatetime.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiDatetime.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatetime.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiDatetime.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatetime.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiDatetime.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatetime.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiDatetime.Name = "bsiDatetime";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem2.Caption = "Thread:";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem2.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem2.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem2.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem2.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem2.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // bsiThreadCount
            // 
            this.bsiThreadCount.Caption = "...";
            this.bsiThreadCount.Id = 4;
            this.bsiThreadCount.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiThreadCount.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiThreadCount.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiThreadCount.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiThreadCount.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiThreadCount.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiThreadCount.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiThreadCount.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiThreadCount.Name = "bsiThreadCount";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem4.Caption = "CPUUsage:";
            this.barStaticItem4.Id = 5;
            this.barStaticItem4.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem4.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem4.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem4.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem4.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem4.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // bsiCPUUsage
            // 
            this.bsiCPUUsage.Caption = "...";
            this.bsiCPUUsage.Id = 6;
            this.bsiCPUUsage.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiCPUUsage.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiCPUUsage.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiCPUUsage.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiCPUUsage.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiCPUUsage.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiCPUUsage.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiCPUUsage.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiCPUUsage.Name = "bsiCPUUsage";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem6.Caption = "RAM:";
            this.barStaticItem6.Id = 7;
            this.barStaticItem6.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem6.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem6.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem6.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem6.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem6.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem6.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 9F);
            this.barStaticItem6.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // bsiRAM
            // 
            this.bsiRAM.Caption = "...";
            this.bsiRAM.Id = 8;
            this.bsiRAM.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiRAM.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiRAM.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiRAM.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiRAM.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiRAM.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiRAM.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiRAM.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiRAM.Name = "bsiRAM";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem5.Caption = "Serial:";
            this.barStaticItem5.Id = 16;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // bsiSerial
            // 
            this.bsiSerial.Caption = "...";
            this.bsiSerial.Id = 17;
            this.bsiSerial.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiSerial.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiSerial.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiSerial.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiSerial.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiSerial.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiSerial.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiSerial.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiSerial.Name = "bsiSerial";
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem8.Caption = "Database:";
            this.barStaticItem8.Id = 18;
            this.barStaticItem8.Name = "barStaticItem8";
            // 
            // bsiDatabase
            // 
            this.bsiDatabase.Caption = "...";
            this.bsiDatabase.Id = 19;
            this.bsiDatabase.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatabase.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiDatabase.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatabase.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatabase.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiDatabase.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiDatabase.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiDatabase.Name = "bsiDatabase";
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem7.Caption = "Process mode:";
            this.barStaticItem7.Id = 26;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem7_ItemClick);
            // 
            // bsiMode
            // 
            this.bsiMode.Caption = "...";
            this.bsiMode.Id = 27;
            this.bsiMode.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiMode.ItemAppearance.Disabled.Options.UseFont = true;
            this.bsiMode.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiMode.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsiMode.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiMode.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiMode.ItemAppearance.Pressed.Font = new System.Drawing.Font("Roboto Condensed", 9F, System.Drawing.FontStyle.Bold);
            this.bsiMode.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsiMode.Name = "bsiMode";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1350, 22);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl8.Location = new System.Drawing.Point(0, 623);
            this.barDockControl8.Manager = this.barManager1;
            this.barDockControl8.Size = new System.Drawing.Size(1350, 25);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl9.Location = new System.Drawing.Point(0, 22);
            this.barDockControl9.Manager = this.barManager1;
            this.barDockControl9.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl10.Location = new System.Drawing.Point(1350, 22);
            this.barDockControl10.Manager = this.barManager1;
            this.barDockControl10.Size = new System.Drawing.Size(0, 601);
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "skinBarSubItem1";
            this.skinBarSubItem1.Id = 14;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Caption = "Logout";
            this.barStaticItem3.Id = 15;
            this.barStaticItem3.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.barStaticItem3.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem3.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.barStaticItem3.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto Condensed Medium", 9.75F);
            this.barStaticItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Biên bản chứng từ";
            this.barHeaderItem1.Id = 29;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Roboto Condensed", 11F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.dgvMain);
            this.groupControl1.Controls.Add(this.panel21);
            this.groupControl1.Controls.Add(this.scale1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1069, 601);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "DỮ LIỆU";
            // 
            // dgvMain
            // 
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(2, 298);
            this.dgvMain.MainView = this.gridView1;
            this.dgvMain.MenuManager = this.barManager1;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.Size = new System.Drawing.Size(1065, 301);
            this.dgvMain.TabIndex = 4;
            this.dgvMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgvMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.groupBox3);
            this.panel21.Controls.Add(this.groupBox2);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(2, 25);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1065, 273);
            this.panel21.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.groupBox3.Location = new System.Drawing.Point(331, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(734, 273);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Giá trị tính toán";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel3);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Roboto Condensed", 11F);
            this.groupBox5.Location = new System.Drawing.Point(3, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(728, 160);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Thao tác";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.panel8, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel27, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel24, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pnNumberOfBars, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnNumberOfPallets, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(722, 136);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.teNetWeight);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(365, 72);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(172, 59);
            this.panel8.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(172, 29);
            this.label5.TabIndex = 2;
            this.label5.Text = "Khối lượng phế thải";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teNetWeight
            // 
            this.teNetWeight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teNetWeight.Enabled = false;
            this.teNetWeight.Location = new System.Drawing.Point(0, 29);
            this.teNetWeight.Name = "teNetWeight";
            this.teNetWeight.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNetWeight.Properties.Appearance.Options.UseFont = true;
            this.teNetWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.teNetWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNetWeight.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNetWeight.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teNetWeight.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teNetWeight.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNetWeight.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNetWeight.Properties.AppearanceFocused.Options.UseFont = true;
            this.teNetWeight.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNetWeight.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNetWeight.Properties.ReadOnly = true;
            this.teNetWeight.Size = new System.Drawing.Size(172, 30);
            this.teNetWeight.TabIndex = 1;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.btnSubmit);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(545, 5);
            this.panel27.Name = "panel27";
            this.panel27.Padding = new System.Windows.Forms.Padding(20);
            this.tableLayoutPanel3.SetRowSpan(this.panel27, 2);
            this.panel27.Size = new System.Drawing.Size(172, 126);
            this.panel27.TabIndex = 3;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnSubmit.Appearance.Options.UseFont = true;
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(20, 20);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(132, 86);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Chốt số liệu";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.teTareWeight);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(185, 72);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(172, 59);
            this.panel7.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 29);
            this.label4.TabIndex = 2;
            this.label4.Text = "Khối lượng trừ (bao bì + xe)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teTareWeight
            // 
            this.teTareWeight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teTareWeight.Enabled = false;
            this.teTareWeight.Location = new System.Drawing.Point(0, 29);
            this.teTareWeight.Name = "teTareWeight";
            this.teTareWeight.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teTareWeight.Properties.Appearance.Options.UseFont = true;
            this.teTareWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.teTareWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTareWeight.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teTareWeight.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teTareWeight.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teTareWeight.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTareWeight.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teTareWeight.Properties.AppearanceFocused.Options.UseFont = true;
            this.teTareWeight.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teTareWeight.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTareWeight.Properties.ReadOnly = true;
            this.teTareWeight.Size = new System.Drawing.Size(172, 30);
            this.teTareWeight.TabIndex = 1;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label20);
            this.panel24.Controls.Add(this.teWeightPerItem);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(365, 5);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(172, 59);
            this.panel24.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(172, 29);
            this.label20.TabIndex = 1;
            this.label20.Text = "Khối lượng một đơn vị";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeightPerItem
            // 
            this.teWeightPerItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeightPerItem.Enabled = false;
            this.teWeightPerItem.Location = new System.Drawing.Point(0, 29);
            this.teWeightPerItem.Name = "teWeightPerItem";
            this.teWeightPerItem.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPerItem.Properties.Appearance.Options.UseFont = true;
            this.teWeightPerItem.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeightPerItem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeightPerItem.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPerItem.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeightPerItem.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teWeightPerItem.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeightPerItem.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPerItem.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWeightPerItem.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPerItem.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWeightPerItem.Properties.ReadOnly = true;
            this.teWeightPerItem.Size = new System.Drawing.Size(172, 30);
            this.teWeightPerItem.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.teGrossWeight);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(5, 72);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(172, 59);
            this.panel6.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 29);
            this.label3.TabIndex = 3;
            this.label3.Text = "Khối lượng cân tổng";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teGrossWeight
            // 
            this.teGrossWeight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teGrossWeight.Enabled = false;
            this.teGrossWeight.Location = new System.Drawing.Point(0, 29);
            this.teGrossWeight.Name = "teGrossWeight";
            this.teGrossWeight.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teGrossWeight.Properties.Appearance.Options.UseFont = true;
            this.teGrossWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.teGrossWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teGrossWeight.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teGrossWeight.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teGrossWeight.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teGrossWeight.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teGrossWeight.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teGrossWeight.Properties.AppearanceFocused.Options.UseFont = true;
            this.teGrossWeight.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teGrossWeight.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teGrossWeight.Properties.ReadOnly = true;
            this.teGrossWeight.Size = new System.Drawing.Size(172, 30);
            this.teGrossWeight.TabIndex = 2;
            // 
            // pnNumberOfBars
            // 
            this.pnNumberOfBars.Controls.Add(this.lbNumberOfBar);
            this.pnNumberOfBars.Controls.Add(this.teNumberOfBars);
            this.pnNumberOfBars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNumberOfBars.Location = new System.Drawing.Point(185, 5);
            this.pnNumberOfBars.Name = "pnNumberOfBars";
            this.pnNumberOfBars.Size = new System.Drawing.Size(172, 59);
            this.pnNumberOfBars.TabIndex = 0;
            // 
            // lbNumberOfBar
            // 
            this.lbNumberOfBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNumberOfBar.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.lbNumberOfBar.Location = new System.Drawing.Point(0, 0);
            this.lbNumberOfBar.Name = "lbNumberOfBar";
            this.lbNumberOfBar.Size = new System.Drawing.Size(172, 29);
            this.lbNumberOfBar.TabIndex = 1;
            this.lbNumberOfBar.Text = "Số vạch";
            this.lbNumberOfBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teNumberOfBars
            // 
            this.teNumberOfBars.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teNumberOfBars.Enabled = false;
            this.teNumberOfBars.Location = new System.Drawing.Point(0, 29);
            this.teNumberOfBars.Name = "teNumberOfBars";
            this.teNumberOfBars.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfBars.Properties.Appearance.Options.UseFont = true;
            this.teNumberOfBars.Properties.Appearance.Options.UseTextOptions = true;
            this.teNumberOfBars.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNumberOfBars.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfBars.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teNumberOfBars.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teNumberOfBars.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNumberOfBars.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfBars.Properties.AppearanceFocused.Options.UseFont = true;
            this.teNumberOfBars.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfBars.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumberOfBars.Size = new System.Drawing.Size(172, 30);
            this.teNumberOfBars.TabIndex = 0;
            this.teNumberOfBars.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teNumberOfPallets_KeyPress);
            // 
            // pnNumberOfPallets
            // 
            this.pnNumberOfPallets.Controls.Add(this.lbNumberOfPallet);
            this.pnNumberOfPallets.Controls.Add(this.teNumberOfPallets);
            this.pnNumberOfPallets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNumberOfPallets.Location = new System.Drawing.Point(5, 5);
            this.pnNumberOfPallets.Name = "pnNumberOfPallets";
            this.pnNumberOfPallets.Size = new System.Drawing.Size(172, 59);
            this.pnNumberOfPallets.TabIndex = 0;
            // 
            // lbNumberOfPallet
            // 
            this.lbNumberOfPallet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNumberOfPallet.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.lbNumberOfPallet.Location = new System.Drawing.Point(0, 0);
            this.lbNumberOfPallet.Name = "lbNumberOfPallet";
            this.lbNumberOfPallet.Size = new System.Drawing.Size(172, 29);
            this.lbNumberOfPallet.TabIndex = 1;
            this.lbNumberOfPallet.Text = "Số lượng";
            this.lbNumberOfPallet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teNumberOfPallets
            // 
            this.teNumberOfPallets.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teNumberOfPallets.Enabled = false;
            this.teNumberOfPallets.Location = new System.Drawing.Point(0, 29);
            this.teNumberOfPallets.Name = "teNumberOfPallets";
            this.teNumberOfPallets.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfPallets.Properties.Appearance.Options.UseFont = true;
            this.teNumberOfPallets.Properties.Appearance.Options.UseTextOptions = true;
            this.teNumberOfPallets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNumberOfPallets.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfPallets.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teNumberOfPallets.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teNumberOfPallets.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teNumberOfPallets.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfPallets.Properties.AppearanceFocused.Options.UseFont = true;
            this.teNumberOfPallets.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teNumberOfPallets.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumberOfPallets.Size = new System.Drawing.Size(172, 30);
            this.teNumberOfPallets.TabIndex = 0;
            this.teNumberOfPallets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teNumberOfPallets_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 87);
            this.panel1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Roboto Condensed", 11F);
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(728, 87);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thông tin";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel11, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(722, 63);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.teWasteName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(284, 53);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tên phế thải";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWasteName
            // 
            this.teWasteName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWasteName.Location = new System.Drawing.Point(0, 23);
            this.teWasteName.MenuManager = this.barManager1;
            this.teWasteName.Name = "teWasteName";
            this.teWasteName.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWasteName.Properties.Appearance.Options.UseFont = true;
            this.teWasteName.Properties.Appearance.Options.UseTextOptions = true;
            this.teWasteName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWasteName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWasteName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWasteName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWasteName.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWasteName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWasteName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWasteName.Properties.ReadOnly = true;
            this.teWasteName.Size = new System.Drawing.Size(284, 30);
            this.teWasteName.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lbWeightPack1);
            this.panel11.Controls.Add(this.teWeightPack1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(489, 5);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(70, 53);
            this.panel11.TabIndex = 0;
            // 
            // lbWeightPack1
            // 
            this.lbWeightPack1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbWeightPack1.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.lbWeightPack1.Location = new System.Drawing.Point(0, 0);
            this.lbWeightPack1.Name = "lbWeightPack1";
            this.lbWeightPack1.Size = new System.Drawing.Size(70, 23);
            this.lbWeightPack1.TabIndex = 1;
            this.lbWeightPack1.Text = "KL bao bì";
            this.lbWeightPack1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeightPack1
            // 
            this.teWeightPack1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeightPack1.Location = new System.Drawing.Point(0, 23);
            this.teWeightPack1.Name = "teWeightPack1";
            this.teWeightPack1.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack1.Properties.Appearance.Options.UseFont = true;
            this.teWeightPack1.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeightPack1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeightPack1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeightPack1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack1.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWeightPack1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWeightPack1.Properties.ReadOnly = true;
            this.teWeightPack1.Size = new System.Drawing.Size(70, 30);
            this.teWeightPack1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Red;
            this.panel4.Controls.Add(this.lbWeighingType);
            this.panel4.Controls.Add(this.teWeighingMethod);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(297, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(184, 53);
            this.panel4.TabIndex = 0;
            // 
            // lbWeighingType
            // 
            this.lbWeighingType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lbWeighingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbWeighingType.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.lbWeighingType.Location = new System.Drawing.Point(0, 0);
            this.lbWeighingType.Name = "lbWeighingType";
            this.lbWeighingType.Size = new System.Drawing.Size(184, 23);
            this.lbWeighingType.TabIndex = 1;
            this.lbWeighingType.Text = "Kiểu cân";
            this.lbWeighingType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeighingMethod
            // 
            this.teWeighingMethod.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeighingMethod.Location = new System.Drawing.Point(0, 23);
            this.teWeighingMethod.Name = "teWeighingMethod";
            this.teWeighingMethod.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.teWeighingMethod.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeighingMethod.Properties.Appearance.Options.UseBackColor = true;
            this.teWeighingMethod.Properties.Appearance.Options.UseFont = true;
            this.teWeighingMethod.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeighingMethod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeighingMethod.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeighingMethod.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeighingMethod.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeighingMethod.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWeighingMethod.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeighingMethod.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWeighingMethod.Properties.ReadOnly = true;
            this.teWeighingMethod.Size = new System.Drawing.Size(184, 30);
            this.teWeighingMethod.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.teWeightPack2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(567, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(70, 53);
            this.panel5.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 23);
            this.label22.TabIndex = 1;
            this.label22.Text = "KL pallet";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeightPack2
            // 
            this.teWeightPack2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeightPack2.Location = new System.Drawing.Point(0, 23);
            this.teWeightPack2.Name = "teWeightPack2";
            this.teWeightPack2.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack2.Properties.Appearance.Options.UseFont = true;
            this.teWeightPack2.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeightPack2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeightPack2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeightPack2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack2.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWeightPack2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightPack2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWeightPack2.Properties.ReadOnly = true;
            this.teWeightPack2.Size = new System.Drawing.Size(70, 30);
            this.teWeightPack2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.teWeightTrolley);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(645, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(72, 53);
            this.panel3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "KL xe đẩy";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeightTrolley
            // 
            this.teWeightTrolley.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeightTrolley.Location = new System.Drawing.Point(0, 23);
            this.teWeightTrolley.Name = "teWeightTrolley";
            this.teWeightTrolley.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightTrolley.Properties.Appearance.Options.UseFont = true;
            this.teWeightTrolley.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeightTrolley.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeightTrolley.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightTrolley.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeightTrolley.Properties.AppearanceFocused.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightTrolley.Properties.AppearanceFocused.Options.UseFont = true;
            this.teWeightTrolley.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto Condensed Medium", 14F);
            this.teWeightTrolley.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWeightTrolley.Properties.ReadOnly = true;
            this.teWeightTrolley.Size = new System.Drawing.Size(72, 30);
            this.teWeightTrolley.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(331, 273);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Giá trị cân";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.tableLayoutPanel10);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 23);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(3);
            this.panel14.Size = new System.Drawing.Size(325, 247);
            this.panel14.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.gaugeControl1, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.panel15, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.lbIsUseSegment, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.87129F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.12871F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(319, 241);
            this.tableLayoutPanel10.TabIndex = 1;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel10.SetColumnSpan(this.gaugeControl1, 2);
            this.gaugeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dgLedSegment});
            this.gaugeControl1.Location = new System.Drawing.Point(5, 42);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(309, 118);
            this.gaugeControl1.TabIndex = 7;
            // 
            // dgLedSegment
            // 
            this.dgLedSegment.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F3B030");
            this.dgLedSegment.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#343A49");
            this.dgLedSegment.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent1});
            this.dgLedSegment.Bounds = new System.Drawing.Rectangle(-4, 2, 316, 114);
            this.dgLedSegment.DigitCount = 5;
            this.dgLedSegment.DisplayMode = DevExpress.XtraGauges.Core.Model.DigitalGaugeDisplayMode.FourteenSegment;
            this.dgLedSegment.Name = "dgLedSegment";
            this.dgLedSegment.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dgLedSegment.Text = "180.0";
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(257.375F, 106.075F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Bevel1;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // panel15
            // 
            this.tableLayoutPanel10.SetColumnSpan(this.panel15, 2);
            this.panel15.Controls.Add(this.pnTotalProcessBar);
            this.panel15.Controls.Add(this.lbWeightBarTitle);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(5, 168);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(309, 68);
            this.panel15.TabIndex = 8;
            // 
            // pnTotalProcessBar
            // 
            this.pnTotalProcessBar.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTotalProcessBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTotalProcessBar.Controls.Add(this.lblWeightTotalPerTruckLoad2);
            this.pnTotalProcessBar.Controls.Add(this.pnBarProcess);
            this.pnTotalProcessBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTotalProcessBar.Location = new System.Drawing.Point(0, 26);
            this.pnTotalProcessBar.Name = "pnTotalProcessBar";
            this.pnTotalProcessBar.Size = new System.Drawing.Size(309, 42);
            this.pnTotalProcessBar.TabIndex = 1;
            // 
            // lblWeightTotalPerTruckLoad2
            // 
            this.lblWeightTotalPerTruckLoad2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightTotalPerTruckLoad2.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.lblWeightTotalPerTruckLoad2.Location = new System.Drawing.Point(84, 0);
            this.lblWeightTotalPerTruckLoad2.Name = "lblWeightTotalPerTruckLoad2";
            this.lblWeightTotalPerTruckLoad2.Size = new System.Drawing.Size(223, 40);
            this.lblWeightTotalPerTruckLoad2.TabIndex = 1;
            this.lblWeightTotalPerTruckLoad2.Text = "---";
            this.lblWeightTotalPerTruckLoad2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnBarProcess
            // 
            this.pnBarProcess.Controls.Add(this.lblWeightTotalPerTruckLoad);
            this.pnBarProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnBarProcess.Location = new System.Drawing.Point(0, 0);
            this.pnBarProcess.Name = "pnBarProcess";
            this.pnBarProcess.Size = new System.Drawing.Size(84, 40);
            this.pnBarProcess.TabIndex = 0;
            // 
            // lblWeightTotalPerTruckLoad
            // 
            this.lblWeightTotalPerTruckLoad.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightTotalPerTruckLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightTotalPerTruckLoad.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.lblWeightTotalPerTruckLoad.Location = new System.Drawing.Point(0, 0);
            this.lblWeightTotalPerTruckLoad.Name = "lblWeightTotalPerTruckLoad";
            this.lblWeightTotalPerTruckLoad.Size = new System.Drawing.Size(84, 40);
            this.lblWeightTotalPerTruckLoad.TabIndex = 0;
            this.lblWeightTotalPerTruckLoad.Text = "---";
            this.lblWeightTotalPerTruckLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWeightBarTitle
            // 
            this.lbWeightBarTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightBarTitle.Font = new System.Drawing.Font("Roboto Condensed", 11F);
            this.lbWeightBarTitle.Location = new System.Drawing.Point(0, 0);
            this.lbWeightBarTitle.Name = "lbWeightBarTitle";
            this.lbWeightBarTitle.Size = new System.Drawing.Size(309, 26);
            this.lbWeightBarTitle.TabIndex = 0;
            this.lbWeightBarTitle.Text = "Tổng KL phế thải / Trọng tải xe (kg/kg)";
            this.lbWeightBarTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIsUseSegment
            // 
            this.lbIsUseSegment.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.lbIsUseSegment, 2);
            this.lbIsUseSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIsUseSegment.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.lbIsUseSegment.Location = new System.Drawing.Point(5, 2);
            this.lbIsUseSegment.Name = "lbIsUseSegment";
            this.lbIsUseSegment.Size = new System.Drawing.Size(309, 35);
            this.lbIsUseSegment.TabIndex = 9;
            this.lbIsUseSegment.Text = "SỬ DỤNG CÂN";
            this.lbIsUseSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scale1
            // 
            this.scale1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scale1.Location = new System.Drawing.Point(70, 6);
            this.scale1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.scale1.Name = "scale1";
            this.scale1.Size = new System.Drawing.Size(10, 10);
            this.scale1.StatusString = "";
            this.scale1.TabIndex = 2;
            this.scale1.Visible = false;
            // 
            // btnCaculator
            // 
            this.btnCaculator.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.btnCaculator.Appearance.Options.UseFont = true;
            this.btnCaculator.Enabled = false;
            this.btnCaculator.Location = new System.Drawing.Point(672, 1);
            this.btnCaculator.Name = "btnCaculator";
            this.btnCaculator.Size = new System.Drawing.Size(192, 27);
            this.btnCaculator.TabIndex = 2;
            this.btnCaculator.Text = "Tính toán";
            this.btnCaculator.Visible = false;
            this.btnCaculator.Click += new System.EventHandler(this.btnCaculator_Click);
            // 
            // tsWeightTypeSelect
            // 
            this.tsWeightTypeSelect.Location = new System.Drawing.Point(594, 1);
            this.tsWeightTypeSelect.MenuManager = this.barManager1;
            this.tsWeightTypeSelect.Name = "tsWeightTypeSelect";
            this.tsWeightTypeSelect.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.tsWeightTypeSelect.Properties.Appearance.Options.UseFont = true;
            this.tsWeightTypeSelect.Properties.OffText = "Cân tự động";
            this.tsWeightTypeSelect.Properties.OnText = "Cân tuỳ chỉnh";
            this.tsWeightTypeSelect.Properties.ReadOnly = true;
            this.tsWeightTypeSelect.Size = new System.Drawing.Size(10, 30);
            this.tsWeightTypeSelect.TabIndex = 1;
            this.tsWeightTypeSelect.Visible = false;
            this.tsWeightTypeSelect.Toggled += new System.EventHandler(this.tsWeightTypeSelect_Toggled);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel1);
            this.groupBox7.Enabled = false;
            this.groupBox7.Font = new System.Drawing.Font("Roboto Condensed", 11F);
            this.groupBox7.Location = new System.Drawing.Point(516, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(55, 16);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Thao tác";
            this.groupBox7.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.simpleButton2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(49, 0);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton2.Location = new System.Drawing.Point(27, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(19, 1);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "Set cân zero";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(3, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(18, 1);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "In tem";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.groupBox10);
            this.groupControl2.Controls.Add(this.groupBox9);
            this.groupControl2.Controls.Add(this.panel22);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(281, 601);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "THAO TÁC";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel11);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(2, 317);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(277, 368);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Nhập liệu";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.panel30, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.panel29, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.panel28, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.panel13, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.panel26, 0, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.09804F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.21569F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4587F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4587F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4587F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(271, 255);
            this.tableLayoutPanel11.TabIndex = 5;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.teTrolleyCode);
            this.panel30.Controls.Add(this.label11);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(3, 210);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(265, 42);
            this.panel30.TabIndex = 1;
            // 
            // teTrolleyCode
            // 
            this.teTrolleyCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teTrolleyCode.EditValue = "";
            this.teTrolleyCode.Enabled = false;
            this.teTrolleyCode.Location = new System.Drawing.Point(0, 18);
            this.teTrolleyCode.Name = "teTrolleyCode";
            this.teTrolleyCode.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teTrolleyCode.Properties.Appearance.Options.UseFont = true;
            this.teTrolleyCode.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrolleyCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTrolleyCode.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.teTrolleyCode.Size = new System.Drawing.Size(265, 24);
            this.teTrolleyCode.TabIndex = 0;
            this.teTrolleyCode.Enter += new System.EventHandler(this.teWasteCode_Enter);
            this.teTrolleyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teTrolleyCode_KeyDown);
            this.teTrolleyCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teTrolleyCode_KeyPress);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(265, 21);
            this.label11.TabIndex = 1;
            this.label11.Text = "Mã xe đẩy";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.teWeighingTypeByWaste);
            this.panel29.Controls.Add(this.label23);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(3, 163);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(265, 41);
            this.panel29.TabIndex = 1;
            // 
            // teWeighingTypeByWaste
            // 
            this.teWeighingTypeByWaste.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeighingTypeByWaste.EditValue = "----------";
            this.teWeighingTypeByWaste.Location = new System.Drawing.Point(0, 17);
            this.teWeighingTypeByWaste.Name = "teWeighingTypeByWaste";
            this.teWeighingTypeByWaste.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teWeighingTypeByWaste.Properties.Appearance.Options.UseFont = true;
            this.teWeighingTypeByWaste.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeighingTypeByWaste.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeighingTypeByWaste.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teWeighingTypeByWaste.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeighingTypeByWaste.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teWeighingTypeByWaste.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeighingTypeByWaste.Properties.ReadOnly = true;
            this.teWeighingTypeByWaste.Size = new System.Drawing.Size(265, 24);
            this.teWeighingTypeByWaste.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(265, 17);
            this.label23.TabIndex = 1;
            this.label23.Text = "Loại hình cân";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.teDepartmentName);
            this.panel28.Controls.Add(this.lbDepartment);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(3, 116);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(265, 41);
            this.panel28.TabIndex = 1;
            // 
            // teDepartmentName
            // 
            this.teDepartmentName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teDepartmentName.EditValue = "----------";
            this.teDepartmentName.Location = new System.Drawing.Point(0, 17);
            this.teDepartmentName.Name = "teDepartmentName";
            this.teDepartmentName.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teDepartmentName.Properties.Appearance.Options.UseFont = true;
            this.teDepartmentName.Properties.Appearance.Options.UseTextOptions = true;
            this.teDepartmentName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teDepartmentName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teDepartmentName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teDepartmentName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teDepartmentName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teDepartmentName.Properties.ReadOnly = true;
            this.teDepartmentName.Size = new System.Drawing.Size(265, 24);
            this.teDepartmentName.TabIndex = 0;
            // 
            // lbDepartment
            // 
            this.lbDepartment.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDepartment.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.lbDepartment.Location = new System.Drawing.Point(0, 0);
            this.lbDepartment.Name = "lbDepartment";
            this.lbDepartment.Size = new System.Drawing.Size(265, 17);
            this.lbDepartment.TabIndex = 1;
            this.lbDepartment.Text = "Phòng ban";
            this.lbDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.teWasteCategoryName);
            this.panel13.Controls.Add(this.label10);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 67);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(265, 43);
            this.panel13.TabIndex = 0;
            // 
            // teWasteCategoryName
            // 
            this.teWasteCategoryName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWasteCategoryName.EditValue = "----------";
            this.teWasteCategoryName.Location = new System.Drawing.Point(0, 19);
            this.teWasteCategoryName.Name = "teWasteCategoryName";
            this.teWasteCategoryName.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teWasteCategoryName.Properties.Appearance.Options.UseFont = true;
            this.teWasteCategoryName.Properties.Appearance.Options.UseTextOptions = true;
            this.teWasteCategoryName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWasteCategoryName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teWasteCategoryName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWasteCategoryName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teWasteCategoryName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWasteCategoryName.Properties.ReadOnly = true;
            this.teWasteCategoryName.Size = new System.Drawing.Size(265, 24);
            this.teWasteCategoryName.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(265, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Đặc tính";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel26
            // 
            this.panel26.AutoSize = true;
            this.panel26.Controls.Add(this.btnHoldScan);
            this.panel26.Controls.Add(this.btnClearScan);
            this.panel26.Controls.Add(this.label9);
            this.panel26.Controls.Add(this.teWasteCode);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(3, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(265, 58);
            this.panel26.TabIndex = 0;
            // 
            // btnHoldScan
            // 
            this.btnHoldScan.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnHoldScan.Appearance.Options.UseFont = true;
            this.btnHoldScan.Enabled = false;
            this.btnHoldScan.Location = new System.Drawing.Point(96, 2);
            this.btnHoldScan.Name = "btnHoldScan";
            this.btnHoldScan.Size = new System.Drawing.Size(81, 27);
            this.btnHoldScan.TabIndex = 6;
            this.btnHoldScan.Text = "Tái sử dụng";
            this.btnHoldScan.Click += new System.EventHandler(this.btnHoldScan_Click);
            // 
            // btnClearScan
            // 
            this.btnClearScan.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnClearScan.Appearance.Options.UseFont = true;
            this.btnClearScan.Enabled = false;
            this.btnClearScan.Location = new System.Drawing.Point(183, 2);
            this.btnClearScan.Name = "btnClearScan";
            this.btnClearScan.Size = new System.Drawing.Size(81, 27);
            this.btnClearScan.TabIndex = 5;
            this.btnClearScan.Text = "Scan lại";
            this.btnClearScan.Click += new System.EventHandler(this.btnClearScan_Click);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(265, 32);
            this.label9.TabIndex = 1;
            this.label9.Text = "Mã phế thải";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWasteCode
            // 
            this.teWasteCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWasteCode.EditValue = "";
            this.teWasteCode.Location = new System.Drawing.Point(0, 34);
            this.teWasteCode.Name = "teWasteCode";
            this.teWasteCode.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teWasteCode.Properties.Appearance.Options.UseFont = true;
            this.teWasteCode.Properties.Appearance.Options.UseTextOptions = true;
            this.teWasteCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWasteCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teWasteCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWasteCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teWasteCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWasteCode.Properties.ReadOnly = true;
            this.teWasteCode.Size = new System.Drawing.Size(265, 24);
            this.teWasteCode.TabIndex = 0;
            this.teWasteCode.Enter += new System.EventHandler(this.teWasteCode_Enter);
            this.teWasteCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teWasteCode_KeyDown);
            this.teWasteCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teWasteCode_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tableLayoutPanel9);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(2, 26);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(277, 291);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Thông số bản ghi";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel6, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel8, 0, 3);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 7;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(271, 265);
            this.tableLayoutPanel9.TabIndex = 3;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Lime;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnAddWeighingOrder, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(271, 49);
            this.tableLayoutPanel7.TabIndex = 5;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label13);
            this.panel12.Controls.Add(this.slueWeighingOrder);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(235, 43);
            this.panel12.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(235, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "Chọn bản ghi";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slueWeighingOrder
            // 
            this.slueWeighingOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.slueWeighingOrder.Location = new System.Drawing.Point(0, 19);
            this.slueWeighingOrder.MenuManager = this.barManager1;
            this.slueWeighingOrder.Name = "slueWeighingOrder";
            this.slueWeighingOrder.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.slueWeighingOrder.Properties.Appearance.Options.UseFont = true;
            this.slueWeighingOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slueWeighingOrder.Properties.NullText = "Chọn bản ghi";
            this.slueWeighingOrder.Properties.PopupView = this.searchLookUpEdit1View;
            this.slueWeighingOrder.Size = new System.Drawing.Size(235, 24);
            this.slueWeighingOrder.TabIndex = 2;
            this.slueWeighingOrder.EditValueChanged += new System.EventHandler(this.slueWeighingOrder_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnAddWeighingOrder
            // 
            this.btnAddWeighingOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddWeighingOrder.Location = new System.Drawing.Point(244, 20);
            this.btnAddWeighingOrder.Name = "btnAddWeighingOrder";
            this.btnAddWeighingOrder.Size = new System.Drawing.Size(24, 26);
            this.btnAddWeighingOrder.TabIndex = 1;
            this.btnAddWeighingOrder.Text = "...";
            this.btnAddWeighingOrder.Click += new System.EventHandler(this.btnAddWeighingOrder_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.panel23, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel17, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 49);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(271, 49);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label19);
            this.panel23.Controls.Add(this.teFactory);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(129, 43);
            this.panel23.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(129, 19);
            this.label19.TabIndex = 1;
            this.label19.Text = "Nhà máy";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teFactory
            // 
            this.teFactory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teFactory.EditValue = "";
            this.teFactory.Location = new System.Drawing.Point(0, 19);
            this.teFactory.Name = "teFactory";
            this.teFactory.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teFactory.Properties.Appearance.Options.UseFont = true;
            this.teFactory.Properties.Appearance.Options.UseTextOptions = true;
            this.teFactory.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teFactory.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teFactory.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teFactory.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teFactory.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teFactory.Properties.ReadOnly = true;
            this.teFactory.Size = new System.Drawing.Size(129, 24);
            this.teFactory.TabIndex = 0;
            this.teFactory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teWasteCode_KeyPress);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label14);
            this.panel17.Controls.Add(this.teWeighingType);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(138, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(130, 43);
            this.panel17.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 19);
            this.label14.TabIndex = 1;
            this.label14.Text = "Loại hình cân";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teWeighingType
            // 
            this.teWeighingType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teWeighingType.EditValue = "";
            this.teWeighingType.Location = new System.Drawing.Point(0, 19);
            this.teWeighingType.Name = "teWeighingType";
            this.teWeighingType.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teWeighingType.Properties.Appearance.Options.UseFont = true;
            this.teWeighingType.Properties.Appearance.Options.UseTextOptions = true;
            this.teWeighingType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeighingType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teWeighingType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teWeighingType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teWeighingType.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teWeighingType.Properties.ReadOnly = true;
            this.teWeighingType.Size = new System.Drawing.Size(130, 24);
            this.teWeighingType.TabIndex = 0;
            this.teWeighingType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teWasteCode_KeyPress);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.panel19, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 98);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(271, 49);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // panel19
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.panel19, 2);
            this.panel19.Controls.Add(this.label15);
            this.panel19.Controls.Add(this.teDayProcess);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(265, 43);
            this.panel19.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(265, 19);
            this.label15.TabIndex = 1;
            this.label15.Text = "Ngày thực hiện";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teDayProcess
            // 
            this.teDayProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teDayProcess.EditValue = "";
            this.teDayProcess.Location = new System.Drawing.Point(0, 19);
            this.teDayProcess.Name = "teDayProcess";
            this.teDayProcess.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teDayProcess.Properties.Appearance.Options.UseFont = true;
            this.teDayProcess.Properties.Appearance.Options.UseTextOptions = true;
            this.teDayProcess.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teDayProcess.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teDayProcess.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teDayProcess.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teDayProcess.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teDayProcess.Properties.ReadOnly = true;
            this.teDayProcess.Size = new System.Drawing.Size(265, 24);
            this.teDayProcess.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.btnStart, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnStop, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 209);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(265, 43);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // btnStart
            // 
            this.btnStart.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnStart.Appearance.BackColor2 = System.Drawing.Color.LimeGreen;
            this.btnStart.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnStart.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnStart.Appearance.Options.UseBackColor = true;
            this.btnStart.Appearance.Options.UseBorderColor = true;
            this.btnStart.Appearance.Options.UseFont = true;
            this.btnStart.AppearanceDisabled.BackColor = System.Drawing.Color.Silver;
            this.btnStart.AppearanceDisabled.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnStart.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnStart.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnStart.AppearanceDisabled.Options.UseBackColor = true;
            this.btnStart.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnStart.AppearanceDisabled.Options.UseFont = true;
            this.btnStart.AppearanceHovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnStart.AppearanceHovered.Options.UseFont = true;
            this.btnStart.AppearancePressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnStart.AppearancePressed.Options.UseFont = true;
            this.btnStart.BackgroundImage = global::DXApplication1.Properties.Resources.refresh_16px;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(126, 37);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Bắt đầu cân";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnStop.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.btnStop.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.btnStop.Appearance.Options.UseBackColor = true;
            this.btnStop.Appearance.Options.UseFont = true;
            this.btnStop.AppearanceDisabled.BackColor = System.Drawing.Color.Silver;
            this.btnStop.AppearanceDisabled.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnStop.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnStop.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.btnStop.AppearanceDisabled.Options.UseBackColor = true;
            this.btnStop.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnStop.AppearanceDisabled.Options.UseFont = true;
            this.btnStop.AppearanceHovered.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.btnStop.AppearanceHovered.Options.UseFont = true;
            this.btnStop.AppearancePressed.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.btnStop.AppearancePressed.Options.UseFont = true;
            this.btnStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(135, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(127, 37);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "Kết thúc cân";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.pnTruckPlate, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.pnContractor, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 147);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(271, 49);
            this.tableLayoutPanel8.TabIndex = 6;
            // 
            // pnTruckPlate
            // 
            this.pnTruckPlate.Controls.Add(this.label17);
            this.pnTruckPlate.Controls.Add(this.teVehiclePlate);
            this.pnTruckPlate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTruckPlate.Location = new System.Drawing.Point(138, 3);
            this.pnTruckPlate.Name = "pnTruckPlate";
            this.pnTruckPlate.Size = new System.Drawing.Size(130, 43);
            this.pnTruckPlate.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 19);
            this.label17.TabIndex = 1;
            this.label17.Text = "Biển số xe";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teVehiclePlate
            // 
            this.teVehiclePlate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teVehiclePlate.EditValue = "";
            this.teVehiclePlate.Location = new System.Drawing.Point(0, 19);
            this.teVehiclePlate.Name = "teVehiclePlate";
            this.teVehiclePlate.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teVehiclePlate.Properties.Appearance.Options.UseFont = true;
            this.teVehiclePlate.Properties.Appearance.Options.UseTextOptions = true;
            this.teVehiclePlate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVehiclePlate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teVehiclePlate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teVehiclePlate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teVehiclePlate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVehiclePlate.Properties.ReadOnly = true;
            this.teVehiclePlate.Size = new System.Drawing.Size(130, 24);
            this.teVehiclePlate.TabIndex = 0;
            this.teVehiclePlate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teWasteCode_KeyPress);
            // 
            // pnContractor
            // 
            this.pnContractor.Controls.Add(this.label16);
            this.pnContractor.Controls.Add(this.teContractor);
            this.pnContractor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnContractor.Location = new System.Drawing.Point(3, 3);
            this.pnContractor.Name = "pnContractor";
            this.pnContractor.Size = new System.Drawing.Size(129, 43);
            this.pnContractor.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Roboto Condensed", 10.5F);
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 19);
            this.label16.TabIndex = 1;
            this.label16.Text = "Nhà thầu";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teContractor
            // 
            this.teContractor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teContractor.EditValue = "";
            this.teContractor.Location = new System.Drawing.Point(0, 19);
            this.teContractor.Name = "teContractor";
            this.teContractor.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 11F);
            this.teContractor.Properties.Appearance.Options.UseFont = true;
            this.teContractor.Properties.Appearance.Options.UseTextOptions = true;
            this.teContractor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teContractor.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teContractor.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teContractor.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teContractor.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teContractor.Properties.ReadOnly = true;
            this.teContractor.Size = new System.Drawing.Size(129, 24);
            this.teContractor.TabIndex = 0;
            this.teContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teWasteCode_KeyPress);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label18);
            this.panel22.Controls.Add(this.teShiftProcess);
            this.panel22.Location = new System.Drawing.Point(123, 801);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(191, 50);
            this.panel22.TabIndex = 0;
            this.panel22.Visible = false;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(191, 24);
            this.label18.TabIndex = 1;
            this.label18.Text = "Ca thực hiện";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teShiftProcess
            // 
            this.teShiftProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teShiftProcess.EditValue = "";
            this.teShiftProcess.Location = new System.Drawing.Point(0, 24);
            this.teShiftProcess.Name = "teShiftProcess";
            this.teShiftProcess.Properties.Appearance.Font = new System.Drawing.Font("Roboto Condensed Medium", 12F);
            this.teShiftProcess.Properties.Appearance.Options.UseFont = true;
            this.teShiftProcess.Properties.Appearance.Options.UseTextOptions = true;
            this.teShiftProcess.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teShiftProcess.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto Condensed", 12F);
            this.teShiftProcess.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teShiftProcess.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.teShiftProcess.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teShiftProcess.Properties.ReadOnly = true;
            this.teShiftProcess.Size = new System.Drawing.Size(191, 26);
            this.teShiftProcess.TabIndex = 0;
            // 
            // timerCaculator
            // 
            this.timerCaculator.Enabled = true;
            this.timerCaculator.Interval = 200;
            this.timerCaculator.Tick += new System.EventHandler(this.timerCaculator_Tick);
            // 
            // timerClearInput
            // 
            this.timerClearInput.Interval = 400;
            this.timerClearInput.Tick += new System.EventHandler(this.timerClearInput_Tick);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.groupControl2);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(1069, 22);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(281, 601);
            this.panel18.TabIndex = 12;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.groupControl1);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 22);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1069, 601);
            this.panel20.TabIndex = 13;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 648);
            this.Controls.Add(this.tsWeightTypeSelect);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.btnCaculator);
            this.Controls.Add(this.barDockControl9);
            this.Controls.Add(this.barDockControl10);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZALLEZO Machine Data Loging Software";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel21.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNetWeight.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTareWeight.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPerItem.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teGrossWeight.Properties)).EndInit();
            this.pnNumberOfBars.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfBars.Properties)).EndInit();
            this.pnNumberOfPallets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPallets.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWasteName.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPack1.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingMethod.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeightPack2.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeightTrolley.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLedSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            this.panel15.ResumeLayout(false);
            this.pnTotalProcessBar.ResumeLayout(false);
            this.pnBarProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tsWeightTypeSelect.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTrolleyCode.Properties)).EndInit();
            this.panel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingTypeByWaste.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teDepartmentName.Properties)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWasteCategoryName.Properties)).EndInit();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWasteCode.Properties)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slueWeighingOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teFactory.Properties)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWeighingType.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teDayProcess.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.pnTruckPlate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVehiclePlate.Properties)).EndInit();
            this.pnContractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teContractor.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProcess.Properties)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
