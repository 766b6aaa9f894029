using Xunit;

namespace Garretor.Dispenser.UI.Tests
{
    public class PagerTests
    {
        [Fact]
        public void Next_reloads_the_second_page()
        {
            using (var host = new PagerHost(false))
            {
                host.Click("BtnNext");
                Assert.Equal(2, host.Model.PageIndex);
                Assert.Equal("2/5", host.Find<System.Windows.Forms.Label>("lblIndex").Text);
                Assert.Equal(2, host.Reloads);
            }
        }
    }
}
