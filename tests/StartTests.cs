/*
 * Checks the main form from start-up: each of its buttons opens its form or dialog, and an
 * exception on the UI thread is written to the global log while the program keeps running. The
 * second test runs the assembly's entry point on its own STA thread and polls for the visible main
 * form. It then faults a Paint handler, waits for the marker in the log, and closes the form,
 * expecting the program thread to end.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Nova.Server.Log;
using Xunit;

namespace LCTServerProvider.Tests
{
    public class StartTests
    {
        [Fact]
        public void FrmMain_OpensEachOfItsForms()
        {
            // A null config writes no config file, so the form starts with whatever defaults it
            // uses.
            using (FrmMain frmMain = Ui.StartMain(null))
            {
                Ui.Click(frmMain, "crystalButton_ConnectInfo");
                Assert.True(Ui.Field<FrmConnectInfo>(frmMain, "_frmConnectInfo").Visible);

                bool detectConfigShown = false;
                // The handler is set before the click because the dialog blocks the click until
                // the handler presses cancel.
                Ui.OnDialog<FrmDetectConfig>(dialog =>
                {
                    detectConfigShown = true;
                    Ui.Click(dialog, "crystalButton_cancel");
                });
                Ui.Click(frmMain, "crystalButton_DetectConfig");
                Assert.True(detectConfigShown);

                bool selectNetWorkShown = false;
                Ui.OnDialog<FrmSelectNetWork>(dialog =>
                {
                    selectNetWorkShown = true;
                    Ui.Click(dialog, "crystalButton_cancel");
                });
                Ui.Click(frmMain, "crystalButton_SelectNetWork");
                Assert.True(selectNetWorkShown);
            }
        }

        [Fact]
        public void UiThreadException_IsLogged_AndTheProgramGoesOn()
        {
            // Removes any config left by earlier tests so the program starts without one.
            File.Delete(Ui.ConfigFile);
            Thread program = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
            // Windows Forms needs a single-threaded apartment on the thread that runs the message
            // loop.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            FrmMain frmMain = null;
            Ui.WaitFor(() => (frmMain = Application.OpenForms.OfType<FrmMain>().FirstOrDefault(f => f.Visible)) != null);

            // The GUID makes the marker unique, so an entry left in the log by an earlier run
            // cannot satisfy the wait.
            string marker = "UI thread fault " + Guid.NewGuid();
            // Raised from a Paint handler: Mono passes exceptions from window messages to ThreadException.
            frmMain.BeginInvoke(new Action(() =>
            {
                PaintEventHandler fault = null;
                fault = (sender, e) =>
                {
                    // The handler unsubscribes before throwing so the fault fires only once.
                    // Otherwise every repaint would throw again.
                    frmMain.Paint -= fault;
                    throw new InvalidOperationException(marker);
                };
                frmMain.Paint += fault;
                frmMain.Invalidate();
            }));
            Ui.WaitFor(() => ReadLog().Contains("Application_ThreadException:") && ReadLog().Contains(marker));

            // The form belongs to the program thread, so its title is read through Invoke. A reply
            // shows its message loop still runs.
            Assert.Equal("LCT Service Provider", frmMain.Invoke(new Func<string>(() => frmMain.Text)));
            frmMain.Invoke(new Action(frmMain.Close));
            // Closing the main form should end the program's message loop and its thread within 10
            // seconds.
            Assert.True(program.Join(10000));
        }

        /// <summary>
        /// Reads the log without blocking the program's writes to it.
        /// </summary>
        private static string ReadLog()
        {
            // Returning an empty string while the log is absent keeps WaitFor polling instead of
            // failing.
            if (!File.Exists(NovaGlobalLog.LogFile))
            {
                return "";
            }
            using (StreamReader reader = new StreamReader(new FileStream(NovaGlobalLog.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
