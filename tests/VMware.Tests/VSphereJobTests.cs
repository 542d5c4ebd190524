/*
 * Exercises each vSphere job against a fresh local server per test, either through Module1's
 * pointer facade or directly through VMWareHost and its guest objects. Facade tests pin every
 * string for the whole sequence and open a host, then a guest, then a session or process. They
 * check each call's 1, 0 or -1 result and close the handles afterwards. Direct tests start from
 * VSphere.Guest and assert on PowerState, the snapshot tree and guest files after each job.
 * Expected names and results depend on the inventory the server loads.
 */
using System;
using System.IO;
using System.Linq;
using IXREVAN.VM;
using IXREVAN.VM.Interop;
using Xunit;

namespace VMware.Tests
{
    /// <summary>One test per job of the vSphere backend, through the facade and the host classes.</summary>
    public unsafe class VSphereJobTests
    {
        const uint VMWare = 0;   // VmProvider.VMWare

        [Fact]
        public void FacadeOpensConnectsAndDisconnectsHostAndGuest()
        {
            // The fixed block pins all strings until its end, so the pointers stay valid across
            // every facade call.
            using (var vs = new VSphere())
            fixed (char* s = vs.Address, u = VSphere.User, p = VSphere.Password, n = "web01", id = VSphere.Web01)
            {
                void* host = Module1.OpenVmHost(VMWare, s, u, p);
                Assert.Equal(1, Module1.ConnectVmHost(host));
                void* guest = Module1.OpenVmGuest(host, n, id);
                // -1 is the facade's failure value for calls that return a handle.
                Assert.NotEqual(-1L, (long)guest);
                Assert.Equal(1, Module1.CloseVmHandle(guest));
                Assert.Equal(1, Module1.DisconnectVmHost(host));
                Assert.Equal(1, Module1.CloseVmHandle(host));
            }
        }

        [Fact]
        public void FacadeReportsUnknownGuestAsLastError()
        {
            using (var vs = new VSphere())
            fixed (char* s = vs.Address, u = VSphere.User, p = VSphere.Password, n = "gone", id = "4201ffff-0000-0000-0000-000000000000")
            {
                void* host = Module1.OpenVmHost(VMWare, s, u, p);
                // An unknown UUID fails the open and leaves code 2 in the last error record.
                Assert.Equal(-1L, (long)Module1.OpenVmGuest(host, n, id));
                Assert.Equal(2u, Module1.GetLastVmError()->systemError);
                // The host handle is closed even though it was never connected.
                Module1.CloseVmHandle(host);
            }
        }

        [Fact]
        public void ListsGuestsThatHaveAUuid()
        {
            using (var vs = new VSphere())
            {
                var guests = vs.Host.EnumGuestMachines();
                // Only machines with a UUID are listed, so template01, which has no config.uuid
                // (see the property collector test), is missing. The order is not fixed, hence the
                // sort.
                Assert.Equal(new[] { "db01", "web01" }, guests.Select(g => g.Name).OrderBy(n => n));
                // Location is the datastore path of the machine's .vmx file.
                Assert.Equal("[datastore1] web01/web01.vmx", guests.Single(g => g.URI == VSphere.Web01).Location);
            }
        }

        [Fact]
        public void PowersOffOnSuspendsAndResets()
        {
            using (var vs = new VSphere())
            {
                var guest = vs.Guest(VSphere.Web01);
                // Each state is checked right after its job. The PowerOn after Suspend brings the
                // machine back up, because Reset fails on a machine that is off.
                guest.PowerOff(VSphere.Go);
                Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
                guest.PowerOn(VSphere.Go);
                Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
                guest.Suspend(VSphere.Go);
                Assert.Equal(VmPowerState.Suspended, guest.PowerState);
                guest.PowerOn(VSphere.Go);
                guest.Reset(VSphere.Go);
                Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
            }
        }

        [Fact]
        public void RestartsAndShutsDownTheGuest()
        {
            using (var vs = new VSphere())
            {
                var guest = vs.Guest(VSphere.Web01);
                // Restarting leaves the machine on; shutting down leaves it off.
                guest.RestartGuest(VSphere.Go);
                Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
                guest.ShutDownGuest(VSphere.Go);
                Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
            }
        }

        [Fact]
        public void ListsCreatesRevertsAndRemovesSnapshots()
        {
            using (var vs = new VSphere())
            {
                var guest = vs.Guest(VSphere.Web01);
                // There is one root snapshot, and the current snapshot "configured" is its only
                // child.
                var root = guest.GetSnapshots(true).Single();
                Assert.Equal("installed", root.Name);
                Assert.Equal("configured", guest.CurrentSnapshot.Name);

                var taken = guest.CreateSnapshot("before-update", "test", false, VSphere.Go);
                Assert.Equal("before-update", taken.Name);
                // A new snapshot is placed under the current one.
                Assert.Equal("configured", taken.Parent.Name);

                root.RevertTo(VSphere.Go);
                // Reverting makes the target, as the same object, current, and here leaves the
                // machine off.
                Assert.Same(root, guest.CurrentSnapshot);
                Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);

                taken.Remove(false, VSphere.Go);
                // Removing the new snapshot leaves "configured" childless; RemoveAllSnapshots then
                // empties the tree.
                Assert.Empty(guest.GetSnapshots(true).Single().Children.Single().Children);
                guest.RemoveAllSnapshots(VSphere.Go);
                Assert.Empty(guest.GetSnapshots(true));
            }
        }

        [Fact]
        public void FacadeGuestSessionRunsAProcessAndManagesDirectories()
        {
            using (var vs = new VSphere())
            fixed (char* s = vs.Address, u = VSphere.User, p = VSphere.Password, n = "web01", id = VSphere.Web01,
                   gu = "deploy", gp = "guest-pw-1", app = "/usr/local/bin/deploy.sh", args = "--all")
            {
                void* host = Module1.OpenVmHost(VMWare, s, u, p);
                void* guest = Module1.OpenVmGuest(host, n, id);
                void* session = Module1.OpenVmGuestSession(guest, gu, gp, 0);
                // The buffer length is passed so the facade can bound its write; new string(char*)
                // reads up to the terminating null.
                char* buffer = stackalloc char[260];
                Assert.Equal(1, Module1.CreateTempDirectoryOnGuest(session, 260, buffer));
                string temp = new string(buffer);
                // Temp directories are named by the library under /tmp with an ixrevan- prefix.
                Assert.StartsWith("/tmp/ixrevan-", temp);

                int exists;
                // A nested directory inside the temp one; IsFileExistsOnGuest reports 1 through
                // the int pointer when the path exists.
                fixed (char* sub = temp + "/logs")
                {
                    Assert.Equal(1, Module1.CreateDirectoryOnGuest(session, sub));
                    Assert.Equal(1, Module1.IsFileExistsOnGuest(session, sub, &exists));
                    Assert.Equal(1, exists);
                }

                void* process = Module1.RunProcessOnGuest(session, app, args);
                int done;
                long exitCode;
                // Wait takes a timeout in milliseconds and reports through done whether the
                // process ended.
                Assert.Equal(1, Module1.WaitProcessOnGuest(process, 5000, &done));
                Assert.Equal(1, done);
                Assert.Equal(1, Module1.GetExitCodeProcessOnGuest(process, &exitCode));
                Assert.Equal(3L, exitCode);

                fixed (char* t = temp)
                {
                    // After deleting the temp directory the same path no longer exists.
                    Assert.Equal(1, Module1.DeleteDirectoryOnGuest(session, t));
                    Module1.IsFileExistsOnGuest(session, t, &exists);
                    Assert.Equal(0, exists);
                }
                Module1.CloseVmHandle(process);
                Module1.CloseVmHandle(session);
                Module1.CloseVmHandle(host);
            }
        }

        [Fact]
        public void UploadsDownloadsAndDeletesAGuestFile()
        {
            using (var vs = new VSphere())
            {
                var session = vs.Guest(VSphere.Web01).CreateGuestSession("deploy", "guest-pw-1", false);
                session.Connect(null);
                string local = Path.GetTempFileName(), back = Path.GetTempFileName();
                File.WriteAllText(local, "release 1.2");
                long sent = 0;
                // The routine keeps the latest done count. "release 1.2" is 11 bytes, so the last
                // report covers the whole file.
                session.UploadFile(local, "/home/deploy/release.txt", (done, total) => { sent = done; return true; });
                Assert.Equal(11, sent);
                Assert.True(session.IsFileExists("/home/deploy/release.txt"));

                // A null progress routine is accepted.
                session.DownloadFile("/home/deploy/release.txt", back, null);
                Assert.Equal("release 1.2", File.ReadAllText(back));
                session.DeleteFile("/home/deploy/release.txt");
                Assert.False(session.IsFileExists("/home/deploy/release.txt"));
                File.Delete(local);
                File.Delete(back);
            }
        }

        [Fact]
        public void TerminatesARunningProcess()
        {
            using (var vs = new VSphere())
            {
                var session = vs.Guest(VSphere.Web01).CreateGuestSession("deploy", "guest-pw-1", false);
                session.Connect(null);
                var process = session.RunProcess("/bin/sleep", "600");
                // With a 300 ms timeout Wait returns false, because sleep 600 is still running.
                Assert.False(process.Wait(300));
                Assert.Equal(259L, process.ExitCode);   // still active
                process.Terminate();
                // After Terminate, Wait(0) returns true at once and the exit code becomes 1.
                Assert.True(process.Wait(0));
                Assert.Equal(1L, process.ExitCode);
            }
        }
    }
}
