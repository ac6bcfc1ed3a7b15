/*
 * Fills a drop-down with the network cards usable for packet capture and returns the one picked.
 * On load it keeps each valid interface from EthernetDeviceEnumerator whose Id appears in a
 * SharpPcap capture device name, listing it by description. It then preselects the previously
 * chosen card, else the current card, else the first entry. Clicking OK copies that description
 * into SelectedCard, which the caller reads after the dialog closes.
 */
using System.Windows.Forms;
using Nova.LCT.Message.Server;
using System.Net.NetworkInformation;
using SharpPcap;
using Nova.Control.Panel;



namespace LCTServerProvider
{
    public partial class FrmSelectNetWork : Form
    {
        /// <summary>
        /// Stays empty unless OK is clicked while the list has entries, so an empty value means no
        /// card was chosen.
        /// </summary>
        private string _selectedCard = "";
        public FrmSelectNetWork()
        {

            InitializeComponent();

        }

        public string SelectedCard
        {
            get
            {
                return _selectedCard;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectNetWork_Load(object sender, System.EventArgs e)
        {
            //取得有效网卡
            System.Collections.Generic.List<NetworkInterface> validInterface=EthernetDeviceEnumerator.GetValidInterface();

            // If Instance throws, the list stays null and no cards are added. If only Refresh
            // throws, the list already obtained is still used.
            CaptureDeviceList captureDeviceList = null;
            try
            {
                captureDeviceList = CaptureDeviceList.Instance; //Get the list of capture deveces
                captureDeviceList.Refresh();
            }
            catch (System.Exception)
            {

            }

            if (captureDeviceList != null && captureDeviceList.Count > 0)
            {
                //添加所有可用网卡
                for (int i = 0; i < captureDeviceList.Count; i++)
                {
                    for (int j = 0; j < validInterface.Count; j++)
                    {
                        // Matching is by substring, so an interface is added once for each capture
                        // device whose name contains its Id, and a repeated match adds a duplicate
                        // entry.
                        if (i<captureDeviceList.Count&&captureDeviceList[i].Name.Contains(validInterface[j].Id))
                        {
                            // Descriptions, not Ids, are stored, so the saved and current cards
                            // are compared as descriptions and SelectedCard returns one.
                            comboBoxSelectCard.Items.Add(validInterface[j].Description);
                        }
                    }
                }
            }



            if (comboBoxSelectCard.Items.Count > 0)
            {
                //取之前选标的网卡，选中
                int preIndex = comboBoxSelectCard.Items.IndexOf(EthernetDeviceEnumerator.SelectedNetWorkCard);

                // Falls back from the saved choice to the card in use, then to the first entry, so
                // a non-empty list always has a selection.
                if (preIndex >= 0)
                {
                    comboBoxSelectCard.SelectedIndex = preIndex;
                }
                else
                {
                    //当前使用的网卡
                    int index=comboBoxSelectCard.Items.IndexOf(EthernetDeviceEnumerator.CurrentNetWorkCard);

                    if (index >= 0)
                    {
                        comboBoxSelectCard.SelectedIndex = index;
                    }
                    else
                    {
                        comboBoxSelectCard.SelectedIndex = 0;
                    }
                }


            }


        }

        /// <summary>
        /// 点击确认，设置配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crystalButton_ok_Click(object sender, System.EventArgs e)
        {
            if (comboBoxSelectCard.Items.Count != 0)
            {
                // The cast holds because only strings are added. With DropDownList style and an
                // index always set on load, SelectedItem is not null here.
                _selectedCard = (string)comboBoxSelectCard.SelectedItem;
            }
        }
    }
}
