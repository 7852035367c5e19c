using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>Reading the camera: Refresh Once.</summary>
public class ReadTests
{
    [Fact]
    public void RefreshOnceReadsWhatTheCameraHolds()
    {
        using (var app = new App().Started())
        {
            // Another controller moved the zoom; Refresh Once reads every block again.
            app.Ui(() => app.Ctl<TextBox>("directCommandBox").Text = "81 01 04 47 01 02 03 04 FF");
            app.Call("directCommandBox_KeyDown", app.Get("directCommandBox"), new KeyEventArgs(Keys.Enter));
            app.Refreshed("zoomValText", "1234");
            Assert.Contains("81097E7E03FF", app.Received());
            Assert.Equal(0x1234, app.Ui(() => app.Ctl<TrackBar>("zoomSlider").Value));
        }
    }
}
