// Stand-in for the maker's controller-communication library (Nova.LCT.Message.Server): it asks each
// port for the controllers with a small query frame and records what answered. The controllers are
// devices and are not rebuilt; the virtual controller answers in their place.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading;
using Nova.IO.Port;
using SharpPcap;
using SharpPcap.LibPcap;

namespace Nova.LCT.Message.Server
{
    public class ControllerProcessor
    {
        public const string VIRTUAL_PORT = "Virtual";
        internal static readonly byte[] QueryFrame = { 0x55, 0xaa, 0x01 };
        private static readonly byte[] _answerHead = { 0xaa, 0x55 };
        private const int ANSWER_WAIT_MS = 300;
        private readonly string _portName;
        private NetworkInterface _card;
        private volatile bool _isStopped;

        /// <param name="portName">The one serial port to use, or null for every serial port.</param>
        public ControllerProcessor(string portName, bool isEnableVirtualSender)
        {
            _portName = portName;
            IsEnableVirtualSender = isEnableVirtualSender;
            EquipmentTable = new Dictionary<string, EquipmentInfo>();
        }

        /// <summary>
        /// Raised after each port's connect, with the port and its result.
        /// </summary>
        public event Action<string, EquipmentInfo> EquipmentConnected;

        public Dictionary<string, EquipmentInfo> EquipmentTable { get; private set; }

        public bool IsEnableVirtualSender { get; set; }

        /// <summary>
        /// Connects every port and removes the ports that are gone from EquipmentTable.
        /// </summary>
        public void DetectAllEquipment()
        {
            if (_isStopped)
            {
                return;
            }
            List<string> ports = GetPorts();
            foreach (string port in new List<string>(EquipmentTable.Keys))
            {
                if (!ports.Contains(port))
                {
                    EquipmentTable.Remove(port);
                }
            }
            foreach (string port in ports)
            {
                ConnectEquipment(port);
            }
        }

        public void ConnectEquipment(string port)
        {
            if (_isStopped)
            {
                return;
            }
            EquipmentInfo info;
            try
            {
                if (port == VIRTUAL_PORT)
                {
                    info = Ask(new VirtualController());
                }
                else if (port == EthernetDeviceEnumerator.CurrentNetWorkCard)
                {
                    info = Listen(_card);
                }
                else
                {
                    using (SerialPort serialPort = new SerialPort(port, 115200))
                    {
                        serialPort.ReadTimeout = ANSWER_WAIT_MS;
                        serialPort.WriteTimeout = ANSWER_WAIT_MS;
                        serialPort.Open();
                        info = Ask(serialPort.BaseStream);
                    }
                }
            }
            catch (Exception)
            {
                info = new EquipmentInfo { CommResult = CommResults.OpenPortFailed };
            }
            EquipmentTable[port] = info;
            EquipmentConnected?.Invoke(port, info);
        }

        /// <summary>
        /// Ends detection and empties EquipmentTable.
        /// </summary>
        public void Stop()
        {
            _isStopped = true;
            EquipmentTable.Clear();
        }

        internal static byte[] CreateAnswer(int equipTypeCount, int moduleId)
        {
            return new byte[] { _answerHead[0], _answerHead[1], (byte)equipTypeCount, (byte)(moduleId >> 8), (byte)moduleId };
        }

        private List<string> GetPorts()
        {
            List<string> ports = new List<string>(_portName == null ? SerialPort.GetPortNames() : new[] { _portName });
            List<NetworkInterface> cards = EthernetDeviceEnumerator.GetValidInterface();
            if (cards.Count > 0)
            {
                _card = cards.Find(c => c.Description == EthernetDeviceEnumerator.SelectedNetWorkCard) ?? cards[0];
                EthernetDeviceEnumerator.CurrentNetWorkCard = _card.Description;
                ports.Add(_card.Description);
            }
            if (IsEnableVirtualSender)
            {
                ports.Add(VIRTUAL_PORT);
            }
            return ports;
        }

        private static EquipmentInfo Ask(Stream stream)
        {
            stream.Write(QueryFrame, 0, QueryFrame.Length);
            byte[] answer = new byte[_answerHead.Length + 3];
            int count = 0;
            try
            {
                int read;
                while (count < answer.Length && (read = stream.Read(answer, count, answer.Length - count)) > 0)
                {
                    count += read;
                }
            }
            catch (TimeoutException)
            {
            }
            return ParseAnswer(answer, 0, count);
        }

        /// <summary>
        /// Only listens on the card for a controller's answer: nothing is ever sent on a network card.
        /// </summary>
        private static EquipmentInfo Listen(NetworkInterface card)
        {
            foreach (LibPcapLiveDevice device in LibPcapLiveDeviceList.New())
            {
                if (!device.Name.Contains(card.Id))
                {
                    continue;
                }
                device.Open();
                try
                {
                    // A blocking read can wait on an idle card well past its timeout.
                    device.NonBlockingMode = true;
                    DateTime end = DateTime.Now.AddMilliseconds(ANSWER_WAIT_MS);
                    while (DateTime.Now < end)
                    {
                        PacketCapture capture;
                        if (device.GetNextPacket(out capture) == GetPacketStatus.PacketRead)
                        {
                            // The answer follows the 14-byte Ethernet header.
                            byte[] frame = capture.Data.ToArray();
                            EquipmentInfo info = ParseAnswer(frame, 14, frame.Length - 14);
                            if (info.CommResult == CommResults.Ok)
                            {
                                return info;
                            }
                        }
                        else
                        {
                            Thread.Sleep(10);
                        }
                    }
                }
                finally
                {
                    device.Close();
                }
                return new EquipmentInfo { CommResult = CommResults.NoResponse };
            }
            throw new IOException("No capture device for " + card.Description);
        }

        private static EquipmentInfo ParseAnswer(byte[] data, int offset, int count)
        {
            if (count < _answerHead.Length + 3 || data[offset] != _answerHead[0] || data[offset + 1] != _answerHead[1])
            {
                return new EquipmentInfo { CommResult = CommResults.NoResponse };
            }
            return new EquipmentInfo
            {
                CommResult = CommResults.Ok,
                EquipTypeCount = data[offset + 2],
                ModuleID = data[offset + 3] << 8 | data[offset + 4]
            };
        }
    }
}
