/*
 * Drives the drawing overlay reached through form1.formDrawing with menu clicks, keys and mouse
 * gestures, then checks visibility, sizes, locations, clipboard text and drawing state. Each test
 * runs its steps inside Run and reaches private controls and menu items by their field names
 * through Field and Click. Within a test the steps depend on order: later assertions rely on the
 * state that earlier clicks left, such as which boxes are shown or which box was hovered last.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScreenSnip.Properties;
using Xunit;
using static ScreenSnip.Tests.Ui;

namespace ScreenSnip.Tests
{
    public class OverlayLayoutTests
    {
        [Fact]
        public void ImageBoxesToggleZoomByMenuAndKeysAndClose()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var box4 = Field<PictureBox>(overlay, "pictureBox4");
                var box5 = Field<PictureBox>(overlay, "pictureBox5");
                // TwoPictureBtn3 toggles both boxes together. The first click shows them and the
                // second hides them, then the menu item shows them again so the zoom steps start
                // with both visible.
                Click(overlay, "TwoPictureBtn3");
                Assert.True(box4.Visible && box5.Visible);
                Click(overlay, "TwoPictureBtn3");
                Assert.False(box4.Visible || box5.Visible);
                Click(overlay, "ShowPictureBox2Menu");
                Assert.True(box4.Visible && box5.Visible);

                // Hovering box4 makes it the box that the zoom key acts on. One plus key must
                // leave it at 100 by 50, and a menu zoom-in followed by a zoom-out must return it
                // to that size.
                Raise(box4, "OnMouseHover", EventArgs.Empty);
                Key(overlay, Keys.Oemplus);
                Assert.Equal(new Size(100, 50), box4.Size);
                Click(overlay, "ZoomInMenu4");
                Click(overlay, "ZoomOutMenu4");
                Assert.Equal(new Size(100, 50), box4.Size);
                // Below the bound, with no image on the clipboard or in the box, the box keeps its size.
                Click(overlay, "ZoomOutMenu4");
                Assert.Equal(new Size(100, 50), box4.Size);
                // Keys now act on box5 because it was hovered last. The asserted 200 by 100 is its
                // size after two menu zoom-ins, then a plus key, then a minus key.
                Raise(box5, "OnMouseHover", EventArgs.Empty);
                Click(overlay, "ZoomIn5Menu5");
                Click(overlay, "ZoomIn5Menu5");
                Key(overlay, Keys.Oemplus);
                Key(overlay, Keys.OemMinus);
                Assert.Equal(new Size(200, 100), box5.Size);

                // Each box has its own close item, so both must be hidden after the two clicks.
                // The menu then shows them again so a double-click can be checked to hide box4.
                Click(overlay, "CloseImageMenu4");
                Click(overlay, "CloseMenu5");
                Assert.False(box4.Visible || box5.Visible);
                Click(overlay, "ShowPictureBox2Menu");
                DoubleClick(box4, 5, 5);
                Assert.False(box4.Visible);
            });
        }

        [Fact]
        public void NameBoxEnterDoubleClickAndItsMenu()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var name = overlay.txtFile;
                // A right-click under Mono shows the box's own context_menu, if any, before the strip.
                Assert.Null(Field<ContextMenu>(name, "context_menu"));
                // The name box must carry contextMenuStrip4 as its strip.
                Assert.Same(Field<ContextMenuStrip>(overlay, "contextMenuStrip4"), name.ContextMenuStrip);
                name.Text = "abc";
                // Enter copies the name to the clipboard and into EditTextBox, shows that box and
                // switches DrawCase to Text.
                Key(name, Keys.Enter);
                Assert.Equal("abc", Clipboard.GetText());
                Assert.Equal("abc", overlay.EditTextBox.Text);
                Assert.True(overlay.EditTextBox.Visible);
                Assert.Equal("Text", overlay.DrawCase);

                // A double-click pastes clipboard text with its spaces and line break dropped, so
                // " two\r\nlines " becomes "twolines". It must also add exactly one MyStrings
                // entry and switch DrawCase to MoveText.
                Clipboard.SetText(" two\r\nlines ");
                DoubleClick(name, 5, 5);
                Assert.Equal("twolines", name.Text);
                Assert.Contains("two", overlay.MyStrings.Single().Str1);
                Assert.Equal("MoveText", overlay.DrawCase);
                // clearAllBtn4 must empty both the name and MyStrings.
                Click(overlay, "clearAllBtn4");
                Assert.Equal("", name.Text);
                Assert.Empty(overlay.MyStrings);

                name.Text = "a";
                Clipboard.SetText("tail ");
                // With "a" in the box and "tail " on the clipboard, AddTailBtn4 must give "a
                // tail".
                Click(overlay, "AddTailBtn4");
                Assert.Equal("a tail", name.Text);
                name.Location = new Point(5, 5);
                // The reset must put the strip panel back at 935,2 and the name box at 1637,0,
                // even after the name box was moved to 5,5.
                Click(overlay, "ResetToolBarBtn4");
                Assert.Equal(new Point(935, 2), Field<Panel>(overlay, "ToolBarPanel").Location);
                Assert.Equal(new Point(1637, 0), name.Location);
            });
        }

        [Fact]
        public void ToolStripLayoutMenusAndDoubleClick()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var panel = Field<Panel>(overlay, "ToolBarPanel");
                // The vertical layout docks the strip left in a 35 by 500 panel, and the
                // horizontal layout docks it top in a 700 by 27 panel.
                Click(overlay, "toolBarVerticalMenu");
                Assert.Equal(DockStyle.Left, overlay.ToolbarMenu.Dock);
                Assert.Equal(new Size(35, 500), panel.Size);
                Click(overlay, "toolBarHorizontalMenu");
                Assert.Equal(DockStyle.Top, overlay.ToolbarMenu.Dock);
                Assert.Equal(new Size(700, 27), panel.Size);
                // Once hidden, the panel must sit at 343,12. ResetToolBarBtn must restore the same
                // positions as ResetToolBarBtn4, and double-clicking the strip must do the same
                // from 10,10.
                Click(overlay, "HideBtn3");
                Assert.False(panel.Visible);
                Assert.Equal(new Point(343, 12), panel.Location);
                Click(overlay, "ResetToolBarBtn");
                Assert.Equal(new Point(935, 2), panel.Location);
                Assert.Equal(new Point(1637, 0), overlay.txtFile.Location);
                panel.Location = new Point(10, 10);
                DoubleClick(overlay.ToolbarMenu, 5, 5);
                Assert.Equal(new Point(935, 2), panel.Location);
            });
        }

        [Fact]
        public void DraggingMovesTheStripPanelAndTheImageBoxes()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var panel = Field<Panel>(overlay, "ToolBarPanel");
                var start = panel.Location;
                // A drag from 5,5 to 25,15 must move the panel by the 20,10 difference, not to the
                // pointer position.
                Drag(overlay.ToolbarMenu, 5, 5, 25, 15);
                Assert.Equal(new Point(start.X + 20, start.Y + 10), panel.Location);
                // Mono's text boxes throw on a mouse move raised outside X, so the name and text boxes,
                // which are registered the same way, are left out here.
                foreach (var control in new[] { Field<PictureBox>(overlay, "pictureBox4"), Field<PictureBox>(overlay, "pictureBox5") })
                {
                    start = control.Location;
                    // Each box must move by the 10,20 difference of its drag.
                    Drag(control, 5, 5, 15, 25);
                    Assert.Equal(new Point(start.X + 10, start.Y + 20), control.Location);
                }
            });
        }

        [Fact]
        public void OpenNewFolderHandsTheFolderToExplorerOrSaysItIsMissing()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                // The log is deleted first so that only this click can satisfy the wait, which
                // passes once explorer.log holds "explorer.exe ScreenCopy".
                File.Delete("explorer.log");
                Directory.CreateDirectory("ScreenCopy");
                Click(overlay, "OpenNewFolderBtn3");
                Assert.True(Wait(() => File.Exists("explorer.log")
                    && File.ReadAllText("explorer.log").Contains("explorer.exe ScreenCopy")));
                // With pathScreenCopy naming a folder that does not exist, the menu item must open
                // exactly one dialog, a MessageBoxForm.
                Settings.Default.pathScreenCopy = "Missing";
                Assert.Equal(new[] { "MessageBoxForm" }, Dialogs(() => Click(overlay, "OpenNewFolderMenu")));
            });
        }
    }
}
