// Stand-in for the maker's Nova.LCT.Message.Server library: the network adapters a controller can be on.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Nova.LCT.Message.Server
{
    public static class EthernetDeviceEnumerator
    {
        private static readonly NetworkInterfaceType[] _ethernetTypes =
        {
            NetworkInterfaceType.Ethernet, NetworkInterfaceType.Ethernet3Megabit, NetworkInterfaceType.FastEthernetT,
            NetworkInterfaceType.FastEthernetFx, NetworkInterfaceType.GigabitEthernet
        };

        /// <summary>
        /// The Description of the card the user chose.
        /// </summary>
        public static string SelectedNetWorkCard { get; set; } = "";

        /// <summary>
        /// The Description of the card the controller processor uses.
        /// </summary>
        public static string CurrentNetWorkCard { get; set; } = "";

        /// <summary>
        /// The adapters that are up and of an Ethernet type.
        /// </summary>
        public static List<NetworkInterface> GetValidInterface()
        {
            List<NetworkInterface> validInterface = new List<NetworkInterface>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up && Array.IndexOf(_ethernetTypes, ni.NetworkInterfaceType) >= 0)
                {
                    validInterface.Add(ni);
                }
            }
            return validInterface;
        }
    }
}
