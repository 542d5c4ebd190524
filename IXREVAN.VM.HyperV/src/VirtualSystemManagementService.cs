using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Represents the WMI class 'Msvm_VirtualSystemManagementService' for HyperV.
    /// </summary>
    public class VirtualSystemManagementService : IDisposable
    {
        /// <summary>
        /// The inner object.
        /// </summary>
        private readonly ManagementObject obj;

        /// <summary>
        /// Initiates a new instance of the <see cref="VirtualSystemManagementService"/> class.
        /// </summary>
        /// <param name="obj">The inner object.</param>
        public VirtualSystemManagementService(ManagementObject obj)
        {
            // The service takes ownership of the WMI object and disposes it.
            this.obj = obj;
        }

        #region IDisposable implementation

        /// <inheritdoc />
        public void Dispose()
        {
            obj.Dispose();
        }

        #endregion

        /// <summary>
        /// Modifies guest settings.
        /// </summary>
        /// <param name="obj">New settings.</param>
        public void ModifySystemSettings(ManagementObject obj)
        {
            using (var inParams = this.obj.GetMethodParameters("ModifySystemSettings"))
            {
                // WMI expects the embedded settings object as CIM DTD 2.0 text, not as an object
                // reference.
                inParams["SystemSettings"] = obj.GetText(TextFormat.CimDtd20);
                HyperVTask.ExecuteTask(this.obj, "ModifySystemSettings", inParams, null);
            }
        }
    }
}
