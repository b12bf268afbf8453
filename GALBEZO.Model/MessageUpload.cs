/*
 * Get copies its arguments in order: count, size, index and len become PacketCount, PacketLength,
 * PacketIndex and RealLength.
 */
namespace GALBEZO.Model
{
    public class MessageUpload
    {
        public int PacketCount { get; set; }
        public int PacketLength { get; set; }
        public int PacketIndex { get; set;}
        public int RealLength { get; set; }
        public static MessageUpload Get(int count, int size, int index,int len)
        {
            return new MessageUpload() { 
                PacketCount = count,
                PacketLength = size,
                PacketIndex = index,
                RealLength = len
            };
        }
    }
}
