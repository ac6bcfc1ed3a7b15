/*
 * Lets the user edit detection settings held in a SysConfig. The load handler copies its values
 * into the controls, and the auto-detect checkbox handler keeps the interval box enabled only
 * while auto-detect is checked. The OK handler validates the interval, writes the values back and
 * closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Nova.Windows.Forms;

namespace LCTServerProvider
{
    public partial class FrmDetectConfig : Form
    {
        private SysConfig _sysInfo;
       
        public FrmDetectConfig(SysConfig sysInfo)
        {
            InitializeComponent();
            
            _sysInfo = sysInfo;
        }

        private void FrmDetectConfig_Load(object sender, EventArgs e)
        {
            checkBox_autoDetectController.Checked = _sysInfo.IsAutoDetectController;
            checkBox_enableVirtualController.Checked = _sysInfo.IsEnableVirtualSender;
            
            // The checkbox is only disabled, so its loaded value still reaches the OK handler and
            // is saved.
            if (_sysInfo.IsExistNoSendCard)
            {
                checkBox_autoDetectController.Enabled = false;
            }
            
            // The designer range is 0 to 100000, and a stored value outside it makes this
            // assignment throw.
            numericUpDown_ConnectInterval.Value = _sysInfo.Detect_second;
            
            EnableInterval();
        }

        private void EnableInterval()
        {
            if (checkBox_autoDetectController.Checked)
            {
                numericUpDown_ConnectInterval.Enabled = true;
            }
            else
            {
                numericUpDown_ConnectInterval.Enabled = false;
            }
        }

        private void crystalButton_ok_Click(object sender, EventArgs e)
        {
            // The 10-second minimum applies only with auto-detect on: 5 is rejected when the box
            // is checked but saved as 5 when it is unchecked.
            if (checkBox_autoDetectController.Checked && numericUpDown_ConnectInterval.Value < 10)
            {
                CustomMessageBox.ShowCustomMessageBox(this, "The detect inteval can not be set to Less than 10 seconds!");
                return;
            }
            
            _sysInfo.IsAutoDetectController = checkBox_autoDetectController.Checked;
            _sysInfo.Detect_second = (int)numericUpDown_ConnectInterval.Value;
            _sysInfo.IsEnableVirtualSender = checkBox_enableVirtualController.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void crystalButton_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void checkBox_autoDetectController_CheckedChanged(object sender, EventArgs e)
        {
            EnableInterval();
        }

        private void checkBox_AutoDetectPLC_CheckedChanged(object sender, EventArgs e)
        {
            EnableInterval();
        }
    }
}
