/*
 * Reads and writes typed fields inside an array of configuration blocks, where each Block exposes
 * a BlockData byte array and a field is addressed by block index, byte index and, for small
 * fields, bit position. Each getter turns raw bytes into a C# value, and each setter writes, in
 * place, the encoding that the matching getter reads. Multi-byte integers are stored most
 * significant byte first, strings use 16-byte slots per block, and bit fields count from the least
 * significant bit. Setters given null return without touching the blocks. The motion grid methods
 * are built on single-byte ByteGet and ByteSet calls, and the bit methods share the GetValue and
 * SetValue mask helpers.
 */
using System;
using System.Net;
using System.Text;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Holds only static members and keeps no state between calls, so every change goes straight
    /// into the caller's Block objects.
    /// </summary>
    public class BlockConverters
    {
        #region Binary to C# Type Conversion Methods
        /// <summary>
        /// Expands a camera's motion grid into 256 entries of 0 or 1, one per bit. The bits come
        /// from the 16 bytes of block 84 + cameraNumber * 2, then the 16 bytes of the next block,
        /// so camera 0 uses blocks 84 and 85 and camera 1 uses 86 and 87. Bytes are taken in order,
        /// and each byte's bits come out most significant first.
        /// </summary>
        public static byte[] MotionGridGet(Block[] configBlocks, int cameraNumber)
        {
            byte[] value = new byte[256];
            int valueIndex = 0;

            for (int i = 0; i < 8; i++)
            {
                // ByteGet with equal start and end indices returns that single byte as 0-255.
                int cameraData0 = ByteGet(configBlocks, 84 + (cameraNumber * 2), (i * 2), (i * 2));
                int cameraData1 = ByteGet(configBlocks, 84 + (cameraNumber * 2), (1 + (i * 2)), (1 + (i * 2)));
                // BitArray puts the least significant bit of the first array byte at index 0, so
                // listing the pair as {byte 1, byte 0} puts byte 0's bits at indices 8-15. Walking
                // j from 15 down to 0 then yields byte 0 from its top bit, then byte 1. For byte 0
                // = 0x80 and byte 1 = 0x01 the 16 entries are 1, fourteen 0s, then 1.
                System.Collections.BitArray blockData = new System.Collections.BitArray(new byte[] { Convert.ToByte(cameraData1), Convert.ToByte(cameraData0) });

                for (int j = 15; j >= 0; j--)
                {
                    value[valueIndex++] = Convert.ToByte(blockData[j]);
                }
            }

            // Same expansion for the second block of the camera's pair, filling entries 128-255.
            for (int i = 0; i < 8; i++)
            {
                int cameraData0 = ByteGet(configBlocks, 85 + (cameraNumber * 2), (i * 2), (i * 2));
                int cameraData1 = ByteGet(configBlocks, 85 + (cameraNumber * 2), (1 + (i * 2)), (1 + (i * 2)));
                System.Collections.BitArray blockData = new System.Collections.BitArray(new byte[] { Convert.ToByte(cameraData1), Convert.ToByte(cameraData0) });

                for (int j = 15; j >= 0; j--)
                {
                    value[valueIndex++] = Convert.ToByte(blockData[j]);
                }
            }

            return value;
        }

        /// <summary>
        /// Packs 256 entries back into the same two blocks, in the layout MotionGridGet reads.
        /// value must hold at least 256 entries, and any nonzero entry sets its bit. Each byte is
        /// written through ByteSet, so that method's checks apply to every byte.
        /// </summary>
        public static void MotionGridSet(byte[] value, Block[] configBlocks, int cameraNumber)
        {
            if (value == null)
                return;

            int cameraGridDataIndex = 0;

            for (int i = 0; i < 8; i++)
            {
                System.Collections.BitArray blockData = new System.Collections.BitArray(8);
                byte[] blockDataInBytes = new byte[1];

                // BitArray.CopyTo writes index 0 as the least significant bit, so filling from
                // index 7 down makes the first of each eight entries the top bit: entries
                // 1,0,0,0,0,0,0,1 give 0x81.
                for (int j = 7; j >= 0; j--)
                {
                    blockData[j] = Convert.ToBoolean(value[cameraGridDataIndex++]);
                }

                blockData.CopyTo(blockDataInBytes, 0);
                // Byte i*2 takes entries i*16 to i*16+7, and byte i*2+1 takes the next eight.
                ByteSet(blockDataInBytes[0], configBlocks, 84 + (cameraNumber * 2), (i * 2), (i * 2));

                for (int j = 7; j >= 0; j--)
                {
                    blockData[j] = Convert.ToBoolean(value[cameraGridDataIndex++]);
                }

                blockData.CopyTo(blockDataInBytes, 0);
                ByteSet(blockDataInBytes[0], configBlocks, 84 + (cameraNumber * 2), (1 + (i * 2)), (1 + (i * 2)));
            }

            // Entries 128-255 go to the second block of the camera's pair, in the same byte and
            // bit order.
            for (int i = 0; i < 8; i++)
            {
                System.Collections.BitArray blockData = new System.Collections.BitArray(8);
                byte[] blockDataInBytes = new byte[1];

                for (int j = 7; j >= 0; j--)
                {
                    blockData[j] = Convert.ToBoolean(value[cameraGridDataIndex++]);
                }

                blockData.CopyTo(blockDataInBytes, 0);
                ByteSet(blockDataInBytes[0], configBlocks, 85 + (cameraNumber * 2), (i * 2), (i * 2));

                for (int j = 7; j >= 0; j--)
                {
                    blockData[j] = Convert.ToBoolean(value[cameraGridDataIndex++]);
                }

                blockData.CopyTo(blockDataInBytes, 0);
                ByteSet(blockDataInBytes[0], configBlocks, 85 + (cameraNumber * 2), (1 + (i * 2)), (1 + (i * 2)));
            }
        }

        /// <summary>
        /// Reads text spread over consecutive blocks, taking bytes startByteIndex to endByteIndex
        /// (inclusive) from each block from startBlockIndex to endBlockIndex (inclusive). The
        /// checks run before any copy, and their messages are gathered into one Exception.
        /// </summary>
        public static string StringGet(Block[] configBlocks, int startBlockIndex, int endBlockIndex, int startByteIndex, int endByteIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[startBlockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", startBlockIndex);

            //CheckConfigBlockNull()
            if (configBlocks[endBlockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", endBlockIndex);

            if (endBlockIndex - startBlockIndex < 0 || endByteIndex - startByteIndex < 0)
                errors = string.Format("Utilities: Start index must be less than or equal to End index.\nBlock start index: {0}\nBlock end index: {1}\nByte start index: {2}\nByte end index: {3}\n", startBlockIndex, endBlockIndex, startByteIndex, endByteIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (endBlockIndex < 0 || endBlockIndex < 0 || startByteIndex < 0 || endByteIndex < 0)
                errors += string.Format("Utilities: Index can not be less than 0.\nBlock start index: {0}\nBlock end index: {1}\nByte start index: {2}\nByte end index: {3}\n", startBlockIndex, endBlockIndex, startByteIndex, endByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            // Both counts include their end index: blocks 3 to 4 with bytes 2 to 9 give blockCount
            // 2 and byteCount 8. byteCount has to stay at most 16 to fit each slot below.
            int blockCount = (endBlockIndex - startBlockIndex) + 1;
            int byteCount = (endByteIndex - startByteIndex) + 1;
            int blockIndex = startBlockIndex;
            // Each block takes a 16-byte slot in the buffer. The copy starts at block byte
            // startByteIndex in each block.
            byte[] allTheBytes = new byte[blockCount * 16];

            for (int i = 0; i < blockCount; i++)
            {
                // Bytes past byteCount in each slot stay zero and are removed as NULs below. With
                // byteCount 8 and startByteIndex 0 over two blocks, text comes from block bytes 0-7 of each.
                System.Array.Copy(configBlocks[blockIndex++].BlockData, startByteIndex, allTheBytes, (i * 16), byteCount);
            }

            // ASCII bytes written by StringSet decode unchanged under UTF-8.
            string text = System.Text.Encoding.UTF8.GetString(allTheBytes);

            // Removes every NUL, even one inside the range, then trims surrounding whitespace, so
            // zero padding and trailing spaces both vanish: "AB  " followed by NULs reads back as
            // "AB".
            return text.Replace("\0", "").Trim();
            #endregion
        }

        /// <summary>
        /// Writes value across the blocks in the 16-byte-slot layout StringGet reads. Characters
        /// 0-15 feed the first block, 16-31 the second, and so on, and only the first numberOfBytes
        /// of each slot reach the block. A null value leaves the blocks unchanged.
        /// </summary>
        public static void StringSet(string value, Block[] configBlocks, int startBlockIndex, int endBlockIndex, int startByteIndex, int endByteIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[startBlockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", startBlockIndex);

            //CheckConfigBlockNull()
            if (configBlocks[endBlockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", endBlockIndex);

            if (endBlockIndex - startBlockIndex < 0 || endByteIndex - startByteIndex < 0)
                errors = string.Format("Utilities: Start index must be less than or equal to End index.\nBlock start index: {0}\nBlock end index: {1}\nByte start index: {2}\nByte end index: {3}\n", startBlockIndex, endBlockIndex, startByteIndex, endByteIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (endBlockIndex < 0 || endBlockIndex < 0 || startByteIndex < 0 || endByteIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock start index: {0}\nBlock end index: {1}\nByte start index: {2}\nByte end index: {3}\n", startBlockIndex, endBlockIndex, startByteIndex, endByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            int numberOfBlocks = endBlockIndex - startBlockIndex + 1;
            int numberOfBytes = endByteIndex - startByteIndex + 1;

            int blockIndex = startBlockIndex;
            int totalBytesIndex = 0;
            // Starts zero-filled, so when value is shorter than the slots the rest of the field is
            // written as NULs, which StringGet strips.
            byte[] listOfBytes = new byte[numberOfBlocks * 16];

            //The string is formed from ASCII in this case
            //It is converted to ASCII bytes
            ASCIIEncoding encoding = new ASCIIEncoding();
            // ASCIIEncoding turns characters above 0x7F into '?'. GetBytes throws
            // ArgumentException when value needs more than numberOfBlocks * 16 bytes.
            encoding.GetBytes(value, 0, value.Length, listOfBytes, 0);

            // With numberOfBytes 8 over two blocks and value "ABCDEFGHIJ", the first block gets
            // "ABCDEFGH". "IJ" sit at slot positions 8-9 and are never copied, and the second
            // block gets eight zeros.
            for (int i = 0; i < numberOfBlocks; i++)
            {
                System.Array.Copy(listOfBytes, totalBytesIndex, configBlocks[blockIndex++].BlockData, startByteIndex, numberOfBytes);
                totalBytesIndex += 16;
            }
            #endregion
        }

        //Get IP address from device
        public static string IpAddressGet(Block[] configBlocks, int blockIndex, int startByteIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || startByteIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte start index: {1}\n", blockIndex, startByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            // Reads the four bytes at startByteIndex as one IPv4 address.
            byte[] bytes = new byte[4];
            byte[] blockData = configBlocks[blockIndex].BlockData;

            System.Array.Copy(blockData, startByteIndex, bytes, 0, 4);
            // The byte order of the packed number comes from
            // Utilities.ConvertUnsignedByteArrayToInt. IPAddress(long) takes the lowest byte as
            // the first octet, so 0x0100007F prints as 127.0.0.1.
            uint configNumber = Utilities.ConvertUnsignedByteArrayToInt(bytes);

            IPAddress ip = new IPAddress(configNumber);
            return ip.ToString();
            #endregion
        }

        public static void IpAddressSet(string value, Block[] configBlocks, int blockIndex, int startByteIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || startByteIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte start index: {1}\n", blockIndex, startByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            string address = value;

            // An empty string is stored as four zero bytes instead of reaching IPAddress.Parse.
            if (value == string.Empty)
                address = "0.0.0.0";

            // Parse throws FormatException for text that is not an address; this happens before
            // anything is copied, so the block keeps its old bytes.
            IPAddress ipAddress = IPAddress.Parse(address);
            byte[] ipBytes = ipAddress.GetAddressBytes();
            System.Array.Copy(ipBytes, 0, configBlocks[blockIndex].BlockData, startByteIndex, 4);
            #endregion
        }

        /// <summary>
        /// Reads an unsigned integer of one to four bytes, stored most significant byte first, over
        /// startByteIndex..endByteIndex (inclusive).
        /// </summary>
        public static int ByteGet(Block[] configBlocks, int blockIndex, int startByteIndex, int endByteIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            if (endByteIndex - startByteIndex < 0)
                errors += string.Format("Utilities: Start index must be less than End index.\nByte start index: {0}\nByte end index: {1}\n", startByteIndex, endByteIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || startByteIndex < 0 || endByteIndex < 0)
                errors += string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte start index: {1}\nByte end index: {2}\n", blockIndex, startByteIndex, endByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            int index = 0;

            int byteCount = (endByteIndex - startByteIndex) + 1;
            byte[] blockData = configBlocks[blockIndex].BlockData;
            byte[] bytes = new byte[byteCount];

            #region New Code
            // A single byte is returned directly as 0-255 without going through BitConverter.
            if (byteCount == 1)
            {
                bytes[index] = blockData[startByteIndex];
                return Convert.ToInt32(Convert.ToUInt32(bytes[0]));
            }
            #endregion

            // Reversing puts the least significant byte first for BitConverter on a little-endian
            // host: block bytes 0x01, 0x02 become {0x02, 0x01}, which ToUInt16 reads as 258.
            for (int i = endByteIndex; i >= startByteIndex; i--) //Flip the byte order
            {
                bytes[index++] = blockData[i];
            }

            if (bytes.Length <= 2)
            {
                return BitConverter.ToUInt16(bytes, 0);
            }
            else if (bytes.Length <= 4)
            {
                // The cast to int turns four-byte values of 0x80000000 and above negative.
                return (int)BitConverter.ToUInt32(bytes, 0);
            }

            // Ranges longer than four bytes return -1.
            return -1;
            #endregion
        }

        /// <summary>
        /// Writes value as an unsigned integer, most significant byte first, over
        /// startByteIndex..endByteIndex (inclusive), the layout ByteGet reads. A null value leaves
        /// the block unchanged.
        /// </summary>
        public static void ByteSet(int? value, Block[] configBlocks, int blockIndex, int startByteIndex, int endByteIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            if (endByteIndex - startByteIndex < 0)
                errors = string.Format("Utilities: Start index must be less than End index.\nByte start index: {0}\nByte end index: {1}\n", startByteIndex, endByteIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || startByteIndex < 0 || endByteIndex < 0)
                errors += string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte start index: {1}\nByte end index: {2}\n", blockIndex, startByteIndex, endByteIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            int byteCount = (endByteIndex - startByteIndex) + 1;
            byte[] blockData = configBlocks[blockIndex].BlockData;
            byte[] bytes = new byte[byteCount];

            #region New Code
            if (byteCount == 1)
            {
                // One byte keeps only the low eight bits, so 300 is stored as 44.
                bytes[0] = (byte)value.Value;
            }
            else
            {
                if (bytes.Length <= 2)
                {
                    // The nullable value goes through Convert's object overload, so values outside
                    // 0-65535 throw OverflowException instead of being truncated.
                    bytes = System.BitConverter.GetBytes(Convert.ToUInt16(value));
                }
                else if (bytes.Length <= 4)
                {
                    // Negative values throw OverflowException here for the same reason.
                    bytes = System.BitConverter.GetBytes(Convert.ToUInt32(value));
                }

                // GetBytes yields two or four bytes, so a three-byte range always ends in this
                // exception.
                if (bytes.Length != byteCount)
                {
                    throw new Exception(string.Format("BlockConverters: {0} data length must equal {1} byte count.", bytes.Length, byteCount));
                }
            }
            #endregion

            // Reversing turns BitConverter's little-endian output into the big-endian order kept
            // in the block: 258 over two bytes is stored as 0x01, 0x02.
            System.Array.Reverse(bytes);
            System.Array.Copy(bytes, 0, configBlocks[blockIndex].BlockData, startByteIndex, bytes.Length);
            #endregion
        }

        /// <summary>
        /// Returns one bit of a byte as a bool, with bitStartIndex counting from the least
        /// significant bit (0-7).
        /// </summary>
        public static bool Bit1Get(Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            return Convert.ToBoolean(GetValue(blockData, bitStartIndex, 1));
            #endregion
        }

        public static void Bit1Set(bool? value, Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            // Only the addressed bit changes; the other seven bits of the byte keep their values.
            configBlocks[blockIndex].BlockData[byteIndex] = (byte)SetValue(blockData, bitStartIndex, 1, Convert.ToInt32(value));
            #endregion
        }

        /// <summary>
        /// Works like the array overload but on a single Block, so only the two index checks run.
        /// </summary>
        public static void Bit1Set(bool? value, Block configBlock, int byteIndex, int bitStartIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nByte index: {0}\nBit index: {1}\n", byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlock.BlockData[byteIndex];
            configBlock.BlockData[byteIndex] = (byte)SetValue(blockData, bitStartIndex, 1, Convert.ToInt32(value));
            #endregion
        }

        /// <summary>
        /// Returns the two-bit field starting at bitStartIndex as 0-3.
        /// </summary>
        public static int Bits2Get(Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            return GetValue(blockData, bitStartIndex, 2);
            #endregion
        }

        /// <summary>
        /// Writes a two-bit field; value must fit in 0-3 (see SetValue).
        /// </summary>
        public static void Bits2Set(int? value, Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            configBlocks[blockIndex].BlockData[byteIndex] = (byte)SetValue(blockData, bitStartIndex, 2, Convert.ToInt32(value));
            #endregion
        }

        /// <summary>
        /// Returns the three-bit field starting at bitStartIndex as 0-7.
        /// </summary>
        public static int Bits3Get(Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            return GetValue(blockData, bitStartIndex, 3);
            #endregion
        }

        /// <summary>
        /// Writes a three-bit field; value must fit in 0-7.
        /// </summary>
        public static void Bits3Set(int? value, Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            configBlocks[blockIndex].BlockData[byteIndex] = (byte)SetValue(blockData, bitStartIndex, 3, Convert.ToInt32(value));
            #endregion
        }

        /// <summary>
        /// Returns the four-bit field starting at bitStartIndex as 0-15.
        /// </summary>
        public static int Bits4Get(Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            return GetValue(blockData, bitStartIndex, 4);
            #endregion
        }

        /// <summary>
        /// Writes a four-bit field; value must fit in 0-15.
        /// </summary>
        public static void Bits4Set(int? value, Block[] configBlocks, int blockIndex, int byteIndex, int bitStartIndex)
        {
            if (value == null)
                return;

            string errors = string.Empty;

            //CheckConfigBlockNull()
            if (configBlocks[blockIndex] == null)
                errors += string.Format("Utilities: Configuration Block at index {0} is null.\n", blockIndex);

            //CheckConfigBlockArrayValueNotLessThanZero()
            if (blockIndex < 0 || byteIndex < 0 || bitStartIndex < 0)
                errors = string.Format("Utilities: Index can not be less than 0.\nBlock index: {0}\nByte index: {1}\nBit index: {2}\n", blockIndex, byteIndex, bitStartIndex);

            //CheckForErrors()
            if (errors != string.Empty)
                throw new Exception(errors);

            #region Method
            byte blockData = configBlocks[blockIndex].BlockData[byteIndex];
            configBlocks[blockIndex].BlockData[byteIndex] = (byte)SetValue(blockData, bitStartIndex, 4, Convert.ToInt32(value));
            #endregion
        }
        #endregion

        #region Private Bit Reader Methods
        /// <summary>
        /// Extracts fieldSize bits starting at bit start (0 = least significant). For source 0xB4,
        /// start 2 and fieldSize 3, the mask is 0x1C, source &amp; mask is 0x14, and shifting right
        /// by 2 gives 5.
        /// </summary>
        private static int GetValue(int source, int start, int fieldSize)
        {
            int topBits = (int)System.Math.Pow(2, fieldSize) - 1;
            topBits = topBits << start;
            int finalValue = source & topBits;
            finalValue = finalValue >> start;
            return Convert.ToInt32(finalValue);
        }

        /// <summary>
        /// Replaces fieldSize bits at start with value and keeps every other bit. For source 0xB4,
        /// start 2, fieldSize 3 and value 2, clearing the field gives 0xA0, value &lt;&lt; 2 is
        /// 0x08, and the result is 0xA8. value is shifted but not masked, so it must fit in
        /// fieldSize bits or the extra bits land in the neighbouring bits of the byte.
        /// </summary>
        private static int SetValue(int source, int start, int fieldSize, int value)
        {
            int valueBits = (int)System.Math.Pow(2, fieldSize) - 1;
            int shiftedValue = value << start;
            valueBits = valueBits << start;

            int bottomBits = source & ~valueBits; //not
            int finalValue = bottomBits | shiftedValue; //or
            return Convert.ToInt32(finalValue);
        }
        #endregion
    }
}
