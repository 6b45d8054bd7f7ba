/*
 * Tests RadarProtocol's framing, in which PackageFrame builds a frame as the 0xDB header, a code
 * byte, a two-byte big-endian total length, the payload, a checksum and the 0xDC trailer.
 * GetOneFrame takes one frame at a time off the front of a buffer passed by ref, leaving behind
 * whatever it has not consumed. ByteListConvert rewrites byte sequences inside a list.
 */
using System.Collections.Generic;
using System.Linq;
using CALNEMEX.Radar;
using Xunit;

namespace Tests
{
    public class RadarProtocolTests
    {
        /// <summary>
        /// Casts each int to a byte, so the expected frames can be written as plain hex literals.
        /// </summary>
        static byte[] Bytes(params int[] b) => b.Select(x => (byte)x).ToArray();

        [Fact]
        public void PackageFrame_BuildsTheFramesUpgradeAndAcquisitionExpect()
        {
            // The checksum is the low byte of code plus length plus payload: 0x7A + 0x00 + 0x06 =
            // 0x80, and 0x82 + 0x00 + 0x07 + 0x01 = 0x8A.
            Assert.Equal(Bytes(0xDB, 0x7A, 0x00, 0x06, 0x80, 0xDC), RadarProtocol.PackageFrame(0x7A));
            Assert.Equal(Bytes(0xDB, 0x82, 0x00, 0x07, 0x01, 0x8A, 0xDC), RadarProtocol.PackageFrame(130, new List<byte> { 1 }));
        }

        [Fact]
        public void GetOneFrame_KeepsAPartialFrameUntilTheRestArrives()
        {
            byte[] frame = RadarProtocol.PackageFrame(130, new List<byte> { 1 }).ToArray();
            // Cuts the frame after 5 bytes, before its checksum and trailer, so the length field
            // promises more than has arrived.
            byte[] data = frame.Take(5).ToArray();
            Assert.False(RadarProtocol.GetOneFrame(ref data, out _, out _));
            Assert.Equal(frame.Take(5), data);

            data = data.Concat(frame.Skip(5)).ToArray();
            Assert.True(RadarProtocol.GetOneFrame(ref data, out int code, out List<byte> got));
            Assert.Equal(130, code);
            Assert.Equal(frame, got);
            Assert.Empty(data);
        }

        [Fact]
        public void GetOneFrame_TakesTwoFramesFromOneRead()
        {
            // The second payload holds the header and trailer values unescaped, and the frame
            // still comes out as 6 + 2 = 8 bytes, so the length field and not the trailer decides
            // where a frame ends.
            byte[] data = RadarProtocol.PackageFrame(100).Concat(RadarProtocol.PackageFrame(0xA9, new List<byte> { 0xDB, 0xDC })).ToArray();
            Assert.True(RadarProtocol.GetOneFrame(ref data, out int first, out _));
            Assert.True(RadarProtocol.GetOneFrame(ref data, out int second, out List<byte> frame));
            Assert.Equal(new[] { 100, 0xA9 }, new[] { first, second });
            Assert.Equal(8, frame.Count);
            Assert.Empty(data);
        }

        [Fact]
        public void GetOneFrame_DropsAFrameWithABadChecksum()
        {
            List<byte> bad = RadarProtocol.PackageFrame(4);
            // With no payload, index 4 is the checksum byte.
            bad[4]++;
            byte[] data = bad.Concat(RadarProtocol.PackageFrame(28)).ToArray();
            // One call skips the corrupt frame and returns the good frame behind it.
            Assert.True(RadarProtocol.GetOneFrame(ref data, out int code, out _));
            Assert.Equal(28, code);
        }

        [Fact]
        public void GetOneFrame_DropsJunkBeforeTheHeader()
        {
            byte[] data = Bytes(0x00, 0x55, 0xDC).Concat(RadarProtocol.PackageFrame(120)).ToArray();
            Assert.True(RadarProtocol.GetOneFrame(ref data, out int code, out List<byte> frame));
            Assert.Equal(120, code);
            Assert.Equal(RadarProtocol.PackageFrame(120), frame);

            // A buffer with no header byte at all is emptied rather than kept.
            data = Bytes(0x01, 0x02, 0x03);
            Assert.False(RadarProtocol.GetOneFrame(ref data, out _, out _));
            Assert.Empty(data);
        }

        [Fact]
        public void ByteListConvert_ReplacesEverySequence()
        {
            // Program.TestConvert's sample.
            List<byte> data = Bytes(0xAA, 0xAA, 0x21, 0xFA, 0x21, 0xDB, 0xDB, 0x21, 0x03, 0x21, 0x55, 0x55).ToList();
            List<byte> result = RadarProtocol.ByteListConvert(data, new List<byte> { 0x21, 0xFA }, new List<byte> { 0xDB });
            // Only 0x21 0xFA becomes 0xDB, so 12 bytes become 11, and the other 0x21 bytes are
            // left as they are.
            Assert.Equal(Bytes(0xAA, 0xAA, 0xDB, 0x21, 0xDB, 0xDB, 0x21, 0x03, 0x21, 0x55, 0x55), result);
        }
    }
}
