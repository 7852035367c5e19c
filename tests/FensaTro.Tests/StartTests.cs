using System.Linq;
using System.Windows.Forms;
using FensaTro;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartsConnectedAndShowsTheReportedModel()
    {
        using (var app = new App(model: 0x50).Started())
        {
            Assert.Contains("883001FF", app.Received());
            app.WaitReceived("81090002FF");
            Assert.Equal("CYRATIA-EH3310", app.Text("modelText"));
            Assert.Equal("9600", app.Text("brateText"));
        }
    }
}
