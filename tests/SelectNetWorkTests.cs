/*
 * Tests the network-card selection dialog in two ways. Opened on its own, it should list the
 * enumerated interfaces and preselect the saved card. Confirmed from the main form, the chosen
 * card should be written to the config file, and the controller processor should be left with no
 * equipment, even after another detection.
 */
using System.Linq;
using System.Windows.Forms;
using Nova.LCT.Message.Server;
using Xunit;

namespace LCTServerProvider.Tests
{
    public class SelectNetWorkTests
    {
        [Fact]
        public void Dialog_ListsTheCardsAndPreselectsTheSavedOne()
        {
            // Needs at least one valid interface, since index 0 throws on an empty list.
            string card = EthernetDeviceEnumerator.GetValidInterface()[0].Description;
            EthernetDeviceEnumerator.SelectedNetWorkCard = card;
            EthernetDeviceEnumerator.CurrentNetWorkCard = "";
            using (FrmSelectNetWork dialog = new FrmSelectNetWork())
            {
                dialog.Show();
                ComboBox comboBox = Ui.Field<ComboBox>(dialog, "comboBoxSelectCard");
                Assert.Contains(card, comboBox.Items.Cast<string>());
                Assert.Equal(card, comboBox.SelectedItem);
                // Pressing OK should return the preselected card through SelectedCard, with no
                // change made in the dialog.
                Ui.Click(dialog, "crystalButton_ok");
                Assert.Equal(card, dialog.SelectedCard);
            }
        }

        [Fact]
        public void Ok_WithAnotherCard_SavesItAndStopsTheServer()
        {
            using (FrmMain frmMain = Ui.StartMain(new SysConfig { PortName = ConnectInfoTests.MissingPort, IsEnableVirtualSender = true }))
            {
                DataGridView grid = Ui.Grid(frmMain);
                Ui.WaitFor(() => grid.RowCount == 3);

                // Registered before the click because the dialog is modal. The click returns only
                // after the timer, running inside the modal loop, presses OK.
                Ui.OnDialog<FrmSelectNetWork>(dialog => Ui.Click(dialog, "crystalButton_ok"));
                Ui.Click(frmMain, "crystalButton_SelectNetWork");

                Assert.Equal(EthernetDeviceEnumerator.GetValidInterface()[0].Description, Ui.ReadConfig().SelectedNetWorkCard);
                Assert.Empty(FrmMain.CtrllerProcessor.EquipmentTable);
                Assert.Equal(0, grid.RowCount);
                // A fresh detection that still finds nothing shows that the server was stopped,
                // not just that its table was cleared.
                FrmMain.CtrllerProcessor.DetectAllEquipment();
                Assert.Empty(FrmMain.CtrllerProcessor.EquipmentTable);
            }
        }
    }
}
