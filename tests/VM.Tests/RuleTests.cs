/*
 * Checks the rules the Module1 facade relies on. VmURI packs a machine ID and an optional password
 * around "|:|". VmException.CreateMessage flattens exception chains into one message. Facade calls
 * return handle numbers or 0/-1 and leave details in the record GetLastVmError points to. The
 * "facade" collection keeps xunit from running these tests in parallel with the other facade tests
 * that share that state.
 */
using System;
using System.IO;
using IXREVAN.VM;
using Xunit;

namespace VM.Tests
{
    /// <summary>The rules the facade's jobs rest on: guest URIs, error codes and scopes, the handle table.</summary>
    [Collection("facade")]
    public unsafe class RuleTests
    {
        [Theory]
        [InlineData("vm-1", "vm-1", "")]
        [InlineData("vm-1|:|secret", "vm-1", "secret")]
        public void GuestUriSplitsIdAndPassword(string uri, string id, string password)
        {
            var vmUri = new VmURI(uri);
            Assert.Equal(id, vmUri.GetMachineID());
            Assert.Equal(password, vmUri.GetEncryptionPassword());
        }

        [Fact]
        public void GuestUriJoinsIdAndPassword()
        {
            Assert.Equal("vm-1|:|secret", new VmURI("vm-1", "secret").ToString());
        }

        [Fact]
        public void MessagesFlattenTheInnerChain()
        {
            var ex = new Exception("Access denied", new Exception("Path\nnot found."));
            // The newline becomes a space and the two messages are joined by ". ": "Access denied"
            // and "Path\nnot found." give "Access denied. Path not found.".
            Assert.Equal("Access denied. Path not found.", VmException.CreateMessage(ex));
            var vmEx = new VmException("as is", ErrorScope.VM, 5);
            // A VmException's own message is kept as is, even wrapped in another VmException of a
            // different scope.
            Assert.Equal("as is", VmException.CreateMessage(new VmException(vmEx, ErrorScope.Local)));
        }

        [Fact]
        public void FileErrorsTakeTheSystemText()
        {
            // The expected text is built from the system's own message for error 2, so the test
            // holds in any OS language.
            var expected = new System.ComponentModel.Win32Exception(2).Message.Trim().TrimEnd('.') + ".";
            Assert.Equal(expected, VmException.CreateMessage(new FileNotFoundException("x")));
        }

        /// <summary>
        /// Pins the strings so their pointers stay valid for the call. Opening does not connect, so
        /// the address is never dialled.
        /// </summary>
        static void* Open(uint provider)
        {
            fixed (char* s = "127.0.0.1:1", u = "u", p = "p")
                return Module1.OpenVmHost(provider, s, u, p);
        }

        [Fact]
        public void UnknownProviderFailsWithCode50AndUsesAHandleNumber()
        {
            // Handle numbers are shared: the failed open with provider 99 uses one up, so the next
            // valid handle is first + 2.
            long first = (long)Open(4);
            Assert.Equal(-1L, (long)Open(99));
            Assert.Equal(50u, Module1.GetLastVmError()->systemError);
            Assert.Equal(first + 2, (long)Open(4));
        }

        [Fact]
        public void HandlesOfTheWrongKindOrClosedFailWithCode6()
        {
            void* hHost = Open(4);
            // A host handle passed where a session handle is expected fails the same way a closed
            // handle does.
            fixed (char* path = "C:\\x")
                Assert.Equal(0, Module1.CreateDirectoryOnGuest(hHost, path));
            Assert.Equal(6u, Module1.GetLastVmError()->systemError);

            // Closing succeeds once; the second close finds no handle and fails.
            Assert.Equal(1, Module1.CloseVmHandle(hHost));
            Assert.Equal(0, Module1.CloseVmHandle(hHost));
            Assert.Equal(6u, Module1.GetLastVmError()->systemError);
        }

        [Fact]
        public void LastErrorPointerStaysUntilTheNextError()
        {
            Open(99);
            VM_ERROR* error = Module1.GetLastVmError();
            // Pointers, not contents, are compared: the same record is returned until another
            // error replaces it.
            Assert.True(error == Module1.GetLastVmError());
            // An address never handed out as a handle counts as an invalid handle.
            Assert.Equal(0, Module1.ConnectVmHost((void*)123456));
            Assert.Equal(6u, Module1.GetLastVmError()->systemError);
        }
    }
}
