namespace IXREVAN.Utils.WindowsServices
{
	using System;
	using System.Reflection;
	using System.ServiceProcess;
	using IXREVAN.Utils.OS;

	/// <summary>
	/// Extends the original <see cref="ServiceBase"/> class from namespace <see cref="System.ServiceProcess"/> by pre-shutdown caapability.
	/// </summary>
	public class ServiceBaseExt : ServiceBase
	{
		/// <summary>
		/// These are the service control codes and the accepted-control flag for pre-shutdown as
		/// defined by the Win32 service API.
		/// </summary>
		private const int SERVICE_CONTROL_PRESHUTDOWN = 0x0F;
		private const int SERVICE_ACCEPT_PRESHUTDOWN = 0x100;
		private const int SERVICE_CONTROL_STOP = 0x01;
		private const int SERVICE_CONTROL_SHUTDOWN = 0x05;

		private static readonly Type serviceBaseType = typeof(ServiceBase);
		/// <summary>
		/// This reaches a non-public ServiceBase delegate type, field and methods by name. If they
		/// are missing, later calls fail on null reflection results.
		/// </summary>
		private static readonly Type targetDelegate = typeof(ServiceBase).Assembly.GetType("System.ServiceProcess.NativeMethods+ServiceControlCallbackEx");

		private static readonly FieldInfo acceptedCommands = serviceBaseType.GetField("acceptedCommands", BindingFlags.NonPublic | BindingFlags.Instance);
		private static readonly MethodInfo initializeServiceBase = serviceBaseType.GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance);

		private static readonly FieldInfo commandCallbackEx = serviceBaseType.GetField("commandCallbackEx", BindingFlags.NonPublic | BindingFlags.Instance);
		private static readonly MethodInfo baseCallbackEx = serviceBaseType.GetMethod("ServiceCommandCallbackEx", BindingFlags.NonPublic | BindingFlags.Instance);

		private object originalControlCallbackEx;
		private bool stopOnShutdown;

		/// <summary>
		/// Constructs a new instance of the <see cref="ServiceBaseExt"/> class.
		/// </summary>
		public ServiceBaseExt()
		{
			// The base initialization runs first so the original callback exists before it is
			// captured and replaced.
			initializeServiceBase.Invoke(this, new object[] { true });

			// override...
			originalControlCallbackEx = commandCallbackEx.GetValue(this);
			// The delegate binds by name to ServiceControlCallbackExt, so renaming that method
			// breaks construction.
			commandCallbackEx.SetValue(this, Delegate.CreateDelegate(targetDelegate, this, "ServiceControlCallbackExt"));

			CanStop = true;
			// This must follow the callback swap. Before Vista it turns into shutdown handling and
			// sets stopOnShutdown.
			CanPreShutdown = true;
			CanPauseAndContinue = false;
			AutoLog = false;
		}

		#region ServiceBase2 Implementation

		/// <summary>
		/// Gets or sets whether the service can handle the Pre-shutdown command.
		/// </summary>
		public bool CanPreShutdown
		{
			get { return (((int)acceptedCommands.GetValue(this) & SERVICE_ACCEPT_PRESHUTDOWN) != 0); }
			set
			{
				// Pre-shutdown is accepted only on Vista or later, by setting the flag in the base
				// acceptedCommands field directly.
				if (OSVersionInfo.Local.IsVistaOrLater)
				{
                    int cmds = (int)acceptedCommands.GetValue(this);
					if (value)
					{
						cmds |= SERVICE_ACCEPT_PRESHUTDOWN;
					}
					else
					{
						cmds &= ~SERVICE_ACCEPT_PRESHUTDOWN;
					}
					acceptedCommands.SetValue(this, cmds);
				}
				else
				{
					// On older systems plain shutdown notification stands in, and OnShutdown then
					// calls Stop itself.
					CanShutdown = stopOnShutdown = value;
				}
			}
		}

		/// <summary>
		/// Indicates that service is being terminated.
		/// Sealed to enable debugging system shutdown.
		/// </summary>
		protected sealed override void OnShutdown()
		{
			OnShutdownExt();

			// stopOnShutdown is set only on the pre-Vista path, so later systems do not stop
			// twice.
			if (stopOnShutdown)
			{
				Stop();
			}
		}

		/// <summary>
		/// Virtual method intended to replace the <see cref="OnShutdown"/>.
		/// It has same semantic.
		/// </summary>
		protected virtual void OnShutdownExt()
		{
		}

		/// <summary>
		/// This replaces the control callback given to the service control manager. Its signature
		/// must match the ServiceControlCallbackEx delegate.
		/// </summary>
		private int ServiceControlCallbackExt(int control, int eventType, IntPtr eventData, IntPtr eventContext)
		{
			// A pre-shutdown arrives as a normal stop, so OnStop handles it.
			if (control == SERVICE_CONTROL_PRESHUTDOWN)
			{
				/* Convert PRESHUTDOWN to STOP so the ServiceBase can actually shutdown. */
				return (int)baseCallbackEx.Invoke(this, new object[] {SERVICE_CONTROL_STOP, eventType, eventData, eventContext});
			}

			return (int)baseCallbackEx.Invoke(this, new object[] {control, eventType, eventData, eventContext});
		}

		#endregion
	}
}
