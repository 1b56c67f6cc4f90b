/*
 * Checks how the overlay turns a chosen screen area into PNG files, whether the area comes from a
 * drag with the area tool, a stored area in settings, the whole overlay, or a full screen while
 * the image box is shown. Each test names the output through the overlay's txtFile box, then
 * checks the images under Temp and ScreenCopy and their sizes. It also checks the counter suffix
 * added to the name, the dialogs raised and the area corners saved to settings. Loading the saved
 * PNG proves both what was copied and at which size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScreenSnip.Properties;
using Xunit;
using static ScreenSnip.Tests.Ui;

namespace ScreenSnip.Tests
{
    public class OverlayCaptureTests
    {
        /// <summary>
        /// Puts an area's two corners into settings in memory without calling Save; the copies
        /// later in the same run read them from there.
        /// </summary>
        static void StoreArea(int x1, int y1, int x2, int y2)
        {
            Settings.Default.Point1 = new Point(x1, y1);
            Settings.Default.Point2 = new Point(x2, y2);
        }

        [Fact]
        public void SelectAreaSavesTheAreaAndCopiesItWithoutWarning()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "area";
                Click(overlay, "SelectAreaBtn3");
                // A drag from (300, 100) to (420, 190) with the area tool saves both corners,
                // raises no dialog and writes a 120 by 90 image under Temp, with a copy under
                // ScreenCopy.
                Assert.Empty(Dialogs(() => Drag(overlay.pictureBox1, 300, 100, 420, 190)));
                Settings.Default.Reload();
                Assert.Equal(new Point(300, 100), Settings.Default.Point1);
                Assert.Equal(new Point(420, 190), Settings.Default.Point2);
                Assert.Equal(new Size(120, 90), LoadPng("Temp", "area.png").Size);
                Assert.True(File.Exists(Path.Combine("ScreenCopy", "area.png")));
            });
        }

        [Fact]
        public void DragsInAnyDirectionGiveTheSameBox()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "back";
                Click(overlay, "SelectAreaMenu");
                // Dragging back from (420, 190) to (300, 100) must still give a box at (300, 100)
                // of 120 by 90, so the corners are ordered before width and height are taken.
                Dialogs(() => Drag(overlay.pictureBox1, 420, 190, 300, 100));
                Assert.Equal((300, 100, 120, 90), Box(Field<List<RectangleList>>(overlay, "SelectArea").Single()));
                Assert.Equal(new Size(120, 90), LoadPng("Temp", "back.png").Size);
                Click(overlay, "RectangleBtn3");
                // A rectangle dragged up and left from (260, 160) to (200, 100) gives (200, 100,
                // 60, 60); the ellipse below is dragged down-left to up-right and must give the
                // same box.
                Drag(overlay.pictureBox1, 260, 160, 200, 100);
                Assert.Equal((200, 100, 60, 60), Box(Field<List<RectangleList>>(overlay, "MyRectangles").Single()));
                Click(overlay, "EllipseBtn3");
                Drag(overlay.pictureBox1, 200, 160, 260, 100);
                Assert.Equal((200, 100, 60, 60), Box(Field<List<EllipseList>>(overlay, "MyEllipses").Single()));
            });
        }

        [Fact]
        public void ScreenCopySavesTheStoredAreaWithDrawingsAndWarnsWhenNotFullScreen()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                // The 200 by 150 area starts at (300, 100); the rectangle drawn from (350, 150)
                // begins 50 pixels in on each axis, so pixel (50, 50) of the saved image is its
                // green corner, proving drawings are included.
                StoreArea(300, 100, 500, 250);
                overlay.txtFile.Text = "shot";
                // An empty file named shot(1).png already sits in the working directory; the copy
                // must still advance the name to shot(1).
                File.WriteAllText("shot(1).png", "");
                Click(overlay, "RectangleBtn3");
                Drag(overlay.pictureBox1, 350, 150, 450, 200);
                // Because the stored area is smaller than the full screen, the copy raises exactly
                // one message box.
                Assert.Equal(new[] { "MessageBoxForm" }, Dialogs(() => Click(overlay, "ScreenCopyBtn3")));
                var png = LoadPng("Temp", "shot.png");
                Assert.Equal(new Size(200, 150), png.Size);
                Assert.Equal(Color.Green.ToArgb(), png.GetPixel(50, 50).ToArgb());
                Assert.True(File.Exists(Path.Combine("ScreenCopy", "shot.png")));
                Assert.Equal("shot(1)", overlay.txtFile.Text);
                Assert.False(File.Exists("shot(1).png"));
            });
        }

        [Fact]
        public void CopiesCountInTheNameAndTrimLast3RestartsTheCount()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                StoreArea(300, 100, 400, 200);
                overlay.txtFile.Text = "base";
                // Each double click on the picture copies the stored 100 by 100 area and bumps the
                // counter: base saves base.png and becomes base(1), which then saves base(1).png
                // and becomes base(2).
                Dialogs(() => DoubleClick(overlay.pictureBox1, 5, 5));
                Assert.Equal("base(1)", overlay.txtFile.Text);
                Dialogs(() => DoubleClick(overlay.pictureBox1, 5, 5));
                Assert.Equal("base(2)", overlay.txtFile.Text);
                Assert.True(File.Exists(Path.Combine("Temp", "base.png")));
                Assert.True(File.Exists(Path.Combine("Temp", "base(1).png")));
                // TrimLast3 drops the last three characters, so base(2) becomes base and the next
                // copy starts again at base(1); a name of only two characters is left as it is.
                Click(overlay, "TrimLast3Btn4");
                Assert.Equal("base", overlay.txtFile.Text);
                Dialogs(() => DoubleClick(overlay.pictureBox1, 5, 5));
                Assert.Equal("base(1)", overlay.txtFile.Text);
                overlay.txtFile.Text = "ab";
                Click(overlay, "TrimLast3Btn4");
                Assert.Equal("ab", overlay.txtFile.Text);
            });
        }

        [Fact]
        public void AreasAtTheirThresholdAreSkippedAndOnePixelMoreIsTaken()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var picture = overlay.pictureBox1;
                overlay.txtFile.Text = "small";
                Click(overlay, "SelectAreaBtn3");
                // A 25-pixel-wide drag is skipped even though it is 200 high, so no Temp folder
                // appears; the next drag, 26 by 26, is saved.
                Drag(picture, 300, 100, 325, 300);
                Assert.False(Directory.Exists("Temp"));
                Drag(picture, 300, 100, 326, 126);
                Assert.Equal(new Size(26, 26), LoadPng("Temp", "small.png").Size);

                overlay.txtFile.Text = "copy";
                // For a stored area the cut-off is 20: a 20-wide area copies nothing and raises no
                // dialog, while 21 by 21 is saved.
                StoreArea(300, 100, 320, 300);
                Assert.Empty(Dialogs(() => Click(overlay, "ClickCopyMenu")));
                Assert.False(File.Exists(Path.Combine("Temp", "copy.png")));
                StoreArea(300, 100, 321, 121);
                Dialogs(() => Click(overlay, "ClickCopyMenu"));
                Assert.Equal(new Size(21, 21), LoadPng("Temp", "copy.png").Size);

                Click(overlay, "AdamFlipBtn3");
                // The flip tool's cut-off is 10: a 10-wide drag opens no flip window, while 11 by
                // 11 opens exactly one.
                Drag(picture, 300, 100, 310, 300);
                Assert.Empty(Application.OpenForms.OfType<FormAdamFlip>());
                Drag(picture, 300, 100, 311, 111);
                Assert.Single(Application.OpenForms.OfType<FormAdamFlip>());
            });
        }

        [Fact]
        public void SelectAllAreaStoresTheWholeOverlayAndCheckTogglesItsOutline()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var picture = overlay.pictureBox1;
                // Select all stores (0, 0) and the picture's size as the area corners and draws a
                // green outline, seen at left-edge pixel (0, 300).
                Click(overlay, "SelectAllAreaBtn3");
                Settings.Default.Reload();
                Assert.Equal(Point.Empty, Settings.Default.Point1);
                Assert.Equal(new Point(picture.Width, picture.Height), Settings.Default.Point2);
                Assert.Equal(Color.Green.ToArgb(), Render(picture).GetPixel(0, 300).ToArgb());
                // The check button turns the outline off; neither step copies anything, so Temp is
                // never created.
                Click(overlay, "CheckSelectAreaBtn3");
                Assert.NotEqual(Color.Green.ToArgb(), Render(picture).GetPixel(0, 300).ToArgb());
                Assert.False(Directory.Exists("Temp"));
            });
        }

        [Fact]
        public void ScreenCopyWithAnImageBoxShownCopiesTheFourthScreen()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "full";
                // With the image box shown, the copy takes the fourth screen's working area, 24
                // pixels shorter, instead of the stored area, and raises no warning.
                Click(overlay, "TwoPictureBtn3");
                Assert.Empty(Dialogs(() => Click(overlay, "ScreenCopyBtn3")));
                var area = Screen.AllScreens[3].WorkingArea;
                Assert.Equal(new Size(area.Width, area.Height - 24), LoadPng("Temp", "full.png").Size);
                Assert.True(File.Exists(Path.Combine("ScreenCopy", "full.png")));
                Assert.Equal("full(1)", overlay.txtFile.Text);
            });

            // With fewer than four screens the last one is copied, and so is closing's log image.
            var screens = typeof(Screen).GetField("all_screens", BindingFlags.Static | BindingFlags.NonPublic);
            // The real screen list is kept so the swapped list can be undone below.
            var all = Screen.AllScreens;
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "one";
                Click(overlay, "TwoPictureBtn3");
                // Screen keeps its list in a private static field; a one-screen array there makes
                // the copy fall back to the last screen, and finally restores the real list before
                // any assertion runs.
                screens.SetValue(null, new[] { all[0] });
                try
                {
                    Dialogs(() => Click(overlay, "ScreenCopyBtn3"));
                    // Closing while the swap is in place makes the log image use the single screen
                    // too; it is named one(1).log.png because the copy has already advanced the
                    // name.
                    overlay.Close();
                }
                finally { screens.SetValue(null, all); }
                var area = all[0].WorkingArea;
                Assert.Equal(new Size(area.Width, area.Height - 24), LoadPng("Temp", "one.png").Size);
                Assert.Equal(new Size(area.Width, area.Height - 24), LoadPng("Temp", "one(1).log.png").Size);
            });
        }

        [Fact]
        public void AdamFlipShowsTheDraggedAreaTurnedInItsOwnWindow()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                // A short horizontal line from (302, 202) to (312, 202) marks a known spot, and
                // Refresh paints it before the area is taken.
                Click(overlay, "SlashBtn3");
                Drag(overlay.pictureBox1, 302, 202, 312, 202);
                overlay.pictureBox1.Refresh();
                Click(overlay, "AdamFlipBtn3");
                // The 150 by 100 area puts the line at offsets 2 to 12 across and 2 down; the
                // image is turned half a turn, so (x, y) maps to (149 - x, 99 - y) and line point
                // (7, 2) lands green at (142, 97), leaving (7, 2) itself not green.
                Drag(overlay.pictureBox1, 300, 200, 450, 300);
                var flip = Application.OpenForms.OfType<FormAdamFlip>().Single();
                Assert.Equal(new Size(150, 100), flip.ClientSize);
                var image = (Bitmap)flip.pictureBox1.Image;
                Assert.Equal(new Size(150, 100), image.Size);
                Assert.Equal(Color.Green.ToArgb(), image.GetPixel(149 - 7, 99 - 2).ToArgb());
                Assert.NotEqual(Color.Green.ToArgb(), image.GetPixel(7, 2).ToArgb());
            });
        }

        [Fact]
        public void ShowAndHideOpenDialogSwitchTheDialogAfterACopy()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                StoreArea(300, 100, 400, 200);
                // With the open dialog switched on, a copy of the stored 100 by 100 area shows the
                // not-full-screen message and then the dialog; after it is hidden, only the
                // message remains.
                Click(overlay, "ShowOpenDialogMenu");
                Assert.Equal(new[] { "MessageBoxForm", "DialogForm" }, Dialogs(() => Click(overlay, "ClickCopyMenu")));
                Click(overlay, "HideOpenDialogMenu");
                Assert.Equal(new[] { "MessageBoxForm" }, Dialogs(() => Click(overlay, "ClickCopyMenu")));
            });
        }

        [Fact]
        public void ClosingTheOverlaySavesItsSettingsWritesTheLogImageAndQuits()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "last";
                Click(overlay, "ColorBlueBtn2");
                // Closing only hides the overlay; the form stays undisposed, writes a log image
                // the size of the picture named after txtFile, closes the log writer and saves the
                // pen colour and txtFile location.
                overlay.Close();
                // DoEvents lets the close finish before the form's state is checked.
                Application.DoEvents();
                Assert.False(overlay.Visible);
                Assert.False(overlay.IsDisposed);
                Assert.Equal(overlay.pictureBox1.Size, LoadPng("Temp", "last.log.png").Size);
                Assert.Null(Form1.Output000.BaseStream);
                Settings.Default.Reload();
                Assert.Equal(Color.Blue.ToArgb(), Settings.Default.PenColor.ToArgb());
                Assert.Equal(overlay.txtFile.Location, Settings.Default.txtFileLocation);
            });
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                overlay.txtFile.Text = "wide";
                // With the image box shown, the log image on close uses the fourth screen's
                // working area minus 24 pixels, like a screen copy does.
                Click(overlay, "TwoPictureBtn3");
                overlay.Close();
                var area = Screen.AllScreens[3].WorkingArea;
                Assert.Equal(new Size(area.Width, area.Height - 24), LoadPng("Temp", "wide.log.png").Size);
            });
        }
    }
}
