using System;
using System.IO;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Holds one FileStream at a time, opened either for writing a clip or for reading it in
    /// fixed-size blocks. A new file can only be opened once _fs is null again, which only
    /// CloseFile and DeleteFile do.
    /// </summary>
    internal class ClipFile
    {
        /// <summary>
        /// Block stride for clip files: RAWSIZE plus 17408 bytes. Block N starts at N * 2114560, so
        /// block 2 starts at byte 4229120.
        /// </summary>
        private const int BLOCKSIZE = 2114560;
        /// <summary>
        /// Block stride for raw files: 2 * 1024 * 1024 bytes.
        /// </summary>
        private const int RAWSIZE = 2097152;
        /// <summary>
        /// Size of the chunk read by RetrieveFirstChunk.
        /// </summary>
        private const int IFRAMESIZELONG = 66048;

        private FileStream _fs;
        private long _fileSize;
        private long _numberOfBlocks;

        /// <summary>
        /// Defaults to false, so CloseFile appends the disable-audio header unless this was set to
        /// true before closing.
        /// </summary>
        private bool includeAudio;
        public bool IncludeAudio
        {
            set
            {
                this.includeAudio = value;
            }
        }

        #region Opening A Clip File
        /// <summary>
        /// Opens the File For Writing in the Mode Create In Write Mode [Default]
        /// </summary>
        /// <param name="fileName">Name of the File to be Opened</param>
        /// <returns>An Integer "0" if the File is Opened Successfully or otherwise returns and throws an exception</returns>
        internal long OpenFile(string fileName)
        {
            try
            {
                    // If a stream is already held, the call keeps it, returns 0 and does not open
                    // fileName. Create truncates an existing file, so none of its earlier bytes
                    // remain.
                    if (_fs == null)
                    {
                        _fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                        return 0;
                    }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Opening the File", ex);
            }
            return 0;
        }
        #endregion

        #region Closing A Clip File
        internal long CloseFile(bool isFirmwarupload)
        {
            if (_fs != null)
            {
                // The header is appended at the end of the written data and must be written before
                // Close.
                try
                {
                    if (!isFirmwarupload && !includeAudio && _fs.CanWrite)
                    {
                        byte[] DisAuSDKHeader = EvsaNia.Vendors.GE.Utilities.GetDisableAudioSDKHeader();
                        _fs.Write(DisAuSDKHeader, 0, DisAuSDKHeader.Length);
                    }
                }
                finally
                {
                    _fs.Close();
                    // Cleared so that OpenFile and OpenFileRead, which only open when _fs is null, can
                    // open the next file.
                    _fs = null;
                }
                return 0;
            }
            // 1 means no file was open.
            return 1;
        }

        /// <summary>
        /// Closes the File which is Opened for Firmware Upgrade Only.
        /// </summary>
        /// <returns>0 if the File is closed successfully or returns and throws an exception</returns>
        internal long CloseFileUpload()
        {
            int iRetVal = 1;

            try
            {
                if (_fs != null)
                {
                    // _fs stays set after this close, so no new file can be opened until
                    // DeleteFile or CloseFile clears it.
                    _fs.Close();
                    iRetVal = 0;
                    return iRetVal;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Closing the FileUpload", ex);
            }
            return iRetVal;
        }

        /// <summary>
        /// After CloseFileUpload, _fs is closed but still set, so its Name still gives the path to
        /// delete. _fs is cleared whether or not the file is deleted.
        /// </summary>
        internal void DeleteFile(bool toDelete)
        {
            try
            {
                if (_fs != null)
                {
                    if (toDelete)
                        File.Delete(_fs.Name);
                }
                _fs = null;
            }
            catch (Exception ex)
            {
                // Cleared before rethrowing so that a failed delete does not keep the instance
                // from opening another file.
                _fs = null;
                throw new Exception("Error In Deleting the File", ex);
            }
        }
        #endregion

        #region Opening A Clip File To Read

        /// <summary>
        /// Opens the File For Reading in the Mode Open In Read Mode [Default]
        /// </summary>
        /// <param name="fileName">Name of the File to be Opened</param>
        /// <returns>An Integer "0" if the File is Opened Successfully or otherwise returns and throws an exception</returns>
        internal long OpenFileRead(string fileName)
        {
            try
            {
                if (_fs == null)
                {
                    _fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    _fileSize = _fs.Length;
                    // An empty file returns 1, but the stream stays open in _fs and
                    // _numberOfBlocks keeps its previous value.
                    if (_fileSize == 0)
                        return 1;
                    // Integer division counts only full blocks. A 5,000,000-byte file gives 2
                    // blocks (4229120 bytes), and the trailing 770880 bytes cannot be reached by
                    // SeekToBlockNumber. RetrieveNextBlock still reads them.
                    _numberOfBlocks = (long)(_fileSize / BLOCKSIZE);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Opening the file to read", ex);
            }
            return 1;
        }

        /// <summary>
        /// Opens the File For Reading in the Mode Open In Read Mode [Default]
        /// </summary>
        /// <param name="fileName">Name of the File to be Opened</param>
        /// <returns>An Integer "0" if the File is Opened Successfully or otherwise returns and throws an exception</returns>
        internal long OpenFileReadRaw(string fileName)
        {
            try
            {
                if (_fs == null)
                {
                    _fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    _fileSize = _fs.Length;
                    if (_fileSize == 0)
                        return 1;
                    // Both open methods set the same _numberOfBlocks, so use the Seek method that
                    // matches the open. A 5,000,000-byte file gives 2 raw blocks and 805696 bytes
                    // left over.
                    _numberOfBlocks = (long)(_fileSize / RAWSIZE);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Opening the FIle to Read", ex);
            }
            return 1;
        }
        #endregion

        #region Appending a Clip File with a Memory Block
        /// <summary>
        /// Appends the passed Memory Block in the Opened File for Writing in the Mode Create or Append
        /// </summary>
        /// <param name="data">Bytes of Memory Which is to be appended in the Opened in File</param>
        /// <returns>0 if the file is appended Successfully or returns and throws an exception</returns>
        internal long AppendData(byte[] data)
        {

            try
            {
                if (_fs != null)
                {
                    _fs.Write(data, 0, data.Length);
                    // Keeps GetFileSize in step with what has been written.
                    _fileSize = _fs.Length;
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error while appending the Data to File", ex);
            }
            return 1;
        }
        #endregion

        #region Reading A Block From Clip File
        /// <summary>
        /// Retrieves the One Block of File Starting from the Current Position of the Read Pointer
        /// Currently the Position of the Read Pointer is Incremented on each Retrieve Call.
        /// </summary>
        /// <param name="arr">Memory Buffer Passed to Hold the result
        /// this is allocated with BLOCKSIZE bytes</param>
        /// <param name="blockIndex">An Integer Returned Specifing the Current Block Index
        /// The Block where Read Pointer is Currently Pointed to</param>
        /// <returns> Number of Bytes Read from the File. 
        /// Normally This should be BLOCKSIZE i.e 2114560. 
        /// The Last Block may have less than BLOCKSIZE. 
        /// When this function returns 0 means 
        /// the Read Pointer is pointing to EOF</returns>
        internal long RetrieveNextBlock(ref byte[] arr, ref long blockIndex)
        {
            // The index comes from the position before the read. A short last block leaves the
            // rest of arr zero-filled; only the returned count is valid.
            try
            {
                if (_fs != null)
                {
                    // Create Memory Buffer for Block
                    arr = new byte[BLOCKSIZE];

                    // Fetch the current block index from the current read pointer
                    blockIndex = _fs.Position / BLOCKSIZE;

                    // Read the Block
                    long x = _fs.Read(arr, 0, BLOCKSIZE);
                    // At EOF the position is one block past the last, so the decrement reports the
                    // last block. For example, a 2-block file at position 4229120 gives index 2,
                    // reported as 1.
                    if (x == 0)
                        blockIndex--;
                    return x;
                }
                // Nothing open also returns 0, indistinguishable from EOF; arr and blockIndex are
                // left untouched.
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error While Retrieving the Next Block of Data", ex);
            }
        }

        /// <summary>
        /// arr must hold at least 8 bytes on entry, and offSet should be at least 8 or the read
        /// overwrites them. The read starts at the current position, so fewer than _fileSize bytes
        /// come back unless the position is 0. With offSet 8 and a 1000-byte file, arr becomes 1008
        /// bytes with data at 8..1007.
        /// </summary>
        internal long RetrieveWholeFile(ref byte[] arr, ref int offSet)
        {
            // Reserve 8 bytes for Aync Head.
            // Copy the existing async head info in the new buffer.
            byte[] asyncHead = new byte[8];
            // This is outside the try, so a null or short arr throws the Array.Copy exception
            // unwrapped.
            System.Array.Copy(arr, asyncHead, 8);
            try
            {
                if (_fs != null)
                {

                    // Create Memory Buffer for complete file from the current position. 
                    arr = new byte[offSet + _fileSize];
                    System.Array.Copy(asyncHead, arr, 8);

                    // Read the Block
                    long x = _fs.Read(arr, offSet, (int)_fileSize);
                    return x;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error While Retrieving the File", ex);
            }
        }

        /// <summary>
        /// Reads from the current position, not from the start of the file. A file shorter than
        /// 66048 bytes leaves a zero tail in arr.
        /// </summary>
        internal long RetrieveFirstChunk(ref byte[] arr)
        {
            try
            {
                if (_fs != null)
                {
                    // Create Memory Buffer for Block
                    arr = new byte[IFRAMESIZELONG];

                    // Read the Block
                    long x = (_fs.Read(arr, 0, IFRAMESIZELONG));
                    return x;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error while Retrieving the First Chunk", ex);
            }
        }

        /// <summary>
        /// Both offsets are relative to the start of block blockIndex. blockIndex 2 with IFOffset
        /// 100 seeks to 4229220. With IFSize 1000 and IFOverlapSize 200, arr grows to 1200 bytes:
        /// bytes 1000..1199 come from the overlap offset, and the return value is the total read.
        /// </summary>
        internal long RetrieveSpecificIFrame(ref byte[] arr, long blockIndex, long IFOffset, long IFSize, long IFOverlapOffset, long IFOverlapSize)
        {
            try
            {
                if (_fs != null)
                {
                    // Create Memory Buffer for Block
                    arr = new byte[IFSize];
                    _fs.Seek((blockIndex * BLOCKSIZE) + IFOffset, System.IO.SeekOrigin.Begin);
                    // Read the Block
                    long x = (_fs.Read(arr, 0, (int)IFSize));

                    // Overlapping case: enlarge the buffer by the overlap size, keeping the data already read,
                    // then read from the overlapped Offset directly after it.
                    if (IFOverlapSize != 0)
                    {
                        // The returned size also includes the overlapped part
                        int UpperBound = arr.GetUpperBound(0);
                        // UpperBound + 1 equals IFSize. Array.Resize keeps the bytes already read.
                        Array.Resize(ref arr, UpperBound + 1 + Convert.ToInt32(IFOverlapSize));
                        _fs.Seek((blockIndex * BLOCKSIZE) + IFOverlapOffset, System.IO.SeekOrigin.Begin);
                        x += _fs.Read(arr, UpperBound + 1, (int)IFOverlapSize);
                    }
                    return x;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error while Retrieve Specific IFrame", ex);
            }
        }

        /// <summary>
        /// Reads a 2-byte value 66 bytes (62 + 2 + 2) into the block after blockIndex; for
        /// blockIndex 0 that is position 2114626. It returns 0 when fewer than 2 bytes are left. It
        /// moves the file position, so sequential reads must seek again.
        /// </summary>
        internal long RetrieveOverlappedIframeSize(long blockIndex)
        {
            try
            {
                if (_fs != null)
                {
                    byte[] arr = new byte[5];
                    _fs.Seek((((blockIndex + 1) * BLOCKSIZE) + 62 + 2 + 2), System.IO.SeekOrigin.Begin);
                    long x = (_fs.Read(arr, 0, 2));
                    if (x == 2)
                    {
                        x = Utilities.ConvertBytesToLong(arr, 0, 2);
                        return x;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error while Retrieve Overlapped IframeSize", ex);
            }
        }

        /// <summary>
        /// Unlike RetrieveNextBlock, blockIndex is not decremented at EOF. A file of exactly 2 raw
        /// blocks reports index 2 with 0 bytes read.
        /// </summary>
        internal long RetrieveNextBlockRaw(ref byte[] arr, ref long blockIndex)
        {
            try
            {
                if (_fs != null)
                {
                    // Create Memory Buffer for Block
                    arr = new byte[RAWSIZE];

                    // Fetch the current block index from the current read pointer
                    blockIndex = (long)(_fs.Position / RAWSIZE);

                    // Read the Block
                    return _fs.Read(arr, 0, RAWSIZE);
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error While Retrieving the Next Block Raw", ex);
            }
        }
        #endregion

        #region File Properties
        /// <summary>
        /// Seeks the Read Pointer to the Specified Block Number. This is a Zero Based Block Index.
        /// </summary>
        /// <param name="number">A Zero Based Block Number</param>
        /// <returns>1 if the Pointer is Seeked Successfully, otherwise 0 or throws an exception</returns>
        internal long SeekToBlockNumber(long number)
        {
            // Returns 1 on success and 0 when the block is out of range or nothing is open, the
            // reverse of the 0-on-success convention used above.
            try
            {
                if (_fs != null)
                {
                    // The Block Number Is Zero Baesd, Therefore Number Should be greater or equal to 0
                    // Also less than the Max Number of Blocks in the file. As the block index is zero baesd
                    // therefore the Max block number will be (Number of Blocks) -1.
                    if ((number >= 0) && (number < _numberOfBlocks))
                    {
                        _fs.Seek((number * BLOCKSIZE), System.IO.SeekOrigin.Begin);
                    }
                    // Handle Seek Out of Range Condition
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Method SeekToBlockNumber()", ex);
            }
            return 1;
        }

        /// <summary>
        /// The range check uses the count from whichever open method ran last, and that count
        /// covers full blocks only.
        /// </summary>
        internal long SeekToBlockNumberRaw(long number)
        {
            try
            {
                if (_fs != null)
                {
                    // The Block Number Is Zero Baesd, Therefore Number Should be greater or equal to 0
                    // Also less than the Max Number of Blocks in the file. As the block index is zero baesd
                    // therefore the Max block number will be (Number of Blocks) -1.
                    if ((number >= 0) && (number < _numberOfBlocks))
                    {
                        _fs.Seek((number * RAWSIZE), System.IO.SeekOrigin.Begin);
                    }
                    // Handle Seek Out of Range Condition
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in SeekToBlockNumberRaw()", ex);
            }
            return 1;
        }

        /// <summary>
        /// Returns 0 when nothing is open, even though _numberOfBlocks keeps its last value.
        /// </summary>
        internal long GetNumberOfBlocksInFile
        {
            get
            {
                if (_fs != null)
                    return _numberOfBlocks;
                return 0;
            }
        }
        internal long GetFileSize
        {
            get
            {
                if (_fs != null)
                    return _fileSize;
                return 0;
            }
        }


        #endregion
    }
}
