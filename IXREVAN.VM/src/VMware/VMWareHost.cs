/*
 * Keeps one SOAP client session to a host's /sdk endpoint. Connect opens the client, fetches the
 * service content and logs in, and later calls depend on the resulting ServiceContent, Session and
 * client: IsConnected, Service, GetGuestMachines and the lazily built GetMOREF helper. A
 * communication or timeout failure goes through OnCommunicationError, which aborts and closes the
 * client and then calls Release. Release clears the cached guests, session, service content and
 * client, so the next Connect starts from scratch. Errors reach callers as VmException tagged with
 * an ErrorScope.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Vim25Api;
using FaultException = System.ServiceModel.FaultException;

namespace IXREVAN.VM.VMware
{
    public class VMWareHost : VmObject, IVmHost
    {
        public readonly string Server;
        private readonly string username;
        private readonly string password;
        private IVmGuest[] guests;
        private IXREVAN.VM.VMware.Helpers.GetMOREF getMOREF;
        private Vim25ApiClient client;

        public VMWareHost(string server, string username, string password)
        {
            // Fixed to the ServiceInstance reference, the entry point that RetrieveServiceContent
            // is called on in Connect.
            ServiceRef = new ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" };
            Server = server;
            this.username = username;
            this.password = password;
        }

        /// <summary>
        /// Reads client directly, so it only works between a successful Connect and the next
        /// Release, which sets client to null.
        /// </summary>
        public VimPortType Service => client.Server;
        public ManagedObjectReference ServiceRef { get; }
        public ServiceContent ServiceContent { get; private set; }
        public UserSession Session { get; private set; }
        internal IXREVAN.VM.VMware.Helpers.GetMOREF GetMOREF
        {
            get
            {
                // Built once and reused across reconnects, because Release does not clear
                // getMOREF.
                if (getMOREF == null)
                    getMOREF = new IXREVAN.VM.VMware.Helpers.GetMOREF(this);
                return getMOREF;
            }
        }

        public bool IsConnected
        {
            get
            {
                // A connection needs both a logged-in session and an open channel; after Release
                // both checks fail.
                if (Session == null || client?.State != CommunicationState.Opened)
                    return false;
                // Session is only assigned at login, so this measures time since the login-time
                // activity stamp: 31 minutes later this returns false and the next Connect
                // rebuilds the session.
                return (DateTime.UtcNow - Session.lastActiveTime.ToUniversalTime()) < TimeSpan.FromMinutes(30);
            }
        }

        public void Connect()
        {
            if (!IsConnected)
            {
                // An old or expired client is torn down first: log out if a session is still open,
                // then close. If either step throws, the channel is aborted instead, and Release
                // always runs.
                if (client != null)
                {
                    try
                    {
                        if (Session != null && client.State == CommunicationState.Opened)
                            Service.Logout(ServiceContent.sessionManager);
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                    Release();
                }
                try
                {
                    client = new Vim25ApiClient($"https://{Server}/sdk", username, password);
                    client.Open();
                    // The service content must come first, because Login needs its sessionManager.
                    ServiceContent = Service.RetrieveServiceContent(ServiceRef);
                    Session = Service.Login(ServiceContent.sessionManager, username, password, null);
                }
                catch (FaultException ex)
                {
                    OnCommunicationError();
                    // Invalid credentials and missing permission get their own error code; every
                    // other fault keeps the default code.
                    if (ex.IsFaultOfType<InvalidLogin>() || ex.IsFaultOfType<NoPermission>())
                        throw new VmException(ex, ErrorScope.Communication, 5);
                    throw new VmException(ex, ErrorScope.Communication);
                }
                catch (CommunicationException ex)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                }
                catch (TimeoutException ex)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
                }
                catch(Exception ex)
                {
                    // Unexpected errors close the client instead of aborting it, but still clear
                    // all state before rethrowing with Unhandled scope.
                    client?.Close();
                    Release();
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            }
        }

        public void Disconnect()
        {
            try
            {
                // Logout is attempted only while the session is still valid. A failed logout
                // aborts the channel, and the finally block always closes and releases, so state
                // is cleared either way.
                if (IsConnected)
                    Service.Logout(ServiceContent.sessionManager);
            }
            catch
            {
                client?.Abort();
            }
            finally
            {
                client?.Close();
                Release();
            }
        }

        public IVmGuest[] GetGuestMachines(bool refresh)
        {
            try
            {
                // The cached array is reused unless refresh is set or Release has cleared it.
                if (guests == null || refresh)
                {
                    // If Connect has not succeeded, ServiceContent is null here, and the resulting
                    // exception is wrapped with Unhandled scope by the last catch.
                    var objs = GetMOREF.FromFolderByType(ServiceContent.rootFolder, "VirtualMachine");
                    var vms = new List<IVmGuest>();
                    foreach (var item in objs)
                        vms.Add(new VMWareGuest(item.Value, item.Key, this));
                    guests = vms.ToArray();
                }
            }
            catch (CommunicationException ex)
            {
                OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            }
            catch (TimeoutException ex)
            {
                OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
            }
            catch(VmException)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
            return guests;
        }

        internal void OnCommunicationError()
        {
            // Errors from Abort are swallowed, so the close and Release in finally always run.
            try { client?.Abort(); } catch { }
            finally
            {
                client?.Close();
                Release();
            }
        }

        /// <summary>
        /// getMOREF is left in place; it is built from this host, not from the cleared client.
        /// </summary>
        private void Release()
        {
            guests = null;
            Session = null;
            ServiceContent = null;
            client = null;
        }
    }
}
