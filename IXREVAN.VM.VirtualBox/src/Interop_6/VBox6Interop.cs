/*
 * Adapts a VirtualBox COM connection to the IVBox and IVBSession interfaces. VirtualBox6 wraps the
 * COM object it is given, creates one host session when it is built, and hands out machine
 * wrappers and new sessions. VBSession6 wraps a COM Session. LockMachine attaches that session to
 * a machine with a shared lock. After that, the snapshot methods act on the session's Machine and
 * return progress wrappers that callers wait on.
 */
using System;
using IXREVAN.VM;
using IXREVAN.VM.VirtualBox.Interop;
using System.Collections.Generic;
namespace IXREVAN.VM.VirtualBox.Interop_6
{

    public class VirtualBox6 : IVBox
    {
        private IVirtualBox vboxComObj;
        private VBSession6 hostSession;

        public VirtualBox6(Object obj)
        {
            // A non-IVirtualBox obj leaves vboxComObj null, and IsConnected then reports false.
            vboxComObj = obj as IVirtualBox;
            hostSession = new VBSession6();
        }

        public void Release()
        {
            // Clearing both fields makes IsConnected return false from here on.
            hostSession = null;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(vboxComObj);
            vboxComObj = null;
        }

        public bool IsConnected()
        {
            return (vboxComObj != null && hostSession != null && hostSession.IsConnected());
        }

        public IVBMachine FindMachine(String machineID)
        {
            IMachine machine = vboxComObj.FindMachine(machineID);
            if (machine == null)
            {
                return null;
            }

            return new VBMachine(machine);
        }

        public IVBSession CreateNewSession()
        {
            // Each call builds a separate COM session, independent of HostSession.
            return new VBSession6();
        }

        public IVBMachine[] Machines
        {
            get
            {
                List<VBMachine> vms = new List<VBMachine>();
                foreach (IMachine m in vboxComObj.Machines)
                {
                    // Accessible is a COM boolean held as an integer, so machines reporting 0 are
                    // left out and the array can be shorter than the registered list.
                    if (m.Accessible != 0)
                    {
                        vms.Add(new VBMachine(m));
                    }
                }
                return vms.ToArray();
            }
        }

        public IVBSession HostSession
        {
            get { return hostSession; }
        }
    }

    public class VBSession6 : IVBSession
    {
        public Session sessionComObj { get; private set; }

        public VBSession6()
        {
            sessionComObj = new Session();
        }

        public bool IsConnected()
        {
            try
            {
                // Reading State can throw, and any such exception counts as not connected.
                return (sessionComObj.State != SessionState.SessionState_Null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        public bool IsLocked()
        {
            return (sessionComObj.State == SessionState.SessionState_Locked);
        }

        public void LockMachine(IVBMachine machine)
        {
            // The cast throws InvalidCastException for any IVBMachine that is not a VBMachine.
            VBMachine vbMachine = (VBMachine)machine;
            // A shared lock is taken rather than a write lock, and this session's snapshot and
            // console calls then act on that machine.
            vbMachine.machineComObj.LockMachine(sessionComObj, LockType.LockType_Shared);
        }

        public void UnlockMachine()
        {
            sessionComObj.UnlockMachine();
        }

        public bool IsTransientState()
        {
            SessionState state = sessionComObj.State;
            // True only in the two in-between states, Spawning and Unlocking.
            return (state == SessionState.SessionState_Spawning || state == SessionState.SessionState_Unlocking);
        }

        public IVBConsole GetConsole()
        {
            IConsole console = sessionComObj.Console;
            if (console == null)
            {
                return null;
            }
            return new VBConsole(console);
        }

        public IVBGuest GetGuest()
        {
            return new VBGuest(sessionComObj.Console.Guest);
        }

        public IVBProgress Machine_TakeSnapshot(String name, String description, bool online, out String snapshotId)
        {
            // The snapshot methods go through the session's Machine, so the session must already
            // be attached to the machine. online is passed as the COM integer 1 or 0.
            IProgress progressComObj = sessionComObj.Machine.TakeSnapshot(name, description, online ? 1 : 0, out snapshotId);
            return new VBProgress(progressComObj);
        }

        public IVBSnapshot Machine_FindSnapshot(String snapshotId)
        {
            ISnapshot snapshot = sessionComObj.Machine.FindSnapshot(snapshotId);
            if (snapshot == null)
            {
                return null;
            }
            return new VBSnapshot(snapshot);
        }

        public IVBProgress Machine_DeleteSnapshot(String snapshotId)
        {
            IProgress progressComObj = sessionComObj.Machine.DeleteSnapshot(snapshotId);
            return new VBProgress(progressComObj);
        }

        public IVBProgress Machine_RestoreSnapshot(IVBSnapshot snapshot)
        {
            IProgress progressComObj = sessionComObj.Machine.RestoreSnapshot(((VBSnapshot)snapshot).snapshotComObj);
            return new VBProgress(progressComObj);
        }
    }
}
