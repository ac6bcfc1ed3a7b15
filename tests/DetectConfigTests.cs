/*
 * Opens the detect-config dialog from FrmMain with Ui.OnDialog, which acts on the dialog once it
 * appears, then checks what was saved to SysConfig.xml and applied to the timer and processor. A
 * second test checks that an interval below 10 seconds is rejected and nothing is saved. A third
 * test checks that a missing or unreadable file yields the defaults.
 */
using System.IO;
using System.Windows.Forms;
using Nova.LCT.Message.Server;
using Xunit;

namespace LCTServerProvider.Tests
{
    public class DetectConfigTests
    {
        [Fact]
        public void Ok_SavesTheFileAndAppliesIt()
        {
            using (FrmMain frmMain = Ui.StartMain(new SysConfig { PortName = ConnectInfoTests.MissingPort, IsAutoDetectController = false }))
            {
                Ui.OnDialog<FrmDetectConfig>(dialog =>
                {
                    Ui.Field<CheckBox>(dialog, "checkBox_autoDetectController").Checked = true;
                    // 20 is above the 10-second floor, so the timer interval becomes 20 * 1000 =
                    // 20000 ms.
                    Ui.Field<NumericUpDown>(dialog, "numericUpDown_ConnectInterval").Value = 20;
                    Ui.Field<CheckBox>(dialog, "checkBox_enableVirtualController").Checked = true;
                    Ui.Click(dialog, "crystalButton_ok");
                });
                Ui.Click(frmMain, "crystalButton_DetectConfig");

                SysConfig saved = Ui.ReadConfig();
                Assert.True(saved.IsAutoDetectController);
                Assert.Equal(20, saved.Detect_second);
                Assert.True(saved.IsEnableVirtualSender);
                System.Windows.Forms.Timer timer = Ui.Field<System.Windows.Forms.Timer>(frmMain, "timer_Detect");
                Assert.True(timer.Enabled);
                Assert.Equal(20000, timer.Interval);
                // After OK, ApplyConfig turns on the virtual sender and starts a detection, which
                // adds the Virtual row.
                Ui.WaitFor(() => Ui.Row(Ui.Grid(frmMain), ControllerProcessor.VIRTUAL_PORT) != null);
            }
        }

        [Fact]
        public void Ok_WithLessThanTenSeconds_WarnsAndSavesNothing()
        {
            using (FrmMain frmMain = Ui.StartMain(null))
            {
                bool warned = false;
                Ui.OnDialog<FrmDetectConfig>(dialog =>
                {
                    Ui.Field<NumericUpDown>(dialog, "numericUpDown_ConnectInterval").Value = 5;
                    // Any modal form other than the config dialog is taken to be the warning box.
                    Ui.OnDialog<Form>(box =>
                    {
                        warned = true;
                        box.Close();
                    }, f => f.Modal && !(f is FrmDetectConfig));
                    Ui.Click(dialog, "crystalButton_ok");
                    // The dialog is still open after OK, which shows that the value 5 was
                    // rejected.
                    Assert.True(dialog.Visible);
                    Ui.Click(dialog, "crystalButton_cancel");
                });
                Ui.Click(frmMain, "crystalButton_DetectConfig");

                Assert.True(warned);
                // No file exists afterwards, and _sysConfig keeps the default of 30, so the
                // rejected value was neither saved nor stored.
                Assert.False(File.Exists(Ui.ConfigFile));
                Assert.Equal(30, Ui.Field<SysConfig>(frmMain, "_sysConfig").Detect_second);
            }
        }

        [Fact]
        public void MissingOrUnreadableFile_GivesTheDefaults()
        {
            // null means no file at all, and the text is not XML, so both cases go through
            // LoadConfig's catch.
            foreach (string content in new[] { null, "not a config" })
            {
                File.Delete(Ui.ConfigFile);
                if (content != null)
                {
                    File.WriteAllText(Ui.ConfigFile, content);
                }
                // FrmMain is constructed directly, so the file prepared just above is the one that
                // gets loaded.
                using (FrmMain frmMain = new FrmMain())
                {
                    SysConfig config = Ui.Field<SysConfig>(frmMain, "_sysConfig");
                    Assert.True(config.IsAutoDetectController);
                    Assert.Equal(30, config.Detect_second);
                    Assert.Equal(SysConfig.AUTO_PORTNAME, config.PortName);
                    Assert.False(config.IsEnableVirtualSender);
                }
            }
        }
    }
}
