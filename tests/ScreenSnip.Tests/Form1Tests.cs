/*
 * Exercises the main form end to end: each test hands Run a callback that receives the started
 * form, drives its menus, timer, tray icon and close label, then checks the files, folders and
 * saved settings left in the working directory. Private controls are reached by name through Field
 * and driven with Click or Raise. Dialogs collects the names of the dialogs an action opens, so
 * tests can count or compare them. Saved settings are read back with Reload, so assertions see
 * what was persisted rather than what is still in memory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ScreenSnip.Properties;
using Xunit;
using static ScreenSnip.Tests.Ui;

namespace ScreenSnip.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Dated folder name in yyyyMMdd form, fixed when the class is first used; the Setting
        /// tests expect the form to build the same string for the ScreenCopy subfolder.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        [Fact]
        public void StartCapturesFirstScreenIntoOverlay()
        {
            // Start alone must leave the overlay shown, holding a capture the size of the first
            // screen's working area, and must create 000.txt.
            Run(form1 =>
            {
                Assert.True(form1.formDrawing.Visible);
                Assert.Equal(Screen.AllScreens[0].WorkingArea.Size, form1.formDrawing.pictureBox1.Image.Size);
                Assert.True(File.Exists("000.txt"));
            });
        }

        [Fact]
        public void ScreenCopyHidesToolAndShowsCleanTimestampedCapture()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                var timer = Field<Timer>(form1, "timer1");
                var menu = Field<ToolStripItem>(form1, "screenCopyMenu");
                // The capture at start keeps the timer running, so the test waits until it stops
                // before clicking again.
                Assert.True(Wait(() => !timer.Enabled));
                var before = overlay.pictureBox1.Image;
                // A stale text entry proves that the copy clears the overlay's stored strings.
                overlay.MyStrings.Add(new StringList { Str1 = "old" });
                menu.PerformClick();
                // The click starts the timer; stopping it lets the test drive each tick itself
                // instead of waiting on real time.
                Assert.True(timer.Enabled);
                timer.Stop();
                Assert.False(form1.Visible);
                Assert.NotSame(before, overlay.pictureBox1.Image);
                // The new name is the capture time as eight date digits, an underscore and six
                // time digits, and the main form's FileName must hold the same value.
                Assert.Matches(new Regex(@"^\d{8}_\d{6}$"), overlay.txtFile.Text);
                Assert.Equal(overlay.txtFile.Text, form1.FileName);
                Assert.Empty(overlay.MyStrings);
                // Twenty ticks still leave the copy menu disabled and the twenty-first enables it,
                // so the re-enable point is exactly 21 ticks.
                for (int tick = 1; tick <= 20; tick++) Raise(timer, "OnTick", EventArgs.Empty);
                Assert.False(menu.Enabled);
                Raise(timer, "OnTick", EventArgs.Empty);
                Assert.True(menu.Enabled);
            });
        }

        [Fact]
        public void SettingCreatesDatedFolderCopiesDocsAndSavesPaths()
        {
            Run(form1 =>
            {
                // SettingMenu2 must ask twice; afterwards Temp, the ScreenCopy template 0.png, its
                // copy in the dated folder and both Docs files under the dated folder must all
                // exist.
                var dialogs = Dialogs(() => Click(form1, "SettingMenu2"));
                Assert.Equal(new[] { "DialogForm", "DialogForm" }, dialogs);
                string dated = Path.Combine("ScreenCopy", Today);
                Assert.True(Directory.Exists("Temp"));
                Assert.True(File.Exists(Path.Combine("ScreenCopy", "0.png")));
                Assert.True(File.Exists(Path.Combine(dated, "0.png")));
                Assert.True(File.Exists(Path.Combine(dated, "Docs", "Memo.txt")));
                Assert.True(File.Exists(Path.Combine(dated, "Docs", "ShortWord.dat")));
                Settings.Default.Reload();
                string cwd = Directory.GetCurrentDirectory();
                // Paths are saved as absolute strings built from the working directory with
                // backslash separators, and both text edit files must sit inside the saved Docs
                // path.
                Assert.Equal(cwd + @"\ScreenCopy\" + Today, Settings.Default.pathScreenCopy);
                Assert.Equal(cwd + @"\ScreenCopy\" + Today + @"\Docs", Settings.Default.pathDocs);
                Assert.Equal(Settings.Default.pathDocs + @"\Memo.txt", Settings.Default.TextEditFile1);
                Assert.Equal(Settings.Default.pathDocs + @"\ShortWord.dat", Settings.Default.TextEditFile3);
            });

            // Without the Docs sources beside it, Setting still asks for the folder and saves it.
            Run(form1 =>
            {
                // The Docs source folder is moved aside only for the click and restored in
                // finally, so later tests still find it.
                Directory.Move("Docs", "Docs.away");
                try { Assert.Equal(2, Dialogs(() => Click(form1, "SettingMenu1")).Count); }
                finally { Directory.Move("Docs.away", "Docs"); }
                Assert.False(File.Exists(Path.Combine("ScreenCopy", Today, "Docs", "Memo.txt")));
                Settings.Default.Reload();
                Assert.Equal(Directory.GetCurrentDirectory() + @"\ScreenCopy\" + Today, Settings.Default.pathScreenCopy);
            });
        }

        [Fact]
        public void SettingCopiesTheTemplateIntoTheDatedFolderOnlyOnce()
        {
            Run(form1 =>
            {
                string dated = Path.Combine("ScreenCopy", Today);
                Directory.CreateDirectory("ScreenCopy");
                // A 3 by 2 template lets the image size show which file ended up in the dated
                // folder.
                new Bitmap(3, 2).Save(Path.Combine("ScreenCopy", "0.png"));
                Dialogs(() => Click(form1, "SettingMenu1"));
                Assert.Equal(new Size(3, 2), LoadPng(dated, "0.png").Size);

                // Overwriting the dated copy with a 4 by 4 image and clicking again shows that an
                // existing dated 0.png is kept, not replaced by the template.
                new Bitmap(4, 4).Save(Path.Combine(dated, "0.png"));
                Dialogs(() => Click(form1, "SettingMenu1"));
                Assert.Equal(new Size(4, 4), LoadPng(dated, "0.png").Size);

                // With the template deleted, a further click must neither fail nor touch the dated
                // copy.
                File.Delete(Path.Combine("ScreenCopy", "0.png"));
                Dialogs(() => Click(form1, "SettingMenu1"));
                Assert.Equal(new Size(4, 4), LoadPng(dated, "0.png").Size);
            });
        }

        [Fact]
        public void WindowAndTrayMenusShowHideAndResize()
        {
            Run(form1 =>
            {
                var overlay = form1.formDrawing;
                // The main form is hidden and shown, and once shown it must be topmost; the
                // overlay is then hidden and shown again by two different menus.
                Click(form1, "HideMenu1");
                Assert.False(form1.Visible);
                Click(form1, "ShowMainFormMenu2");
                Assert.True(form1.Visible);
                Assert.True(form1.TopMost);
                Click(form1, "hidePictureToolStripMenuItem");
                Assert.False(overlay.Visible);
                Click(form1, "showPictureToolStripMenuItem");
                Assert.True(overlay.Visible);
                Click(form1, "hidePictureToolStripMenuItem");
                Click(form1, "showFormDrawingToolStripMenuItem");
                Assert.True(overlay.Visible);
                // Without a window manager in Xvfb, Mono reports every window state as Normal, so
                // the size menus are only run here.
                Click(form1, "maximumSizeToolStripMenuItem");
                Click(form1, "normalSizeToolStripMenuItem");
                Click(form1, "minimumSizeToolStripMenuItem");
                // A double click raised straight through the tray icon's OnMouseDoubleClick must
                // bring the form back to the taskbar and hide the tray icon.
                var tray = Field<NotifyIcon>(form1, "notifyIcon1");
                Raise(tray, "OnMouseDoubleClick", Mouse(1, 1, 2));
                Assert.True(form1.ShowInTaskbar);
                Assert.False(tray.Visible);
            });
        }

        [Fact]
        public void CloseLabelSavesNameLocationAndClosesLog()
        {
            Run(form1 =>
            {
                // A distinctive location lets the test confirm that the close label saves where
                // the form was.
                form1.Location = new Point(40, 30);
                Raise(Field<Label>(form1, "lbClose"), "OnMouseClick", Mouse(2, 2));
                // A null BaseStream is what a StreamWriter reports once it has been closed, so
                // this shows the log writer was closed.
                Assert.Null(Form1.Output000.BaseStream);
                Assert.False(Field<NotifyIcon>(form1, "notifyIcon1").Visible);
                Settings.Default.Reload();
                // With nothing captured, the saved name is Capture, and ShowTextEdit is saved as
                // true.
                Assert.Equal("Capture", Settings.Default.FileName);
                Assert.Equal(new Point(40, 30), Settings.Default.thisLocation);
                Assert.True(Settings.Default.ShowTextEdit);
            });
        }

        [Fact]
        public void ClosingKeepsTheSavedOrCapturedNameAndNeverSavesEmpty()
        {
            Run(form1 =>
            {
                // The second argument to Run stores abc in settings first; the form must load it
                // as FileName, and closing must save it back unchanged.
                Assert.Equal("abc", form1.FileName);
                Click(form1, "closeToolStripMenuItem");
                Settings.Default.Reload();
                Assert.Equal("abc", Settings.Default.FileName);
            }, () => { Settings.Default.FileName = "abc"; Settings.Default.Save(); });

            Run(form1 =>
            {
                // The start's capture leaves the menu disabled for 21 ticks of the timer.
                Assert.True(Wait(() => !Field<Timer>(form1, "timer1").Enabled));
                Click(form1, "screenCopyMenu");
                // After a capture, exiting must save the new timestamped name rather than the one
                // loaded at start.
                string captured = form1.FileName;
                Click(form1, "exitMenu");
                Settings.Default.Reload();
                Assert.Equal(captured, Settings.Default.FileName);
            });
        }

        [Fact]
        public void SavedSettingsKeepBothChangedValuesAndUnreadDefaults()
        {
            Run(form1 =>
            {
                // Only PenWidth is changed; pathScreenCopy must still read its default of
                // ScreenCopy after Save and Reload.
                Settings.Default.PenWidth = 4;
                Settings.Default.Save();
                Settings.Default.Reload();
                Assert.Equal(4, Settings.Default.PenWidth);
                Assert.Equal("ScreenCopy", Settings.Default.pathScreenCopy);
            });
        }

        [Fact]
        public void TitlePanelDragReachesTheUser32StandIn()
        {
            // Passes if a mouse down at (20, 5) on the title panel runs its drag handling without
            // throwing.
            Run(form1 => Raise(Field<Panel>(form1, "panel1"), "OnMouseDown", Mouse(20, 5)));
        }
    }
}
