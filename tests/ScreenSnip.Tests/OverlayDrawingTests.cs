/*
 * Checks the overlay's drawing tools: each test picks a tool by button, menu item or key, drags on
 * the picture box and reads the private shape lists by name to compare end points or boxes.
 * DrawCase is checked wherever a click or a held Ctrl key should switch the tool into a copy, move
 * or reshape mode. Rendered pixels are sampled where colour and pen width must repaint every
 * stored shape. Copy adds a shape and Move replaces the last one, both shifted by the drag's
 * offset, and tests add up those offsets to get expected positions.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ScreenSnip.Tests.Ui;

namespace ScreenSnip.Tests
{
    public class OverlayDrawingTests
    {
        /// <summary>
        /// Reads one of the overlay's private lists of lines by its field name.
        /// </summary>
        static List<LineList> Lines(FormDrawing overlay, string list) => Field<List<LineList>>(overlay, list);

        [Fact]
        public void ToolsFromStripAndMenuStoreTheirShapes()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var picture = overlay.pictureBox1;
                Click(overlay, "HLineBtn3");
                // An H line keeps the start's y: a drag from (100, 300) to (200, 320) stores (100,
                // 300, 200, 300).
                Drag(picture, 100, 300, 200, 320);
                Assert.Equal((100, 300, 200, 300), Ends(Lines(overlay, "HLines").Last()));
                Click(overlay, "CrossLineMenu");
                // A cross line ignores x and spans the whole client width at the release y, here
                // 350, and it is stored among the H lines.
                Drag(picture, 10, 10, 50, 350);
                Assert.Equal((0, 350, picture.ClientSize.Width, 350), Ends(Lines(overlay, "HLines").Last()));
                Click(overlay, "VLineBtn3");
                // A V line keeps the start's x, and this button leaves DrawCase at CopyVLine.
                Drag(picture, 400, 100, 420, 160);
                Assert.Equal((400, 100, 400, 160), Ends(Lines(overlay, "VLines").Single()));
                Assert.Equal("CopyVLine", overlay.DrawCase);
                Click(overlay, "VLine2Menu");
                Drag(picture, 450, 100, 470, 180);
                Assert.Equal((450, 100, 450, 180), Ends(Lines(overlay, "VLine2s").Single()));
                Click(overlay, "SlashBtn3");
                Drag(picture, 500, 100, 600, 150);
                Assert.Equal((500, 100, 600, 150), Ends(Lines(overlay, "MyLines").Single()));
                Click(overlay, "ArrowMenu");
                Drag(picture, 600, 300, 650, 350);
                Assert.Equal((600, 300, 650, 350), Ends(Lines(overlay, "MyLineArrows").Single()));
                Click(overlay, "EllipseBtn3");
                Drag(picture, 700, 100, 760, 140);
                Assert.Equal((700, 100, 60, 40), Box(Field<List<EllipseList>>(overlay, "MyEllipses").Single()));
                Click(overlay, "RectangleMenu");
                Drag(picture, 800, 100, 880, 160);
                Assert.Equal((800, 100, 80, 60), Box(Field<List<RectangleList>>(overlay, "MyRectangles").Single()));
                Click(overlay, "FreeHandBtn3");
                Drag(picture, 900, 300, 950, 320);
                // Free hand keeps its points in a path rather than a list, so the test only checks
                // that the path is not empty.
                Assert.True(Field<GraphicsPath>(overlay, "FreeHandPath").PointCount > 0);
            });
        }

        [Fact]
        public void CtrlReshapesTheLastLineAndHLineFromTheirEnd()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Click(overlay, "SlashBtn3");
                // With Ctrl held and no line drawn yet, the drag finds nothing to reshape and
                // stores nothing.
                Key(overlay, Keys.ControlKey);
                Drag(overlay.pictureBox1, 10, 10, 650, 200);
                Assert.Empty(Lines(overlay, "MyLines"));
                Key(overlay, Keys.ControlKey, down: false);
                Drag(overlay.pictureBox1, 500, 100, 600, 150);
                Key(overlay, Keys.ControlKey);
                Assert.Equal("ModifyLine", overlay.DrawCase);
                // Over the line from (500, 100) to (600, 150), Ctrl gives ModifyLine, and a drag
                // ending at (650, 200) moves the start there while the end stays at (600, 150);
                // releasing Ctrl returns DrawCase to Line.
                Drag(overlay.pictureBox1, 10, 10, 650, 200);
                Assert.Equal((650, 200, 600, 150), Ends(Lines(overlay, "MyLines").Single()));
                Key(overlay, Keys.ControlKey, down: false);
                Assert.Equal("Line", overlay.DrawCase);

                Click(overlay, "HLineMenu");
                Key(overlay, Keys.ControlKey);
                Drag(overlay.pictureBox1, 10, 10, 250, 400);
                Assert.Empty(Lines(overlay, "HLines"));
                Key(overlay, Keys.ControlKey, down: false);
                Drag(overlay.pictureBox1, 100, 300, 200, 320);
                Key(overlay, Keys.ControlKey);
                // For the H line from (100, 300) to (200, 300), reshaping to (250, 400) takes only
                // the new x, giving (250, 300, 200, 300), so the line stays horizontal.
                Drag(overlay.pictureBox1, 10, 10, 250, 400);
                Assert.Equal((250, 300, 200, 300), Ends(Lines(overlay, "HLines").Single()));
            });
        }

        [Fact]
        public void CopyAddsAndMoveReplacesTheLastItem()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Click(overlay, "SlashBtn3");
                Drag(overlay.pictureBox1, 100, 100, 200, 150);
                Click(overlay, "CopyBtn3");
                // Copy adds a second line shifted by the drag's offset of (10, 20); Move then
                // shifts that same last line by (5, 5) instead of adding one, so it ends at (115,
                // 125, 215, 175) while the first line stays put.
                Drag(overlay.pictureBox1, 150, 120, 160, 140);
                Click(overlay, "MoveMenu");
                Assert.Equal("MoveLine", overlay.DrawCase);
                Drag(overlay.pictureBox1, 0, 0, 5, 5);
                var lines = Lines(overlay, "MyLines");
                Assert.Equal(2, lines.Count);
                Assert.Equal((100, 100, 200, 150), Ends(lines[0]));
                Assert.Equal((115, 125, 215, 175), Ends(lines[1]));

                // With no text stored, a MoveText drag has nothing to draw or move.
                Click(overlay, "TextBtn3");
                Click(overlay, "MoveBtn3");
                // Rendering during the drag also covers the paint path; the string list must still
                // be empty afterwards.
                Drag(overlay.pictureBox1, 10, 10, 30, 20, render: true);
                Assert.Empty(overlay.MyStrings);
            });
        }

        [Fact]
        public void CopyAndMoveOfARectangleKeepItsSizeThroughRepaints()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var picture = overlay.pictureBox1;
                var rectangles = Field<List<RectangleList>>(overlay, "MyRectangles");
                Click(overlay, "RectangleBtn3");
                Drag(picture, 1200, 300, 1500, 500);
                Click(overlay, "EllipseBtn3");
                Drag(picture, 200, 200, 400, 350);
                // The ellipse drawn in between changes the tool, so RectangleMenu switches back
                // and Copy and Move act on the rectangle list.
                Click(overlay, "RectangleMenu");
                foreach (var item in new[] { "CopyBtn3", "MoveBtn3" })
                {
                    Click(overlay, item);
                    // Each drag shifts by (100, 250): the copy lands at (1300, 550) and the move
                    // takes it to (1400, 800), while the size stays 300 by 200 through every
                    // repaint.
                    Drag(picture, 1300, 400, 1400, 650, render: true);
                }
                Assert.Equal(2, rectangles.Count);
                Assert.Equal((1400, 800, 300, 200), Box(rectangles[1]));
            });
        }

        [Fact]
        public void MoveAfterCopyArrowMovesTheArrow()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Click(overlay, "ArrowBtn3");
                Drag(overlay.pictureBox1, 300, 300, 350, 350);
                Click(overlay, "CopyMenu");
                // CopyMenu without a drag adds nothing, so Move works on the one arrow and shifts
                // it by (10, 0).
                Click(overlay, "MoveBtn3");
                Assert.Equal("MoveArrow", overlay.DrawCase);
                Drag(overlay.pictureBox1, 0, 0, 10, 0);
                Assert.Equal((310, 300, 360, 350), Ends(Lines(overlay, "MyLineArrows").Single()));
            });
        }

        [Fact]
        public void UndoRemovesTheLastItemAndCleanAllEmptiesEverything()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var rectangles = Field<List<RectangleList>>(overlay, "MyRectangles");
                Click(overlay, "RectangleBtn3");
                Drag(overlay.pictureBox1, 100, 100, 150, 150);
                Drag(overlay.pictureBox1, 200, 200, 260, 260);
                // Undo removes only the most recent rectangle, whether from the button or the
                // menu.
                Click(overlay, "UndoBtn3");
                Assert.Equal((100, 100, 50, 50), Box(rectangles.Single()));
                Click(overlay, "UndoMenu");
                Assert.Empty(rectangles);

                Click(overlay, "SlashBtn3");
                // The same line and note are cleared three ways in turn: the button, the menu and
                // the C key.
                foreach (var clean in new System.Action[] {
                    () => Click(overlay, "ClearMapBtn3"),
                    () => Click(overlay, "CleanAllMenu"),
                    () => Key(overlay, Keys.C) })
                {
                    Drag(overlay.pictureBox1, 100, 100, 200, 150);
                    overlay.MyStrings.Add(new StringList { Str1 = "note" });
                    clean();
                    Assert.Empty(Lines(overlay, "MyLines"));
                    Assert.Empty(overlay.MyStrings);
                }
                // A C typed into the name box is only text.
                Drag(overlay.pictureBox1, 100, 100, 200, 150);
                // With txtFile focused, C is typed into the name box and the line stays.
                overlay.ActiveControl = overlay.txtFile;
                Key(overlay, Keys.C);
                Assert.Single(Lines(overlay, "MyLines"));
            });
        }

        [Fact]
        public void UndoOnAnEmptyListFallsBackToTheBaseTool()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Click(overlay, "RectangleBtn3");
                // With no rectangles or arrows stored, Undo in copy mode puts DrawCase back to the
                // base tool, Rectangle or Arrow.
                Click(overlay, "CopyBtn3");
                Click(overlay, "UndoBtn3");
                Assert.Equal("Rectangle", overlay.DrawCase);
                Click(overlay, "ArrowBtn3");
                Click(overlay, "CopyBtn3");
                Click(overlay, "UndoMenu");
                Assert.Equal("Arrow", overlay.DrawCase);
            });
        }

        [Fact]
        public void PenColourAndWidthRedrawEveryShape()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                Click(overlay, "SlashBtn3");
                Drag(overlay.pictureBox1, 100, 200, 300, 200);
                Click(overlay, "RectangleBtn3");
                Drag(overlay.pictureBox1, 400, 100, 500, 300);
                // The default pen is green; the line passes through (200, 200), and the
                // rectangle's left edge lies at x = 400.
                Assert.Equal(Color.Green.ToArgb(), Render(overlay.pictureBox1).GetPixel(200, 200).ToArgb());
                Click(overlay, "ColorRedBtn3");
                var red = Render(overlay.pictureBox1);
                Assert.Equal(Color.Red.ToArgb(), red.GetPixel(200, 200).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), red.GetPixel(400, 200).ToArgb());
                // A colour change repaints the stored shapes, not only new ones; pixel (200, 202),
                // two below the line, stays uncoloured at the default width.
                Assert.NotEqual(Color.Red.ToArgb(), red.GetPixel(200, 202).ToArgb());
                // Width 5 widens every shape enough to reach two pixels past the line and past the
                // rectangle edge.
                Click(overlay, "PenWidth5Btn3");
                var wide = Render(overlay.pictureBox1);
                Assert.Equal(Color.Red.ToArgb(), wide.GetPixel(200, 202).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), wide.GetPixel(402, 200).ToArgb());
            });
        }

        [Fact]
        public void TextBoxTextIsPlacedByDoubleClickThenMovedAndCopied()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var box = overlay.EditTextBox;
                Click(overlay, "TextBtn3");
                Assert.True(box.Visible);
                box.Text = "Hello";
                var start = box.Location;
                // Double clicking the box hides it and switches to MoveText; after the drag of
                // (20, 10), one text entry holds Hello at the box's start plus that offset, and
                // the box has moved with it.
                DoubleClick(box, 5, 5);
                Assert.False(box.Visible);
                Assert.Equal("MoveText", overlay.DrawCase);
                Drag(overlay.pictureBox1, 10, 10, 30, 20);
                var text = overlay.MyStrings.Single();
                Assert.Equal(("Hello", start.X + 20, start.Y + 10), (text.Str1, text.X1, text.Y1));
                Assert.Equal(new Point(start.X + 20, start.Y + 10), box.Location);
                Click(overlay, "CopyBtn3");
                // Copy then adds a second entry 50 lower than the moved one, at start.Y + 60.
                Drag(overlay.pictureBox1, 0, 0, 0, 50);
                Assert.Equal(start.Y + 60, overlay.MyStrings.Last().Y1);
                Assert.Equal(2, overlay.MyStrings.Count);
            });
        }

        [Fact]
        public void StampAndTheTextBoxMenuEditTheBox()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var box = overlay.EditTextBox;
                // The stamp menu opens the box in Text mode with a preset text.
                Click(overlay, "stampToolStripMenuItem");
                Assert.True(box.Visible);
                Assert.Equal("Text", overlay.DrawCase);
                Assert.StartsWith("T字報價表", box.Text);
                // Mono's rich text box garbles non-ASCII text on the clipboard, so the box menu is
                // tried on plain text.
                box.Text = "note";
                // Select all, copy, clear and paste make a round trip through the clipboard; paste
                // may leave a trailing newline, so it is trimmed before comparing.
                Click(overlay, "SelectAllMenu3");
                Assert.Equal(0, box.SelectionStart);
                Assert.True(box.SelectionLength >= box.TextLength);
                Click(overlay, "CopyMenu3");
                Click(overlay, "ClearMenu3");
                Assert.Equal("", box.Text);
                Click(overlay, "PasteMenu3");
                Assert.Equal("note", box.Text.TrimEnd('\n'));
                // Clear-and-paste replaces the content with the clipboard text, so the result is
                // still note.
                Click(overlay, "clearPasteMenu3");
                Assert.Equal("note", box.Text.TrimEnd('\n'));
                Click(overlay, "UndoMenu3");
                // Cancel, after undo, must hide the box.
                Click(overlay, "CancelMenu3");
                Assert.False(box.Visible);
            });
        }
    }
}
