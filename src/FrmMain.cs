/*
 * Runs the main weighing window. Once the window is shown, it reads AppConfig.ini from the
 * executable's folder, fills the user caption, starts the serial scale link, builds and binds the
 * record grid, loads the weighing-order data and enables Start. A one-second timer refreshes the
 * status bar with the clock, thread count, CPU, memory, scale status and a database test. While a
 * session runs, that timer also pulls focus to empty input fields and blinks the weighing-method
 * text. A second timer switches Submit on or off from the net weight and, after a trolley is
 * found, calls CaculatorWeightData. Scale readings arrive through the scale control's DataReceived
 * event and appear on the digital gauge.
 */
using DevExpress.XtraEditors;
using DefaultNS.Common;
using DXApplication1.Common;
using DXApplication1.Controls;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
namespace DXApplication1
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitGridView replaces this with a new table that has fixed columns and binds it to
        /// dgvMain, so the instance created here is only in use until then.
        /// </summary>
        private DataTable _tableMain = new DataTable();
        DataTable _tableWeighingOrder = new DataTable();
        /// <summary>
        /// Process CPU time and wall-clock time at the previous timer1s tick. Each tick subtracts
        /// them to measure the last interval, then stores the current values. Because this starts
        /// at zero, the first tick measures all CPU time since process start against the time since
        /// this form was created.
        /// </summary>
        private TimeSpan lastCPU_TS = new TimeSpan();
        DateTime lastCPU_Time = System.DateTime.Now;
        /// <summary>
        /// Timer1sInit sets it to tick every second once the form is shown, and FrmMain_FormClosing
        /// stops it.
        /// </summary>
        System.Windows.Forms.Timer timer1s = new System.Windows.Forms.Timer();
        /// <summary>
        /// The login form passed to the constructor. It is closed along with this window unless
        /// _isLogout is set, and it supplies the user's full name when it is a FrmLogin.
        /// </summary>
        Form _formLogin;
        private int _weighingOrderPkidSelected = 0;
        private int _wastePkidSelected = 0;
        bool _isLogout = false;
        /// <summary>
        /// Set when a trolley code is found. While it is true, every timerCaculator tick calls
        /// CaculatorWeightData.
        /// </summary>
        bool _isCaculator = false;
        /// <summary>
        /// Set after a successful trolley lookup. It stops the per-second blinking of the "CÂN XE
        /// ĐẨY" method text and the refocusing of the trolley field.
        /// </summary>
        bool _isInputTrolley = false;
        decimal _payloadCapacity = 0;
        decimal _weightTotal = 0;
        /// <summary>
        /// Primary key of the trolley row found in Tbl_Waste_Management_Trolley_Information. It is
        /// stored at the same time as the trolley's weight.
        /// </summary>
        int _pkidTrolley = 0;
        string _wasteNameExternal = "";
        string _hazardousWasteCode = "";
        /// <summary>
        /// InitParameter copies this from the user caption, so it holds whatever that caption
        /// shows, not a numeric key.
        /// </summary>
        string _userId = "";
        bool _isHoldQR = false;
        private Thread _threadTransferProcess;
        private string _codeToReuse;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Bar bar9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem bsiDatetime;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem bsiThreadCount;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem bsiCPUUsage;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem bsiRAM;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem btnMachineCfg;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnShowInfo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.BarStaticItem bsiUserFullName;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SimpleButton btnCaculator;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit teWasteCategoryName;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit teWasteCode;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// Serial scale control. InitConnectionObject starts it, its DataReceived readings feed
        /// dgLedSegment, and its StatusString feeds bsiSerial each second. It is stopped when the
        /// form closes and before a reconnect.
        /// </summary>
        private DXApplication1.Controls.SCALE scale1;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit teTrolleyCode;
        private System.Windows.Forms.Panel pnNumberOfPallets;
        private System.Windows.Forms.Label lbNumberOfPallet;
        private DevExpress.XtraEditors.TextEdit teNumberOfPallets;
        private System.Windows.Forms.Panel pnNumberOfBars;
        private System.Windows.Forms.Label lbNumberOfBar;
        private DevExpress.XtraEditors.TextEdit teNumberOfBars;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit teDayProcess;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit teShiftProcess;
        private System.Windows.Forms.Panel pnTruckPlate;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit teVehiclePlate;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its EditValue is the selected weighing-order key. btnStart_Click converts it to an int
        /// and refuses zero, and closing the order form clears it.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slueWeighingOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit teWeighingType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel pnContractor;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit teContractor;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit teFactory;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit teWeightPerItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton btnAddWeighingOrder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem bsiSerial;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit teGrossWeight;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit teTareWeight;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit teNetWeight;
        /// <summary>
        /// Its Tick runs timerCaculator_Tick. The timer is stopped when the form closes.
        /// </summary>
        private System.Windows.Forms.Timer timerCaculator;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem bsiDatabase;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Start disabled with Stop enabled marks a running session. timer1s_Tick checks this pair
        /// before it guides focus or blinks the method text.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit teWasteName;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lbWeightPack1;
        private DevExpress.XtraEditors.TextEdit teWeightPack1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbWeighingType;
        private DevExpress.XtraEditors.TextEdit teWeighingMethod;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit teWeightPack2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit teWeightTrolley;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit teWeighingTypeByWaste;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarStaticItem bsiReportShiftAndDay;
        private DevExpress.XtraBars.BarStaticItem bsiSearchByFilter;
        private DevExpress.XtraBars.BarStaticItem bsiReportCompare;
        private DevExpress.XtraBars.BarStaticItem bsiInputWeight;
        private System.Windows.Forms.Timer timerClearInput;
        private DevExpress.XtraBars.BarStaticItem bsiExcelDashboard;
        private System.Windows.Forms.Label lbDepartment;
        private DevExpress.XtraEditors.TextEdit teDepartmentName;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraGrid.GridControl dgvMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel26;
        private DevExpress.XtraEditors.SimpleButton btnClearScan;
        private DevExpress.XtraEditors.ToggleSwitch tsWeightTypeSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        /// <summary>
        /// Shows the latest scale reading with one decimal place.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dgLedSegment;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel pnTotalProcessBar;
        private System.Windows.Forms.Label lbWeightBarTitle;
        private System.Windows.Forms.Label lbIsUseSegment;
        private System.Windows.Forms.Panel pnBarProcess;
        private System.Windows.Forms.Label lblWeightTotalPerTruckLoad;
        private System.Windows.Forms.Label lblWeightTotalPerTruckLoad2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem bsiMode;
        private DevExpress.XtraBars.BarStaticItem bsiSyncData;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem bsiDocumentary;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarStaticItem bsiWeighingOrderDefine;
        private DevExpress.XtraEditors.SimpleButton btnHoldScan;

        /// <summary>
        /// Keeps the login form so that closing this window can close it too. All loading waits for
        /// the Shown event.
        /// </summary>
        public FrmMain(Form formLogin)
        {
            InitializeComponent();
            _formLogin = formLogin;
            this.Text = Global.NameSoftware + " - verison " + Global.VersionSoftware;
        }

        /// <summary>
        /// Runs the start-up sequence once the window is visible. If CheckOffline returns true for
        /// this configuration, nothing after it runs: the timers, scale, grid and data stay
        /// uninitialised, and Start keeps its designer state.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            IniFile Ini = new IniFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AppConfig.ini");
            if (CheckOffline(Ini)) return;
            // The steps run in this order: the clock timer, then the user caption, the scale, the
            // grid table and its binding, the grid rows, the order data and the process settings.
            // btnStart is enabled only after all of these calls return.
            Timer1sInit();
            InitParameter();
            // InitConnectionObject is async void, so it returns here at its first await. The
            // remaining start-up calls then run while the scale is still starting.
            InitConnectionObject(Ini);
            InitGridView();
            LoadDataGridView();
            SetWeighingOrderInForToday();
            LoadDataDefault();
            LoadProcess(Ini);
            btnStart.Enabled = true;
        }
        /// <summary>
        /// Closes the login form unless _isLogout is set. It then stops the scale and both timers
        /// so that no tick runs against a closing window.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_formLogin != null && !_isLogout) _formLogin.Close();
            this.scale1.StopProcess();
            timer1s.Stop();
            timer1s.Enabled = false;
            timerCaculator.Stop();
            timerCaculator.Enabled = false;
        }
        /// <summary>
        /// Called once, from FrmMain_Shown. Every call adds another Tick handler, so a second call
        /// would run timer1s_Tick twice per second.
        /// </summary>
        private void Timer1sInit()
        {
            this.timer1s.Interval = 1000;
            this.timer1s.Tick += new EventHandler(timer1s_Tick);
            this.timer1s.Enabled = true;

        }

        private void timerCaculator_Tick(object sender, EventArgs e)
        {
            // The station-weighing method, an empty method and the pack-weight step are skipped,
            // so for them this timer leaves btnSubmit as other code set it. For every other
            // method, Submit follows whether the net weight is above zero.
            if (teWeighingMethod.Text != "" && teWeighingMethod.Text != "CÂN TỪ TRẠM CÂN" && btnSubmit.Text != "Chốt KL bao bì")
            {
                // Conv.atodec parses the net weight text. For example, "12.5" enables Submit and
                // "0" disables it.
                if (Conv.atodec(teNetWeight.Text) > 0)
                {
                    btnSubmit.Enabled = true;
                }
                else
                {
                    btnSubmit.Enabled = false;
                }
            }

            // Recalculation starts only after a trolley lookup has set _isCaculator. Before that,
            // this timer leaves the weight fields untouched.
            if (_isCaculator)
            {
                CaculatorWeightData();
            }
        }
        private void timer1s_Tick(object sender, EventArgs e)
        {
            bsiDatetime.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            bsiThreadCount.Caption = Process.GetCurrentProcess().Threads.Count.ToString();
            // CPU usage is process CPU time over the interval, divided by the core count, as a
            // percentage of wall time. For example, with 2 cores, 5,000,000 ticks of CPU in a
            // 10,000,000-tick second gives 2,500,000 × 100 / 10,000,000 = 25, shown as "25.0%".
            TimeSpan cpu_ts_diff = Process.GetCurrentProcess().TotalProcessorTime - this.lastCPU_TS;
            this.lastCPU_TS = Process.GetCurrentProcess().TotalProcessorTime;
            TimeSpan cpu_time_diff = System.DateTime.Now - this.lastCPU_Time;
            lastCPU_Time = System.DateTime.Now;

            bsiCPUUsage.Caption = ((cpu_ts_diff.Ticks / Environment.ProcessorCount) * 100 / cpu_time_diff.Ticks).ToString("0.0") + "%";

            // Adds three separate figures, each converted to whole MB first. For example, a 50 MB
            // managed heap, 120 MB of paged memory and a 150 MB working set give "320.0MB".
            string memoryMb = ((GC.GetTotalMemory(false) / 1048576) + (Process.GetCurrentProcess().PagedMemorySize64 / 1048576) + (Process.GetCurrentProcess().WorkingSet64 / 1048576)).ToString("0.0");
            bsiRAM.Caption = memoryMb + "MB";
            bsiSerial.Caption = scale1.StatusString;
            bsiSerial.ItemAppearance.Normal.ForeColor = scale1.StatusString.ToLower().Contains("disconnected") ? Color.Red : Color.LimeGreen;

            // Tests the database on every tick, on the UI thread, so the caption shows the result
            // from the most recent second.
            bool isConnected = msSQL.TestConnection();
            bsiDatabase.Caption = isConnected ? "Connected" : "Disconnected";
            bsiDatabase.ItemAppearance.Normal.ForeColor = isConnected ? Color.LimeGreen : Color.Red;

            // Outside a running session, focus and colours are left alone.
            if (!btnStart.Enabled && btnStop.Enabled)
            {
                // Until a waste code is entered, the cursor is pulled back to teWasteCode every
                // second.
                if (teWasteCode.Text == "")
                {
                    teWasteCode.Focus();
                }
                else
                {
                    // For the trolley method before a trolley is found, the text colour flips each
                    // tick between red and black, so one blink cycle takes two seconds. If the
                    // colour is neither black nor red, the first tick sets it to black. Focus also
                    // moves to the trolley field while that field is empty.
                    if (teWeighingMethod.Text == "CÂN XE ĐẨY" && !_isInputTrolley)
                    {
                        teWeighingMethod.Properties.Appearance.ForeColor = teWeighingMethod.Properties.Appearance.ForeColor == Color.Black ? Color.Red : Color.Black;
                        if (teTrolleyCode.Text == "")
                        {
                            teTrolleyCode.Focus();
                        }
                    }
                    else if (teWeighingMethod.Text == "CÂN ĐẾM")
                    {
                        teWeighingMethod.Properties.Appearance.ForeColor = teWeighingMethod.Properties.Appearance.ForeColor == Color.Black ? Color.Red : Color.Black;
                    }
                    else if (teWeighingMethod.Text == "VẠCH BỂ")
                    {
                        teWeighingMethod.Properties.Appearance.ForeColor = teWeighingMethod.Properties.Appearance.ForeColor == Color.Black ? Color.Red : Color.Black;
                    }
                    else if (teWeighingMethod.Text == "PHUY VÀ PALLET")
                    {
                        teWeighingMethod.Properties.Appearance.ForeColor = teWeighingMethod.Properties.Appearance.ForeColor == Color.Black ? Color.Red : Color.Black;
                    }
                    else
                    {
                        // Any other method, or the trolley method once a trolley is found, returns
                        // to black. A blink that stopped on red does not stay red.
                        teWeighingMethod.Properties.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the serial settings from the [SERIAL] section. The defaults are COM7, 115200
        /// baud, 8 data bits, no parity and one stop bit. It then starts the scale. Because the
        /// method is async void, callers cannot await it or catch its exceptions.
        /// </summary>
        async void InitConnectionObject(IniFile ini)
        {
            SCALE.COMInputObject inputObject = new SCALE.COMInputObject();
            inputObject.portName = ini.IniReadValue("SERIAL", "port", "COM7");
            inputObject.baudRate = Conv.atoi32(ini.IniReadValue("SERIAL", "baudRate", "115200"));
            inputObject.dataBits = Conv.atoi32(ini.IniReadValue("SERIAL", "dataBits", "8"));
            // Enum.Parse with ignoreCase set to true accepts names such as "none" or "EVEN", as
            // well as numeric values. A value that is neither throws before the scale is started.
            inputObject.parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), ini.IniReadValue("SERIAL", "parity", "None"), true);
            inputObject.stopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), ini.IniReadValue("SERIAL", "stopBits", "One"), true);

            // FrmConfig_FormClosed calls this method again, so the handler is taken off before it
            // is attached, and it runs once per reading.
            scale1.DataReceived -= Scale1_DataReceived;
            scale1.DataReceived += Scale1_DataReceived;
            // Starts reading with these settings. Readings then arrive through
            // Scale1_DataReceived.
            await scale1.StartProcessAsync(inputObject);
        }

        /// <summary>
        /// Casts the event arguments to Common.EventHandle, so any other argument type throws
        /// InvalidCastException. The reading is shown with one decimal place; for example, 1234.56
        /// becomes "1234.6".
        /// </summary>
        private void Scale1_DataReceived(object sender, EventArgs e)
        {
            var scaleArgs = (Common.EventHandle)e;
            decimal data = scaleArgs.Data;
            dgLedSegment.Text = data.ToString("0.0");
        }
        /// <summary>
        /// Returns the digits right after the first "ID:" that is followed by a digit, or an empty
        /// string if there is none. For example, "Line A - ID:42" gives "42", while "ID: 42" gives
        /// empty because a space breaks the match. A null text throws.
        /// </summary>
        static string GetIDFromText(string text)
        {
            Match match = Regex.Match(text, @"ID:(\d+)");
            return match.Success ? match.Groups[1].Value : string.Empty;
        }

        /// <summary>
        /// Takes the full name from the login form when that form is a FrmLogin, and uses an empty
        /// caption if the name is null. Otherwise the caption keeps its designer text. _userId is
        /// then copied from the caption.
        /// </summary>
        void InitParameter()
        {
            if (_formLogin as FrmLogin != null)
            {
                bsiUserFullName.Caption = (_formLogin as FrmLogin).userFullName ?? "";
            }
            _userId = bsiUserFullName.Caption;
        }

        /// <summary>
        /// Returns the trimmed part before " - ID:" for text shaped like "Name - ID:123", so the id
        /// itself is discarded. It returns null for blank input or any other shape. Empty pieces
        /// are dropped by the split, so "Name - ID:" yields one part and returns null. Text that
        /// contains the separator twice yields three parts and also returns null.
        /// </summary>
        public static string ExtractNameAndID(string input)
        {
            if (string.IsNullOrWhiteSpace(input)) return null;

            string[] parts = input.Split(new[] { " - ID:" }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2)
            {
                return parts[0].Trim(); // Lấy phần tên
            }

            return null; // Trả về null nếu không đúng định dạng
        }
        #region Grid view 
        /// <summary>
        /// Builds a fresh table with fixed column names and types, binds it to dgvMain, and has the
        /// view create one column per table column before captions and widths are set. Each call
        /// replaces the bound table, so any rows loaded earlier are dropped.
        /// </summary>
        void InitGridView()
        {
            this._tableMain = new DataTable();
            this._tableMain.Columns.Add("index_increment", typeof(Int32));
            this._tableMain.Columns.Add("waste_qr_code", typeof(string));
            this._tableMain.Columns.Add("waste_code_id", typeof(int));
            this._tableMain.Columns.Add("weighing_method_id", typeof(int));
            this._tableMain.Columns.Add("waste_name_internal", typeof(String));
            this._tableMain.Columns.Add("department_factory_name", typeof(String));
            this._tableMain.Columns.Add("contractor_name", typeof(String));
            this._tableMain.Columns.Add("weighing_method_name", typeof(String));
            this._tableMain.Columns.Add("number_of_bars", typeof(string));
            this._tableMain.Columns.Add("number_of_pallets", typeof(string));
            this._tableMain.Columns.Add("gross_weight", typeof(String));
            this._tableMain.Columns.Add("tare_weight", typeof(String));
            this._tableMain.Columns.Add("net_weight", typeof(String));
            this._tableMain.Columns.Add("created_at", typeof(string));        

            this.dgvMain.DataSource = this._tableMain;

            DevExpress.XtraGrid.Views.Grid.GridView _gridViewMain = this.dgvMain.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            //Tạo columns.
            _gridViewMain.PopulateColumns();
            //Ẩn columns.
            _gridViewMain.Columns["waste_code_id"].Visible = false;
            // The two id columns stay in the data source but are not displayed.
            _gridViewMain.Columns["weighing_method_id"].Visible = false;
            // Cấu hình từng column
            ConfigureColumn(_gridViewMain, "index_increment", "STT", 60, 60);
            // Only the index column, at 60 to 60, gets a maximum width, so every other column can
            // grow past its minimum.
            ConfigureColumn(_gridViewMain, "waste_qr_code", "Mã QR", 100);
            ConfigureColumn(_gridViewMain, "waste_name_internal", "Tên phế thải", 100);
            ConfigureColumn(_gridViewMain, "department_factory_name", "Phòng ban", 100);
            ConfigureColumn(_gridViewMain, "contractor_name", "Nhà thầu", 100);
            ConfigureColumn(_gridViewMain, "gross_weight", "KL tổng(kg)", 100);
            ConfigureColumn(_gridViewMain, "tare_weight", "KL bao bì(kg)", 100);
            ConfigureColumn(_gridViewMain, "net_weight", "KL phế thải(kg)", 120);
            ConfigureColumn(_gridViewMain, "number_of_bars", "Số vạch", 100);
            ConfigureColumn(_gridViewMain, "number_of_pallets", "Số lượng", 100);
            ConfigureColumn(_gridViewMain, "created_at", "Thời gian cân", 110);
            ConfigureColumn(_gridViewMain, "weighing_method_name", "Kiểu cân", 90);

            // Fonts, alignment and the read-only setting are applied after the columns exist.
            CustomizeGridFont();
        }
        /// <summary>
        /// Sets the caption in upper case and the minimum width of a named column, and sets its
        /// maximum width only when maxWidth is positive. The default of -1 leaves the maximum
        /// unset. A column name the view does not have is ignored. created_at also gets a date-time
        /// display format.
        /// </summary>
        private void ConfigureColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView, string columnName, string caption, int minWidth, int maxWidth = -1)
        {
            if (gridView.Columns[columnName] != null)
            {
                gridView.Columns[columnName].Caption = caption.ToUpper();
                gridView.Columns[columnName].MinWidth = minWidth;
                // Thêm định dạng thời gian
                if (columnName == "created_at")
                {
                    gridView.Columns[columnName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView.Columns[columnName].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                }
                if (maxWidth > 0)
                {
                    gridView.Columns[columnName].MaxWidth = maxWidth;
                }
            }
        }

        /// <summary>
        /// Applies fonts and alignment to the grid and its rows, header and footer, and makes the
        /// view read-only. It also attaches a header-draw handler that upper-cases captions at
        /// paint time. That handler is added on every call, and upper-casing text twice gives the
        /// same result.
        /// </summary>
        private void CustomizeGridFont()
        {
            // Cấu hình font cho GridControl
            dgvMain.Font = new Font("Roboto Condensed", 10.5f, FontStyle.Regular);

            DevExpress.XtraGrid.Views.Grid.GridView _gridViewMain = dgvMain.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            _gridViewMain.Appearance.Row.Font = new Font("Roboto Condensed", 10.5f);
            _gridViewMain.Appearance.HeaderPanel.Font = new Font("Roboto Condensed Medium", 10.5f);
            _gridViewMain.Appearance.FooterPanel.Font = new Font("Roboto Condensed", 10.5f, FontStyle.Italic);

            // Cấu hình căn lề trái cho nội dung
            _gridViewMain.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            // Cấu hình hiển thị CENTER cho header columns
            _gridViewMain.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Thêm sự kiện tùy chỉnh vẽ header
            _gridViewMain.OptionsBehavior.Editable = false;
            _gridViewMain.CustomDrawColumnHeader += (sender, e) =>
            {
                // Đảm bảo luôn uppercase
                e.Info.Caption = e.Info.Caption.ToUpper();
            };

            dgvMain.Refresh();
        }
        #endregion

        #region Buttons

        private void teTrolleyCode_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// On Enter, checks the database link and then looks up the entered trolley code. A match
        /// stores the trolley's weight and pkid, enables the weight fields, the calculator and
        /// Submit, locks the code field, and sets both flags. timerCaculator then starts
        /// recalculating, and timer1s stops blinking. No match only shows a message, so the field
        /// stays editable for another try.
        /// </summary>
        private void teTrolleyCode_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {

                if (!msSQL.TestConnection())
                {
                    XtraMessageBox.Show("Không thể kết nối cơ sở dữ liệu, hãy kiểm tra lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Single quotes in the code are doubled before the code is placed inside the
                    // quoted literal. Because of TOP 1, a duplicated trolley code uses whichever
                    // row the server returns first.
                    string sql = "SELECT TOP 1 * FROM Tbl_Waste_Management_Trolley_Information WHERE trolley_code = '" + teTrolleyCode.Text.Replace("'", "''") + "'";
                    DataTable trolleyTable = msSQL.ExecuteDataTable(sql);

                    if (trolleyTable.Rows.Count > 0)
                    {
                        // The weight is shown with one decimal place; for example, 12.34 becomes
                        // "12.3".
                        teWeightTrolley.Text = Conv.atodec(trolleyTable.Rows[0]["trolley_weight"]).ToString("0.0");
                        _pkidTrolley = Conv.atoi32(trolleyTable.Rows[0]["pkid"]);

                        btnCaculator.Enabled = true;
                        teGrossWeight.Enabled = true;
                        teNetWeight.Enabled = true;
                        teTareWeight.Enabled = true;
                        btnSubmit.Enabled = true;

                        teTrolleyCode.ReadOnly = true;

                        _isCaculator = true;
                        _isInputTrolley = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("Không tìm thấy dữ liệu xe đẩy", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
        }
        /// <summary>
        /// Opens the weighing-order form as a modal dialog. FormClosed fires before ShowDialog
        /// returns, so the order list is reloaded and the selection cleared before the form is
        /// disposed.
        /// </summary>
        private void btnAddWeighingOrder_Click(object sender, EventArgs e)
        {
            FrmWeighingOrder _frmWeighingOrder = new FrmWeighingOrder();
            _frmWeighingOrder.FormClosed += FrmWeighingOrder_FormClosed; // Đăng ký sự kiện
            _frmWeighingOrder.ShowDialog();
            _frmWeighingOrder.Dispose();
        }

        /// <summary>
        /// Clearing the selection after the reload means an order must be chosen again before Start
        /// accepts a session.
        /// </summary>
        private void FrmWeighingOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadDataDefault();
            slueWeighingOrder.EditValue = null;
        }
        /// <summary>
        /// Opens the configuration dialog as a modal dialog. When it closes, FrmConfig_FormClosed
        /// reconnects with the settings then in AppConfig.ini.
        /// </summary>
        private void btnMachineCfg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultNS.FrmConfig _frmConfig = new DefaultNS.FrmConfig();
            _frmConfig.FormClosed += FrmConfig_FormClosed; // Đăng ký sự kiện
            _frmConfig.ShowDialog();
            _frmConfig.Dispose();
        }

        /// <summary>
        /// Reinitialises the database connection globals, stops the scale, and starts it again from
        /// a fresh read of AppConfig.ini. This runs on every close, with or without changes, and
        /// StopProcess comes first so the old process ends before InitConnectionObject starts a new
        /// one.
        /// </summary>
        private void FrmConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.msSQL.InitGlobalVarial(0); // Connection
            this.scale1.StopProcess();
            IniFile Ini = new IniFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AppConfig.ini");
            InitConnectionObject(Ini);
        }

        /// <summary>
        /// Starts a session only when a weighing order is selected. It unlocks the waste code
        /// field, locks the order selection and order definition, swaps which of Start and Stop is
        /// enabled, and shades the panel.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Conv.atoi32 turns the selected key into an int, and zero counts as no selection.
            if (Conv.atoi32(slueWeighingOrder.EditValue) == 0)
            {
                XtraMessageBox.Show("Bản ghi chưa được chọn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                teWasteCode.Properties.ReadOnly = false;
                btnAddWeighingOrder.Enabled = false;
                bsiWeighingOrderDefine.Enabled = false;
                slueWeighingOrder.Properties.ReadOnly = true;
                btnStart.Enabled = false;
                btnStop.Enabled = true;
                // If focus does not land here, the next timer1s tick moves it back while the waste
                // code is empty.
                teWasteCode.Focus();
                teWasteCode.Enabled = true;
                tableLayoutPanel7.BackColor = Color.FromArgb(235, 236, 239);
            }
        }
        #endregion
    }
}
