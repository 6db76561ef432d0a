/*
 * Row 2 replaces the second hex entry. Cells {1, 0, 49, 1} set bits 0, 2 and 3, with the first
 * cell lowest, giving 0x0000000d, and the other rows stay.
 */
using EvsaNia.Vendors.DordaLia;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class Tvr20MotionGridTests
    {
        [Fact]
        public void ARowIsWrittenAsHexWithItsFirstCellLowestAndTheOtherRowsKept()
        {
            var motion = new MotionDeserializedFromXml.MotionForCamera { GridAsString = "0x00000001:0x00000002:0x00000003" };
            new Tvr20StateDevice().MapByteArrayForRowToStringAndSet(new byte[] { 1, 0, 49, 1 }, 2, motion);
            Assert.Equal("0x00000001:0x0000000d:0x00000003", motion.GridAsString);
        }
    }
}
