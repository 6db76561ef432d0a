/*
 * Plays a recorded local file and runs device searches. Playback reads the file one block at a
 * time into a per-camera buffer and parses frames that start with the marker 00 00 01 and a type
 * byte (video, audio or serial text). A dedicated thread waits on stop, play and frame-step events
 * and hands each frame to a renderer. Rewind pops frame offsets from an index stack and re-parses
 * the previous block when the stack runs dry. Seeking binary-searches blocks by the times in each
 * block's trailing header. Search runs on a BackgroundWorker that pages results from the
 * command-and-control socket and reports them through events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDriver : DeviceDriver
    {
        /// <summary>
        /// Body of the playback thread. It loops until a stop event, end of data or an unparsable
        /// frame. All reading state lives in the CameraData that the start method filled in, so
        /// only one thread may drive that CameraData at a time.
        /// </summary>
        private void LocalFileStartPlaying(LocalPlaybackThreadObject threadObject)
        {
            CameraData cd = threadObject.Cd;
            try
            {
                SetVideoState(cd.LocalPlaybackVideo, VideoState.PlaybackPlaying);
                FireCommandVideoCompleted(cd.Video, Command.PlaybackPlay);
                // Zeroing the block number and buffer size forces the first frame request to read
                // block 0, which leaves the block number at 1.
                cd.LocalPlaybackCurrentBlockNumber = 0;
                cd.LocalPlaybackBufferSize = 0;

                LocalPlaybackFrameType frameType = LocalPlaybackFrameType.InvalidFrame;

                do
                {
                    // start, i and cameraNumber are reset on every pass. Only a video header
                    // overwrites cameraNumber, so audio and text frames go to the renderer indexed
                    // by the session video's own camera number.
                    int start = 0;
                    int i = 0;
                    int cameraNumber = cd.Video.Camera.Number;
                    WaitHandle[] waitHandles = new WaitHandle[3] { cd.LocalPlaybackEventStopThread, cd.LocalPlaybackPlayEvent, cd.LocalPlaybackFrameStepEvent };

                    // WaitAny returns the lowest signalled index, so a pending stop wins over play
                    // or frame step when several are set together.
                    int index = WaitHandle.WaitAny(waitHandles);
                    if (index == 0)                         // stop thread event
                    {
                        break;
                    }

                    // The seek runs on this thread before the next frame is parsed. It leaves the
                    // stream, block number and position so that the following
                    // LocalFileGetNextFrame call returns the frame found by the search.
                    if (cd.LocalPlaybackSeek)
                    {
                        LocalFileSearchStream(cd);
                        cd.LocalPlaybackSeek = false;
                    }
                    if (cd.LocalPlaybackRewind)
                    {
                        frameType = LocalFileGetPreviousFrame(cd, ref start, ref i, ref cameraNumber);
                    }
                    else
                    {
                        frameType = LocalFileGetNextFrame(cd, ref start, ref i, ref cameraNumber);
                    }
                    
                    // With a single renderer every frame goes to it. With several, the header's
                    // camera byte is the list index. For example, with 4 renderers a frame for
                    // camera 2 goes to entry 2, while a frame for camera 7 is skipped and the loop
                    // waits for the next signal.
                    if (threadObject.VideoRendererList.Count != 1 && (cameraNumber < 0 || cameraNumber >= threadObject.VideoRendererList.Count))
                    {
                        continue;
                    }

                    VideoRenderer videoRenderer = threadObject.VideoRendererList.Count == 1 ? threadObject.VideoRendererList[0] : threadObject.VideoRendererList[cameraNumber];

                    switch (frameType)
                    {
                        case LocalPlaybackFrameType.VideoFrame:
                            // The video renderer is given the offset of the frame header, not the
                            // payload, together with the payload length. The audio call below gets
                            // the payload offset instead.
                            videoRenderer.ProcessWaveletData(ref cd.LocalPlaybackBuffer, start - LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE, i, 60);
                            videoRenderer.SetAudioEnabled(cd.Video.IsAudioInputEnabled);
                            // Only a video frame resets the step event. A single step therefore
                            // advances past any audio or text frames up to and including one video
                            // frame.
                            cd.LocalPlaybackFrameStepEvent.Reset();
                            break;
                        case LocalPlaybackFrameType.AudioFrame:
                            videoRenderer.ProcessWaveletAudioData(ref cd.LocalPlaybackBuffer, start, i, 60);
                            break;
                        case LocalPlaybackFrameType.TextFrame:
                            System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                            // Serial text frames are decoded as ASCII. Any byte above 127 becomes
                            // a substitution character.
                            string info = ascii.GetString(cd.LocalPlaybackBuffer, start, i);
                            videoRenderer.DrawPosText(info);
                            break;
                    }
                } while (frameType != LocalPlaybackFrameType.EndOfData && frameType != LocalPlaybackFrameType.InvalidFrame);
            }
            catch (Exception ex)
            {
                FireException(ex);
                
                // After a failure the stream is rewound and the counters are zeroed, so a later
                // session starts again from the beginning of the file.
                cd.LocalPlaybackBinReader.BaseStream.Seek(0, SeekOrigin.Begin);
                cd.LocalPlaybackCurrentBlockNumber = 0;
                cd.LocalPlaybackBufferSize = 0;
            }
        }

        /// <summary>
        /// Parses the frame at the current position and sets start to its payload offset and length
        /// to its payload size. It then moves the position past the frame, so repeated calls walk
        /// the file forward. Each returned frame's header offset is pushed on the index stack for
        /// rewind.
        /// </summary>
        private LocalPlaybackFrameType LocalFileGetNextFrame(CameraData cd, ref int start, ref int length, ref int cameraNumber)
        {
            length = 0;

            // A refill is needed when fewer than 4 bytes, the size of the sync marker, remain
            // after the position. The block number counts only reads that returned data, so it
            // stays one past the index of the block now in the buffer.
            if (cd.LocalPlaybackBufferSize == 0 || cd.LocalPlaybackBufferSize < (cd.LocalPlaybackCurrentPosition + 4))
            {
                LocalFileReadNext(cd);
                if (cd.LocalPlaybackBufferSize > 0)
                {
                    cd.LocalPlaybackCurrentBlockNumber++;
                }
            }

            // An empty read means the stream is at its end or there is no reader.
            if (cd.LocalPlaybackBufferSize == 0)
            {
                return LocalPlaybackFrameType.EndOfData;
            }

            if (cd.LocalPlaybackBufferSize < 4)
            {
                return LocalPlaybackFrameType.InvalidFrame;
            }

            // Each frame must begin with the three bytes 00 00 01. The fourth byte selects the
            // frame type and where its length field sits.
            if (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition] != 0 ||
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 1] != 0 ||
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 2] != 1)
            {
                return LocalPlaybackFrameType.InvalidFrame;
            }

            switch (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 3])
            {
                case 0x6a:      // Video
                    // For video, the 4-byte payload length sits 30 bytes into the header and the
                    // camera number is the single byte 11 bytes in. Both are read only after the
                    // size check confirms that the length field is inside the buffer.
                    int startIndex = cd.LocalPlaybackCurrentPosition + 30;
                    if (cd.LocalPlaybackBufferSize < startIndex + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[startIndex], cd.LocalPlaybackBuffer[startIndex + 1], cd.LocalPlaybackBuffer[startIndex + 2], cd.LocalPlaybackBuffer[startIndex + 3]);

                    int cameraIndex = cd.LocalPlaybackCurrentPosition + 11;
                    cameraNumber = cd.LocalPlaybackBuffer[cameraIndex];
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE;
                    // A payload that runs past the bytes now in the buffer is reported as invalid
                    // rather than read across a block boundary.
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    cd.LocalPlaybackIndexStack.Push(start - LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE);
                    cd.LocalPlaybackCurrentPosition = start + length;
                    LocalFileAdvanceToNextFrame(cd);
                    return LocalPlaybackFrameType.VideoFrame;
                case 0x6b:      // Audio
                    // Audio keeps its length field 5 bytes into the header. Serial text below
                    // keeps it 4 bytes in, right after the marker.
                    int audioStartIndex = cd.LocalPlaybackCurrentPosition + 5;
                    if (cd.LocalPlaybackBufferSize < audioStartIndex + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[audioStartIndex], cd.LocalPlaybackBuffer[audioStartIndex + 1], cd.LocalPlaybackBuffer[audioStartIndex + 2], cd.LocalPlaybackBuffer[audioStartIndex + 3]);
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_AUDIOHEADER_DATASIZE;
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    cd.LocalPlaybackIndexStack.Push(start - LOCAL_PLAYBACK_AUDIOHEADER_DATASIZE);
                    cd.LocalPlaybackCurrentPosition = start + length;
                    LocalFileAdvanceToNextFrame(cd);
                    return LocalPlaybackFrameType.AudioFrame;
                case 0x6c:      //Serial
                    int textStartIndex = cd.LocalPlaybackCurrentPosition + 4;
                    if (cd.LocalPlaybackBufferSize < textStartIndex + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[textStartIndex], cd.LocalPlaybackBuffer[textStartIndex + 1], cd.LocalPlaybackBuffer[textStartIndex + 2], cd.LocalPlaybackBuffer[textStartIndex + 3]);
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_TEXTHEADER_DATASIZE;
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    cd.LocalPlaybackIndexStack.Push(start - LOCAL_PLAYBACK_TEXTHEADER_DATASIZE);
                    cd.LocalPlaybackCurrentPosition = start + length;
                    LocalFileAdvanceToNextFrame(cd);
                    return LocalPlaybackFrameType.TextFrame;
                default:
                    return LocalPlaybackFrameType.InvalidFrame;
            }
        }

        /// <summary>
        /// Returns the frame before the current one without moving the position forward. Frames are
        /// taken from the index stack, which holds header offsets pushed by forward parsing of the
        /// block now in the buffer. The top of the stack is the frame most recently returned, so
        /// the first rewind step after forward play returns that same frame again.
        /// </summary>
        private LocalPlaybackFrameType LocalFileGetPreviousFrame(CameraData cd, ref int start, ref int length, ref int cameraNumber)
        {
            if (cd.LocalPlaybackIndexStack.Count == 0)
            {
                cd.LocalPlaybackCurrentBlockNumber -= 2;
                // After a read the number is one past the block in the buffer, so for example 3
                // becomes 1, and the read starts at byte 1 * LOCAL_PLAYBACK_BUFFER_SIZE. Going below
                // block 0 is reported as end of data, with the block number clamped to 0.
                long prevBlockPosition = cd.LocalPlaybackCurrentBlockNumber * LOCAL_PLAYBACK_BUFFER_SIZE;

                if (prevBlockPosition < 0)
                {
                    cd.LocalPlaybackCurrentBlockNumber = 0;
                    return LocalPlaybackFrameType.EndOfData;
                }

                // Clearing the buffer size makes the first LocalFileGetNextFrame in the loop read
                // the chosen block. The loop then parses it to the end so that the stack holds
                // every frame offset of that block.
                cd.LocalPlaybackBinReader.BaseStream.Seek(prevBlockPosition, SeekOrigin.Begin);
                cd.LocalPlaybackBufferSize = 0;

                LocalPlaybackFrameType prevFrameType = LocalPlaybackFrameType.InvalidFrame;
                int prevframestart = 0;
                int prevframelength = 0;
                int prevBlockNumber = cd.LocalPlaybackCurrentBlockNumber;
                do
                {
                    prevFrameType = LocalFileGetNextFrame(cd, ref prevframestart, ref prevframelength, ref cameraNumber);
                }
                while (prevFrameType != LocalPlaybackFrameType.InvalidFrame && cd.LocalPlaybackCurrentPosition < cd.LocalPlaybackBufferSize);
                // The forward parse raised the block number by one when it read the block.
                // Setting it to one past the block read keeps the number one past the block in the
                // buffer, 2 in the example above.
                cd.LocalPlaybackCurrentBlockNumber = prevBlockNumber + 1;
            }

            // The block was read but yielded no parsable frame.
            if (cd.LocalPlaybackIndexStack.Count == 0)
            {
                return LocalPlaybackFrameType.InvalidFrame;
            }

            // The popped offset becomes the current position and nothing is pushed back. Repeated
            // calls therefore step backward one frame at a time until the stack is empty and the
            // earlier block is loaded.
            cd.LocalPlaybackCurrentPosition = cd.LocalPlaybackIndexStack.Pop();

            if (cd.LocalPlaybackBufferSize == 0)
            {
                return LocalPlaybackFrameType.EndOfData;
            }

            if (cd.LocalPlaybackBufferSize < cd.LocalPlaybackCurrentPosition + 4)
            {
                return LocalPlaybackFrameType.InvalidFrame;
            }

            if (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition] != 0 ||
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 1] != 0 ||
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 2] != 1)
            {
                return LocalPlaybackFrameType.InvalidFrame;
            }

            // Header offsets and size checks match LocalFileGetNextFrame, but here the position
            // stays at the frame header and the camera number is not updated.
            switch (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 3])
            {
                case 0x6a:      // Video
                    int startIndex = cd.LocalPlaybackCurrentPosition + 30;
                    if (cd.LocalPlaybackBufferSize < startIndex + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[startIndex], cd.LocalPlaybackBuffer[startIndex + 1], cd.LocalPlaybackBuffer[startIndex + 2], cd.LocalPlaybackBuffer[startIndex + 3]);
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE;
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    return LocalPlaybackFrameType.VideoFrame;
                case 0x6b:      // Audio
                    int indexAudioStart = cd.LocalPlaybackCurrentPosition + 5;
                    if (cd.LocalPlaybackBufferSize < indexAudioStart + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[indexAudioStart], cd.LocalPlaybackBuffer[indexAudioStart + 1], cd.LocalPlaybackBuffer[indexAudioStart + 2], cd.LocalPlaybackBuffer[indexAudioStart + 3]);
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_AUDIOHEADER_DATASIZE;
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    return LocalPlaybackFrameType.AudioFrame;
                case 0x6c:      //Serial
                    int indexTextStart = cd.LocalPlaybackCurrentPosition + 4;
                    if (cd.LocalPlaybackBufferSize < indexTextStart + 4)
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    length = (int)LocalFileGetDataLength(cd.LocalPlaybackBuffer[indexTextStart], cd.LocalPlaybackBuffer[indexTextStart + 1], cd.LocalPlaybackBuffer[indexTextStart + 2], cd.LocalPlaybackBuffer[indexTextStart + 3]);
                    start = cd.LocalPlaybackCurrentPosition + LOCAL_PLAYBACK_TEXTHEADER_DATASIZE;
                    if (!LocalFileFrameFits(cd, start, length))
                    {
                        return LocalPlaybackFrameType.InvalidFrame;
                    }
                    return LocalPlaybackFrameType.TextFrame;
                default:
                    return LocalPlaybackFrameType.InvalidFrame;
            }
        }

        /// <summary>
        /// Replaces the buffer with the next bytes of the stream. The index stack is cleared
        /// because its offsets point into the old buffer contents. BinaryReader.Read returns the
        /// count actually read, which is fewer at the end of the file and 0 once it is exhausted.
        /// </summary>
        private void LocalFileReadNext(CameraData cd)
        {
            cd.LocalPlaybackIndexStack.Clear();
            if (cd.LocalPlaybackBinReader != null)
            {
                cd.LocalPlaybackBufferSize = cd.LocalPlaybackBinReader.Read(cd.LocalPlaybackBuffer, 0, LOCAL_PLAYBACK_BUFFER_SIZE);
            }
            else
            {
                cd.LocalPlaybackBufferSize = 0;
            }
            cd.LocalPlaybackCurrentPosition = 0;
        }

        /// <summary>
        /// Called after a frame has been consumed. It leaves the position on the next frame marker
        /// when one follows directly. Otherwise it skips to the next 512-byte boundary, which may
        /// hold a video marker. If neither applies, the position is pushed to the buffer end so
        /// that the next parse reads a new block.
        /// </summary>
        private void LocalFileAdvanceToNextFrame(CameraData cd)
        {
            // When fewer than 4 bytes remain, the position is left as it is. The next
            // LocalFileGetNextFrame sees the shortfall and refills the buffer.
            if (cd.LocalPlaybackBufferSize < cd.LocalPlaybackCurrentPosition + 4)
            {
                return;
            }

            if (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 1] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 2] == 1 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 3] == 0x6a)
            {
                return;
            }

            if (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 1] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 2] == 1 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 3] == 0x6b)
            {
                return;
            }

            if (cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 1] == 0 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 2] == 1 &&
                cd.LocalPlaybackBuffer[cd.LocalPlaybackCurrentPosition + 3] == 0x6c)
            {
                return;
            }

            // Rounds up to the next multiple of 512, even from an exact multiple. For example,
            // 1000 becomes 1024 and 1024 becomes 1536.
            int position = ((cd.LocalPlaybackCurrentPosition / 512) + 1) * 0x0200;

            // A boundary at or near the buffer end is stored as is. It may exceed the buffer size,
            // which the refill test in LocalFileGetNextFrame also treats as needing a new read.
            if (cd.LocalPlaybackBufferSize < position + 4)
            {
                cd.LocalPlaybackCurrentPosition = position;
                return;
            }

            // Only a video marker is accepted at the boundary. Audio or text frames found there
            // are skipped along with the rest of the block.
            if (cd.LocalPlaybackBuffer[position] == 0 && cd.LocalPlaybackBuffer[position + 1] == 0 && cd.LocalPlaybackBuffer[position + 2] == 1 && cd.LocalPlaybackBuffer[position + 3] == 0x6a)
            {
                cd.LocalPlaybackCurrentPosition = position;
                return;
            }

            cd.LocalPlaybackCurrentPosition = cd.LocalPlaybackBufferSize;
            return;
        }

        /// <summary>
        /// Positions playback at the first video frame whose timestamp is at or after
        /// LocalPlaybackSeekTime. It finds the block by binary search, then parses that block
        /// forward. The block number is left one past the block index, as forward parsing expects.
        /// </summary>
        protected virtual void LocalFileSearchStream(CameraData cd)
        {
            Stream stream = cd.LocalPlaybackBinReader.BaseStream;
            cd.LocalPlaybackFileSize = stream.Seek(0, SeekOrigin.End);
            stream.Seek(0, SeekOrigin.Begin);
            long seek;
            // Number of blocks, rounded up for a partial last block. For example, 2.5 blocks'
            // worth of bytes gives 3, and the search covers block indexes 0 to 2.
            int end = (int)cd.LocalPlaybackFileSize / LOCAL_PLAYBACK_BUFFER_SIZE;
            if (cd.LocalPlaybackFileSize % LOCAL_PLAYBACK_BUFFER_SIZE > 0)
            {
                end++;
            }
            int orignalCurrentBlockNumber = cd.LocalPlaybackCurrentBlockNumber;
            seek = LocalFileSeek2MBBlock(cd, stream, 0, end - 1, cd.LocalPlaybackSeekTime);
            // When no block matches, the block in the buffer before the seek is reloaded. That
            // block is one less than the stored number and never below 0, so playback resumes near
            // where it was.
            if (seek < 0)
            {
                cd.LocalPlaybackCurrentBlockNumber = Math.Max(orignalCurrentBlockNumber - 1, 0);
                cd.LocalPlaybackBinReader.BaseStream.Seek(cd.LocalPlaybackCurrentBlockNumber * LOCAL_PLAYBACK_BUFFER_SIZE, SeekOrigin.Begin);
                cd.LocalPlaybackBufferSize = 0;
                return;
            }

            cd.LocalPlaybackBinReader.BaseStream.Seek(seek, SeekOrigin.Begin);
            // The block number is set to the block index rather than one past it. The first
            // LocalFileGetNextFrame below reads that block and raises the number by one.
            cd.LocalPlaybackCurrentBlockNumber = (int)(seek / LOCAL_PLAYBACK_BUFFER_SIZE);
            cd.LocalPlaybackBufferSize = 0;

            int start = 0;
            int i = 0;
            int cameraNumber = cd.Video.Camera.Number;
            LocalPlaybackFrameType frameType = LocalPlaybackFrameType.InvalidFrame;
            do
            {
                frameType = LocalFileGetNextFrame(cd, ref start, ref i, ref cameraNumber);
                if (frameType == LocalPlaybackFrameType.VideoFrame)
                {
                    if (cd.LocalPlaybackBufferSize < start)
                    {
                        return;
                    }

                    int headerStart = start - LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE;
                    // Bytes 7 to 10 of the video header hold the frame time. It is kept in
                    // LocalPlaybackEndTime as the most recently scanned video time.
                    cd.LocalPlaybackEndTime = LocalFileGetDateTime(cd.LocalPlaybackBuffer[headerStart + 7], cd.LocalPlaybackBuffer[headerStart + 8], cd.LocalPlaybackBuffer[headerStart + 9], cd.LocalPlaybackBuffer[headerStart + 10]);

                    if (cd.LocalPlaybackEndTime >= cd.LocalPlaybackSeekTime)
                    {
                        // Rewinding the position to the header makes the play loop's next
                        // LocalFileGetNextFrame return this same frame.
                        cd.LocalPlaybackCurrentPosition = start - LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE;
                        break;
                    }
                }
            } while (frameType != LocalPlaybackFrameType.InvalidFrame && cd.LocalPlaybackCurrentPosition < cd.LocalPlaybackBufferSize);

            // Audio and normal speed are restored only on the paths that reach the end of the
            // method, not on the early return above.
            AudioInputEnable(cd.Video, true);
            LocalFileSetFastSpeed(cd, false);
        }

        /// <summary>
        /// Recursive binary search over block indexes begin to end. Each step reads the header
        /// stored in the last LOCAL_PLAYBACK_BLOCK_HEADER_SIZE bytes of the middle block. It
        /// returns that block's byte offset when the seek time lies within the block's start and
        /// end times, and -1 when no block matches or a header is not recognised.
        /// </summary>
        private long LocalFileSeek2MBBlock(CameraData cd, Stream stream, int begin, int end, DateTime seekTime)
        {
            byte[] header = new byte[LOCAL_PLAYBACK_BLOCK_HEADER_SIZE];

            long result = -1;
            long current = stream.Seek(begin * LOCAL_PLAYBACK_BUFFER_SIZE, SeekOrigin.Begin);

            int middle = (end - begin) / 2;
            // The first seek moves to the start of block begin, so this relative seek lands on the
            // last header bytes of block begin + middle. For example, begin 0 and end 9 give
            // middle 4 and a read near the end of block 4.
            current = (middle + 1) * LOCAL_PLAYBACK_BUFFER_SIZE - LOCAL_PLAYBACK_BLOCK_HEADER_SIZE;   // current position is the end of each block.

            current = stream.Seek(current, SeekOrigin.Current);

            // A position beyond the file end falls back to a fixed offset from the end, so a short
            // last block can still be read.
            if (current > cd.LocalPlaybackFileSize)
            {
                current = stream.Seek(-3443, SeekOrigin.End);
            }

            stream.Read(header, 0, 4);

            // The block header is recognised by bytes 1 to 3 being 00 01 6D. The start and end
            // times follow immediately after it.
            if (header[1] == 0 && header[2] == 1 && header[3] == 0x6D)
            {
                byte[] startTimeBytes = new byte[4];
                byte[] endTimeBytes = new byte[4];
                stream.Read(startTimeBytes, 0, 4);
                stream.Read(endTimeBytes, 0, 4);

                int compareResult = this.LocalFileCompareBlockTime(this.LocalFileGetDateTime(startTimeBytes), this.LocalFileGetDateTime(endTimeBytes), seekTime);

                if (compareResult == 0)
                {
                    return (begin + middle) * LOCAL_PLAYBACK_BUFFER_SIZE;
                }

                // An earlier seek time narrows to begin through begin + middle, and a later one to
                // end - middle through end. In the 0 to 9 example these are 0 to 4 and 5 to 9. The
                // inequality tests stop the recursion when a range can no longer shrink.
                if (compareResult < 0 && begin != middle + begin)
                {
                    result = this.LocalFileSeek2MBBlock(cd, stream, begin, middle + begin, seekTime);
                }

                if (compareResult > 0 && begin != end - middle)
                {
                    result = LocalFileSeek2MBBlock(cd, stream, end - middle, end, seekTime);
                }
            }
            return result;
        }

        /// <summary>
        /// Both bounds are inclusive. A seek time equal to the block's start or end counts as
        /// inside the block and returns 0.
        /// </summary>
        private int LocalFileCompareBlockTime(DateTime startTime, DateTime endTime, DateTime seekTime)
        {
            if (seekTime < startTime)
            {
                return -1;
            }

            if (seekTime > endTime)
            {
                return 1;
            }
            return 0;
        }

        private static bool LocalFileFrameFits(CameraData cd, int start, int length)
        {
            // Written as start <= size - length so that start + length is never formed and cannot
            // overflow. For example, with 100 bytes buffered and a start of 40, a length of 60
            // fits but 61 does not. A negative length from the cast also fails.
            return length >= 0 && start >= 0 && start <= cd.LocalPlaybackBufferSize - length;
        }

        // Start the local playback thread passing argument in a ParameterizedThreadStart object.
        // Condition the starting of the thread to avoid starting more than one thread at a time.
        private void LocalFilePlaybackStartThread(Video video)
        {
            // Opening the file only when no reader exists lets a restart reuse the reader left by
            // an earlier session.
            CameraData cd = GetCameraData(video);

            if (cd.LocalPlaybackBinReader == null)
            {
                PlaybackLocalFileOpen(video);
            }

            if (cd.LocalPlaybackThread != null && cd.LocalPlaybackThread.IsAlive)
            {
                return;
            }

            cd.Video = video;

            // The shared renderer list is replaced on every start. The thread object holds this
            // new instance.
            _videoRenderList = new List<VideoRenderer>();

            if (cd.EventHandlerControl == null)
                cd.EventHandlerControl = new LegacyEventHandlerControl(this, cd.Video);

            // A new renderer is created on each start. The event handler control is created once
            // and kept in the CameraData.
            cd.VideoRenderer = new VideoRenderer(cd.Video.DisplayHandle, cd.EventHandlerControl.Handle);
            cd.LocalPlaybackVideo = video;
            cd.LocalPlaybackVideoRenderer = cd.VideoRenderer;
            cd.LocalPlaybackVideoRenderer.SetSynchronizePlayback(true);
            _videoRenderList.Add(cd.LocalPlaybackVideoRenderer);

            if (cd.LocalPlaybackBuffer == null)
            {
                cd.LocalPlaybackBuffer = new byte[LOCAL_PLAYBACK_BUFFER_SIZE];
            }
            cd.LocalPlaybackRewind = false;
            cd.LocalPlaybackFrameStep = false;
            // The stop event is cleared before the thread starts, so a stop left set by an
            // earlier session does not end this one at once.
            cd.LocalPlaybackEventStopThread.Reset();
            // Setting the play and step events before the thread starts lets its first WaitAny
            // return at once, so playback begins without a separate play command.
            cd.LocalPlaybackFrameStepEvent.Set();

            cd.LocalPlaybackPlayEvent.Set();

            LocalPlaybackThreadObject threadObject = new LocalPlaybackThreadObject(cd, _videoRenderList);

            cd.LocalPlaybackThread = new Thread(new ParameterizedThreadStart(DoLocalFilePlayback));
            cd.LocalPlaybackThread.Name = "Local File Playback";
            cd.LocalPlaybackThread.Start(threadObject);
        }

        // Start the local playback thread passing argument in a ParameterizedThreadStart object.
        // Condition the starting of the thread to avoid starting more than one thread at a time.
        private void LocalFilePlaybackStartThread(List<Video> videoList)
        {
            //Get the first video and its CameraData.
            Video videoFirst = videoList[0];
            // The first video's CameraData owns the reader, buffer, events and thread for the
            // whole group. The other videos only contribute renderers.
            CameraData cd = GetCameraData(videoFirst);

            //PlayBack Path Check. 
            //If the LocalPlaybackBinReader is Null, Intialize it by calling the Playback Local File Open with the video.
            if (cd.LocalPlaybackBinReader == null)
            {
                PlaybackLocalFileOpen(videoFirst);
            }
            //Life Check For Playback Thread.
            if (cd.LocalPlaybackThread != null && cd.LocalPlaybackThread.IsAlive)
            {
                return;
            }
            //Set the Video on the CameraData.
            cd.Video = videoFirst;
            //Create List of VIdeo Renderers. 
            _videoRenderList = new List<VideoRenderer>();

            //For Each Video, Check the CameraData to get an Existing CameraData associated with that Video.
            foreach (Video video in videoList)
            {
                // Each video's own CameraData, looked up by camera number, receives its renderer.
                // The play loop routes frames by using the header's camera byte as a list index,
                // so position in videoList, not Camera.Number, decides which renderer gets a
                // camera's frames.
                CameraData cameraData = GetCameraData(video.Camera.Number);
                cameraData.Video = video;
                if (cameraData.EventHandlerControl == null)
                    cameraData.EventHandlerControl = new LegacyEventHandlerControl(this, cameraData.Video);

                cameraData.VideoRenderer = new VideoRenderer(cameraData.Video.DisplayHandle, cameraData.EventHandlerControl.Handle);
                cameraData.LocalPlaybackVideo = video;
                cameraData.LocalPlaybackVideoRenderer = cameraData.VideoRenderer;
                cameraData.LocalPlaybackVideoRenderer.SetSynchronizePlayback(true);
                // Every renderer is told how many cameras play together.
                cameraData.LocalPlaybackVideoRenderer.SetSynchronizeCameraCount(videoList.Count);
                _videoRenderList.Add(cameraData.LocalPlaybackVideoRenderer);
            }

            if (cd.LocalPlaybackBuffer == null)
            {
                cd.LocalPlaybackBuffer = new byte[LOCAL_PLAYBACK_BUFFER_SIZE];
            }
            cd.LocalPlaybackRewind = false;
            cd.LocalPlaybackFrameStep = false;
            cd.LocalPlaybackEventStopThread.Reset();
            cd.LocalPlaybackFrameStepEvent.Set();

            cd.LocalPlaybackPlayEvent.Set();

            LocalPlaybackThreadObject threadObject = new LocalPlaybackThreadObject(cd, _videoRenderList);

            cd.LocalPlaybackThread = new Thread(new ParameterizedThreadStart(DoLocalFilePlayback));
            cd.LocalPlaybackThread.Name = "Local File Playback";
            cd.LocalPlaybackThread.Start(threadObject);
        }

        // Stop the local playback thread by setting the ThreadStop event and waiting for the thread to complete execution
        protected void LocalFilePlaybackStopThread(Video video)
        {
            CameraData cd = GetCameraData(video);

            if (cd.LocalPlaybackThread != null && cd.LocalPlaybackThread.IsAlive)
            {
                // The stop event is set only if the thread is alive. Join is then called for any
                // existing thread, and it returns at once for a finished thread.
                cd.LocalPlaybackEventStopThread.Set();
            }
            if (cd.LocalPlaybackThread != null)
                cd.LocalPlaybackThread.Join();

            // The buffer is dropped, so the next start allocates a fresh one.
            cd.LocalPlaybackBuffer = null;

            if (cd.LocalPlaybackVideoRenderer != null)
            {
                cd.LocalPlaybackVideoRenderer.Dispose();
            }
            cd.LocalPlaybackVideoRenderer = null;

            // The list entries are disposed and set to null, but the list itself stays until the
            // next start replaces it.
            for (int i = 0; i < this._videoRenderList.Count; i++)
            {
                this._videoRenderList[i].Dispose();
                this._videoRenderList[i] = null;
            }
        }

        /// <summary>
        /// Thread entry point. It also catches anything that escapes LocalFileStartPlaying,
        /// including failures inside that method's own catch block, so no exception goes unhandled
        /// on this thread.
        /// </summary>
        private void DoLocalFilePlayback(object localPlaybackThreadObject)
        {
            LocalPlaybackThreadObject threadObject = (LocalPlaybackThreadObject)localPlaybackThreadObject;
            try
            {
                LocalFileStartPlaying(threadObject);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Local File Playback error.", ex));
            }
        }

        /// <summary>
        /// Validates the request and starts a fresh BackgroundWorker. Results arrive later through
        /// the search events.
        /// </summary>
        public override void Search(SearchRequest searchRequest)
        {
            if (searchRequest.CameraNumbers.Count == 0)
            {
                FireException(new Exception("No camera numbers provided"));
                return;
            }

            if (searchRequest.EventTypes.Count == 0)
            {
                FireException(new Exception("No event types provided"));
                return;
            }

            // The camera list is copied and the request's own list emptied. The worker then adds
            // one camera at a time, so each device command covers a single camera.
            _requestedCameraNumbers = new List<int>(searchRequest.CameraNumbers);
            
            searchRequest.CameraNumbers.Clear();

            // SearchAbort uses this start time to delay an abort that comes soon after a search
            // begins.
            _searchStartTime = DateTime.Now;

            _searchAborted = false;
            _searchWorker = new BackgroundWorker();
            _searchWorker.DoWork += new DoWorkEventHandler(searchWorker_DoWork);
            _searchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(searchWorker_RunWorkerCompleted);
            _searchWorker.WorkerSupportsCancellation = true;

            _searchWorker.RunWorkerAsync(searchRequest);
        }

        /// <summary>
        /// Runs on the worker thread. For each requested camera it searches every requested event
        /// type in the fixed order Alarms, Event, Motion, SmartSearch, Text. All results collect in
        /// _searchResults.
        /// </summary>
        private void searchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
           
            _searchRequest = e.Argument as SearchRequest; // retrieve data from UI
            _searchResults = new List<SearchResult>();
            List<SearchResult> searchResultsList = new List<SearchResult>();

            try
            {
                ConnectOnCommandAndControlSocket(false);

                _isSearchInProgress = true;
                // Search responses are awaited for up to 600 seconds per command.
                _geSocketCommandAndControl.ResponseTimeOut = TimeSpan.FromSeconds(600);

                foreach (int cameraNumber in _requestedCameraNumbers)
                {
                    // Cancellation is checked before each camera. Returning here or from the catch
                    // block leaves e.Result unset.
                    if (_searchWorker.CancellationPending)
                    {
                        _requestedCameraNumbers.Clear();
                        return;
                    }

                    _searchRequest.CameraNumbers.Add(cameraNumber);

                    if (_searchRequest.EventTypes.Contains(SearchRequestType.Alarms))
                        SearchOnDevice(SearchRequestType.Alarms);


                    if (_searchRequest.EventTypes.Contains(SearchRequestType.Event))
                        SearchOnDevice(SearchRequestType.Event);


                    if (_searchRequest.EventTypes.Contains(SearchRequestType.Motion))
                        SearchOnDevice(SearchRequestType.Motion);

                    if (_searchRequest.EventTypes.Contains(SearchRequestType.SmartSearch))
                        SearchOnDevice(SearchRequestType.SmartSearch);

                    if (_searchRequest.EventTypes.Contains(SearchRequestType.Text))
                        SearchOnDevice(SearchRequestType.Text);
                    _searchRequest.CameraNumbers.Clear();
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("An error occurred during a Search. " + ex.Message, ex));
                return;
            }

            // The accumulated results are copied into a new list, so the completion handler gets
            // its own list rather than the shared field.
            searchResultsList.AddRange(_searchResults);
            e.Result = searchResultsList;


        }

     

        /// <summary>
        /// Sends the search command and then keeps requesting further result blocks until a block
        /// holds fewer than 10 records, the response is empty or cancellation is requested.
        /// </summary>
        private void SearchOnDevice(SearchRequestType searchRequestType)
        {


            CreateSearchCommand(searchRequestType);



            while (!_searchWorker.CancellationPending)
            {

                
                // The first pass sends the command built by CreateSearchCommand. Later passes send
                // the next-block request set at the end of the loop.
                byte[] response = _geSocketCommandAndControl.SendSync(_searchCommand);
                SocketMessage message = Utilities.CreateSocketMessage(response);


                if (message == null || message.MessageData.Length == 0)
                {
                    return;
                }

                List<int> cameraNumberList = new List<int>();

                // Process each search result.
                int searchResultCount = message.MessageData[0];
                // The first byte is the record count. Records are 518 bytes each and start at
                // offset 2. For example, record 1 starts at 520. Within a record, bytes 0 to 3 are
                // a sequence number, 4 and 5 are status bytes, 6 and 7 a camera bitmask, 8 to 11
                // and 12 to 15 the start and end seconds, 16 and 17 the name length, and the name
                // starts at 18.
                byte[] data = message.MessageData;
                for (int i = 0; i < searchResultCount; i++)
                {
                    if (_searchWorker.CancellationPending)
                    {
                        return;
                    }
                    // A record shorter than its 18 fixed bytes ends parsing of this block. Records
                    // already added are kept.
                    if (2 + (i * 518) + 18 > data.Length)
                    {
                        break;
                    }
                    // get eventSequenceNumber
                     Utilities.ConvertBytesToLong(data, 2 + (i * 518), 4);

                    // get operation status
                    byte operationStatus1 = data[2 + (i * 518) + 4];
                    // The sequence number above and these status bytes are read but not used in
                    // the result.
                    byte operationStatus2 = data[2 + (i * 518) + 5];


                    // The result type mirrors the request type. NormalVideo remains only for a
                    // request type not listed below.
                    SearchResultType searchResultType = SearchResultType.NormalVideo;
                    if (searchRequestType == SearchRequestType.Alarms)
                    {
                        searchResultType = SearchResultType.Alarms;
                    }
                    else if (searchRequestType == SearchRequestType.Event)
                    {
                        searchResultType = SearchResultType.Event;
                    }
                    else if (searchRequestType == SearchRequestType.Motion)
                    {
                        searchResultType = SearchResultType.Motion;
                    }
                    else if (searchRequestType == SearchRequestType.SmartSearch)
                    {
                        searchResultType = SearchResultType.SmartSearch;
                    }
                    else if (searchRequestType == SearchRequestType.Text)
                    {
                        searchResultType = SearchResultType.Text;
                    }

                    int cameraNumberField = Utilities.ConvertBytesToInt(data, 2 + (i * 518) + 6, 2);

                    // Each set bit k of the camera field becomes camera number k, zero-based. The
                    // +1 here and the -1 below cancel out. For example, a field of 5 (binary 101)
                    // gives cameras 0 and 2.
                    BitArray bits = new BitArray(BitConverter.GetBytes(cameraNumberField));


                    cameraNumberList.Clear();

                    for (int temp = 0; temp <= bits.Count - 1; temp++)
                    {
                        if (bits[temp])
                        {
                            cameraNumberList.Add((temp + 1));
                        }
                    }

                    int[] cameraNumbers = new int[cameraNumberList.Count];

                    for (int temp = 0; temp < cameraNumberList.Count; temp++)
                    {
                        cameraNumbers[temp] = cameraNumberList[temp] - 1;
                    }

                    //StartTimestamp & EndTimestamp
                    DateTime startDateTime = new System.DateTime(1960, 1, 1); // base date to caculate the converted Unix seconds to actual dateTime.
                    DateTime endDateTime = new System.DateTime(1960, 1, 1);
                    long startTimeStamp = Utilities.ConvertBytesToLong(data, 2 + (i * 518) + 8, 4);
                    long endTimeStamp = Utilities.ConvertBytesToLong(data, 2 + (i * 518) + 12, 4);
                    // Times are seconds counted from 1960-01-01. For example, 86400 gives
                    // 1960-01-02.
                    DateTime convertedStartDateTime = startDateTime.AddSeconds(startTimeStamp);
                    DateTime convertedEndDateTime = endDateTime.AddSeconds(endTimeStamp);

                    // The name length from bytes 16 and 17 is clipped to the bytes left after
                    // offset 18 and floored at 0, so the extraction stays inside the response.
                    int nameLength = Math.Min((int)Utilities.ConvertBytesToLong(data, 2 + (i * 518) + 18 - 2, 2), data.Length - (2 + (i * 518) + 18));
                    String nameCamera = Utilities.ExtractString(data, 2 + (i * 518) + 18, Math.Max(nameLength, 0));

                    foreach (int tempCameraNumber in cameraNumbers)
                    {
                        // One result is created for each camera set in the bitmask. All of them
                        // share the same times and name.
                        SearchResult searchResult = new SearchResult(convertedStartDateTime, convertedEndDateTime, Device, tempCameraNumber, searchResultType, nameCamera, "", "", 0);
                        _searchResults.Add(searchResult);
                    }


                }

                // Listeners receive the whole accumulated list after each block, not just the new
                // records.
                FireSearchResultsRetrieved(Device, _searchResults);


                if (data != null && data.Length == 0)
                    return;

                // A block with fewer than 10 records is taken as the last one. Otherwise the next
                // pass asks the device for the following block.
                if (searchResultCount < 10)
                    return;

                _searchCommand = ProtocolRawData.SearchNextResultsBlockRequest;
            }
            
        }



        /// <summary>
        /// Runs when the worker finishes. On an abort it tells the device to stop before reporting
        /// the abort. Otherwise it reports the final list and 100% progress. Both paths then
        /// disconnect the socket and clear the in-progress state.
        /// </summary>
        private void searchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_searchAborted)
            {
                if (_geSocketCommandAndControl != null)
                {
                    // StopRequested is cleared before sending, so this stop message is not blocked
                    // by the flag that SearchAbort set.
                    _geSocketCommandAndControl.StopRequested = false;
                    byte[] searchStop = ProtocolRawData.EventSearchProgressUpdateRequest(1);
                    _geSocketCommandAndControl.SendAndDontWaitForResponse(searchStop);
                    _requestedCameraNumbers.Clear();

                }
                FireSearchAborted(_device, _searchRequest);
                _searchAborted = false;
            }
            else
            {
                FireSearchResultsRetrieved(_device, e.Result as List<SearchResult>);
                FireSearchProgress(_device, 100);
            }


            DisconnectCommandAndControlSocket();
            _searchRequest = null;
            _isSearchInProgress = false;
        }





        /// <summary>
        /// Builds _searchCommand for one event type from the current _searchRequest. It also
        /// refreshes _isTriplexUnit from whether the unit id appears in _listDvmre.
        /// </summary>
        private void CreateSearchCommand(SearchRequestType searchRequestType)
        {
            int index = 0;

            SymEnums.FilterParameter filterParameter = Utilities.CreateSymSearchFilterParameters(_searchRequest, searchRequestType);
            if (_listDvmre.Contains(_unitId))
            {
                _isTriplexUnit = true;
            }
            else
            {
                _isTriplexUnit = false;
            }

            if (searchRequestType == SearchRequestType.Motion || searchRequestType == SearchRequestType.SmartSearch)
            {
                // For Motion and SmartSearch the filter parameters are comma-separated decimal
                // byte values. A value that is not a number from 0 to 255 makes Convert.ToByte
                // throw, and DoWork's catch reports that error.
                _searchBytes = new byte[filterParameter.Parameters.Split(",".ToCharArray()).Length];

               
                foreach (string s in filterParameter.Parameters.Split(",".ToCharArray()))
                {
                    _searchBytes[index] = Convert.ToByte(s);
                    index++;
                }

                _searchCommand = ProtocolRawData.SetMotionSearchGrid(filterParameter, _searchBytes, false);
               
            }
            else
            {
                _searchCommand = ProtocolRawData.LegacySearchCommandGet(filterParameter, _isTriplexUnit, _isWeekdaysSelected);
               
            }
        }

        /// <summary>
        /// Marks the search as aborted and asks a running worker to cancel. Cancellation is
        /// cooperative: SearchOnDevice and DoWork stop at their next CancellationPending check.
        /// </summary>
        public override void SearchAbort()
        {

            var nowTime = DateTime.Now;
            // Time left until 3 seconds after the search started. For example, an abort 1 second
            // in sleeps about 2000 ms, and one after 5 seconds does not sleep.
            var millsSinceSearchStart = TimeSpan.FromSeconds(3) - nowTime.Subtract(_searchStartTime);

            // our intent is to test methods called in short time sequence. 
            // web tester calls abort() immediately after calling search() which does not give enough time to establish connection for COMMAND_AND_CONTROL_PORT on GE unit and it throws exception.
            // even though GESocket and GESocketCommandAndControl were modifief to ignore this error, web tester was failing when calling SearchCancel() immediately, so we decided to give some time for search to start
            if (millsSinceSearchStart.TotalMilliseconds > 0)
            {
                Thread.Sleep((int)millsSinceSearchStart.TotalMilliseconds);
            }

            // The flag is set even when no worker exists. Search clears it again when the next
            // search starts.
            _searchAborted = true;

            if (_searchWorker == null)
            {
                return;
            }

            if (_searchWorker.IsBusy)
            {

                if (_geSocketCommandAndControl != null)
                {
                    _geSocketCommandAndControl.StopRequested = true;
                }
                _searchWorker.CancelAsync();


            }
        }


        /// <summary>
        /// Forwards a device progress message. The first data byte is capped at 99 and then raised
        /// by one, so reports run from 1 to 100. For example, 0 becomes 1, and 99 or 150 becomes
        /// 100.
        /// </summary>
        public void ParseSearchUpdateMessageResponses(SocketMessage message)
        {
            byte[] data = message.MessageData;
            int progress = data[0];
            Console.WriteLine("Progress{0}", progress);
            if (progress >= 99)
                progress = 99;
            FireSearchProgress(Device, progress+1);
        }

       
        /// <summary>
        /// The socket connection is made before the connection timer is updated.
        /// </summary>
        private void UpdateCommandAndControlConnectionAndTimer()
        {
            ConnectOnCommandAndControlSocket(false);
            UpdateCommandAndControlConnectionTimer(true);
        }
    }
}
