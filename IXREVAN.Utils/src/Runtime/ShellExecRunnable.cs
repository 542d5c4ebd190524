namespace IXREVAN.Utils.Runtime
{
    /// <summary>
    /// A runnable that tries to execute the specified url (note: ShellExecute is called).
    /// </summary>
    public class ShellExecRunnable : IRunnable
    {
        string command;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShellExecRunnable"/> class.
        /// </summary>
        /// <param name="url">The URL.</param>
        public ShellExecRunnable(string url)
        {
            command = url;
        }

        /// <summary>
        /// Runs the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public void Run(object context)
        {
            // Every failure from Process.Start is swallowed, including a bad path or no associated
            // handler, so the caller gets no error.
            try
            {
                System.Diagnostics.Process.Start(command);
            }
            catch
            {
                // Do nothing ;)
            }
        }
    }
}
