/*
 * Starts the program three ways: with the camera answering, with Cancel at the port question, and
 * with Abort when the camera never answers. The first test checks the packets and boxes of a
 * normal start, and the other two check that each way out ends the program.
 */
using System.Linq;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>The start, with the ways out of its two questions.</summary>
public class StartTests
{
    [Fact]
    public void StartsConnectedAndShowsTheReportedModel()
    {
        using (var app = new App(model: 0x50).Started())
        {
            // The first packet is the address set, sent before the version inquiry whose reply
            // fills the model box.
            Assert.Equal("883001FF", app.Received().First());
            Assert.Contains("81090002FF", app.Received());
            Assert.Equal("CYRATIA-EH3310", app.Text("modelText"));
            Assert.Equal("9600", app.Text("brateText"));
            Assert.Equal("CYRATIA-Control-SDE", app.Ui(() => app.Main.Text));
        }
    }

    [Fact]
    public void CancelAtThePortQuestionEndsTheProgram()
    {
        using (var app = new App(answer: init => App.Click(init, "cancelBtn")))
        {
            Assert.True(app.Ended());
            // Cancel ends the program before anything reaches the camera, so no packet is
            // received.
            Assert.Empty(app.Received());
        }
    }

    [Fact]
    public void AbortWhenTheCameraDoesNotAnswerEndsTheProgram()
    {
        // A camera end that never answers the probe.
        using (var app = new App(cameraEnd: "EXEC:sleep 30"))
        {
            App.Click(App.Wait<NotConnectDialog>(), "abortBtn");
            Assert.True(app.Ended());
        }
    }
}
