/*
 * Starts a real FrmMain through the Ui helpers with a serial port that cannot be opened and the
 * virtual controller enabled. Each test waits until the connect-info grid holds three rows: the
 * serial port, the chosen network card and the virtual port. The tests then check each row's
 * contents, the reconnect link and the removal of a row whose port is gone. The card row exists
 * only when an Ethernet adapter is up.
 */
using System.Drawing;
using System.Windows.Forms;
using Nova.LCT.Message.Server;
using Xunit;

namespace LCTServerProvider.Tests
{
    public class ConnectInfoTests
    {
        /// <summary>
        /// Opening this name throws, and ConnectEquipment turns that into OpenPortFailed with a
        /// count of 0.
        /// </summary>
        internal const string MissingPort = "/dev/ttyMissing";

        [Fact]
        public void Rows_ShowEachPortsResult()
        {
            using (FrmMain frmMain = Ui.StartMain(new SysConfig { PortName = MissingPort, IsEnableVirtualSender = true }))
            {
                DataGridView grid = Ui.Grid(frmMain);
                Ui.WaitFor(() => grid.RowCount == 3);

                // A port that cannot be opened, a card where nothing answers, and the virtual controller.
                AssertRow(grid, MissingPort, Properties.Resources.Stop, "0000", 0, "Disconnected");
                AssertRow(grid, EthernetDeviceEnumerator.CurrentNetWorkCard, Properties.Resources.Stop1, "0000", 0, "Disconnected");
                // The virtual answer carries count 1 and module 0x0a01, which the grid shows as
                // four lowercase hex digits.
                AssertRow(grid, ControllerProcessor.VIRTUAL_PORT, Properties.Resources.Running, "0a01", 1, "Connected");
                Assert.Equal("Serial total: 3", Ui.Field<Control>(Ui.Field<FrmConnectInfo>(frmMain, "_frmConnectInfo"), "seperatePanel_ConnectInfo").Text);
            }
        }

        [Fact]
        public void ReconnectLink_ConnectsThatPortAgain()
        {
            using (FrmMain frmMain = Ui.StartMain(new SysConfig { PortName = MissingPort, IsEnableVirtualSender = true }))
            {
                DataGridView grid = Ui.Grid(frmMain);
                Ui.WaitFor(() => grid.RowCount == 3);
                DataGridViewRow row = Ui.Row(grid, ControllerProcessor.VIRTUAL_PORT);
                // Zeroing the count cell lets a reconnect show up as the cell being written back
                // to 1.
                row.Cells[3].Value = 0;
                FrmConnectInfo frmConnectInfo = Ui.Field<FrmConnectInfo>(frmMain, "_frmConnectInfo");

                // Only the Reconnect column reconnects.
                Ui.Call(frmConnectInfo, "dataGridView_ConnectInfo_CellContentClick", grid, new DataGridViewCellEventArgs(1, row.Index));
                Assert.Equal(0, row.Cells[3].Value);
                // The assertion follows at once, so the column-5 handler must finish its reconnect
                // before it returns.
                Ui.Call(frmConnectInfo, "dataGridView_ConnectInfo_CellContentClick", grid, new DataGridViewCellEventArgs(5, row.Index));
                Assert.Equal(1, row.Cells[3].Value);
            }
        }

        [Fact]
        public void PortThatIsGone_LosesItsRow()
        {
            using (FrmMain frmMain = Ui.StartMain(new SysConfig { PortName = MissingPort, IsEnableVirtualSender = true }))
            {
                DataGridView grid = Ui.Grid(frmMain);
                Ui.WaitFor(() => grid.RowCount == 3);

                FrmMain.CtrllerProcessor.IsEnableVirtualSender = false;
                // Called directly on the test thread: Virtual is no longer among the ports, so it
                // is removed from EquipmentTable, and the grid is expected to drop its row.
                FrmMain.CtrllerProcessor.DetectAllEquipment();
                Assert.False(FrmMain.CtrllerProcessor.EquipmentTable.ContainsKey(ControllerProcessor.VIRTUAL_PORT));
                Assert.Null(Ui.Row(grid, ControllerProcessor.VIRTUAL_PORT));
                Assert.Equal(2, grid.RowCount);
            }
        }

        private static void AssertRow(DataGridView grid, string port, Bitmap icon, string moduleId, int count, string status)
        {
            DataGridViewRow row = Ui.Row(grid, port);
            // Only the pixel at (8, 8) is compared, because the cell holds a different Bitmap
            // instance from the resource.
            Assert.Equal(icon.GetPixel(8, 8), ((Bitmap)row.Cells[0].Value).GetPixel(8, 8));
            Assert.Equal(moduleId, row.Cells[2].Value);
            Assert.Equal(count, row.Cells[3].Value);
            Assert.Equal(status, row.Cells[4].Value);
        }
    }
}
