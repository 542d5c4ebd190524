// Example: opens a VirtualBox web-service host through the library's flat entry points (Module1) the
// way a native caller does, then lists guests, powers one on and off and creates, reverts and removes
// a snapshot through the host classes, printing each result and the last error.
// Usage: VmExample.exe <server[:port]> <username> <password> [guest name]
//        VmExample.exe vsphere ...   (the vSphere part, VSphere.cs)
//        VmExample.exe workstation   (the VMware Workstation part, Workstation.cs)
using System;
using System.Linq;
using System.Runtime.InteropServices;
using IXREVAN.VM;
using IXREVAN.VM.VirtualBox.Web;

namespace VmExample
{
    static unsafe class Program
    {
        const uint VirtualBoxWeb = 4;   // VmProvider.VirtualBoxWeb

        static int Main(string[] args)
        {
            // Routes on the first argument: "vsphere" and "workstation" pass the remaining
            // arguments, without that word, to the other two runs. Any other call needs at least
            // server, user and password. Exit codes are 2 for bad usage, 1 when a VmException is
            // caught and 0 otherwise. Exceptions of other types are not caught and leave Main once
            // the finally block has run.
            if (args.Length > 0 && args[0] == "vsphere")
                return VSphereExample.Run(args.Skip(1).ToArray());
            if (args.Length > 0 && args[0] == "workstation")
                return WorkstationExample.Run(args.Skip(1).ToArray());
            if (args.Length < 3)
            {
                Console.WriteLine("usage: VmExample.exe <server[:port]> <username> <password> [guest name]");
                return 2;
            }
            string server = args[0], user = args[1], password = args[2];

            // 1. The flat entry points, as a native caller uses them.
            void* hHost;
            // fixed pins the three strings so their char pointers stay valid while OpenVmHost
            // runs; the pointers are not valid past this statement. The handle it returns is apart
            // from the VBoxWebHost object made below with the same credentials.
            fixed (char* s = server, u = user, p = password)
                hHost = Module1.OpenVmHost(VirtualBoxWeb, s, u, p);
            Console.WriteLine("OpenVmHost -> handle {0}", (long)hHost);
            Console.WriteLine("ConnectVmHost -> {0}", Module1.ConnectVmHost(hHost));
            // Prints what the flat API reports as its last error after ConnectVmHost, whatever
            // that call returned.
            PrintLastError();

            // 2. Listing, power and snapshots go through the host classes (the flat API has no
            //    entry points for them).
            var host = new VBoxWebHost(server, user, password);
            // Everything that uses the host object sits inside the try, so the finally block
            // disconnects both it and the flat handle even when Connect or a later step throws.
            try
            {
                host.Connect();
                var guests = host.EnumGuestMachines();
                Console.WriteLine("Guests ({0}):", guests.Length);
                foreach (var info in guests)
                    Console.WriteLine("  {0} [{1}] {2}", info.Name, info.Location, info.URI);
                // With a fourth argument the guest is picked by exact, case-sensitive name, and
                // First throws InvalidOperationException when none matches. Without it the first
                // listed guest is used, and an empty list throws IndexOutOfRangeException. Neither
                // is a VmException, so the catch below reports neither.
                var chosen = args.Length > 3 ? guests.First(g => g.Name == args[3]) : guests[0];

                void* hGuest;
                fixed (char* n = chosen.Name, id = chosen.URI)
                    hGuest = Module1.OpenVmGuest(hHost, n, id);
                Console.WriteLine("OpenVmGuest({0}) -> handle {1}", chosen.Name, (long)hGuest);
                // Opens a name that is not in the listing, with the same pinned string as both
                // name and id. The handle value and the last error printed next show how the flat
                // API answers an unknown guest.
                fixed (char* n = "no-such-guest")
                    Console.WriteLine("OpenVmGuest(no-such-guest) -> handle {0}", (long)Module1.OpenVmGuest(hHost, n, n));
                PrintLastError();
                // The second close of the same handle shows the result for a handle that is
                // already closed. hGuest is not used after this.
                Console.WriteLine("CloseVmHandle(guest) -> {0}", Module1.CloseVmHandle(hGuest));
                Console.WriteLine("CloseVmHandle(guest) again -> {0}", Module1.CloseVmHandle(hGuest));
                PrintLastError();

                // The guest is opened again, through the host object, with the name and URI from
                // the listing. From here on this object, not the flat handle, drives every step.
                var guest = host.OpenGuestMachine(chosen.Name, new VmURI(chosen.URI));
                Console.WriteLine("{0}: {1}", guest.Name, guest.PowerState);
                guest.PowerOn(Progress("power on"));
                Console.WriteLine("PowerOn -> {0}", guest.PowerState);

                // Count adds the snapshots at every level of the returned tree. CurrentSnapshot
                // may be null, which ?. and ?? turn into "(none)".
                var snapshots = guest.GetSnapshots(true);
                Console.WriteLine("Snapshots: {0}, current: {1}", Count(snapshots), guest.CurrentSnapshot?.Name ?? "(none)");
                var snapshot = guest.CreateSnapshot("example", "taken by the example", true, Progress("snapshot"));
                // This line reads CurrentSnapshot.Name without a null check, so it relies on the
                // guest having a current snapshot right after CreateSnapshot.
                Console.WriteLine("CreateSnapshot -> {0} ({1}), snapshots: {2}, current: {3}", snapshot.Name, snapshot.PowerState, Count(guest.GetSnapshots(false)), guest.CurrentSnapshot.Name);

                // The snapshot was taken while the guest was powered on. Powering off before
                // RevertTo lets the PowerState printed after the revert be compared with an off
                // guest.
                guest.PowerOff(Progress("power off"));
                Console.WriteLine("PowerOff -> {0}", guest.PowerState);

                snapshot.RevertTo(Progress("revert"));
                Console.WriteLine("RevertTo({0}) -> {1}", snapshot.Name, guest.PowerState);

                snapshot.Remove(false, Progress("remove"));
                Console.WriteLine("Remove -> snapshots: {0}, current: {1}", Count(guest.GetSnapshots(false)), guest.CurrentSnapshot?.Name ?? "(none)");

                // A second PowerOff follows the revert and the removal. Its printed PowerState is
                // the state this run leaves the guest in.
                guest.PowerOff(Progress("power off"));
                Console.WriteLine("PowerOff -> {0}", guest.PowerState);
            }
            catch (VmException ex)
            {
                // The finally block still runs before 1 is returned.
                Console.WriteLine("Failed: {0} (scope {1}, code {2})", ex.Message, ex.Scope, ex.SystemErrorCode);
                return 1;
            }
            finally
            {
                // The host object is disconnected first, then the flat handle is disconnected and
                // only then closed. If host.Disconnect throws, the two flat calls after it are
                // skipped.
                host.Disconnect();
                Console.WriteLine("DisconnectVmHost -> {0}", Module1.DisconnectVmHost(hHost));
                Console.WriteLine("CloseVmHandle(host) -> {0}", Module1.CloseVmHandle(hHost));
            }
            return 0;
        }

        static void PrintLastError()
        {
            // The pointer from GetLastVmError is dereferenced without a null check. message is
            // read by the string(char*) constructor as a null-terminated UTF-16 string.
            VM_ERROR* error = Module1.GetLastVmError();
            Console.WriteLine("  last error: {0} (scope {1}, code {2})", new string(error->message), error->scope, error->systemError);
        }

        static ProgressRoutine Progress(string what)
        {
            // Each call builds a new callback that prints its label with done/total and always
            // returns true.
            return (done, total) => { Console.WriteLine("  {0}: {1}/{2}", what, done, total); return true; };
        }

        static int Count(IVmSnapshot[] snapshots)
        {
            // Recursive: each snapshot counts 1 plus all its descendants. Take roots A and E,
            // where A has children B and C and C has child D. Count gives (1 + 1 + (1 + 1)) + 1 =
            // 5, and an empty array gives 0.
            return snapshots.Sum(s => 1 + Count(s.Children));
        }
    }
}
