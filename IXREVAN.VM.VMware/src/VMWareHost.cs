using System;
using System.Collections.Generic;
using System.ServiceModel;
using IXREVAN.VM.VMware.Helpers;

namespace IXREVAN.VM.VMware
{
	public class VMWareHost : VmObject, IVmHost
	{
		public readonly string Server;
        private readonly string username, password;

		public VMWareHost(string server, string username, string password)
		{
			// A fixed reference that does not depend on the server, so it can be set before
			// connecting; Connect passes it to RetrieveServiceContent.
			ServiceRef = new Vim25Api.ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" };
			Server = server;
			this.username = username;
			this.password = password;
            // Cache of opened guests keyed by guest URI string, filled by OpenGuestMachine and
            // emptied by Release.
            guests = new Dictionary<string, VMWareGuest>();
        }

        Dictionary<string, VMWareGuest> guests;

        public Vim25Api.VimPortType Service
		{
			// Only usable after Connect has assigned client.
			get { return client.Server; }
		}

        public Vim25Api.ManagedObjectReference ServiceRef { get; }
        public Vim25Api.ServiceContent ServiceContent { get; private set; }
        public Vim25Api.UserSession Session { get; private set; }

        internal GetMOREF GetMOREF
		{
			// Created on first use and kept across reconnects, because Release does not reset it.
			get { return getMOREF ?? (getMOREF = new GetMOREF(this)); }
		}

		public bool IsConnected
		{
			get
			{
				if (Session == null || client?.State != CommunicationState.Opened) return false;
                var last = Session.lastActiveTime.ToUniversalTime();
                // Example: last activity at 10:00 UTC gives true at 10:29 and false at 10:31, and
                // then Connect rebuilds the connection.
                return (DateTime.UtcNow - last) < TimeSpan.FromMinutes(30);
			}
		}

		public void Connect()
        {
            if (IsConnected) return;
            if (client != null)
            {
                // A previous client is still held: sign its session out and close it first.
                try
                {
                    // Any failure in logout or close falls through to Abort, so the old channel is
                    // torn down either way.
                    if (Session != null) Service.Logout(ServiceContent.sessionManager);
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
                client = new Vim25ApiClient(string.Format("https://{0}/sdk", Server), username, password);
                client.Open();

                // Order matters: the service content supplies the sessionManager reference that
                // Login needs.
                ServiceContent = Service.RetrieveServiceContent(ServiceRef);
				Session = Service.Login(ServiceContent.sessionManager, username, password, null);
            }
            catch (FaultException e)
            {
                OnCommunicationError();

                // Bad credentials and permission faults get ERROR_ACCESS_DENIED, so callers can
                // tell them apart from other host faults.
                if (e.IsFaultOfType<Vim25Api.InvalidLogin>() || e.IsFaultOfType<Vim25Api.NoPermission>())
                    throw new VmException(e, ErrorScope.Host, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                throw new VmException(e, ErrorScope.Host);
            }
            catch (CommunicationException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch (TimeoutException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception e)
            {
                // client can still be null here if the constructor threw.
                client?.Close();
                Release();
                throw new VmException(e, ErrorScope.Internal);
            }
        }


		public void Disconnect()
		{
			try
			{
                // An expired or closed session skips Logout. A logout failure aborts the channel,
                // and finally always closes and releases.
                if (IsConnected) Service.Logout(ServiceContent.sessionManager);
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

		public VmGuestInfo[] EnumGuestMachines()
        {
            try
            {
                var rootFolder = ServiceContent.rootFolder;
                // Property paths read for each VM and copied into VmGuestInfo, with empty strings
                // for any that are absent.
                string[] props = { "name", "config.annotation", "config.uuid", "config.files.vmPathName" };
                var res = GetMOREF.FromContainerByType(rootFolder, "VirtualMachine", props);
                var items = new List<VmGuestInfo>();
                foreach (var pair in res)
                {
                    var name = string.Empty;
                    var notes = string.Empty;
                    var root = string.Empty;
                    string id = string.Empty;
                    if (pair.Value.TryGetValue("name", out object nameValue)) name = (string)nameValue;
                    if (pair.Value.TryGetValue("config.annotation", out object annotationValue)) notes = (string)annotationValue;
                    if (pair.Value.TryGetValue("config.uuid", out object uuidValue)) id = (string)uuidValue;
                    if (pair.Value.TryGetValue("config.files.vmPathName", out object vmPathNameValue)) root = (string)vmPathNameValue;
                    // VMs with no uuid are skipped, because the uuid is their identity.
                    if (id != string.Empty)
                        items.Add(new VmGuestInfo(name, root, notes, id));
                }
                return items.ToArray();
            }
            catch (CommunicationException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch(TimeoutException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                // Rethrown unchanged so it is not wrapped again with Internal scope.
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

		public IVmGuest OpenGuestMachine(string guestName, VmURI guestURI)
        {
            try
            {
                // A cached guest is returned without asking the server.
                if (guests.TryGetValue(guestURI.URI, out VMWareGuest g))
                    return g;
                // find using uuid
                var rootFolder = ServiceContent.rootFolder;
                string[] props = { "config.uuid" };
                var res = GetMOREF.FromContainerByType(rootFolder, "VirtualMachine", props);
                foreach (var pair in res)
                {
                    // The first VM whose uuid equals the URI's machine ID is wrapped and cached.
                    if (pair.Value.TryGetValue("config.uuid", out object id) && (string)id == guestURI.GetMachineID())
                    {
                        var gi = new VMWareGuest(pair.Key, guestName, this);
                        guests.Add(guestURI.URI, gi);
                        return gi;
                    }
                }
                // No VM has that uuid, and nothing is cached.
                return null;
            }
            catch (CommunicationException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch (TimeoutException e)
            {
                OnCommunicationError();
                throw new VmException(e, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

		internal void OnCommunicationError()
		{
			try
			{
				// Abort failures are ignored, because Close and Release must still run.
				client?.Abort();
			}
			catch
			{
			}
            client?.Close();
			Release();
		}

		private void Release()
		{
            // Guests belong to the session being dropped, so OpenGuestMachine builds new ones
            // after a reconnect.
            guests.Clear();
			Session = null;
			ServiceContent = null;
			client = null;
		}
		
		private GetMOREF getMOREF;
		private Vim25ApiClient client;
	}
}
