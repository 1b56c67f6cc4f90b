using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ScreenSnip.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCapturesFirstScreenIntoOverlay()
        {
            Ui.Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Assert.True(overlay.Visible);
                Assert.Equal(Screen.AllScreens[0].WorkingArea.Size, overlay.pictureBox1.Image.Size);
            });
        }
    }
}
