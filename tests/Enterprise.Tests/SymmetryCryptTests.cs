using Frame;
using Xunit;

namespace Enterprise.Tests
{
    public class SymmetryCryptTests
    {
        [Fact]
        public void Placeholder() { Assert.True(true); }
    }
}
