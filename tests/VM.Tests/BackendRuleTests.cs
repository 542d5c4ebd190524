/*
 * Tests backend rules that need no real host. Hyper-V job-state checks and the admin-share path
 * builder are private static methods reached by reflection. Guest-tools file transfer runs against
 * an in-process WCF service. WithSession hosts a GuestTools recorder on a loopback net.tcp
 * endpoint and sets a client for it into a RemoteToolsConnector's private proxy field. It then
 * sets that connector into a Session's private toolsConnection field, so the session's UploadFile
 * and DownloadFile code talks to the recorder. Tests then check what the recorder captured:
 * uploaded chunks, queued download replies consumed, and CloseFile calls counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using IXREVAN.VM;
using IXREVAN.VM.HyperV;
using IXREVAN.VM.RemoteTools;
using Xunit;

namespace VM.Tests
{
    /// <summary>Rules of the Hyper-V and guest-tools backends that hold without their hosts.</summary>
    public class BackendRuleTests
    {
        /// <summary>
        /// Looks up a non-public static method by name and invokes it. Reflection does not convert
        /// argument types, hence the ushort casts. An unknown name makes GetMethod return null and
        /// the Invoke call throw.
        /// </summary>
        static object CallPrivate(Type type, string method, params object[] args) =>
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        [Theory]
        [InlineData(4, false, false, false)]       // Running
        [InlineData(7, true, true, false)]         // Completed
        [InlineData(8, true, false, true)]         // Terminated
        [InlineData(10, true, false, false)]       // Exception
        public void HyperVJobStatesEndSucceedOrCancel(int state, bool complete, bool successful, bool canceled)
        {
            // All three predicates are checked for every state, so a state can be complete yet
            // neither successful nor canceled, as state 10 shows.
            Assert.Equal(complete, CallPrivate(typeof(HyperVTask), "IsJobComplete", (ushort)state));
            Assert.Equal(successful, CallPrivate(typeof(HyperVTask), "IsJobSuccessful", (ushort)state));
            Assert.Equal(canceled, CallPrivate(typeof(HyperVTask), "IsJobCanceled", (ushort)state));
        }

        [Fact]
        public void GuestToolsAreCopiedThroughTheAdminShare()
        {
            // A local drive path is rewritten onto the guest's admin share: "C:\Program Files" on
            // guest-1 gives \\guest-1\C$\Program Files.
            Assert.Equal(@"\\guest-1\C$\Program Files", CallPrivate(typeof(RemoteToolsConnector), "BuildUNCPath", @"C:\Program Files", "guest-1"));
        }

        /// <summary>
        /// ServiceHost only accepts an existing service object when InstanceContextMode is Single.
        /// It also makes every call land on the same recorder the test inspects.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        class GuestTools : IVMRemoteTools
        {
            /// <summary>
            /// Each UploadFile call's info, in call order.
            /// </summary>
            public readonly List<FileTransferInfo> Uploaded = new List<FileTransferInfo>();
            /// <summary>
            /// Replies handed out by DownloadFile in enqueue order; Dequeue throws if more are
            /// asked for than were queued.
            /// </summary>
            public readonly Queue<FileTransferInfo> ToDownload = new Queue<FileTransferInfo>();
            /// <summary>
            /// Counts CloseFile calls; each transfer, canceled or not, is expected to close its
            /// file once.
            /// </summary>
            public int Closed;
            public string OpenFileForUpload(string path) => "up";
            public void UploadFile(string fileID, FileTransferInfo info) => Uploaded.Add(info);
            public string OpenFileForDownload(string path) => "down";
            public FileTransferInfo DownloadFile(string fileID) => ToDownload.Dequeue();
            public void CloseFile(string fileID) => Closed++;
            public long GetVersion() => 0;
            public string CreateTempDirectory() => null;
            public void CreateDirectory(string path) { }
            public void DeleteDirectory(string path) { }
            public bool IsFileExist(string path) => false;
            public void DeleteFile(string path) { }
            public long CreateProcess(string appName, string param, string username, string password, bool interactive) => 0;
            public bool WaitProcess(long processID, int timeout) => true;
            public int GetExitCodeProcess(long processID) => 0;
            public void TerminateProcess(long processID) { }
            public void CloseProcess(long processID) { }
        }

        /// <summary>
        /// Overrides GetDNSName with loopback, so the session resolves to the local service rather
        /// than a guest.
        /// </summary>
        class Session : VMToolsGuestSession
        {
            public Session() : base(null, "user", "pwd", false) { }
            protected override string GetDNSName() => "127.0.0.1";
        }

        /// <summary>
        /// Runs the session's transfer code against guest tools served over plain net.tcp on
        /// loopback (the product binding needs Windows), put in place of the connector's proxy.
        /// </summary>
        static void WithSession(GuestTools tools, Action<Session> action)
        {
            // Port 0 lets the OS pick a free port. The listener is stopped at once so the service
            // can bind it, which makes the port likely, but not certain, to still be free.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var uri = "net.tcp://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/tools";
            probe.Stop();
            // Security is off, and both size limits are raised so a megabyte chunk fits in one
            // message. The WCF defaults, 65536 bytes per message and 16384 array elements, would
            // reject it. Client and host share this binding.
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var host = new ServiceHost(tools);
            host.AddServiceEndpoint(typeof(IVMRemoteTools), binding, uri);
            host.Open();
            try
            {
                var connector = new RemoteToolsConnector("127.0.0.1", "user", "pwd");
                var client = new RemoteToolsClient(binding, new EndpointAddress(uri));
                // The private field names must match exactly, or GetField returns null and
                // SetValue throws.
                typeof(RemoteToolsConnector).GetField("proxy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(connector, client);
                var session = new Session();
                typeof(VMToolsGuestSession).GetField("toolsConnection", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(session, connector);
                action(session);
                // Abort drops the channel without a closing exchange. If action throws, this line
                // is skipped and host.Abort in finally ends the connection.
                client.Abort();
            }
            finally
            {
                host.Abort();
            }
        }

        [Fact]
        public void UploadSendsMegabyteChunksAndATrimmedLastChunk()
        {
            var tools = new GuestTools();
            var file = Path.GetTempFileName();
            // 1 MiB plus 300 bytes: one full 1048576-byte chunk, then a 300-byte remainder.
            File.WriteAllBytes(file, new byte[1024 * 1024 + 300]);
            WithSession(tools, s => s.UploadFile(file, @"C:\x.bin", null));
            File.Delete(file);

            Assert.Equal(new[] { 1048576, 300 }, tools.Uploaded.Select(c => c.Chunk.Length));
            // Position is the offset after each chunk: 1048576, then 1048576 + 300 = 1048876,
            // which equals Size.
            Assert.Equal(new[] { 1048576L, 1048876L }, tools.Uploaded.Select(c => c.Position));
            Assert.All(tools.Uploaded, c => Assert.Equal(1048876L, c.Size));
            Assert.Equal(1, tools.Closed);
        }

        [Fact]
        public void DownloadWritesChunksUntilCompleteAndStopsWhenCanceled()
        {
            var tools = new GuestTools();
            // The first download gets 3 bytes reaching position 3 of 5, then 2 more reaching 5 of
            // 5, where Position equals Size. The two size-9 replies feed the canceled download.
            tools.ToDownload.Enqueue(new FileTransferInfo { Chunk = new byte[] { 1, 2, 3 }, Position = 3, Size = 5 });
            tools.ToDownload.Enqueue(new FileTransferInfo { Chunk = new byte[] { 4, 5 }, Position = 5, Size = 5 });
            tools.ToDownload.Enqueue(new FileTransferInfo { Chunk = new byte[] { 9 }, Position = 1, Size = 9 });
            tools.ToDownload.Enqueue(new FileTransferInfo { Chunk = new byte[] { 9 }, Position = 2, Size = 9 });
            var file = Path.GetTempFileName();
            WithSession(tools, s =>
            {
                s.DownloadFile(@"C:\x.bin", file, null);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(file));

                // The progress routine returns false, so the second download stops after its first
                // chunk. That leaves the file holding only byte 9, and one queued reply unused.
                Assert.Throws<OperationCanceledException>(() => s.DownloadFile(@"C:\y.bin", file, (done, total) => false));
            });
            Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(file));
            File.Delete(file);
            // Both downloads closed their guest file, the canceled one included.
            Assert.Equal(2, tools.Closed);
        }
    }
}
