using System;
using System.Diagnostics;
using System.Threading;
using IXREVAN.VM.VMware.Workstation.Vix;

namespace IXREVAN.VM.VMware.Workstation
{
	/// <summary>
	/// Represents a process executed on a guest machine.
	/// </summary>
	public class VMWareWorkstationProcess : VmObject, IGuestProcess
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="session"></param>
		/// <param name="handle"></param>
		public VMWareWorkstationProcess(VMwareWorkstationGuestSession session, VixHandle handle)
		{
			this.handle = handle;
			Session = session;
		}

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// The guard makes repeated Dispose calls release the handle only once.
			if (handle != VixHandle.VIX_INVALID_HANDLE)
			{
				VixInterop.Vix_ReleaseHandle(handle);
				handle = VixHandle.VIX_INVALID_HANDLE;
			}
		}

		#region IGuestProcess members

		/// <summary>
		/// Returns the session under which the process is executed.
		/// </summary>
		public IGuestSession Session { get; private set; }

		/// <summary>
		/// Gets the exit code of the process, or 0x103 while it is still running.
		/// </summary>
		public long ExitCode
		{
			get
			{
				try
				{
					// A zero timeout polls once without sleeping, so reading ExitCode never
					// blocks.
					if (Wait(0))
					{
						using (VixProperty exitCodeProp = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_GUEST_PROGRAM_EXIT_CODE, new VixIntPropertyValue()))
						{
							VixError status = VixInterop.VixGetPropertiesExt(handle, exitCodeProp);
							if (VixInterop.VIX_FAILED(status))
								throw new VixException(status);

							return exitCodeProp.GetValue<VixIntPropertyValue>().Value;
						}
					}
					else
						return 0x103; // Still running
				}
				catch (VixException ex)
				{
					switch (ex.Error)
					{
						case VixError.VIX_E_AUTHENTICATION_FAIL:
							throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
						case VixError.VIX_E_TOOLS_NOT_RUNNING:
							throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
						case VixError.VIX_E_VM_HOST_DISCONNECTED:
						case VixError.VIX_E_HOST_CONNECTION_LOST:
							((VMwareWorkstationHost)Session.Guest.Host).OnCommunicationError();
							throw new VmException(ex, ErrorScope.Communication);
						default:
							throw new VmException(ex, ErrorScope.VM);
					}
				}
			}
		}

		/// <summary>
		/// Terminates the process.
		/// </summary>
		public void Terminate()
		{
			// Always throws; terminating a guest process is not supported here.
			throw new VmException(new NotSupportedException(), ErrorScope.VM, 50);
		}

		/// <summary>
		/// Waits a specified about of milliseconds for the process to terminate.
		/// </summary>
		public bool Wait(long timeout)
		{
			try
			{
				long timeout_ = timeout;
				Stopwatch sw = Stopwatch.StartNew();

				do
				{
					byte isFinished;
					// A job that finished with an error falls through to the VIX_FAILED check and
					// throws instead of reporting completion.
					VixError status = VixInterop.VixJob_CheckCompletion(handle, out isFinished);
					if (VixInterop.VIX_SUCCEEDED(status) && isFinished != 0)
					{
						status = VixInterop.VixJob_GetError(handle);
						if (VixInterop.VIX_SUCCEEDED(status))
							return true; // Process terminated
					}

					if (VixInterop.VIX_FAILED(status))
						throw new VixException(status);

					// The remaining time is reduced by the measured elapsed time, so time spent in
					// the VIX calls counts too; e.g. 1200 ms takes about 500, 500 and 200 ms
					// sleeps.
					timeout_ -= sw.ElapsedMilliseconds;
					sw.Restart();

					// Wait for a while to allow the process to terminate
					if (timeout_ > 0)
						Thread.Sleep((int)Math.Min(timeout_, 500L));
				} while (timeout_ > 0);

				return false; // Still running
			}
			catch (VixException ex)
			{
				switch (ex.Error)
				{
					case VixError.VIX_E_AUTHENTICATION_FAIL:
						throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
					case VixError.VIX_E_TOOLS_NOT_RUNNING:
						throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
					case VixError.VIX_E_VM_HOST_DISCONNECTED:
					case VixError.VIX_E_HOST_CONNECTION_LOST:
						((VMwareWorkstationHost)Session.Guest.Host).OnCommunicationError();
						throw new VmException(ex, ErrorScope.Communication);
					default:
						throw new VmException(ex, ErrorScope.VM);
				}
			}
		}

		#endregion IGuestProcess members

		#region private members

		private VixHandle handle;

		#endregion private members
	}
}
