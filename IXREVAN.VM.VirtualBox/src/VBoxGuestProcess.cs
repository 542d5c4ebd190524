namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// Represents a process, executed inside a guest OS, managed by VirtualBox API.
    /// </summary>
    public class VBoxGuestProcess : VmObject, IGuestProcess
    {
        private readonly Interop.IVBGuestProcess guestProcessObj;

        /// <summary>
        /// Initializes a new instance of the VBoxGuestProcess class. 
        /// </summary>
        /// <param name="session">Guest session where process was initiated.</param>
        /// <param name="guestProcessObj">Underlying VirtualBox Guest Process object.</param>
        public VBoxGuestProcess(VBoxGuestSession session, Interop.IVBGuestProcess guestProcessObj)
        {
            this.guestProcessObj = guestProcessObj;
            this.Session = session;
        }

        /// <summary>
        /// Provides implementation of object cleanup when IVmObject.Dispose() is called.
        /// </summary>
        /// <param name="disposing">True, if the method is being called manually, otherwise - false.</param>
        protected override void Dispose(bool disposing)
        {
        }

        #region IGuestProcess

        /// <summary>
        /// Gets a guest session instance.
        /// </summary>
        public IGuestSession Session { get; private set; }
        /// <summary>
        /// Gets a process exit code.
        /// </summary>
        public long ExitCode { get { return guestProcessObj.ExitCode; } }
        /// <summary>
        /// Terminates the process.
        /// </summary>
        public void Terminate()
        {
            this.guestProcessObj.Terminate();
        }
        /// <summary>
        /// Waits before the process terminates.
        /// </summary>
        /// <param name="timeout">Milliseconds to wait. Negative or long.MaxValue - wait infinitely.</param>
        /// <returns>True if exited due to timeout, otherwise - false.</returns>
        public bool Wait(long timeout)
        {
            uint timeoutVal;
            // The API treats 0 as wait forever, so negative and long.MaxValue become 0 and a zero
            // timeout becomes 1 ms to keep it from waiting forever.
            if ((timeout < 0) || (timeout == long.MaxValue)) // Infinity
                timeoutVal = 0;
            else if (timeout == 0)
                timeoutVal = 1;
            else
                timeoutVal = (uint)timeout;
            return this.guestProcessObj.WaitForTerminate(timeoutVal);
        }

        #endregion
    }
}
