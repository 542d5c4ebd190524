using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using IXREVAN.VM.Properties;
using System.ServiceModel.Channels;
using System.Xml;
using IXREVAN.VM.RemoteTools;

namespace IXREVAN.VM.VirtualBox.Web
{
	/// <summary>
	/// Represents vbox web hosting host.
	/// </summary>
	public partial class VBoxWebHost : VmObject, IVmHost
	{
		/// <summary>
		/// The interval is in milliseconds, so the session is pinged every 20 seconds to keep the
		/// service from expiring it.
		/// </summary>
		readonly int KEEP_ALIVE_INTERVAL = 20000;		// Web Keep alive interval
		readonly string hostAddress;
		readonly string username, password;

		Dictionary<string, VBoxWebGuest> guests;
		string managerRef;	// The websession manager reference
		Thread keepAliveThread;

		#region Constructors and Destructors
		/// <summary>
		/// Initializes the class.
		/// </summary>
		/// <param name="server">Server address</param>
		/// <param name="username">Username credentials to use for connecting.</param>
		/// <param name="password">Password to supply for connecting.</param>
		public VBoxWebHost (string server, string username, string password)
		{
			int port = -1;
			hostAddress = server;
			guests = new Dictionary<string, VBoxWebGuest> ();
			// A server given as "name:port" is split. With more than one colon, as in an IPv6
			// address, the whole string is kept and the default port is used.
			if (hostAddress.Contains (":")) {
				string[] serverParts = hostAddress.Split (':');
				if (serverParts.Length == 2) {
					this.hostAddress = serverParts [0];
					// A port that does not parse becomes 0, not -1, so the default below is not
					// applied in that case.
					int.TryParse (serverParts [1], out port);
				}
			}
			if (port == -1) {
				port = VBoxConstants.STANDARD_VBOX_PORT;
			}
			hostAddress = string.Format ("http://{0}:{1}", this.hostAddress, port);
			this.username = username;
			this.password = password;
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				Release ();
			}
		}
		#endregion

		public VBox61WebClient WebClient
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the web session reference
		/// </summary>
		public string WebSessionRef
		{
			get;
			private set;
		}

		#region Connection methods
		/// <summary>
		/// Initializes connection to web service, logs in to web service using given credentials,
		/// and opens current execution session.
		/// </summary>
		public void Connect ()
		{
			if (IsConnected) {
				return;
			}
			try {
				WebClient = new VBox61WebClient (hostAddress);
				WebClient.Open ();
				managerRef = WebClient.IWebsessionManager_logon (username, password);
				WebSessionRef = CreateSession ();
				// The thread loops until the call throws or the thread is aborted in Release, and
				// the exception is swallowed. It is not a background thread, so it keeps the
				// process alive until Release is called.
				keepAliveThread = new Thread (() => {
					try {
						while (true) {		// Keep the session alive
							WebClient.ISession_getState (WebSessionRef);
							Thread.Sleep (KEEP_ALIVE_INTERVAL);
						}
					} catch {
					}
				});
				keepAliveThread.Start ();
				Version webVersion;
				// Only major and minor are compared with the minimum; build numbers are ignored.
				string versionText = new string (WebClient.IVirtualBox_getVersion (managerRef).TakeWhile (c => char.IsDigit (c) || c == '.').ToArray ()).TrimEnd ('.');
				if (!Version.TryParse (versionText, out webVersion) ||
					new Version (webVersion.Major, webVersion.Minor) < new Version (VBoxConstants.VBOX_WEB_MIN_VERSION)) {
					Disconnect ();
					throw (new VmException(string.Format(Properties.Resources.String21, VBoxConstants.VBOX_WEB_MIN_VERSION), ErrorScope.System, VmException.E_INCOMPATIBLE_REMOTE));
				}
				// 7.0 releases are rejected as well, even though they pass the minimum-version
				// check above.
				if ((webVersion.Major == 7) && (webVersion.Minor < 1)) {
					Disconnect ();
					throw (new VmException(Resources.String29, ErrorScope.System, VmException.E_INCOMPATIBLE_REMOTE));
				}
			} catch (FaultException ex) {
				throw (FaultToVmException (ex));
			} catch (CommunicationException ex) {
				// An XML parse error inside a communication fault means the endpoint answered with
				// something other than SOAP, and this is reported separately.
				if ((ex.InnerException != null) && (ex.InnerException.GetType () == typeof (XmlException))) {
					throw (new VmException (Resources.String28, ErrorScope.Communication, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED));
				}
				throw (CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				// Only unexpected exceptions close the client here. The other handlers rely on
				// OnCommunicationError to clean up.
				WebClient?.Close ();
				Release ();
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Created a new vbox session.
		/// </summary>
		/// <returns>Session reference</returns>
		/// <remarks>It would be great to have multiple sessions open at a time, but due to VBoxService high dependence
		/// on session (only interface supposed to operate on machine status for all operations is available via ISession)
		/// we just utilize the execution session, negating the requirement to open any additional session.</remarks>
		public string CreateSession ()
		{
			// Every call returns a new session object, which the caller must release.
			return (WebClient.IWebsessionManager_getSessionObject (managerRef));
		}

		/// <summary>
		/// Releases all the open references, and disconnects from the service.
		/// </summary>
		public void Disconnect ()
		{
			Release ();
		}
		#endregion

		#region Guest related
		/// <summary>
		/// Determines the list of all guest (or virtual) machines on host.
		/// </summary>
		/// <returns>List of guest machines.</returns>
		public VmGuestInfo[] EnumGuestMachines ()
		{
			try {
				string[] machines = WebClient.IVirtualBox_getMachines (managerRef);
				List<VmGuestInfo> result = new List<VmGuestInfo> ();
				foreach (string machineRef in machines) {
					string name = WebClient.IMachine_getName (machineRef);
					string[] groups = WebClient.IMachine_getGroups (machineRef);
					// Because group in web service is specified as "[Root]" + group
					string group = "[Root]" + (groups.Length > 0 ? groups [0] : string.Empty);
					string description = WebClient.IMachine_getDescription (machineRef);
					string id = WebClient.IMachine_getId (machineRef);
					result.Add (new VmGuestInfo (name, group, description, id, 0));
				}
				return (result.ToArray ());
			} catch (FaultException ex) {
				throw (FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Gets the machine object for powering on and off the machine and enumerating snapshots.
		/// </summary>
		/// <param name="guestName">Guest name to retrieve the object for.</param>
		/// <param name="guestURI">Long ID of the vm returned by <see cref="EnumGuestMachines"/> method.</param>
		/// <returns>Machine object represented by the unique machine name.</returns>
		public IVmGuest OpenGuestMachine (string guestName, VmURI guestURI)
		{
			try {
				VBoxWebGuest guest;
				// Guests are cached by URI, so repeated opens return the same instance. It stays
				// cached until Release clears the cache.
				if (guests.TryGetValue (guestURI.URI, out guest)) {		// If already opening this guest, return the same
					return (guest);
				}
				string guestRef = WebClient.IVirtualBox_findMachine (managerRef, guestURI.GetMachineID ());
				VBoxWebGuest result = new VBoxWebGuest (this, guestName, guestRef);	// Create local guest object representing serverside
				guests.Add (guestURI.URI, result);
				return (result);
			} catch (FaultException ex) {
				throw (FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}
		#endregion

        #region Exception transformation and Utility methods

		/// <summary>
		/// Aborts and closes the web client after a communication error, and releases all references.
		/// </summary>
		internal void OnCommunicationError ()
		{
 			try {
				WebClient?.Abort ();
				} catch {
				}
				WebClient?.Close ();
			Release ();
		}

		/// <summary>
		/// Converts vboxwebsrv (c++) errors as received by protocol to local managed errors.
		/// </summary>
		/// <param name="ex">Exception obtained via web service</param>
		/// <returns>Locally thrown Vm Exception</returns>
		internal VmException FaultToVmException (FaultException ex)
		{
			// This method always throws instead of returning a value. Only faults of an unknown
			// type drop the connection; object and runtime faults leave it open.
			if (ex.IsFaultOfType<IXREVAN.VM.VirtualBox.Web.VBox61WebApi.InvalidObjectFault> ()) {
				throw (new VmException (ex, ErrorScope.System, VmException.E_INVALID_OBJECT_REFERENCE));
			}
			if (ex.IsFaultOfType<IXREVAN.VM.VirtualBox.Web.VBox61WebApi.RuntimeFault> ()) {
				int code = ex.GetFaultOfType<IXREVAN.VM.VirtualBox.Web.VBox61WebApi.RuntimeFault> ().resultCode;
				throw (new VmException (ex, ErrorScope.System, code));
			}
			OnCommunicationError ();
			throw (new VmException (ex, ErrorScope.Communication));
		}

		/// <summary>
		/// Converts WCF communication related errors to local VmExceptions.
		/// </summary>
		/// <param name="ex">Exception received from the service.</param>
		/// <returns>Locally thrown Vm Exception/error.</returns>
		internal VmException CommunicationToVmException (CommunicationException ex)
		{
			OnCommunicationError ();
			return (new VmException (ex, ErrorScope.Communication));
		}

		/// <summary>
		/// Releases all open references created by this instance.
		/// </summary>
		private void Release ()
		{
			// The keep-alive thread is stopped first so it stops using the session while the
			// references are released.
			if (keepAliveThread != null) {
				keepAliveThread.Abort ();
				keepAliveThread.Join ();
				keepAliveThread = null;
			}
			// Guests are disposed while the client still exists, so each can release its own
			// reference on the server.
			foreach (KeyValuePair<string, VBoxWebGuest> guest in guests) {
				guest.Value.Dispose ();
			}
			guests.Clear ();
			if (!string.IsNullOrEmpty (WebSessionRef)) {
				try {
					WebClient.IManagedObjectRef_release (WebSessionRef);
				} catch {
				}
			}
			if (!string.IsNullOrEmpty (managerRef)) {
				try {
					WebClient.IWebsessionManager_logoff (managerRef);
				} catch {
				}
			}
			// Both references are set to empty, not null. The IsNullOrEmpty checks make a second
			// Release skip these server calls.
			WebSessionRef = "";
			managerRef = "";
			WebClient = null;
		}
		#endregion
    }
}
