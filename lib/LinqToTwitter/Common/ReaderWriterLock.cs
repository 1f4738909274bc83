using System;
using System.Threading;

namespace LinqToTwitter.Common
{
    /// <summary>
    /// A lock that lets many readers or one writer in. Its state (owners, the waiter counts and
    /// the events) is guarded by a spin lock (myLock); waiting threads block on the events.
    /// Writers have preference: a new reader waits while a writer waits.
    /// </summary>
    public class ReaderWriterLock
    {
        // 1 while a thread holds the spin lock that guards the fields below
        int myLock;

        // -1: one writer holds the lock; 0: free; n > 0: n readers hold it
        int owners;

        uint numWriteWaiters;
        uint numReadWaiters;
        uint numUpgradeWaiters;

        EventWaitHandle writeEvent;
        EventWaitHandle readEvent;
        EventWaitHandle upgradeEvent;

        public void EnterReadLock()
        {
            AcquireReaderLock(Timeout.Infinite);
        }

        public void AcquireReaderLock(int millisecondsTimeout)
        {
            EnterMyLock();
            while (owners < 0 || numWriteWaiters > 0)
            {
                if (readEvent == null)
                {
                    LazyCreateEvent(ref readEvent, false);
                    continue;
                }

                WaitOnEvent(readEvent, ref numReadWaiters, millisecondsTimeout);
            }

            owners++;
            ExitMyLock();
        }

        public void EnterWriteLock()
        {
            AcquireWriterLock(Timeout.Infinite);
        }

        public void AcquireWriterLock(int millisecondsTimeout)
        {
            EnterMyLock();
            while (owners != 0)
            {
                if (writeEvent == null)
                {
                    LazyCreateEvent(ref writeEvent, true);
                    continue;
                }

                WaitOnEvent(writeEvent, ref numWriteWaiters, millisecondsTimeout);
            }

            owners = -1;
            ExitMyLock();
        }

        /// <summary>
        /// Turns the caller's read lock into the write lock once the other readers have left.
        /// </summary>
        public void UpgradeToWriterLock(int millisecondsTimeout)
        {
            EnterMyLock();
            if (owners <= 0)
            {
                ExitMyLock();
                throw new InvalidOperationException("The caller holds no read lock to upgrade.");
            }

            if (numUpgradeWaiters > 0)
            {
                ExitMyLock();
                throw new InvalidOperationException("Another reader is already waiting to upgrade.");
            }

            while (owners != 1)
            {
                if (upgradeEvent == null)
                {
                    LazyCreateEvent(ref upgradeEvent, true);
                    continue;
                }

                WaitOnEvent(upgradeEvent, ref numUpgradeWaiters, millisecondsTimeout);
            }

            owners = -1;
            ExitMyLock();
        }

        public void ExitReadLock()
        {
            ReleaseReaderLock();
        }

        public void ReleaseReaderLock()
        {
            EnterMyLock();
            if (owners <= 0)
            {
                ExitMyLock();
                throw new InvalidOperationException("The caller holds no read lock.");
            }

            owners--;
            ExitAndWakeUpAppropriateWaiters();
        }

        public void ExitWriteLock()
        {
            ReleaseWriterLock();
        }

        public void ReleaseWriterLock()
        {
            EnterMyLock();
            if (owners != -1)
            {
                ExitMyLock();
                throw new InvalidOperationException("The caller holds no write lock.");
            }

            owners = 0;
            ExitAndWakeUpAppropriateWaiters();
        }

        /// <summary>
        /// Turns the caller's write lock into a read lock, letting other readers in.
        /// </summary>
        public void DowngradeToReaderLock()
        {
            EnterMyLock();
            if (owners != -1)
            {
                ExitMyLock();
                throw new InvalidOperationException("The caller holds no write lock.");
            }

            owners = 1;
            ExitAndWakeUpAppropriateWaiters();
        }

        /// <summary>
        /// Creates an event outside the spin lock (called and returning with myLock held); a
        /// thread that lost the race keeps the event another thread stored first.
        /// </summary>
        void LazyCreateEvent(ref EventWaitHandle waitEvent, bool makeAutoResetEvent)
        {
            ExitMyLock();
            EventWaitHandle newEvent = makeAutoResetEvent
                ? (EventWaitHandle)new AutoResetEvent(false)
                : new ManualResetEvent(false);
            EnterMyLock();
            if (waitEvent == null)
            {
                waitEvent = newEvent;
            }
            else
            {
                newEvent.Close();
            }
        }

        /// <summary>
        /// Waits for waitEvent (called and returning with myLock held). When the time runs out it
        /// wakes whoever the caller's leaving lets in, and throws TimeoutException.
        /// </summary>
        void WaitOnEvent(EventWaitHandle waitEvent, ref uint numWaiters, int millisecondsTimeout)
        {
            waitEvent.Reset();
            numWaiters++;
            ExitMyLock();
            bool signalled = waitEvent.WaitOne(millisecondsTimeout);
            EnterMyLock();
            numWaiters--;
            if (!signalled)
            {
                ExitAndWakeUpAppropriateWaiters();
                throw new TimeoutException("The lock was not acquired in time.");
            }
        }

        /// <summary>
        /// Releases myLock, waking a writer when the lock is free, the upgrading reader when it
        /// is the last reader, or else every waiting reader when no writer waits.
        /// </summary>
        void ExitAndWakeUpAppropriateWaiters()
        {
            if (owners == 0 && numWriteWaiters > 0)
            {
                ExitMyLock();
                writeEvent.Set();
            }
            else if (owners == 1 && numUpgradeWaiters > 0)
            {
                ExitMyLock();
                upgradeEvent.Set();
            }
            else if (owners >= 0 && numReadWaiters > 0 && numWriteWaiters == 0)
            {
                ExitMyLock();
                readEvent.Set();
            }
            else
            {
                ExitMyLock();
            }
        }

        void EnterMyLock()
        {
            if (Interlocked.CompareExchange(ref myLock, 1, 0) != 0)
            {
                EnterMyLockSpin();
            }
        }

        void EnterMyLockSpin()
        {
            for (int spins = 0; Interlocked.CompareExchange(ref myLock, 1, 0) != 0; spins++)
            {
                if (spins < 10 && Environment.ProcessorCount > 1)
                {
                    Thread.SpinWait(20 * (spins + 1));
                }
                else if (spins < 15)
                {
                    Thread.Sleep(0);
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
        }

        void ExitMyLock()
        {
            Interlocked.Exchange(ref myLock, 0);
        }

        bool MyLockHeld
        {
            get { return myLock != 0; }
        }
    }
}
