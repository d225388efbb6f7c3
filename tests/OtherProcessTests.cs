using DorraTix.Common;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class OtherProcessTests
    {
        [Fact]
        public void NoOtherInstanceWithAWindowIsRunning()
        {
            int processHandleId;
            Assert.False(OtherProcess.IsOtherProcessRunning(out processHandleId));
            // With no other windowed instance running, the out handle stays 0.
            Assert.Equal(0, processHandleId);
        }
    }
}
