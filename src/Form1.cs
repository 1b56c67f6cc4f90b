/*
 * Captures the first listed display into a bitmap and hands it, with a timestamped file name, to
 * one shared FormDrawing window for editing. The load handler restores the saved name and window
 * positions, subscribes to the drawing window's quit event and takes a first capture; later
 * captures come from the button or either context menu. A timer briefly disables the tray capture
 * item after each capture. The settings handler prepares a dated ScreenCopy folder tree under the
 * current directory and saves the chosen paths. The closing handler saves settings and closes the
 * shared log writer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ScreenSnip.Properties;

namespace ScreenSnip
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared error log created when the class is first used. The relative path resolves
        /// against the working directory, and any earlier 000.txt there is overwritten.
        /// </summary>
        public static StreamWriter Output000 = new StreamWriter("000.txt");
        public static List<FormDrawing> FormDrawings = new List<FormDrawing>();
        /// <summary>
        /// Index into Screen.AllScreens. It stays 0, so every capture reads the first display in
        /// that list.
        /// </summary>
        int DisplayIndex = 0;
        /// <summary>
        /// One drawing window is reused for every capture; its image, file name and marks are reset
        /// each time rather than a new window being created.
        /// </summary>
        public FormDrawing formDrawing = new FormDrawing();
        public string FileName = "";
        private string NowString = "";
        private int Counter = 0;
        private bool ShowTextEdit = true;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends msg on a new line when the edit box holds more than one character; otherwise msg
        /// replaces the text. For example, "ab" plus "x" gives "ab", newline, "x", while "a" plus
        /// "x" gives just "x".
        /// </summary>
        private void DataSent1(string msg)
        {
            NowString = msg;
            formDrawing.txtFile.Text = msg;
            formDrawing.EditTextBox.Visible = true;

            if (formDrawing.EditTextBox.Text.Length > 1)
                formDrawing.EditTextBox.Text = formDrawing.EditTextBox.Text
                    + Environment.NewLine + msg;
            else
                formDrawing.EditTextBox.Text = msg;
        }

        /// <summary>
        /// Subscribed to formDrawing.ActionQuit in Form1_Load, so quitting from the drawing window
        /// closes this form and runs Form1_FormClosing, which saves settings.
        /// </summary>
        private void ActionQuit()
        {
            this.Close();
        }
        private void DataSent3(string msg)
        {
            NowString = msg;
            formDrawing.DrawCase = "Text";
            formDrawing.EditTextBox.Text = msg;
            formDrawing.EditTextBox.Visible = true;
        }

        /// <summary>
        /// The form starts minimized. The timestamp name is immediately replaced by the saved
        /// FileName setting. The capture runs only after ActionQuit is wired.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            NowString = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            FileName = NowString;
            Location = Settings.Default.thisLocation;
            FileName = Settings.Default.FileName;
            formDrawing.Location = Settings.Default.FormDrawingLoaction;
            ShowTextEdit= Settings.Default.ShowTextEdit;
            formDrawing.ActionQuit += new ActionHandler(ActionQuit);
            ScreenCopy();
        }
        private void ScreenCopy()
        {
            TopMost = false;
            // The bitmap takes the working area's size but the copy starts at the full bounds'
            // origin. On a 1920x1080 display with a 40-pixel taskbar at the bottom, this copies
            // the top 1920x1040 pixels.
            Rectangle workingArea = Screen.AllScreens[DisplayIndex].WorkingArea;
            Rectangle screenBounds = Screen.AllScreens[DisplayIndex].Bounds;

            Bitmap bmp1 = new Bitmap(workingArea.Width, workingArea.Height);
            Graphics g = Graphics.FromImage(bmp1);
            g.CopyFromScreen(screenBounds.X, screenBounds.Y, 0, 0, workingArea.Size);
            g.Dispose();

            formDrawing.pictureBox1.Image = bmp1;
            formDrawing.Filename = FileName;
            formDrawing.Location = Settings.Default.FormDrawingLoaction;
            formDrawing.Show();
            timer1.Enabled = true;
            // Clears earlier marks on the drawing window so the new capture starts without them.
            formDrawing.CleanAll();
        }
        public void Setting()
        {
            this.TopMost = true;
        }

        private void screenCopyMenu_Click(object sender, EventArgs e)
        {
            btnScreenCopy.PerformClick();
        }

        /// <summary>
        /// Each tick keeps the tray capture item disabled. On the 21st tick it re-enables the item,
        /// resets the count and stops the timer. At the default 100 ms interval, that is about two
        /// seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Counter += 1;
            screenCopyMenu.Enabled = false;
            if (Counter > 20)
            {
                screenCopyMenu.Enabled = true;
                Counter = 0;
                timer1.Stop();
            }
        }

        /// <summary>
        /// An empty name is stored as "Capture", so the next load never restores a blank name. The
        /// log writer is closed here, so writes to Output000 after this point fail.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FileName=="")   FileName = "Capture";
            Settings.Default.FileName = FileName;
            Settings.Default.thisLocation= Location;
            Settings.Default.ShowTextEdit = ShowTextEdit;
            Settings.Default.Save();
            Output000.Close();
            // Mono's NotifyIcon otherwise leaves the tray in its finalizer, after X has gone.
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// Writes contents as UTF-8 and replaces any existing file, but only when contents has more
        /// than one character. Exceptions are written to the shared log rather than thrown.
        /// </summary>
        static void WriteAllText(string path, string contents)
        {
            try
            {
                if (contents.Length > 1)
                    using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
                    {
                        sw.Write(contents);
                    }
            }
            catch (Exception err)
            {
                Output000.WriteLine(err.ToString());
            }

        }

        /// <summary>
        /// Drops TopMost and hides the main form before reading the screen. FileName becomes a
        /// fresh yyyyMMdd_HHmmss timestamp for this capture.
        /// </summary>
        private void btnScreenCopy_Click(object sender, EventArgs e)
        {
             TopMost = false;
            this.Hide();
            Bitmap bmp1;
            NowString = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            FileName = NowString;

            Rectangle workingArea = Screen.AllScreens[DisplayIndex].WorkingArea;

            Rectangle screenBounds = Screen.AllScreens[DisplayIndex].Bounds;

            bmp1 = new Bitmap(workingArea.Width, workingArea.Height);
            Graphics g = Graphics.FromImage(bmp1);
            g.CopyFromScreen(screenBounds.X, screenBounds.Y, 0, 0, workingArea.Size, CopyPixelOperation.SourceCopy);
            g.Dispose();

            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image while the old bitmap's memory is released.
            Image replaced = formDrawing.pictureBox1.Image;
            formDrawing.pictureBox1.Image = bmp1;
            replaced.Dispose();
            formDrawing.Filename = FileName;
            formDrawing.txtFile.Text = FileName;
            formDrawing.txtFileCount = 1;
            formDrawing.CleanAll();
            formDrawing.DrawCase = "NULL";
            formDrawing.Location = Settings.Default.FormDrawingLoaction;
            formDrawing.Show();


            // Starts the tray-item lockout that timer1_Tick ends.
            timer1.Enabled = true;
            formDrawing.CleanAll();
        }

        /// <summary>
        /// Restores the window from the tray and hides the tray icon while the window is shown.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.ShowInTaskbar = true;
            this.notifyIcon1.Visible = false;
            this.WindowState = FormWindowState.Normal;
        }

        private void exitMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FileName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FileName = Clipboard.GetText();
        }

        /// <summary>
        /// An empty name becomes "Capture"; otherwise "1" is appended, so "Capture" becomes
        /// "Capture1".
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (FileName == "") FileName = "Capture";
            else FileName += "1";
        }

        /// <summary>
        /// Drops the last character, so "Capture1" becomes "Capture". An empty name becomes
        /// "Capture", which means Remove is never called with a negative index.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (FileName != "")
            {
                FileName = FileName.Remove(FileName.Length - 1, 1);
            }
            else FileName = "Capture";
        }

        private void screenCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnScreenCopy.PerformClick();
        }

        private void normalSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void minimumSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maximumSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void showFormDrawingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formDrawing.Show();
        }

        private void FileName_TextChanged(object sender, EventArgs e)
        {

        }

        private void hidePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formDrawing.Hide();
        }

        private void showPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formDrawing.Show();
        }

        /// <summary>
        /// Lowers the drawing window from TopMost while the file dialogs are open and raises it
        /// again at the end.
        /// </summary>
        private void SettingMenu1_Click(object sender, EventArgs e)
        {
            formDrawing.TopMost = false;

            string path= Directory.GetCurrentDirectory();
            string pathTemp = path + @"\Temp";
            if (!Directory.Exists(pathTemp))
                Directory.CreateDirectory(pathTemp);

            // Produces ScreenCopy\yyyyMMdd under the current directory. The root folder holds the
            // 0.png template that each dated folder receives.
            string pathScreenCopy = path + @"\ScreenCopy";
            string screenCopyRoot = pathScreenCopy;
            NowString = DateTime.Now.ToString("yyyyMMdd");
             pathScreenCopy= pathScreenCopy +  @"\" + NowString;

            string templatePng = screenCopyRoot + @"\0.png";
 
            string datedPng = pathScreenCopy + @"\0.png";
            // Creating the dated folder also creates the ScreenCopy root, which must exist before
            // 0.png is created in it. If no template exists, both files are created empty;
            // otherwise the template is copied into the dated folder. An existing dated 0.png is
            // never replaced.
            if (!Directory.Exists(pathScreenCopy))
            {
                if (!File.Exists(templatePng))
                {
                    Directory.CreateDirectory(pathScreenCopy);
                    File.Create(templatePng).Dispose();
                    File.Create(datedPng).Dispose();
                  
                }
                else
                {
                    Directory.CreateDirectory(pathScreenCopy);
                    File.Copy(templatePng, datedPng);
                }
            }
            else
            {
                if (!File.Exists(templatePng))
                {
                    File.Create(templatePng).Dispose();
                    if (!File.Exists(datedPng)) File.Create(datedPng).Dispose();
                }
                else
                {
                    if (!File.Exists(datedPng))   File.Copy(templatePng, datedPng);
                }
            }
            string pathDatedDocs = pathScreenCopy + @"\Docs";
            if (!Directory.Exists(pathDatedDocs))
                Directory.CreateDirectory(pathDatedDocs);

            string sourceShortWord = Directory.GetCurrentDirectory() + @"\Docs\ShortWord.dat";
            string destinationShortWord = pathDatedDocs + @"\ShortWord.dat";
             
            // These copies overwrite earlier ones. A Docs source file missing beside the current
            // directory is not copied.
            if (File.Exists(sourceShortWord)) File.Copy(sourceShortWord, destinationShortWord, true);

            string sourceMemo = Directory.GetCurrentDirectory() + @"\Docs\Memo.txt";
            string destinationMemo = pathDatedDocs + @"\Memo.txt";
            if (File.Exists(sourceMemo)) File.Copy(sourceMemo, destinationMemo, true);

            if (Directory.Exists(pathScreenCopy))
            {
                openFileDialog1.InitialDirectory = pathScreenCopy;
            }
            else
            {
                openFileDialog1.InitialDirectory = @"C:\ScreenCopy\ScreenCopy";
            }
            openFileDialog1.DefaultExt = "*.png";
            openFileDialog1.Filter = "png Files|*.png";



            // A picked png sets the folder to that file's directory and points both Docs paths
            // beneath it. Cancelling falls back to a folder browser; cancelling that as well keeps
            // the dated folder and the copied Docs paths.
            if (openFileDialog1.ShowDialog() == DialogResult.OK
                 && openFileDialog1.FileName.Length > 0)
            {
                pathScreenCopy =
                    Path.GetDirectoryName(openFileDialog1.FileName);
                destinationMemo = pathScreenCopy + @"\Docs\Memo.txt";
                destinationShortWord = pathScreenCopy + @"\Docs\ShortWord.dat";
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.SelectedPath = Directory.GetCurrentDirectory();
                folderBrowserDialog1.ShowNewFolderButton = true;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    pathScreenCopy = folderBrowserDialog1.SelectedPath;
                    destinationMemo = pathScreenCopy + @"\Docs\Memo.txt";
                    destinationShortWord = pathScreenCopy + @"\Docs\ShortWord.dat";
                }
                folderBrowserDialog1.Dispose();
            }
            // pathDocs always stores the dated Docs folder, even when the user picked a different
            // folder above.
            Settings.Default.pathScreenCopy = pathScreenCopy;
            Settings.Default.pathDocs = pathDatedDocs;
            Settings.Default.TextEditFile1 = destinationMemo;
            Settings.Default.TextEditFile3 = destinationShortWord;
            Settings.Default.Save();
            formDrawing.TopMost = true;
        }

        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void HideMenu1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Releases the mouse capture, then sends the form WM_SYSCOMMAND with SC_MOVE combined with
        /// the caption hit-test. Windows then drags the borderless form while the top panel is
        /// held.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);

        }

        private void lbClose_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the same folder setup as the main form's Setting item.
        /// </summary>
        private void SettingMenu2_Click(object sender, EventArgs e)
        {
           
            SettingMenu1.PerformClick();
        }

        /// <summary>
        /// Brings the main window back in its normal state and above other windows.
        /// </summary>
        private void ShowMainFormMenu2_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
            this.TopMost = true;
        }
    }
}
