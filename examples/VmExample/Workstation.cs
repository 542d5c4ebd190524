// Example, VMware Workstation part: opens the local Workstation host through the library's flat entry points
// (Module1), then lists the running guests, powers one off and on, creates, reverts and removes a snapshot
// through the host classes, and in a guest session uploads a file, runs a process, waits for its exit code
// and downloads the file, printing each result and the last error.
// Usage: VmExample.exe workstation [vmx path] [guest user] [guest password]
using System;
using System.IO;
using System.Linq;
using IXREVAN.VM;
using IXREVAN.VM.VMware.Workstation;

namespace VmExample
{
    static unsafe class WorkstationExample
    {
        const uint VMWareWorkstation = 2;   // VmProvider.VMWareWorkstation

        /// <summary>
        /// Receives the arguments after the word "workstation", all of them optional. They are a
        /// guest URI (the vmx path of the usage line) and the guest user and password, which fall
        /// back to defaults written in the next line. There is no usage check. Returns 1 on a
        /// caught VmException and 0 otherwise.
        /// </summary>
        public static int Run(string[] args)
        {
            string guestUser = args.Length > 1 ? args[1] : "builder", guestPassword = args.Length > 2 ? args[2] : "guest-pw-3";

            void* hHost;
            // One pinned empty string is passed as server, user and password alike.
            // VMwareWorkstationHost below likewise takes no arguments.
            fixed (char* none = "")
                hHost = Module1.OpenVmHost(VMWareWorkstation, none, none, none);
            Console.WriteLine("OpenVmHost -> handle {0}", (long)hHost);
            Console.WriteLine("ConnectVmHost -> {0}", Module1.ConnectVmHost(hHost));
            PrintLastError();

            var host = new VMwareWorkstationHost();
            try
            {
                host.Connect();
                var guests = host.EnumGuestMachines();
                Console.WriteLine("Running guests ({0}):", guests.Length);
                foreach (var info in guests)
                    Console.WriteLine("  {0} [{1}]{2}", info.Name, info.URI, (info.Attributes & VmGuestInfo.VM_GUEST_ATTR_ENCRYPTED) != 0 ? " encrypted" : "");
                // Without an argument, the first guest with no attribute bits set at all is taken,
                // which skips encrypted guests and guests with any other flag. First throws
                // InvalidOperationException if no guest qualifies or no URI matches.
                var chosen = args.Length > 0 ? guests.First(g => g.URI == args[0]) : guests.First(g => g.Attributes == 0);

                void* hGuest;
                fixed (char* n = chosen.Name, id = chosen.URI)
                    hGuest = Module1.OpenVmGuest(hHost, n, id);
                Console.WriteLine("OpenVmGuest({0}) -> handle {1}", chosen.Name, (long)hGuest);

                var guest = host.OpenGuestMachine(chosen.Name, new VmURI(chosen.URI));
                Console.WriteLine("{0}: {1}", guest.Name, guest.PowerState);
                // Every progress argument in this class is null: no callback is passed to the
                // power, snapshot or session calls.
                guest.PowerOff(null);
                Console.WriteLine("PowerOff -> {0}", guest.PowerState);
                guest.PowerOn(null);
                Console.WriteLine("PowerOn -> {0}", guest.PowerState);

                var snapshots = guest.GetSnapshots(true);
                Console.WriteLine("Snapshots: {0}, current: {1}", Count(snapshots), guest.CurrentSnapshot?.Name ?? "(none)");
                var snapshot = guest.CreateSnapshot("example", "taken by the example", true, null);
                Console.WriteLine("CreateSnapshot -> {0} ({1}), snapshots: {2}", snapshot.Name, snapshot.PowerState, Count(guest.GetSnapshots(false)));
                snapshot.RevertTo(null);
                Console.WriteLine("RevertTo({0}) -> {1}", snapshot.Name, guest.PowerState);
                snapshot.Remove(false, null);
                Console.WriteLine("Remove -> snapshots: {0}, current: {1}", Count(guest.GetSnapshots(true)), guest.CurrentSnapshot?.Name ?? "(none)");

                var session = guest.CreateGuestSession(guestUser, guestPassword, false);
                session.Connect(null);
                var temp = session.CreateTempDirectory();
                Console.WriteLine("CreateTempDirectory -> {0}", temp);
                var local = Path.GetTempFileName();
                File.WriteAllText(local, "uploaded by the example\n");
                session.UploadFile(local, temp + "/input.txt", null);
                Console.WriteLine("UploadFile -> exists: {0}", session.IsFileExists(temp + "/input.txt"));
                // make receives its options as one string, "-C " plus the temp directory, so it
                // runs in the directory that holds the uploaded file.
                var process = session.RunProcess("/usr/bin/make", "-C " + temp);
                // Wait is called before ExitCode is read, because arguments are evaluated left to
                // right. No process ID is printed here.
                Console.WriteLine("RunProcess -> finished: {0}, exit code {1}", process.Wait(10000), process.ExitCode);
                var back = local + ".back";
                session.DownloadFile(temp + "/input.txt", back, null);
                Console.WriteLine("DownloadFile -> {0}", File.ReadAllText(back).Trim());
                session.DeleteDirectory(temp);
                session.Disconnect(null);
                // The local files and hGuest are cleaned up only when nothing above threw.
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
                // Cleanup order as in the other runs: the host object first, then
                // DisconnectVmHost, then CloseVmHandle on the flat host handle.
                host.Disconnect();
                Console.WriteLine("DisconnectVmHost -> {0}", Module1.DisconnectVmHost(hHost));
                Console.WriteLine("CloseVmHandle(host) -> {0}", Module1.CloseVmHandle(hHost));
            }
            return 0;
        }

        static void PrintLastError()
        {
            // Reads the last error the same way as the other runs, with no null check on the
            // returned pointer.
            VM_ERROR* error = Module1.GetLastVmError();
            Console.WriteLine("  last error: {0} (scope {1}, code {2})", new string(error->message), error->scope, error->systemError);
        }

        static int Count(IVmSnapshot[] snapshots)
        {
            // Recursive: 1 for each snapshot plus Count of its Children. An empty array gives 0.
            return snapshots.Sum(s => 1 + Count(s.Children));
        }
    }
}
