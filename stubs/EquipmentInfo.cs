// Stand-in for the maker's Nova.LCT.Message.Server library: what the last connect found on one port.
using Nova.IO.Port;

namespace Nova.LCT.Message.Server
{
    public class EquipmentInfo
    {
        public int ModuleID { get; set; }

        public int EquipTypeCount { get; set; }

        public CommResults CommResult { get; set; }
    }
}
