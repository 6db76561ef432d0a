/*
 * Checks BlockConverters, which read and write IP addresses and big-endian numbers at byte offsets
 * inside numbered blocks, and checks that copying a Block gives it its own data array.
 */
using System;
using EvsaNia.Vendors.GE;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class GeBlockConvertersTests
    {
        private static Block[] Blocks()
        {
            // Two fresh blocks, the second numbered 1; each test indexes into their BlockData.
            return new[] { new Block(), new Block { BlockNumber = 1 } };
        }

        [Fact]
        public void AnIpAddressRoundTripsInNetworkOrder()
        {
            Block[] blocks = Blocks();
            // Writes into block 1 from offset 4: each octet is one byte, first octet first, in
            // bytes 4 to 7.
            BlockConverters.IpAddressSet("192.168.1.20", blocks, 1, 4);
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, new[] { blocks[1].BlockData[4], blocks[1].BlockData[5], blocks[1].BlockData[6], blocks[1].BlockData[7] });
            Assert.Equal("192.168.1.20", BlockConverters.IpAddressGet(blocks, 1, 4));

            // An empty string stores zeros, read back as 0.0.0.0.
            BlockConverters.IpAddressSet(string.Empty, blocks, 1, 4);
            Assert.Equal("0.0.0.0", BlockConverters.IpAddressGet(blocks, 1, 4));
        }

        [Fact]
        public void NumbersAreStoredBigEndianAndChecked()
        {
            Block[] blocks = Blocks();
            // Offsets 2 to 3 inclusive hold two bytes; 0x1234 puts 0x12 first and 0x34 second.
            BlockConverters.ByteSet(0x1234, blocks, 0, 2, 3);
            Assert.Equal(0x12, blocks[0].BlockData[2]);
            Assert.Equal(0x34, blocks[0].BlockData[3]);
            Assert.Equal(0x1234, BlockConverters.ByteGet(blocks, 0, 2, 3));

            // A range whose end comes before its start, 3 to 2, and the range 1 to 3 are both
            // refused with Exception.
            Assert.Throws<Exception>(() => BlockConverters.ByteSet(1, blocks, 0, 3, 2));
            Assert.Throws<Exception>(() => BlockConverters.ByteSet(1, blocks, 0, 1, 3));
        }

        [Fact]
        public void ACopiedBlockOwnsItsData()
        {
            Block original = new Block { BlockNumber = 3 };
            original.BlockData[0] = 7;
            Block copy = new Block(original);
            // Changing the original after the copy leaves the copy's 7 in place, so the array is
            // not shared; the block number is copied too.
            original.BlockData[0] = 8;
            Assert.Equal(7, copy.BlockData[0]);
            Assert.Equal(3, copy.BlockNumber);
        }
    }
}
