/*
 * Runs the main window: it loads SysConfig from SysConfig.xml, builds the shared
 * ControllerProcessor from it and starts controller detection on a thread-pool thread, then again
 * on each timer tick. Each port's result comes back through EquipmentConnected and is passed to
 * the connect-info window, which is created with its handle in the constructor. The detect-config
 * dialog is given _sysConfig, and on OK the same object is saved and reapplied. Choosing another
 * network card saves it, stops the processor and clears the connect info.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Nova.LCT.Message.Server;

namespace LCTServerProvider
{
    public partial class FrmMain : Form
    {
        public enum ConnectStatus
        {
            Connected,
            Disconnected
        }

        /// <summary>
        /// Resolved against the program's base directory rather than the working directory, so the
        /// file is found wherever the program is started from.
        /// </summary>
        private static readonly string _configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysConfig.xml");
        private SysConfig _sysConfig;
        private FrmConnectInfo _frmConnectInfo;

        public FrmMain()
        {
            InitializeComponent();

            _sysConfig = LoadConfig();
            // This must be set before the processor runs, because GetPorts reads
            // SelectedNetWorkCard from this static class to choose a card.
            EthernetDeviceEnumerator.SelectedNetWorkCard = _sysConfig.SelectedNetWorkCard;
            // AUTO_PORTNAME becomes null, which makes GetPorts list every serial port name instead
            // of one port.
            CtrllerProcessor = new ControllerProcessor(_sysConfig.PortName == SysConfig.AUTO_PORTNAME ? null : _sysConfig.PortName, _sysConfig.IsEnableVirtualSender);
            // The handler is attached before ApplyConfig starts the first detection, so the
            // results of that first run reach the connect-info window.
            CtrllerProcessor.EquipmentConnected += CtrllerProcessor_EquipmentConnected;

            _frmConnectInfo = new FrmConnectInfo();
            // UpdateConnectInfo marshals results from the detect thread only once this handle exists.
            GC.KeepAlive(_frmConnectInfo.Handle);
            ApplyConfig();
        }

        /// <summary>
        /// The one controller processor, created as FrmMain starts.
        /// </summary>
        public static ControllerProcessor CtrllerProcessor { get; private set; }

        /// <summary>
        /// Any failure gives a default SysConfig, whether the file is missing or is not valid XML
        /// for SysConfig. The tests show the defaults: auto-detect on, 30 seconds, AUTO_PORTNAME
        /// and no virtual controller.
        /// </summary>
        private static SysConfig LoadConfig()
        {
            try
            {
                using (StreamReader reader = new StreamReader(_configFile))
                {
                    return (SysConfig)new XmlSerializer(typeof(SysConfig)).Deserialize(reader);
                }
            }
            catch (Exception)
            {
                return new SysConfig();
            }
        }

        /// <summary>
        /// Overwrites the whole file with _sysConfig. Exceptions are not caught here, so they reach
        /// the click handler that called it.
        /// </summary>
        private void SaveConfig()
        {
            using (StreamWriter writer = new StreamWriter(_configFile))
            {
                new XmlSerializer(typeof(SysConfig)).Serialize(writer, _sysConfig);
            }
        }

        /// <summary>
        /// Worked example: Detect_second 20 gives an interval of 20000 ms, and 5 is raised to 10
        /// and gives 10000 ms. The timer runs only while auto-detect is on, but one detection
        /// always starts at once.
        /// </summary>
        private void ApplyConfig()
        {
            // FrmDetectConfig keeps the interval at 10 seconds or more while auto-detect is on.
            timer_Detect.Interval = Math.Max(_sysConfig.Detect_second, 10) * 1000;
            timer_Detect.Enabled = _sysConfig.IsAutoDetectController;
            CtrllerProcessor.IsEnableVirtualSender = _sysConfig.IsEnableVirtualSender;
            StartDetect();
        }

        private void StartDetect()
        {
            // The local copy makes the queued work use the processor that exists now, even if a
            // later FrmMain replaces the static property.
            ControllerProcessor processor = CtrllerProcessor;
            // Serial reads and card listening wait up to 300 ms per port, so detection runs off
            // the UI thread, and EquipmentConnected is raised on that pool thread.
            ThreadPool.QueueUserWorkItem(state => processor.DetectAllEquipment());
        }

        private void CtrllerProcessor_EquipmentConnected(string port, EquipmentInfo info)
        {
            // A failed open or no answer leaves EquipTypeCount at 0, which gives Disconnected. The
            // virtual controller answers with a count of 1 and so shows as Connected.
            _frmConnectInfo.UpdateConnectInfo(port, info.EquipTypeCount > 0 ? ConnectStatus.Connected : ConnectStatus.Disconnected);
        }

        #region event
        private void timer_Detect_Tick(object sender, EventArgs e)
        {
            StartDetect();
        }

        private void crystalButton_ConnectInfo_Click(object sender, EventArgs e)
        {
            _frmConnectInfo.SetFrmRegion();
            // Places the window against the main window's right edge, level with its top.
            _frmConnectInfo.Location = new Point(Right, Top);
            _frmConnectInfo.Show();
            _frmConnectInfo.Activate();
        }

        private void crystalButton_DetectConfig_Click(object sender, EventArgs e)
        {
            using (FrmDetectConfig frmDetectConfig = new FrmDetectConfig(_sysConfig))
            {
                // Any result other than OK saves and applies nothing.
                if (frmDetectConfig.ShowDialog(this) == DialogResult.OK)
                {
                    SaveConfig();
                    ApplyConfig();
                }
            }
        }

        private void crystalButton_SelectNetWork_Click(object sender, EventArgs e)
        {
            using (FrmSelectNetWork frmSelectNetWork = new FrmSelectNetWork())
            {
                // An empty choice, or the card that is already saved, changes nothing and does not
                // stop the processor.
                if (frmSelectNetWork.ShowDialog(this) == DialogResult.OK && frmSelectNetWork.SelectedCard != ""
                    && frmSelectNetWork.SelectedCard != _sysConfig.SelectedNetWorkCard)
                {
                    _sysConfig.SelectedNetWorkCard = frmSelectNetWork.SelectedCard;
                    // Both are updated, because the config is what is saved and the enumerator is
                    // what GetPorts reads.
                    EthernetDeviceEnumerator.SelectedNetWorkCard = frmSelectNetWork.SelectedCard;
                    SaveConfig();
                    CtrllerProcessor.Stop();
                    _frmConnectInfo.ClearConnectInfo();
                }
            }
        }
        #endregion
    }
}
