/*
 * Tracks one process inside a guest by polling the owning session's process list until that
 * process reports an end time.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace IXREVAN.VM.VMware
{
    public class VMWareGuestProcess : IGuestProcess
    {
        /// <summary>
        /// Longest single sleep, in milliseconds, between polls in Wait.
        /// </summary>
        private const long INTERVAL = 500;

        public VMWareGuestProcess(VMWareGuestSession session, long pid)
        {
            Session = session;
            ID = pid;
        }

        public void Dispose()
        {
        }

        private Vim25Api.GuestProcessInfo[] procInfo;
        public bool DisposeOnClose
        {
            get { return true; }
        }

        public long ID { get; private set; }

        public long ExitCode
        {
            get
            {
                // Wait(0) polls exactly once. The exit code comes from the info that poll stored,
                // or STILL_ACTIVE if the process has not ended.
                if (Wait(0))
                    return procInfo[0].exitCode;
                else
                    return VMWareHost.STILL_ACTIVE;
            }
        }

        public IGuestSession Session { get; private set; }

        public bool Wait(long timeout)
        {
            long timeRemaining = timeout;
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                procInfo = ((VMWareGuestSession)Session).ListProcesses(new[] { ID });
                if (procInfo[0].endTime != default(DateTime))
                    return true;
                // Elapsed time, sleeps included, is subtracted each pass. With timeout 1200 and
                // 100 ms polls it sleeps 500 twice, reaches -100 on the third pass and returns
                // false.
                timeRemaining -= sw.ElapsedMilliseconds;
                sw.Restart();
                if (timeRemaining > 0)
                    Thread.Sleep((int)Math.Min(timeRemaining, INTERVAL));
            }
            while (timeRemaining > 0);
            return false;
        }

        public void Terminate()
        {
            ((VMWareGuestSession)Session).TerminateProcess(ID);
        }
    }
}
