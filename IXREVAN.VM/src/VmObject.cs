/*
 * Base class that gives each VM object a unique, increasing ID across the process, plus the
 * standard dispose pattern in which subclasses release resources by overriding Dispose(bool).
 */
using System;
using System.Threading;

namespace IXREVAN.VM
{
    public abstract class VmObject : IVmObject, IDisposable
    {
        public const long InvalidObjectID = -1;

        protected VmObject()
        {
            // Interlocked.Increment gives concurrent constructions distinct IDs. The first is 1,
            // so InvalidObjectID (-1) is not produced here.
            ID = Interlocked.Increment (ref _nextID);
        }

        ~VmObject()
        {
            Dispose (false);
        }

        public void Dispose()
        {
            Dispose (true);
            // Finalization is suppressed after explicit disposal so Dispose(false) does not run
            // again later.
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
        }

        public long ID { get; protected set; }

        public virtual bool DisposeOnClose
        {
            get { return true; }
        }
        
        private static long _nextID;
    }
}
