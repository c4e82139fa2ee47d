/*
 * Opens the machine-configuration dialog from the main form after a login and checks that it shows
 * the ini file's offline value. It then saves a new serial port and parity and checks that both
 * reach the ini file and that the scale control's status ends with the new port.
 */
using DefaultNS;
using DefaultNS.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DXApplication1.Controls;
using System.IO;
using Xunit;

namespace DXApplication1.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SavedSerialPortReachesIniAndScaleReopensOnIt()
        {
            // The ini file's text is kept here and written back in finally, so the file is
            // restored even if an assertion fails after the save button has rewritten it.
            string saved = File.ReadAllText(Ui.IniPath);
            try
            {
                Ui.Run(() =>
                {
                    FrmMain main = Ui.Login("Tester");
                    IniFile ini = new IniFile(Ui.IniPath);

                    Ui.Dialog<FrmConfig>(() => Ui.Get<BarButtonItem>(main, "btnMachineCfg").PerformClick(), form =>
                    {
                        Assert.Equal(ini.IniReadValue("DATABASE", "offline"), Ui.Get<TextEdit>(form, "teOffline").Text);
                        Ui.Get<TextEdit>(form, "tePort").Text = "/tmp/ttyConfigTest";
                        Ui.Get<ComboBoxEdit>(form, "cboParity").Text = "Even";
                        Ui.Get<SimpleButton>(form, "btnSave").PerformClick();
                    });

                    Assert.Equal("/tmp/ttyConfigTest", ini.IniReadValue("SERIAL", "port"));
                    Assert.Equal("Even", ini.IniReadValue("SERIAL", "parity"));
                    SCALE scale = Ui.Get<SCALE>(main, "scale1");
                    // The status is polled with Ui.Until rather than read once. If the wait fails,
                    // the current status string becomes the assertion's message.
                    Assert.True(Ui.Until(() => scale.StatusString.EndsWith("/tmp/ttyConfigTest")), scale.StatusString);
                });
            }
            finally
            {
                File.WriteAllText(Ui.IniPath, saved);
            }
        }
    }
}
