/*
 * Covers the vSphere behaviour behind the jobs, each test on a fresh local server. Task failures
 * map either to silent success or to a VmException scope and code, and a progress routine can
 * cancel a running task. The tests also cover snapshot tree updates after removal, paged property
 * collection, and the guest session's precondition and path rules. Web01 starts on with a snapshot
 * tree, while Db01 starts off with no current snapshot, so the same calls give different results
 * on each.
 */
using System;
using System.Linq;
using IXREVAN.VM;
using Vim25Api;
using Xunit;

namespace VMware.Tests
{
    /// <summary>The rules the vSphere jobs rest on: task states and errors, snapshot tree upkeep, guest session checks and paths.</summary>
    public class VSphereRuleTests
    {
        [Fact]
        public void TaskErrorsForAMachineAlreadyInTheStateAreQuietOthersMapToInvalidState()
        {
            using (var vs = new VSphere())
            {
                var web = vs.Guest(VSphere.Web01);
                web.PowerOn(VSphere.Go);                      // already on: InvalidPowerState(poweredOn) is success
                var db = vs.Guest(VSphere.Db01);
                db.PowerOff(VSphere.Go);                      // already off
                db.Suspend(VSphere.Go);                       // off: treated as done
                // Reset of a machine that is off is not treated as done. It fails in VM scope with
                // code 5023, and the machine stays off.
                var ex = Assert.Throws<VmException>(() => db.Reset(VSphere.Go));
                Assert.Equal(ErrorScope.VM, ex.Scope);
                Assert.Equal(5023, ex.SystemErrorCode);
                Assert.Equal(VmPowerState.PoweredOff, db.PowerState);
            }
        }

        [Fact]
        public void ProgressRoutineReturningFalseCancelsTheTask()
        {
            using (var vs = new VSphere())
            {
                var db = vs.Guest(VSphere.Db01);   // its tasks run long enough to be seen running
                // The routine returns false on its first call, so the running task is canceled.
                // The VmException wraps OperationCanceledException, and the machine stays off.
                var ex = Assert.Throws<VmException>(() => db.PowerOn((done, total) => false));
                Assert.IsType<OperationCanceledException>(ex.InnerException);
                Assert.Equal(VmPowerState.PoweredOff, db.PowerState);
            }
        }

        [Fact]
        public void RevertWithoutCurrentSnapshotIsNotFound()
        {
            using (var vs = new VSphere())
            {
                // Db01 has no current snapshot, so there is nothing to revert to.
                var ex = Assert.Throws<VmException>(() => vs.Guest(VSphere.Db01).RevertToCurrentSnapshot(VSphere.Go));
                Assert.Equal(ErrorScope.VM, ex.Scope);
                Assert.Equal(2, ex.SystemErrorCode);
            }
        }

        [Fact]
        public void RemovingASnapshotKeepsItsChildrenUnlessAskedAndMovesCurrentToTheParent()
        {
            using (var vs = new VSphere())
            {
                var guest = vs.Guest(VSphere.Web01);
                // The tree is now installed, then configured, then latest, and latest is current.
                var latest = guest.CreateSnapshot("latest", null, false, VSphere.Go);
                var installed = guest.GetSnapshots(false).Single();
                var configured = installed.Children.Single();

                // Removing configured without its children moves latest up under installed and
                // keeps it current.
                configured.Remove(false, VSphere.Go);
                Assert.Same(installed, latest.Parent);
                Assert.Same(latest, installed.Children.Single());
                Assert.Same(latest, guest.CurrentSnapshot);

                // Removing the root with its children empties the tree and clears CurrentSnapshot.
                installed.Remove(true, VSphere.Go);
                Assert.Null(guest.CurrentSnapshot);
                Assert.Empty(guest.GetSnapshots(true));
            }
        }

        [Fact]
        public void PropertyCollectorFollowsContinuationTokensAndLeavesUnsetPropertiesOut()
        {
            using (var vs = new VSphere())
            {
                var root = vs.Host.ServiceContent.rootFolder;
                // maxObjects = 1 allows one object per page, so all three machines appear only if
                // continuation tokens are followed.
                var byName = vs.Host.GetMOREF.FromContainerByType(root, "VirtualMachine", new RetrieveOptions { maxObjects = 1 });
                Assert.Equal(new[] { "db01", "template01", "web01" }, byName.Keys.OrderBy(n => n));
                var props = vs.Host.GetMOREF.FetchProps(byName["template01"], new[] { "name", "config.uuid" });
                // template01 has no config.uuid, so only name is returned: an unset property is
                // left out of the dictionary rather than stored as null.
                Assert.Equal(new[] { "name" }, props.Keys);
            }
        }

        [Fact]
        public void GuestSessionNeedsARunningMachine()
        {
            using (var vs = new VSphere())
            {
                // Db01 is off, so connecting a session fails before any guest call.
                var session = vs.Guest(VSphere.Db01).CreateGuestSession("dba", "guest-pw-2", false);
                var ex = Assert.Throws<VmException>(() => session.Connect(null));
                Assert.Equal(ErrorScope.VM, ex.Scope);
                Assert.Equal(1062, ex.SystemErrorCode);   // service not active
            }
        }

        [Fact]
        public void GuestPathsAreSplitIntoDirectoryAndNameAndTempDirectoriesAreNamedByTheLibrary()
        {
            using (var vs = new VSphere())
            {
                var session = vs.Guest(VSphere.Web01).CreateGuestSession("deploy", "guest-pw-1", false);
                session.Connect(null);
                // Only an exact name match in the directory counts: app.lo, a prefix of the
                // existing name, and other.log are not found.
                Assert.True(session.IsFileExists("/var/log/app.log"));
                Assert.False(session.IsFileExists("/var/log/app.lo"));
                Assert.False(session.IsFileExists("/var/log/other.log"));
                var temp = session.CreateTempDirectory();
                // Each call makes a new directory with a generated middle part.
                Assert.Matches("^/tmp/ixrevan-.+-tmp$", temp);
                Assert.NotEqual(temp, session.CreateTempDirectory());
                session.CreateDirectory(temp + "/a/b");   // parents are created too
                Assert.True(session.IsFileExists(temp + "/a"));
                // The name is matched as it is written, brackets included.
                session.UploadFile(System.IO.Path.GetTempFileName(), temp + "/report (1).txt", null);
                Assert.True(session.IsFileExists(temp + "/report (1).txt"));
            }
        }
    }
}
