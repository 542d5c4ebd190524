using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Represents the WMI class 'Msvm_VirtualSystemSnapshotService' for HyperV.
    /// </summary>
    public class VirtualSystemSnapshotService : IDisposable
    {
        /// <summary>
        /// The inner object.
        /// </summary>
        private readonly ManagementObject obj;

        /// <summary>
        /// Initiates a new instance of the <see cref="VirtualSystemSnapshotService"/> class.
        /// </summary>
        /// <param name="obj">The inner object.</param>
        public VirtualSystemSnapshotService(ManagementObject obj)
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
        ///     Creates a snapshot and returns snapshot settings object.
        /// </summary>
        /// <param name="guestObj">Target guest.</param>
        /// <param name="progress">Progress routine.</param>
        /// <returns>Snapshot settings object.</returns>
        public ManagementObject CreateSnapshot(ManagementObject guestObj, ProgressRoutine progress)
        {
            ManagementObject snapshot = null;

            // Unlike the other methods, these parameters are never disposed.
            var inParams = obj.GetMethodParameters("CreateSnapshot");
            inParams["AffectedSystem"] = guestObj.Path.Path;
            inParams["SnapshotType"] = 2; // Full
            HyperVTask.ExecuteTask(obj, "CreateSnapshot", inParams, progress, (res, job) =>
            {
                // The settings object is taken from the job, so the result is null if the call
                // finishes without a job (return 0) or if the job has no related settings.
                using (var settings = job.GetRelated("Msvm_VirtualSystemSettingData"))
                    foreach (ManagementObject setting in settings)
                    {
                        snapshot = setting;
                        break;
                    }
            });

            return snapshot;
        }

        /// <summary>
        /// Applies a snapshot's settings to the VM.
        /// </summary>
        /// <param name="snapshotObj">The snapshot object.</param>
        /// <param name="progress">Progress routine.</param>
        public void ApplySnapshot(ManagementObject snapshotObj, ProgressRoutine progress)
        {
            using (var inParams = obj.GetMethodParameters("ApplySnapshot"))
            {
                // These calls pass the snapshot object itself, while CreateSnapshot passes a path
                // string.
                inParams["Snapshot"] = snapshotObj;
                HyperVTask.ExecuteTask(obj, "ApplySnapshot", inParams, progress);
            }
        }

        /// <summary>
        /// Destroys a snapshot.
        /// </summary>
        /// <param name="snapshotObj">The snapshot object.</param>
        /// <param name="progress">Progress routine.</param>
        public void DestroySnapshot(ManagementObject snapshotObj, ProgressRoutine progress)
        {
            using (var inParams = obj.GetMethodParameters("DestroySnapshot"))
            {
                inParams["AffectedSnapshot"] = snapshotObj;
                HyperVTask.ExecuteTask(obj, "DestroySnapshot", inParams, progress);
            }
        }

        /// <summary>
        /// Destroys a sub-tree of the snapshot.
        /// </summary>
        /// <param name="snapshotObj">The snapshot object.</param>
        /// <param name="progress">Progress routine.</param>
        public void DestroySnapshotTree(ManagementObject snapshotObj, ProgressRoutine progress)
        {
            using (var inParams = obj.GetMethodParameters("DestroySnapshotTree"))
            {
                inParams["SnapshotSettingData"] = snapshotObj;
                HyperVTask.ExecuteTask(obj, "DestroySnapshotTree", inParams, progress);
            }
        }
    }
}
