/*
 * Collects items in memory and hands them off in batches. Once BufferLimit items are held, a copy
 * goes to the OnBufferExceeded handlers on a new thread and the list is emptied.
 * SaveAndClearBuffer flushes whatever remains and waits for that handoff to finish. A failing
 * handoff disables AddItem and retries every two seconds until it succeeds, then turns writing
 * back on. Until then, LastError holds the latest failure message.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Dorlevel.BLL
{
    public class Buffering<gtData>
    {
        /// <summary>
        /// Pending items. The list also serves as the lock object for AddItem and
        /// SaveAndClearBuffer.
        /// </summary>
        private List<gtData> fBuffer = new List<gtData>();
        /// <summary>
        /// False while a background handoff is failing; AddItem refuses items while it is false.
        /// </summary>
        private bool fCanWrite;
        private string fLastError;
        /// <summary>
        /// Ten by default, so the tenth AddItem triggers a handoff of ten items.
        /// </summary>
        private int fBufferLimit = 10;

        private OnBufferExceeded<gtData> fOnBufferExceeded;

        public Buffering()
        {
            ResetError();
        }

        /// <summary>
        /// Returns the started thread, or null when no handler is subscribed; in that case the
        /// passed array is not handed anywhere.
        /// </summary>
        private Thread SaveBuffer(gtData[] p)
        {
            if (fOnBufferExceeded != null)
            {
                BufferExecutor be = new BufferExecutor(this, p, fOnBufferExceeded);
                ThreadStart ts = new ThreadStart(be.DoThreadExecution);
                Thread t = new Thread(ts);
                t.Start();
                return t;
            }
            return null;
        }

        /// <summary>
        /// One executor per handoff. Each holds its own snapshot array, so concurrent handoffs
        /// never share items.
        /// </summary>
        private class BufferExecutor
        {
            private gtData[] fBuffer;
            private OnBufferExceeded<gtData> fOnBufferExceeded;
            private Buffering<gtData> fBuffering;

            private void SetBufferError(System.Exception tae)
            {
                fBuffering.fCanWrite = false;
                fBuffering.fLastError = tae.Message;
            }

            public BufferExecutor(Buffering<gtData> buffering, gtData[] buffer, OnBufferExceeded<gtData> invoking)
            {
                fBuffering = buffering;
                fBuffer = buffer;
                fOnBufferExceeded = invoking;
            }

            public void DoThreadExecution()
            {
                try
                {
                    fOnBufferExceeded(fBuffer);
                }
                catch (System.Exception ex)
                {
                    // A string literal is interned, so this lock serializes the retry loops of
                    // every Buffering instance in the process.
                    lock ("BuferringThreadException")
                    {

                        SetBufferError(ex);

                        bool stop = false;

                        do
                        {
                            // A thread joining itself cannot finish, so this call simply waits out
                            // the two seconds.
                            Thread.CurrentThread.Join(TimeSpan.FromSeconds(2));
                            try
                            {
                                fOnBufferExceeded(fBuffer);
                                stop = true;

                                fBuffer = null;
                            }
                            catch (System.Exception ex1)
                            {
                                fBuffering.fLastError = ex1.Message;
                            }

                        } while (!stop);
                        // Reached only after a successful retry; it turns writing back on and
                        // clears LastError.
                        fBuffering.ResetError();
                    }
                }

            }
        }

        private void ResetError()
        {
            fCanWrite = true;
            fLastError = "";

        }

        public bool AddItem(gtData item)
        {
            if (!fCanWrite)
            {
                return false;
            }
            lock (fBuffer)
            {
                fBuffer.Add(item);

                // With BufferLimit 10, the tenth item makes Count 10 and triggers the flush; a
                // limit of 0 or less flushes on every add.
                if (fBuffer.Count >= BufferLimit)
                {
                    gtData[] data = fBuffer.ToArray();
                    fBuffer.Clear();
                    // Not waited on, so AddItem returns while the handlers may still be running.
                    SaveBuffer(data);
                }

                return true;
            }
        }

        public void SaveAndClearBuffer()
        {
            gtData[] data;
            lock (fBuffer)
            {
                // Snapshot and clear under the lock; the handler call happens outside it.
                data = fBuffer.ToArray();
                fBuffer.Clear();
            }
            // Handlers are called even with a zero-length array. Join also waits through any retry
            // loop on that thread.
            Thread t = SaveBuffer(data);
            if (t != null)
                t.Join();
        }

        public void AddItemAndCheck(gtData item)
        {
            if (!AddItem(item))
            {
                // Throws only when writing is disabled, carrying the message of the failing
                // handoff.
                throw new System.Exception(LastError);
            }
        }

        public string LastError
        {
            get { return fLastError; }
        }

        public int BufferLimit
        {
            get { return fBufferLimit; }
            set { fBufferLimit = value; }
        }

        public event OnBufferExceeded<gtData> OnBufferExceeded
        {
            add { fOnBufferExceeded += value; }
            remove { fOnBufferExceeded -= value; }
        }
    }
}
