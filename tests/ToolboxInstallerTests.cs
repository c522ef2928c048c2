/*
 * Checks that RetryRejectedCall returns 200 for a reject of type 2 and -1 for a reject of type 1.
 */
using Xunit;

namespace InterfacePro.Tests
{
    public class ToolboxInstallerTests
    {
        [Fact]
        public void MessageFilterRetriesOnlyARejectOfTypeTwo()
        {
            ZaldaVo.InterfacePro.Install.Program oFilter = new ZaldaVo.InterfacePro.Install.Program();

            Assert.Equal(200, oFilter.RetryRejectedCall(System.IntPtr.Zero, 0, 2));
            Assert.Equal(-1, oFilter.RetryRejectedCall(System.IntPtr.Zero, 0, 1));
        }
    }
}
