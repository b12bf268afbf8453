using System;
using System.Collections.Generic;
using System.Net;

namespace GALBEZO.Communication
{
    /// <summary>
    /// The send buffer of a socket upload: the caller writes each message between StartPacket and
    /// EndPacket, and the complete packets are sent in order.
    /// </summary>
    public class PacketBufferManager
    {
        private readonly List<int> packets = new List<int>();
        private int start;

        /// <summary>
        /// The bytes written so far.
        /// </summary>
        public DynamicBufferManager Manager { get; private set; }

        public PacketBufferManager(int capacity)
        {
            Manager = new DynamicBufferManager(capacity);
        }

        /// <summary>
        /// Starts a packet at the end of the buffer.
        /// </summary>
        public void StartPacket()
        {
            start = Manager.DataCount;
        }

        /// <summary>
        /// Ends the packet started last.
        /// </summary>
        public void EndPacket()
        {
            packets.Add(Manager.DataCount - start);
        }

        /// <summary>
        /// Where the first complete packet lies in Manager.Buffer; false when there is none.
        /// </summary>
        public bool GetFirstPacket(ref int offset, ref int count)
        {
            if (packets.Count == 0)
                return false;
            offset = 0;
            count = packets[0];
            return true;
        }

        /// <summary>
        /// Drops the first packet.
        /// </summary>
        public void ClearFirstPacket()
        {
            if (packets.Count == 0)
                return;
            Manager.Clear(packets[0]);
            start -= packets[0];
            packets.RemoveAt(0);
        }
    }

    /// <summary>
    /// A byte buffer that grows as it is written.
    /// </summary>
    public class DynamicBufferManager
    {
        public byte[] Buffer { get; private set; }

        /// <summary>
        /// The number of bytes written.
        /// </summary>
        public int DataCount { get; private set; }

        public DynamicBufferManager(int capacity)
        {
            Buffer = new byte[capacity];
        }

        /// <summary>
        /// Writes a 4-byte int, in network byte order when convert is true.
        /// </summary>
        public void WriteInt(int value, bool convert)
        {
            WriteBuffer(BitConverter.GetBytes(convert ? IPAddress.HostToNetworkOrder(value) : value));
        }

        public void WriteBuffer(byte[] data)
        {
            if (DataCount + data.Length > Buffer.Length)
            {
                byte[] larger = new byte[Math.Max(Buffer.Length * 2, DataCount + data.Length)];
                Array.Copy(Buffer, larger, DataCount);
                Buffer = larger;
            }
            Array.Copy(data, 0, Buffer, DataCount, data.Length);
            DataCount += data.Length;
        }

        /// <summary>
        /// Removes count bytes from the front.
        /// </summary>
        public void Clear(int count)
        {
            Array.Copy(Buffer, count, Buffer, 0, DataCount - count);
            DataCount -= count;
        }
    }
}
