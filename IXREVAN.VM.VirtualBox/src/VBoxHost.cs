/*
 * Connects to the locally registered VirtualBox COM server, wraps it in an adapter chosen by the
 * server's version, and hands out guest wrappers cached by URI. Connect must succeed before the
 * other members are used, because they read vboxObj and it is null until then. Connect failures,
 * OnCommunicationError, Disconnect and Dispose all end in Release. Release disposes every cached
 * guest, empties the cache and releases the adapter, so a later Connect starts from nothing.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;
using IXREVAN.VM.VirtualBox.Interop;
using IXREVAN.VM.VirtualBox.Interop_6;
using IXREVAN.VM.VirtualBox.Interop_7;
using IXREVAN.VM.Properties;

namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// VirtualBox host.
    /// </summary>
    public class VBoxHost : VmObject, IVmHost
    {
        #region Implementation
        /// <summary>
        /// Starts disconnected with an empty guest cache; the adapter is created only by Connect.
        /// </summary>
        public VBoxHost()
        {
            vboxObj = null;
            guests = new Dictionary<string, VBoxGuest>();
        }

        /// <summary>
        /// Guests and the COM adapter are released only when disposing is true; otherwise nothing
        /// is done here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Release();
            }
        }
        #endregion

        #region Virtual BOX interface

        public bool IsConnected
        {
            get
            {
                // Reports false instead of throwing when no adapter exists, before Connect or
                // after Release.
                return vboxObj?.IsConnected() ?? false;
            }
        }

        public IVBSession Session
        {
            // Null before Connect or after Release.
            get { return vboxObj?.HostSession; }
        }

        public IVBSession CreateNewSession()
        {
            // Dereferences vboxObj unchecked, so calling this while disconnected throws.
            return vboxObj.CreateNewSession();
        }

        #endregion

        #region IVmHost interface
        public void Connect()
        {
            // A repeat call is a no-op while the adapter still reports a live connection.
            if (IsConnected) return;
            try
            {
                // Connect using the local COM connection.
                Type VBoxClassType = Type.GetTypeFromProgID("VirtualBox.VirtualBox");
                // GetTypeFromProgID returns null when no COM class is registered under this ProgID
                // on the local machine.
                if (VBoxClassType == null)
                    throw new VmException(Resources.String23, ErrorScope.VBox, 50);

                // Create an instance of VirtualBox COM object.
                dynamic obj = Activator.CreateInstance(VBoxClassType);

                Version ver;
                // Only the leading numeric part of the version string is parsed; if even that cannot
                // be parsed, Connect fails with an error.
                string verText = (string)obj.Version;
                // Example: "7.1.4r165100" gives "7.1.4", and "7.0.beta" gives "7.0." which TrimEnd
                // turns into "7.0".
                string verNumber = new string(verText.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()).TrimEnd('.');
                // Only Major and Minor are compared below, so build numbers never affect the
                // choice: 6.x at or above the minimum gets VirtualBox6, 7.0.x is rejected, and 7.1
                // or later gets VirtualBox7.
                if (!Version.TryParse(verNumber, out ver))
                    throw new VmException(new FormatException(verText), ErrorScope.VBox);
                else
                {
                    // Validate the local version of VirturalBox to the best of our abilities.
                    if (new Version(ver.Major, ver.Minor) < new Version(VBoxConstants.VBOX_LOCAL_MIN_VERSION))
                        throw new VmException(String.Format(Resources.String21, VBoxConstants.VBOX_LOCAL_MIN_VERSION), ErrorScope.VBox, VmException.E_INCOMPATIBLE_REMOTE);

                    // Cast to the right interface type.
                    if (new Version(ver.Major, ver.Minor) < new Version(7, 0))
                        vboxObj = new VirtualBox6(obj);
                    else if (new Version(ver.Major, ver.Minor) < new Version(7, 1))
                        throw new VmException(Resources.String29, ErrorScope.VBox, VmException.E_INCOMPATIBLE_REMOTE);
                    else
                        vboxObj = new VirtualBox7(obj);
                }
            }
            catch (COMException e)
            {
                // Dropping cached guests and any stale adapter here means a failed Connect leaves
                // the host fully disconnected.
                OnCommunicationError();
                // The full HRESULT becomes the error code.
                throw new VmException(e, ErrorScope.VBox, e.ErrorCode);
            }
            catch (VmException)
            {
                OnCommunicationError();
                // The exceptions thrown above for a missing ProgID or an unsupported version keep
                // their own codes.
                throw;
            }
            catch (Exception e)
            {
                OnCommunicationError();
                // Anything else, such as a binder error from the dynamic calls, is wrapped with
                // IXREVAN scope.
                throw new VmException(e, ErrorScope.IXREVAN);
            }
        }

        public void Disconnect()
        {
            // Same teardown as after a communication error; previously returned guest wrappers are
            // disposed.
            Release();
        }

        public VmGuestInfo[] EnumGuestMachines()
        {
            try
            {
                // When disconnected, vboxObj is null and the resulting exception is wrapped below
                // with IXREVAN scope.
                IVBMachine[] machineObjs = vboxObj.Machines;
                var guestsInfo = new List<VmGuestInfo>();
                foreach (var machineObj in machineObjs)
                {
                    // Treat first machine group as the parent group path.
                    string[] groups = machineObj.Groups;
                    // Only the first group counts: groups ["/Lab/Win"] give "[Root]/Lab/Win", and
                    // no groups give "[Root]".
                    string group = (groups.Length != 0) ? groups[0] : string.Empty;
                    group = "[Root]" + group;

                    guestsInfo.Add(new VmGuestInfo(machineObj.Name, group, machineObj.Description, machineObj.ID, 0));
                }
                return guestsInfo.ToArray();
            }
            catch (COMException e)
            {
                throw new VmException(e, ErrorScope.Guest, e.ErrorCode);
            }
            catch (VmException )
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.IXREVAN);
            }
        }

        public IVmGuest OpenGuestMachine(string guestName, VmURI guestURI)
        {
            try
            {
                VBoxGuest guest;
                // The cache is keyed by the URI string, so opening the same URI again returns the
                // same instance.
                if (guests.TryGetValue(guestURI.URI, out guest))
                    return guest;

                // The machine is looked up by the ID taken from the URI, and the new wrapper
                // receives this host.
                IVBMachine machineObj = this.vboxObj.FindMachine(guestURI.GetMachineID());
                guest = new VBoxGuest(this, machineObj);

                // The guest is cached only after construction succeeds, so a failed lookup leaves
                // nothing behind; the TryGetValue above keeps Add from meeting a duplicate key.
                guests.Add(guestURI.URI, guest);

                return guest;
            }
            catch (COMException e)
            {
                throw new VmException(e, ErrorScope.Guest, e.ErrorCode);
            }
            catch (VmException )
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.IXREVAN);
            }
        }
        #endregion

        /// <summary>
        /// Connect calls this on every failure; it performs the same full teardown as Disconnect.
        /// </summary>
        internal void OnCommunicationError()
        {
            Release();
        }

        private void Release()
        {
            // Guests are disposed before the adapter they depend on is released.
            foreach (var pair in guests)
            {
                pair.Value.Dispose();
            }
            guests.Clear();

            if (vboxObj != null)
            {
                vboxObj.Release();
                vboxObj = null;
            }
        }

        #region Data members

        private Dictionary<string, VBoxGuest> guests;
        private IVBox vboxObj;

        #endregion
    }
}
