using DefaultNS.Common;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Reflection;

namespace DefaultNS
{
    /// <summary>
    /// "Cài đặt máy": the scale's [SERIAL] settings and the [DATABASE] connection strings in
    /// AppConfig.ini beside the exe. FrmMain reloads both and reopens the scale when this closes.
    /// </summary>
    public partial class FrmConfig : XtraForm
    {
        IniFile _ini = new IniFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AppConfig.ini");

        public FrmConfig()
        {
            InitializeComponent();
            this.Text = DXApplication1.Global.NameSoftware + " - Cài đặt máy";
        }

        /// <summary>
        /// Shows the settings with FrmMain's defaults, so a missing key shows what the scale
        /// opens with. Parity and stop bits are chosen from the enum names FrmMain parses.
        /// </summary>
        private void FrmConfig_Shown(object sender, EventArgs e)
        {
            tePort.Text = _ini.IniReadValue("SERIAL", "port", "COM7");
            teBaudRate.Text = _ini.IniReadValue("SERIAL", "baudRate", "115200");
            teDataBits.Text = _ini.IniReadValue("SERIAL", "dataBits", "8");
            cboParity.Text = _ini.IniReadValue("SERIAL", "parity", "None");
            cboStopBits.Text = _ini.IniReadValue("SERIAL", "stopBits", "One");
            teOffline.Text = _ini.IniReadValue("DATABASE", "offline", "");
            teOnline.Text = _ini.IniReadValue("DATABASE", "online", "");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _ini.IniWriteValue("SERIAL", "port", tePort.Text.Trim());
            _ini.IniWriteValue("SERIAL", "baudRate", teBaudRate.Text.Trim());
            _ini.IniWriteValue("SERIAL", "dataBits", teDataBits.Text.Trim());
            _ini.IniWriteValue("SERIAL", "parity", cboParity.Text);
            _ini.IniWriteValue("SERIAL", "stopBits", cboStopBits.Text);
            _ini.IniWriteValue("DATABASE", "offline", teOffline.Text.Trim());
            _ini.IniWriteValue("DATABASE", "online", teOnline.Text.Trim());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
