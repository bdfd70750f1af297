using TELBELIA.DRTool.Domain.Discovery;
using Xunit;

namespace DRTool.Tests
{
    public class IpRangeTests
    {
        [Fact]
        public void RangeMustRunUpwardWithinOneAddressFamily()
        {
            Assert.True(IpRange.IsRangeValid("127.0.0.2", "127.0.0.3"));
            Assert.False(IpRange.IsRangeValid("127.0.0.3", "127.0.0.2"));
            Assert.False(IpRange.IsRangeValid("127.0.0.2", "127.0.0.2"));
            Assert.False(IpRange.IsRangeValid("127.0.0.2", "::1"));
            Assert.False(IpRange.IsRangeValid("127.0.0.2", "printer"));
            Assert.False(IpRange.IsValid(null));
        }
    }
}
