/*
 * Checks the order in which bits and bytes leave the deflater's pending buffer.
 */
using Fenvolio.Utils.Zip.Compression;
using Xunit;

namespace Fenvolio.Tests
{
    public class DeflaterPendingTests
    {
        [Fact]
        public void BitsAndBytesAreFlushedOutInOrder()
        {
            DeflaterPending pending = new DeflaterPending();
            pending.WriteBits(5, 3);
            pending.AlignToByte();
            pending.WriteShort(0x1234);
            pending.WriteByte(0xAB);

            byte[] output = new byte[8];
            int count = pending.Flush(output, 0, output.Length);

            // The three bits 101 pad to the byte 0x05, the short is written low byte first as 0x34
            // 0x12, then comes 0xAB: four bytes in all.
            Assert.Equal(4, count);
            Assert.Equal(new byte[] { 0x05, 0x34, 0x12, 0xAB }, new[] { output[0], output[1], output[2], output[3] });
            Assert.True(pending.IsFlushed);
        }
    }
}
