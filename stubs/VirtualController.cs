// Stand-in for a controller device (the "virtual controller" option): it answers the controller
// processor's query as one controller would.
using System.IO;

namespace Nova.LCT.Message.Server
{
    internal class VirtualController : MemoryStream
    {
        public const int MODULE_ID = 0x0a01;

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (count != ControllerProcessor.QueryFrame.Length)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                if (buffer[offset + i] != ControllerProcessor.QueryFrame[i])
                {
                    return;
                }
            }
            byte[] answer = ControllerProcessor.CreateAnswer(1, MODULE_ID);
            SetLength(0);
            base.Write(answer, 0, answer.Length);
            Position = 0;
        }
    }
}
