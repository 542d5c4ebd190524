/*
 * Runs VM library jobs against a local SOAP server. xunit builds a new instance per test, so each
 * test gets a fresh server, an unconnected VBoxWebHost and at most one facade host handle, all
 * torn down in Dispose. Some tests drive VBoxWebHost directly. Others go through Module1's pointer
 * facade, where OpenHost pins strings and remembers the handle so Dispose can disconnect it. The
 * snapshot tests depend on the machine data the server loads.
 */
using System;
using System.Linq;
using IXREVAN.VM;
using IXREVAN.VM.VirtualBox.Web;
using Xunit;

namespace VM.Tests
{
    /// <summary>The VM library's jobs on the VirtualBox web backend, against the stand-in.</summary>
    [Collection("facade")]
    public unsafe class VirtualBoxWebJobTests : IDisposable
    {
        const uint VirtualBoxWeb = 4;
        readonly StandIn standIn = new StandIn();
        readonly VBoxWebHost host;
        /// <summary>
        /// The last handle OpenHost returned, or null; each open overwrites it, so Dispose
        /// disconnects only this one.
        /// </summary>
        void* facadeHost;

        public VirtualBoxWebJobTests()
        {
            host = new VBoxWebHost(standIn.Address, StandIn.User, StandIn.Password);
        }

        public void Dispose()
        {
            // Connected hosts keep a keep-alive thread running until they are disconnected.
            if (facadeHost != null)
                Module1.DisconnectVmHost(facadeHost);
            host.Disconnect();
            standIn.Dispose();
        }

        void* OpenHost(string server, string user, string password)
        {
            fixed (char* s = server, u = user, p = password)
                return facadeHost = Module1.OpenVmHost(VirtualBoxWeb, s, u, p);
        }

        static void* OpenGuest(void* hHost, string name, string uri)
        {
            fixed (char* n = name, u = uri)
                return Module1.OpenVmGuest(hHost, n, u);
        }

        /// <summary>
        /// Reads the facade's last error record; it is only meaningful right after a failing call.
        /// </summary>
        static uint LastErrorCode => Module1.GetLastVmError()->systemError;

        /// <summary>
        /// A progress routine that never cancels.
        /// </summary>
        static ProgressRoutine Any => (done, total) => true;

        [Fact]
        public void ConnectAndDisconnectThroughTheFacade()
        {
            void* hHost = OpenHost(standIn.Address, StandIn.User, StandIn.Password);
            Assert.Equal(1, Module1.ConnectVmHost(hHost));
            Assert.Equal(1, Module1.DisconnectVmHost(hHost));
        }

        [Fact]
        public void ListAndOpenGuests()
        {
            host.Connect();
            var guests = host.EnumGuestMachines();
            // Guests come back in the order of the server's data, and Location is a folder path
            // under [Root].
            Assert.Equal(new[] { "build-agent", "test-runner" }, guests.Select(g => g.Name));
            Assert.Equal("[Root]/Lab", guests[0].Location);

            void* hHost = OpenHost(standIn.Address, StandIn.User, StandIn.Password);
            void* hGuest = OpenGuest(hHost, guests[1].Name, guests[1].URI);
            // A valid handle is a positive number; a failed open returns -1.
            Assert.True((long)hGuest > 0);
        }

        [Fact]
        public void PowerOnAndOff()
        {
            host.Connect();
            var guest = host.OpenGuestMachine("build-agent", new VmURI("build-agent"));
            guest.PowerOn(Any);
            Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);
            guest.PowerOff(Any);
            Assert.Equal(VmPowerState.PoweredOff, guest.PowerState);
        }

        [Fact]
        public void CreateRevertAndRemoveSnapshot()
        {
            host.Connect();
            var guest = host.OpenGuestMachine("build-agent", new VmURI("build-agent"));
            // The first root snapshot's first child is the existing "Tools installed" snapshot.
            Assert.Equal("Tools installed", guest.GetSnapshots(true)[0].Children[0].Name);
            guest.PowerOn(Any);
            var snapshot = guest.CreateSnapshot("online", "", true, Any);
            // CreateSnapshot returns the very object that becomes CurrentSnapshot.
            Assert.Same(snapshot, guest.CurrentSnapshot);
            Assert.Equal(VmPowerState.PoweredOn, snapshot.PowerState);

            guest.PowerOff(Any);
            snapshot.RevertTo(Any);     // an online snapshot comes back running
            Assert.Equal(VmPowerState.PoweredOn, guest.PowerState);

            snapshot.Remove(false, Any);
            // Removing the current snapshot without its children makes its parent "Tools
            // installed" current again, and leaves it childless.
            Assert.Equal("Tools installed", guest.CurrentSnapshot.Name);
            Assert.Empty(guest.GetSnapshots(true)[0].Children[0].Children);
            guest.PowerOff(Any);
        }

        [Fact]
        public void SnapshotsOfAGuestWhoseTreeWasNotRead()
        {
            host.Connect();
            // A snapshot taken first joins the machine's tree under its current snapshot.
            var guest = host.OpenGuestMachine("build-agent", new VmURI("build-agent"));
            var taken = guest.CreateSnapshot("first", "", false, Any);
            Assert.Equal("Clean install", guest.GetSnapshots(false).Single().Name);
            // The tree runs "Clean install", its child, then the new snapshot, and the object in
            // the tree is the one CreateSnapshot returned.
            Assert.Same(taken, guest.GetSnapshots(false)[0].Children[0].Children.Single());

            // Removing all snapshots removes them from the machine, whatever the guest object has read.
            var opened = host.OpenGuestMachine("build-agent", new VmURI("4a1c7f52-9d0e-4b6e-8f21-3c5d9e7a0b11"));
            opened.RemoveAllSnapshots(Any);
            Assert.Empty(guest.GetSnapshots(true));
        }

        [Fact]
        public void LastErrorTellsWhyACallFailed()
        {
            void* hHost = OpenHost(standIn.Address, StandIn.User, StandIn.Password);
            // Opening a missing guest returns -1 and leaves a non-zero code and a non-empty
            // message.
            Assert.Equal(-1L, (long)OpenGuest(hHost, "missing", "missing"));
            Assert.NotEqual(0u, LastErrorCode);
            Assert.NotEqual(0, new string(Module1.GetLastVmError()->message).Length);
        }
    }
}
