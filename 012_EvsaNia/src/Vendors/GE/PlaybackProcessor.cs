/*
 * Buffers frames between a producer and a paced consumer. A background thread pulls frames through
 * the RequestFrame event into a queue, and a one-shot timer hands one queued frame at a time to
 * RequestPlayback. The queue is shared under lock(this). The timer uses low and high watermarks on
 * the queue length to switch the producer between polling with a 1 ms wait and blocking until the
 * resume event is set. Both the thread and the timer start in the constructor; Dispose signals the
 * thread to stop and releases the timer, and errors on either path go to the Exception event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace EvsaNia.Vendors.GE
{
    public class PlaybackProcessor
    {
        #region Construction

        /// <summary>
        /// Wait in milliseconds that the producer loop uses while it should keep fetching. A value
        /// of -1 in _timeout instead means wait indefinitely.
        /// </summary>
        const int TimeoutValue = 1;

        public PlaybackProcessor()
        {
            _playbackQueue = new Queue<Item>();
            _stopEvent = new AutoResetEvent(false);
            _playbackResumeEvent = new AutoResetEvent(false);
            _backgroundThread = new Thread(GetDataProc);
            _backgroundThread.Name = "Playback Background Handler";
            _backgroundThread.IsBackground = true;
            _backgroundThread.Start();
            InitPlaybackTimer();
        }

        public void Dispose()
        {
            if (_playbackTimer != null)
            {
                _playbackTimer.Close();
                _playbackTimer.Dispose();
                _playbackTimer = null;
            }

            _stopEvent.Set();
            // Waits at most 10 ms for the loop to see the stop event. Because this is a background
            // thread, one still inside RequestFrame does not keep the process alive.
            _backgroundThread.Join(10);
            _playbackQueue.Clear();
        }

        void GetDataProc()
        {
            while (true)
            {
                try
                {
                    byte[] frame;

                    var handles = new WaitHandle[]
                                      {
                                          _stopEvent,
                                          _playbackResumeEvent
                                      };

                    // WaitAny returns 0 for stop, 1 for resume, or WaitHandle.WaitTimeout after
                    // _timeout ms. Every result except 0 goes on to request a frame, so at 1 ms
                    // the loop fetches almost continuously. At -1 it sleeps until StartPlayback or
                    // the timer sets the resume event.
                    int nResult = WaitHandle.WaitAny(handles, _timeout);

                    if (nResult == 0)
                        break;

                    if (RequestFrame == null)
                        continue;

                    RequestFrame(out frame);

                    if (frame == null)
                        continue;

                    // The same lock is taken by the timer tick and StopPlayback, which dequeue
                    // from and clear this queue.
                    lock (this)
                    {
                        var item = new Item(ref frame);
                        _playbackQueue.Enqueue(item);
                    }
                }
                catch(Exception ex)
                {
                    // Catching here keeps the loop running after a failing handler. The error is
                    // seen only if something subscribes to Exception.
                    FireException(new Exception(string.Format("Legacy PlaybackProcessor GetDataProc {0}", ex.Message), ex));
                }
            }
        }

        public delegate void ExceptionHandler(Exception ex);
        public event ExceptionHandler Exception;
        protected void FireException(Exception ex)
        {
            if (Exception == null)
                return;

            Exception(ex);
        }
        #endregion

        #region Properties

        private double _playbackInterval = 25;

        private int _timeout = TimeoutValue;
        /// <summary>
        /// Queue-length watermarks: playback waits until at least LowerMark frames are queued, and
        /// fetching is paused once HigherMark are reached.
        /// </summary>
        private int _lowerMark = 25;
        private int _higherMark = 75;

        public int LowerMark
        {
            get { return _lowerMark; }
            set { _lowerMark = value; }
        }

        public int HigherMark
        {
            get { return _higherMark; }
            set { _higherMark = value; }
        }

        #endregion

        #region Members

        private Thread _backgroundThread;
        private AutoResetEvent _stopEvent;
        private AutoResetEvent _playbackResumeEvent;

        private Queue<Item> _playbackQueue;
        private Boolean _Paused;
        private System.Timers.Timer _playbackTimer;
        #endregion

        #region Events
        public event FrameRequestHandler RequestFrame;
        public event PlaybackRequestHandler RequestPlayback;
        #endregion

        #region Public Methods

        public double PlaybackInterval
        {
            get { return _playbackInterval; }
            set
            {
                _playbackInterval = value;
                _playbackTimer.Interval = _playbackInterval;
            }
        }

        private void InitPlaybackTimer()
        {
            _playbackTimer = new System.Timers.Timer();
            _playbackTimer.Stop();
            // AutoReset false makes each tick one-shot. The handler rearms the timer in its
            // finally block, so a slow RequestPlayback handler never overlaps the next tick.
            _playbackTimer.AutoReset = false;
            _playbackTimer.Interval = PlaybackInterval;
            _playbackTimer.Elapsed += PlaybackTimer_Elapsed;
            _playbackTimer.Start();            
        }

        public void StopPlayback()
        {
            PausePlayback();

            lock (this)
            {
                _playbackQueue.Clear();
            }
        }

        public void PausePlayback()
        {
            _Paused = true;
            // The producer reads _timeout at its next wait, so it may fetch one more frame before
            // blocking until the resume event is set.
            _timeout = -1;
            _playbackTimer.Stop();
        }

        public void StartPlayback()
        {
            // _timeout is restored before the event is set, so the woken producer goes back to 1
            // ms polling instead of blocking again.
            _timeout = TimeoutValue;
            _playbackResumeEvent.Set();
            _Paused = false;
            _playbackTimer.Start();
        }

        private void PlaybackTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                lock (this)
                {
                    // Returning inside the try still runs the finally, so a tick already in
                    // progress rearms the timer even after a pause.
                    if (_Paused)
                        return;

                    // With the default LowerMark of 25, a queue of 24 or fewer frames plays
                    // nothing, which lets the buffer fill first.
                    if (_playbackQueue.Count <= _lowerMark - 1)
                        return;

                    // Example with the defaults: 80 queued sets the producer to block, exactly 25
                    // queued restores polling and wakes it, and 26 to 74 leave the producer as it
                    // is. One frame is played in each case.
                    if (_playbackQueue.Count >= _higherMark)
                    {
                        _timeout = -1;
                    }
                    else if (_playbackQueue.Count <= _lowerMark)
                    {
                        _timeout = TimeoutValue;
                        _playbackResumeEvent.Set();
                    }

                    // The frame is handed over while the lock is still held, so the producer
                    // cannot enqueue until RequestPlayback returns.
                    Item i = _playbackQueue.Dequeue();

                    //Give the frame to consumers to be presented, etc..
                    if (RequestPlayback != null)
                        RequestPlayback(ref i.Bytes);
                }
            }
            catch(Exception ex)
            {
                FireException(new Exception(string.Format("Legacy PlaybackProcessor PlaybackTimer_Elapsed {0}", ex.Message), ex));
            }
            finally
            {
                // Rearms the one-shot timer after every tick, including early returns and
                // failures. The null check covers a Dispose that ran during the tick.
                if(_playbackTimer != null)
                    _playbackTimer.Start();
            }
        }

        #endregion
    }

    /// <summary>
    /// Wraps one frame. The constructor stores the array reference it is given, and RequestPlayback
    /// receives the field by ref, so a handler can replace it.
    /// </summary>
    class Item
    {
        public Byte[] Bytes;
        public Item(ref Byte[] bytes)
        {
            Bytes = bytes;
        }
    }
}
