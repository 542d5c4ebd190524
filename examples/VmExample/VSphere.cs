// Example, vSphere part: opens a vSphere host through the library's flat entry points (Module1), the way
// a native caller does, then powers a guest off and on, creates, reverts and removes a snapshot through the
// host classes, and in a guest session uploads a file, runs a process, waits for its exit code and
// downloads a file, printing each result and the last error.
// Usage: VmExample.exe vsphere <server:port> <username> <password> [guest uuid] [guest user] [guest password]
using System;
using System.IO;
using System.Linq;
using IXREVAN.VM;
using IXREVAN.VM.VMware;

namespace VmExample
{
    static unsafe class VSphereExample
    {
        const uint VMWare = 0;   // VmProvider.VMWare

        /// <summary>
        /// Receives the arguments after the word "vsphere". Server, user and password are required.
        /// An optional guest URI, guest user and guest password follow, and the last two fall back
        /// to defaults written in the next lines. Returns 2 for bad usage, 1 on a caught
        /// VmException and 0 otherwise.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: VmExample.exe vsphere <server:port> <username> <password> [guest uuid] [guest user] [guest password]");
                return 2;
            }
            string server = args[0], user = args[1], password = args[2];
            string guestUser = args.Length > 4 ? args[4] : "deploy", guestPassword = args.Length > 5 ? args[5] : "guest-pw-1";

            // 1. Host and guest through the flat entry points.
            void* hHost;
            // The server, user and password pointers are pinned only for the OpenVmHost call. The
            // VMWareHost object made below opens its own connection with the same values.
            fixed (char* s = server, u = user, p = password)
                hHost = Module1.OpenVmHost(VMWare, s, u, p);
            Console.WriteLine("OpenVmHost -> handle {0}", (long)hHost);
            Console.WriteLine("ConnectVmHost -> {0}", Module1.ConnectVmHost(hHost));
            PrintLastError();

            // 2. Listing, power, snapshots and file transfer through the host classes.
            var host = new VMWareHost(server, user, password);
            try
            {
                host.Connect();
                var guests = host.EnumGuestMachines();
                Console.WriteLine("Guests ({0}):", guests.Length);
                foreach (var info in guests)
                    Console.WriteLine("  {0} [{1}] {2}", info.Name, info.Location, info.URI);
                // A fourth argument selects the guest by exact URI. Otherwise OrderByDescending on
                // Name takes the guest whose name sorts last under the current culture: of "alpha"
                // and "beta" it takes "beta". An empty list or an unmatched URI throws
                // InvalidOperationException, which the VmException catch does not handle.
                var chosen = args.Length > 3 ? guests.First(g => g.URI == args[3]) : guests.OrderByDescending(g => g.Name).First();

                void* hGuest;
                // hGuest is closed only at the very end of the try block, after the guest session
                // work.
                fixed (char* n = chosen.Name, id = chosen.URI)
                    hGuest = Module1.OpenVmGuest(hHost, n, id);
                Console.WriteLine("OpenVmGuest({0}) -> handle {1}", chosen.Name, (long)hGuest);

                var guest = host.OpenGuestMachine(chosen.Name, new VmURI(chosen.URI));
                Console.WriteLine("{0}: {1}", guest.Name, guest.PowerState);
                // Off, then on: the snapshot steps below always follow a PowerOn, whatever state
                // the guest started in.
                guest.PowerOff(Progress("power off"));
                Console.WriteLine("PowerOff -> {0}", guest.PowerState);
                guest.PowerOn(Progress("power on"));
                Console.WriteLine("PowerOn -> {0}", guest.PowerState);

                var snapshots = guest.GetSnapshots(true);
                Console.WriteLine("Snapshots: {0}, current: {1}", Count(snapshots), guest.CurrentSnapshot?.Name ?? "(none)");
                var snapshot = guest.CreateSnapshot("example", "taken by the example", true, Progress("snapshot"));
                Console.WriteLine("CreateSnapshot -> {0} ({1}), snapshots: {2}", snapshot.Name, snapshot.PowerState, Count(guest.GetSnapshots(false)));
                // RevertTo comes straight after CreateSnapshot, with no power change in between.
                snapshot.RevertTo(Progress("revert"));
                Console.WriteLine("RevertTo({0}) -> {1}", snapshot.Name, guest.PowerState);
                snapshot.Remove(false, Progress("remove"));
                Console.WriteLine("Remove -> snapshots: {0}, current: {1}", Count(guest.GetSnapshots(false)), guest.CurrentSnapshot?.Name ?? "(none)");

                // 3. Guest session: upload, run and wait, download.
                var session = guest.CreateGuestSession(guestUser, guestPassword, false);
                session.Connect(Progress("session"));
                var temp = session.CreateTempDirectory();
                Console.WriteLine("CreateTempDirectory -> {0}", temp);
                // GetTempFileName creates an empty local file and returns its path, and
                // WriteAllText then overwrites it with one line.
                var local = Path.GetTempFileName();
                File.WriteAllText(local, "uploaded by the example\n");
                session.UploadFile(local, temp + "/input.txt", Progress("upload"));
                Console.WriteLine("UploadFile -> exists: {0}", session.IsFileExists(temp + "/input.txt"));
                var process = session.RunProcess("/usr/local/bin/deploy.sh", temp + "/input.txt");
                // Arguments are evaluated left to right. ID is read first, then Wait runs with
                // 10000 as its limit, and ExitCode is read only after Wait has returned.
                Console.WriteLine("RunProcess -> pid {0}, finished: {1}, exit code {2}", process.ID, process.Wait(10000), process.ExitCode);
                var back = local + ".back";
                session.DownloadFile(temp + "/input.txt", back, Progress("download"));
                // Trim drops the trailing newline written before the upload, so an unchanged round
                // trip prints the same single line.
                Console.WriteLine("DownloadFile -> {0}", File.ReadAllText(back).Trim());
                session.DeleteDirectory(temp);
                // IsFileExists on the removed directory shows whether DeleteDirectory took effect.
                Console.WriteLine("DeleteDirectory -> exists: {0}", session.IsFileExists(temp));
                session.Disconnect(null);
                // The two local files are deleted only on this path. A thrown VmException leaves
                // them in the temp folder.
                File.Delete(local);
                File.Delete(back);
                Console.WriteLine("CloseVmHandle(guest) -> {0}", Module1.CloseVmHandle(hGuest));
            }
            catch (VmException ex)
            {
                Console.WriteLine("Failed: {0} (scope {1}, code {2})", ex.Message, ex.Scope, ex.SystemErrorCode);
                return 1;
            }
            finally
            {
                // Same order as the VirtualBox run: the host object first, then DisconnectVmHost,
                // then CloseVmHandle on the flat host handle.
                host.Disconnect();
                Console.WriteLine("DisconnectVmHost -> {0}", Module1.DisconnectVmHost(hHost));
                Console.WriteLine("CloseVmHandle(host) -> {0}", Module1.CloseVmHandle(hHost));
            }
            return 0;
        }

        static void PrintLastError()
        {
            // Same reading as in Program: the pointer is used without a null check, and message is
            // read as a null-terminated string.
            VM_ERROR* error = Module1.GetLastVmError();
            Console.WriteLine("  last error: {0} (scope {1}, code {2})", new string(error->message), error->scope, error->systemError);
        }

        static ProgressRoutine Progress(string what)
        {
            return (done, total) => { Console.WriteLine("  {0}: {1}/{2}", what, done, total); return true; };
        }

        static int Count(IVmSnapshot[] snapshots)
        {
            // Counts each snapshot once, together with all of its descendants. A root with one
            // child that has one child gives 3.
            return snapshots.Sum(s => 1 + Count(s.Children));
        }
    }
}
