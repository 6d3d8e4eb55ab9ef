using Xunit;

namespace Enterprise.Tests
{
    public class MainDepsTests
    {
        // No dongle on this machine: the main window's dongle timer must get a message, never "".
        [Fact]
        public void BuildMsgStr_without_dongle_gives_a_message()
        {
            Assert.NotEqual("", Common.Frm_XxB_System.BuildMsgStr());
        }
    }
}
