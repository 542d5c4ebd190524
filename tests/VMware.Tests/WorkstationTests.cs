/*
 * Tests VMware Workstation operations through two routes: the flat Module1 calls, which take
 * pinned char pointers and return void* handles and 1 on success, and the VMwareWorkstationHost
 * object model. Most tests connect a fresh host through Connected(), open a guest by name and VMX
 * path, then check power state, snapshot tree, guest session results or the SystemErrorCode of a
 * thrown VmException. Machines keep their state from one test to the next. The snapshot test
 * therefore ends with build01 running, the state the listing test counts on.
 */
using System;
using System.IO;
using System.Linq;
using IXREVAN.VM;
using IXREVAN.VM.Interop;
using IXREVAN.VM.VMware.Workstation;
using IXREVAN.VM.VMware.Workstation.Vix;
using Xunit;

namespace VMware.Tests
{
    /// <summary>
    /// VMware Workstation jobs through the facade and the host classes against the VIX stand-in
    /// (stubs/Vix, mapped for Mono in place of VIX.dll; machines from its vixstub.data). The stand-in
    /// keeps its machines for the whole test run, so each test uses machines no other test changes.
    /// </summary>
    [Collection("VIX")]
    public unsafe class WorkstationTests
    {
        /// <summary>
        /// Passed as the raw provider number, the first argument of Module1.OpenVmHost.
        /// </summary>
        const uint Workstation = 2;   // VmProvider.VMWareWorkstation
        /// <summary>
        /// test01 is used only by the power test, secure01 only by tests that leave it running, and
        /// build01 by the facade, listing and snapshot tests.
        /// </summary>
        const string Build01 = "/vms/build01/build01.vmx", Test01 = "/vms/test01/test01.vmx", Secure01 = "/vms/secure01/secure01.vmx";
        /// <summary>
        /// Progress callback for every long operation; it ignores both counts and returns true.
        /// </summary>
        static readonly ProgressRoutine Go = (done, total) => true;

        /// <summary>
        /// Returns a host that is already connected, so tests can go straight to EnumGuestMachines
        /// or OpenGuestMachine. It is never disconnected or closed.
        /// </summary>
        static VMwareWorkstationHost Connected()
        {
            var host = new VMwareWorkstationHost();
            host.Connect();
            return host;
        }

        [Fact]
        public void FacadeConnectsAndOpensAGuest()
        {
            // Pinning keeps the three strings at fixed addresses for the whole block, so the char
            // pointers stay valid across every facade call. none fills all three host arguments.
            fixed (char* none = "", n = "build01", id = Build01)
            {
                void* host = Module1.OpenVmHost(Workstation, none, none, none);
                // The facade reports success as the integer 1 rather than throwing.
                Assert.Equal(1, Module1.ConnectVmHost(host));
                void* guest = Module1.OpenVmGuest(host, n, id);
                // A failed open is the handle value -1, so the pointer is compared as a long.
                Assert.NotEqual(-1L, (long)guest);
                // The host is disconnected before its handle is closed, and each call must return
                // 1.
                Assert.Equal(1, Module1.DisconnectVmHost(host));
                Assert.Equal(1, Module1.CloseVmHandle(host));
            }
        }

        [Fact]
        public void ListsRunningGuestsAndMarksEncryptedOnes()
        {
            var guests = Connected().EnumGuestMachines();
            // Only running machines are listed, so test01, left powered off, is absent. Names are
            // sorted because the enumeration order is not checked.
            Assert.Equal(new[] { "build01", "secure01" }, guests.Select(g => g.Name).OrderBy(n => n));
            // Attributes is a flag value: encrypted for secure01 and 0 for build01.
            Assert.Equal(VmGuestInfo.VM_GUEST_ATTR_ENCRYPTED, guests.Single(g => g.URI == Secure01).Attributes);
            Assert.Equal(0, guests.Single(g => g.URI == Build01).Attributes);
        }

        [Fact]
        public void PowersOnSuspendsResetsAndOff()
        {
            var guest = Connected().OpenGuestMachine("test01", new VmURI(Test01));
            guest.PowerOn(Go);
            Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
            guest.Suspend(Go);
            Assert.Equal(VmPowerState.Suspended, guest.PowerState);
            // Resumes from Suspended, so Reset acts on a running machine.
            guest.PowerOn(Go);
            guest.Reset(Go);
            Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
            guest.PowerOff(Go);
            Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
            guest.PowerOff(Go);                      // already off: quiet
            // Suspend on a powered-off machine throws instead of being ignored the way the second
            // PowerOff is.
            var ex = Assert.Throws<VmException>(() => guest.Suspend(Go));
            Assert.Equal(5023, ex.SystemErrorCode);   // not running
        }

        [Fact]
        public void SnapshotsGuestSessionAndGuestShutdown()
        {
            var guest = Connected().OpenGuestMachine("build01", new VmURI(Build01));
            // The tree has a single root, kept as clean to revert to later. Meanwhile the current
            // snapshot is "toolchain", not the root.
            var clean = guest.GetSnapshots(true).Single();
            Assert.Equal("toolchain", guest.CurrentSnapshot.Name);
            // The new snapshot becomes current and records PoweredOn, because build01 is running
            // when it is taken.
            var taken = guest.CreateSnapshot("before-build", "test", true, Go);
            Assert.Same(taken, guest.CurrentSnapshot);
            Assert.Equal(VmPowerState.PoweredOn, taken.PowerState);

            var session = guest.CreateGuestSession("builder", "guest-pw-3", false);
            session.Connect(null);
            var temp = session.CreateTempDirectory();
            // Two local temp files: local is the upload source and back is the download target.
            string local = Path.GetTempFileName(), back = Path.GetTempFileName();
            File.WriteAllText(local, "all: ; true");
            session.UploadFile(local, temp + "/Makefile", null);
            Assert.True(session.IsFileExists(temp + "/Makefile"));
            var make = session.RunProcess("/usr/bin/make", "-C " + temp);
            // Wait returns true when the guest process ends within 5000 ms. Its exit code is then
            // read as a long.
            Assert.True(make.Wait(5000));
            Assert.Equal(2L, make.ExitCode);
            // The file is downloaded back and compared, which proves the upload and the download
            // carried the same content.
            session.DownloadFile(temp + "/Makefile", back, null);
            Assert.Equal("all: ; true", File.ReadAllText(back));
            session.DeleteFile(temp + "/Makefile");
            Assert.False(session.IsFileExists(temp + "/Makefile"));
            session.DeleteDirectory(temp);
            session.Disconnect(null);

            guest.RestartGuest(Go);
            // Reverting to the root snapshot leaves the machine powered off and makes the root
            // current again.
            clean.RevertTo(Go);
            Assert.Same(clean, guest.CurrentSnapshot);
            Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
            taken.Remove(false, Go);
            // After taken is removed, the root's only child is "toolchain".
            Assert.Equal(new[] { "toolchain" }, guest.GetSnapshots(true).Single().Children.Select(c => c.Name));
            guest.PowerOn(Go);
            // ShutDownGuest ends with the machine PoweredOff, the same state PowerOff gives.
            guest.ShutDownGuest(Go);
            Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
            guest.PowerOn(Go);                       // left running, as the listing test expects
        }

        [Fact]
        public void EncryptedGuestOpensOnlyWithItsPassword()
        {
            var host = Connected();
            // Without a password the open fails with 6002, and with the wrong one with 6001. With
            // the right one the machine is found already running.
            Assert.Equal(6002, Assert.Throws<VmException>(() => host.OpenGuestMachine("secure01", new VmURI(Secure01))).SystemErrorCode);
            Assert.Equal(6001, Assert.Throws<VmException>(() => host.OpenGuestMachine("secure01", new VmURI(Secure01, "wrong"))).SystemErrorCode);
            Assert.Equal(VmPowerState.PoweredOn, host.OpenGuestMachine("secure01", new VmURI(Secure01, "vault-pw")).PowerState);
        }

        [Fact]
        public void GuestLoginErrorsAndUnsupportedTerminate()
        {
            var guest = Connected().OpenGuestMachine("secure01", new VmURI(Secure01, "vault-pw"));
            // A rejected guest login fails with code 5, and its Scope is ErrorScope.VM.
            var ex = Assert.Throws<VmException>(() => guest.CreateGuestSession("admin", "nope", false).Connect(null));
            Assert.Equal(ErrorScope.VM, ex.Scope);
            Assert.Equal(5, ex.SystemErrorCode);
            // The right credentials still fail with 5023 when the third argument is true.
            Assert.Equal(5023, Assert.Throws<VmException>(() => guest.CreateGuestSession("admin", "guest-pw-5", true).Connect(null)).SystemErrorCode);
            var session = guest.CreateGuestSession("admin", "guest-pw-5", false);
            session.Connect(null);
            // Terminate on a running guest process throws with code 50 rather than stopping it.
            Assert.Equal(50, Assert.Throws<VmException>(() => session.RunProcess("/bin/sleep", "60").Terminate()).SystemErrorCode);
        }

        [Fact]
        public void VixErrorsKeepTheirCodeInTheLow16Bits()
        {
            // 0x00120000 | 13003 is 0x001232CB. VIX_ERROR_CODE keeps only the low 16 bits, 0x32CB,
            // which is 13003 and equals VIX_E_SNAPSHOT_NOTFOUND.
            Assert.Equal(VixError.VIX_E_SNAPSHOT_NOTFOUND, VixInterop.VIX_ERROR_CODE((VixError)(0x00120000UL | 13003)));
            // The low 16 bits here are zero, yet VIX_SUCCEEDED is false, so it tests the whole
            // value and not just the code bits.
            Assert.False(VixInterop.VIX_SUCCEEDED((VixError)0x00120000UL));
        }
    }
}
