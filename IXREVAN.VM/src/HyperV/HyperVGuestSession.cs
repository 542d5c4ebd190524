/*
 * Runs file and process operations inside a powered-on Hyper-V guest through a remote tools
 * service reached over WCF at the guest's fully qualified domain name. Connect reads that name
 * from the guest's key-value exchange data and opens a RemoteToolsConnector with the session's
 * credentials. If the service does not answer, or reports a version other than 1, Connect deploys
 * the tools and connects again. The other operations fetch the server from toolsConnection, so
 * Connect must have succeeded first. Failures become VmException, and faults raised by the service
 * pass on their own SystemError code.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml;
using System.Xml.XPath;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.HyperV.RemoteTools;

namespace IXREVAN.VM.HyperV
{
	public class HyperVGuestSession : VmObject, IGuestSession
	{
		private readonly string username;
		private readonly string password;
		private readonly bool interactive;
		/// <summary>
		/// Null until Connect sets it; Disconnect and Dispose set it back to null.
		/// </summary>
		private RemoteToolsConnector toolsConnection;

		public HyperVGuestSession(HyperVGuest guest, string username, string password, bool interactive)
		{
			this.Guest = guest;
			this.username = username;
			this.password = password;
			this.interactive = interactive;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				toolsConnection?.Dispose();
				toolsConnection = null;
			}
		}

		public IVmGuest Guest { get; }

		public void Connect(IXREVAN.VM.ProgressRoutine progressRoutine)
		{
			try {
				// PowerState refreshes the state from WMI, so this check sees the VM's present
				// state.
				if (Guest.PowerState != VmPowerState.PoweredOn) {
					throw new VmException(IXREVAN.VM.Properties.Resources.String1, ErrorScope.VM, 1062);
				}

				// A connection left from an earlier Connect is released before a new one is made.
				toolsConnection?.Dispose();

				ProgressMonitor monitor = new ProgressMonitor();
				if (progressRoutine != null) {
					monitor.AddProgressReporter(new IXREVAN.VM.Runtime.Progress.ProgressRoutineReporter(progressRoutine));
				}
				// The child monitors split overall progress by weights 5, 10, 20 and 65, which add
				// up to 100: name lookup, first contact with the server, version check, and tool
				// deployment.
				ProgressMonitor monitor1 = new ProgressMonitor(monitor, 5);
				ProgressMonitor monitor2 = new ProgressMonitor(monitor, 10);
				ProgressMonitor monitor3 = new ProgressMonitor(monitor, 20);
				ProgressMonitor monitor4 = new ProgressMonitor(monitor, 65);

				string dns = GetDSNName();
				monitor1.Done();

				toolsConnection = new RemoteToolsConnector(dns, username, password);
				try {
					IHyperVRemoteTools server = null;
					try {
						server = toolsConnection.GetServer();
						monitor2.Done();
						long version = server.GetVersion();
						// A version other than 1 means incompatible tools: they are removed, with
						// errors ignored, and server is cleared so fresh tools get deployed below.
						if (version != 1) {
							try {
								toolsConnection.CleanUpTools(monitor3);
							} catch { }
							server = null;
						}
						monitor3.Done();
					} catch (Exception exc) {
						// A timeout or a missing endpoint means nothing is listening yet; the
						// skipped phases are marked done so progress does not stall, and
						// deployment follows. Any other error propagates.
						if (exc is TimeoutException || exc is EndpointNotFoundException) {
							monitor2.Done();
							monitor3.Done();
							server = null;
						} else {
							throw;
						}
					}
					if (server == null) {
						// The deployment share is split again, 10 for reconnecting and 90 for
						// PrepareTools; for example PrepareTools then covers 90% of 65, which is
						// 58.5 of the overall 100.
						monitor2 = new ProgressMonitor(monitor4, 10);
						monitor4 = new ProgressMonitor(monitor4, 90);
						toolsConnection.PrepareTools(monitor4);
						monitor4.Done();
						server = toolsConnection.GetServer();
						monitor2.Done();
					}
				} catch {
					// Any failure after the connector exists triggers Disconnect to clean up the
					// guest, ignoring its errors, and then rethrows the original exception.
					try { Disconnect(null); } catch { }
					throw;
				}
			} catch (VmException) {
				// VmException and cancellation pass through unchanged instead of being wrapped
				// again below.
				throw;
			} catch (OperationCanceledException) {
				throw;
			} catch (Win32Exception e) {
				throw new VmException(e, ErrorScope.VM, e.NativeErrorCode);
			} catch (MessageSecurityException e) {
				// A Sender fault with subcode FailedAuthentication or InvalidSecurity gets a
				// message from resources; every security failure ends with code 5 in VM scope.
				FaultException fe = e.InnerException as FaultException;
				if (fe != null && fe.Code.Name == "Sender" && fe.Code.SubCode != null) {
					switch (fe.Code.SubCode.Name) {
						case "FailedAuthentication":
							throw new VmException(IXREVAN.VM.Properties.Resources.String19, ErrorScope.VM, 5);
						case "InvalidSecurity":
							throw new VmException(fe.Message + " " + IXREVAN.VM.Properties.Resources.String20, ErrorScope.VM, 5);
					}
				}
				throw new VmException(e, ErrorScope.VM, 5);
			} catch (TimeoutException e) {
				throw new VmException(e, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
			} catch (EndpointNotFoundException e) {
				throw new VmException(e, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		/// <summary>
		/// Removes the tools from the guest and then releases the connection; when not connected
		/// both calls are skipped because of the null-conditional operator.
		/// </summary>
		public void Disconnect(IXREVAN.VM.ProgressRoutine progressRoutine)
		{
			try {
				ProgressMonitor monitor = new ProgressMonitor();
				if (progressRoutine != null) {
					monitor.AddProgressReporter(new IXREVAN.VM.Runtime.Progress.ProgressRoutineReporter(progressRoutine));
				}

				toolsConnection?.CleanUpTools(monitor);
				toolsConnection?.Dispose();
				toolsConnection = null;
			} catch (VmException) {
				throw;
			} catch (OperationCanceledException) {
				throw;
			} catch (Win32Exception e) {
				throw new VmException(e, ErrorScope.VM, e.NativeErrorCode);
			} catch (TimeoutException e) {
				throw new VmException(e, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		/// <summary>
		/// Each of these wrappers fetches the server from toolsConnection and turns a HyperVFault
		/// into a VM-scoped VmException with the fault's SystemError; other exceptions pass through
		/// unwrapped.
		/// </summary>
		public string CreateTempDirectory()
		{
			try {
				IHyperVRemoteTools service = toolsConnection.GetServer();
				return service.CreateTempDirectory();
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			}
		}

		public void CreateDirectory(string vmPath)
		{
			try {
				IHyperVRemoteTools service = toolsConnection.GetServer();
				service.CreateDirectory(vmPath);
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			}
		}

		public void DeleteDirectory(string vmPath)
		{
			try {
				IHyperVRemoteTools service = toolsConnection.GetServer();
				service.DeleteDirectory(vmPath);
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			}
		}

		public bool IsFileExists(string vmPath)
		{
			try {
				IHyperVRemoteTools service = toolsConnection.GetServer();
				return service.IsFileExist(vmPath);
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			}
		}

		public void DeleteFile(string vmPath)
		{
			try {
				IHyperVRemoteTools service = toolsConnection.GetServer();
				service.DeleteFile(vmPath);
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			}
		}

		public void DownloadFile(string vmPath, string localPath, IXREVAN.VM.ProgressRoutine progressRoutine)
		{
			try {
				// The local file is created or truncated before anything is requested from the
				// guest.
				using (FileStream stream = File.Create(localPath)) {
					IHyperVRemoteTools service = toolsConnection.GetServer();
					string handle = service.OpenFileForDownload(vmPath);
					try {
						FileTransferInfo fti;
						do {
							fti = service.DownloadFile(handle);
							stream.Write(fti.Chunk, 0, fti.Chunk.Length);
							// A routine returning false cancels the transfer; with no routine the
							// null-coalescing default of true keeps it going.
							if (!(progressRoutine?.Invoke(fti.Position, fti.Size) ?? true)) {
								throw new OperationCanceledException();
							}
						} while (!fti.Complete);
					} finally {
						try {
							service.CloseFile(handle);
						} catch { }
					}
				}
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			} catch (IOException e) {
				throw new VmException(e, ErrorScope.Local, 29);
			} catch (UnauthorizedAccessException e) {
				throw new VmException(e, ErrorScope.Local, 5);
			} catch (OperationCanceledException) {
				throw;
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		public void UploadFile(string localPath, string vmPath, IXREVAN.VM.ProgressRoutine progressRoutine)
		{
			try {
				using (FileStream stream = File.OpenRead(localPath)) {
					IHyperVRemoteTools service = toolsConnection.GetServer();
					string handle = service.OpenFileForUpload(vmPath);
					try {
						// Data is sent in 1 MiB chunks, and Size carries the full file length on
						// every call.
						FileTransferInfo fti = new FileTransferInfo() {
							Chunk = new byte[1024 * 1024],
							Size = stream.Length
						};
						int value;
						while ((value = stream.Read(fti.Chunk, 0, fti.Chunk.Length)) > 0) {
							// Position is the byte offset after this chunk; for a 2.5 MiB file the
							// calls carry 1048576, 2097152 and 2621440.
							fti.Position = stream.Position;
							// A short read sends a trimmed copy, so only the bytes actually read
							// are uploaded; an empty file makes no UploadFile call, only the open
							// and close.
							if (value < fti.Chunk.Length) {
								byte[] chunk = new byte[value];
								Array.Copy(fti.Chunk, chunk, value);
								fti.Chunk = chunk;
							}
							service.UploadFile(handle, fti);
							if (!(progressRoutine?.Invoke(fti.Position, fti.Size) ?? true)) {
								throw new OperationCanceledException();
							}
						}
					} finally {
						try {
							service.CloseFile(handle);
						} catch { }
					}
				}
			} catch (FaultException<HyperVFault> e) {
				throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
			} catch (DirectoryNotFoundException e) {
				throw new VmException(e, ErrorScope.Local, 3);
			} catch (FileNotFoundException e) {
				throw new VmException(e, ErrorScope.Local, 2);
			} catch (IOException e) {
				throw new VmException(e, ErrorScope.Local, 30);
			} catch (UnauthorizedAccessException e) {
				throw new VmException(e, ErrorScope.Local, 5);
			} catch (OperationCanceledException) {
				throw;
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		public IGuestProcess RunProcess(string command, string args)
		{
			try {
				IHyperVRemoteTools server = toolsConnection.GetServer();
				// Starts the process in the guest with the session's credentials and interactive
				// flag, and wraps the value returned by CreateProcess with the server that owns
				// it.
				return new HyperVGuestProcess(this, server, server.CreateProcess(command, args, username, password, interactive));
			} catch (FaultException<HyperVFault> exc) {
				throw new VmException(exc, ErrorScope.VM, exc.Detail.SystemError);
			} catch (CommunicationException e) {
				throw new VmException(e, ErrorScope.Local, 30);
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		/// <summary>
		/// Searches every key-value exchange component of the guest for the intrinsic item named
		/// FullyQualifiedDomainName and returns its Data value, throwing a VmException when no
		/// component has one.
		/// </summary>
		private string GetDSNName()
		{
			using (var coll = ((HyperVGuest)Guest).Obj.GetRelated("Msvm_KvpExchangeComponent")) {
				foreach (var item in coll) {
					string[] items = (string[])((ManagementObject)item)["GuestIntrinsicExchangeItems"];
					foreach (var miText in items) {
						// Each item is a CIM XML instance; with DTDs ignored and no resolver,
						// parsing does not fetch external resources.
						XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
						XPathDocument doc = new XPathDocument(XmlReader.Create(new StringReader(miText), settings));
						XPathNavigator nav = doc.CreateNavigator();
						nav = nav.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Name']/VALUE[child::text() = 'FullyQualifiedDomainName']");
						if (nav != null) {
							// The absolute path starts again from the document root, so it reads
							// the Data property of the same instance whose Name matched.
							nav = nav.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Data']/VALUE/child::text()");
							return nav.Value;
						}
					}
				}
			}

			throw new VmException(string.Format(IXREVAN.VM.Properties.Resources.String12, Guest.Name), ErrorScope.Local, VMErrors.VM_ERR_GUEST_URL);
		}
	}
}
