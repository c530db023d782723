// Part of the network radar SDK's stand-in, compiled into it and into the radar stand-in
// (stubs/RadarStandIn): the frame A5 5A 10 <addr> <cmd> <len lo> <len hi> <payload> <sum>
// (table at the top of NsrSdk.cs), built and taken apart the same way on both sides.
using System.Collections.Generic;
using System.Linq;

namespace NsrRadarSdk
{
    internal static class NsrFrame
    {
        /// <summary>The frame of a command; the sum is the low byte of the bytes from byte 2 on.</summary>
        internal static byte[] Build(byte addr, byte cmd, byte[] payload)
        {
            byte[] frame = new byte[8 + payload.Length];
            frame[0] = 0xA5;
            frame[1] = 0x5A;
            frame[2] = 0x10;
            frame[3] = addr;
            frame[4] = cmd;
            frame[5] = (byte)payload.Length;
            frame[6] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 7);
            for (int i = 2; i < frame.Length - 1; i++)
                frame[frame.Length - 1] += frame[i];
            return frame;
        }

        internal static byte[] Payload(byte[] frame)
        {
            return frame.Skip(7).Take(frame.Length - 8).ToArray();
        }

        /// <summary>Takes the whole frames with a right sum off the front of buffer; bytes of a frame not yet complete stay.</summary>
        internal static List<byte[]> Take(List<byte> buffer)
        {
            List<byte[]> frames = new List<byte[]>();
            while (buffer.Count >= 8)
            {
                int length = 8 + buffer[5] + (buffer[6] << 8);
                if (buffer[0] != 0xA5 || buffer[1] != 0x5A)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length)
                    break;
                byte[] frame = buffer.GetRange(0, length).ToArray();
                byte sum = 0;
                for (int i = 2; i < length - 1; i++)
                    sum += frame[i];
                if (sum != frame[length - 1])
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                frames.Add(frame);
                buffer.RemoveRange(0, length);
            }
            return frames;
        }
    }
}
