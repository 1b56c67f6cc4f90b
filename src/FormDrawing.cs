/*
 * A full-screen, topmost overlay for drawing marks over the screen and saving captures as PNG
 * files. Mouse handlers on the docked picture box run a mode machine keyed by the DrawCase string.
 * MouseDown records the press point, MouseMove updates the live coordinates and the preview,
 * MouseUp commits the shape to the list for that kind, and Paint redraws every list followed by
 * the preview. Toolbar and menu handlers pick the mode, and the Copy, Move and Undo buttons map
 * the current mode to a related one that acts on the last item of the same list. Capture handlers
 * write a PNG to a Temp folder, copy it to the folder named in settings, and advance a numbered
 * suffix in txtFile. Pen, layout and the capture rectangle are kept in Settings between runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using ScreenSnip.Properties;
namespace ScreenSnip
{
    public partial class FormDrawing : Form
    {
        /// <summary>
        /// FormClosing raises this after it has hidden the window and cancelled the close, so
        /// subscribers hear of the quit while this form object still exists.
        /// </summary>
        public event ActionHandler ActionQuit;

        /// <summary>
        /// These have two roles. During Copy and Move drags they hold the preview position: Point1
        /// is the first end or the top-left corner, and Point2 is the second end. The capture
        /// handlers also load the saved capture corners from Settings into them and store them
        /// back.
        /// </summary>
        private Point Point1, Point2;
        /// <summary>
        /// True from MouseDown to MouseUp. MouseMove does nothing while it is false. Paint draws
        /// the live preview only while it is true and draws the selection outline only while it is
        /// false. CleanAll resets it.
        /// </summary>
        private bool IsMouseDown = false;
        /// <summary>
        /// StartX/StartY hold the press point and CurX/CurY the latest pointer position.
        /// Width1/Height1 are shared: MouseMove fills them from the last rectangle or ellipse for
        /// Copy and Move drags, and Paint overwrites them in the rectangle-style previews.
        /// </summary>
        private int StartX, StartY, CurX, CurY, Width1, Height1;
        /// <summary>
        /// The origin of a Copy or Move drag. The preview is the last item plus the pointer's
        /// offset from this point. Example: press at (100,50), pointer at (130,70), last line
        /// (10,10)-(40,10); the preview runs from (40,30) to (70,30).
        /// </summary>
        private Point StartDownLocation;

        /// <summary>
        /// VX/VY hold the vertical crosshair ends and HX/HY the horizontal ones. SearchLine mode
        /// reuses the HX/HY set for the pointer position and for the found line.
        /// </summary>
        private int VX1, VY1, VX2, VY2, HX1, HY1, HX2, HY2;
        /// <summary>
        /// The base name ClickCopy_Click gives its PNG; nothing in this class assigns it.
        /// </summary>
        public string Filename;
        /// <summary>
        /// Reloaded from Settings.Default.pathScreenCopy before each capture copy. It is the folder
        /// that receives the second copy of every saved PNG and is created when it is missing.
        /// </summary>
        private string pathScreenCopy = "";

        /// <summary>
        /// The committed text placements, each with its text and a top-left position; Paint draws
        /// every entry.
        /// </summary>
        public List<StringList> MyStrings = new List<StringList>();

        /// <summary>
        /// Each list holds one kind of committed shape in drawing order. Copy, Move, Modify and
        /// Undo always act on the last entry, so that entry is the current item.
        /// </summary>
        private List<LineList> MyLineArrows = new List<LineList>();
        private List<LineList> MyLines = new List<LineList>();
        private List<LineList> MultiLines = new List<LineList>();
        /// <summary>
        /// Holds lines from HLine mode and also from every CrossLine mode, since a crossline
        /// commits only its horizontal part. SearchLine reorders this list.
        /// </summary>
        private List<LineList> HLines = new List<LineList>();

        /// <summary>
        /// Paint draws each entry here three times, stacked end to end, with tick marks.
        /// </summary>
        private List<LineList> VLines = new List<LineList>();
        private List<LineList> VLine2s = new List<LineList>();
        private List<RectangleList> MyRectangles = new List<RectangleList>();
        /// <summary>
        /// Holds at most one rectangle, the capture area, because every writer clears it before
        /// adding.
        /// </summary>
        private List<RectangleList> SelectArea = new List<RectangleList>();
        private List<EllipseList> MyEllipses = new List<EllipseList>();
        /// <summary>
        /// Only cleared here and checked in CheckModify; nothing in this class adds to it.
        /// </summary>
        private List<CircleList> MyCircles = new List<CircleList>();
        private List<FreeHandList> MyFreeHands = new List<FreeHandList>();

        /// <summary>
        /// Paint draws each point as a yellow X 20 pixels across. In this class the list is only
        /// cleared.
        /// </summary>
        private List<Point> MyPoints = new List<Point>();
        /// <summary>
        /// One path holds every freehand stroke. Each FreeHand press starts a new figure in it, and
        /// Undo in FreeHand mode resets the whole path, not just the last stroke.
        /// </summary>
        private GraphicsPath FreeHandPath = new GraphicsPath();
        /// <summary>
        /// The number placed in parentheses after the name in txtFile once a capture is saved. It
        /// goes up by one per capture and TrimLast3 sets it back to 1.
        /// </summary>
        public int txtFileCount = 1;
        /// <summary>
        /// Scratch value for the text loop in Paint.
        /// </summary>
        private string str1 = "Test";
        /// <summary>
        /// Index into HLines of the line Paint draws in red, or -1 for none. It is set during a
        /// SearchLine drag, reset on each SearchLine press, and reset by CleanAll.
        /// </summary>
        private int SearchIndex = -1;
        /// <summary>
        /// Shapes store no color of their own, so changing this and repainting recolors every
        /// committed shape at once. It is loaded from settings on Load and saved on closing.
        /// </summary>
        private Color PenColor = Color.Green;
        /// <summary>
        /// Rebuilt on every paint from PenColor and PenWidth.
        /// </summary>
        private Pen FreeHandPen;
        /// <summary>
        /// As with PenColor, the width applies to every committed shape at the next repaint.
        /// </summary>
        private int PenWidth = 1;
        /// <summary>
        /// Width 0 makes GDI+ draw a one-pixel line at any zoom. Paint uses this pen for the
        /// highlighted search line.
        /// </summary>
        private Pen PenRed = new Pen(Color.FromArgb(255, 0, 0), 0);
        /// <summary>
        /// Outline pen for the capture area. Transparent hides the outline, and CheckAreaMenu
        /// switches it between transparent and green.
        /// </summary>
        private Pen PenCapture = new Pen(Color.Transparent, 1);
        /// <summary>
        /// The active mode. Load replaces this starting value with "NULL", and the capture handlers
        /// set "Null". No switch matches either spelling, so in that state drags only record
        /// coordinates and commit nothing.
        /// </summary>
        public string DrawCase = "CrossLine";
        /// <summary>
        /// "ON" or "OFF". While OFF, the next MultiLine press sets a new start point. While ON, the
        /// start stays at the end of the previous segment, so segments chain. Choosing most tools
        /// sets it back to OFF.
        /// </summary>
        private string MultiLine_ON = "OFF";
        /// <summary>
        /// When true, a capture whose width is 1500 or less, or whose height is 1000 or less, shows
        /// a message box first. The screen-copy button and a double-click set it to true; the
        /// selection handlers set it to false.
        /// </summary>
        private bool ShowCaptureAreaWarning = true;
        /// <summary>
        /// Chooses whether ShowFile opens a file dialog. It is loaded from and saved to settings,
        /// and two context-menu items set it.
        /// </summary>
        private bool ShowOpenFileDialog;

        /// <summary>
        /// The size pictureBox4 is shown at. A paste sets it from the image, and each zoom step
        /// changes it by 100 wide and 50 high.
        /// </summary>
        private int OriginalWidth;
        private int OriginalHeight;
        /// <summary>
        /// The same for pictureBox5.
        /// </summary>
        private int OriginalWidth5;
        private int OriginalHeight5;
        /// <summary>
        /// 4 or 5 after the mouse hovers over that image box and 0 after it leaves. KeyDown sends
        /// the plus and minus keys to that box's zoom items.
        /// </summary>
        private int picturePointer;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before they are registered with
        /// ControlMoverOrResizer. The toolbar menu is registered together with its panel, and the
        /// panel, file box, edit box and both image boxes on their own. The work type is then set
        /// to Move.
        /// </summary>
        public FormDrawing()
        {

            InitializeComponent();
            // Mono gives every TextBox its own edit menu, which wins over ContextMenuStrip.
            txtFile.ContextMenu = null;
            // Maximizing makes pictureBox1, which is docked to Fill, cover the whole client area.
            // Drawing coordinates and capture rectangles are measured in its client space.
            WindowState = FormWindowState.Maximized;
            UseDoubleBuffer();
            ControlManager.ControlMoverOrResizer.Init(ToolbarMenu, ToolBarPanel);
            ControlManager.ControlMoverOrResizer.Init(ToolBarPanel);
            ControlManager.ControlMoverOrResizer.Init(txtFile);
            ControlManager.ControlMoverOrResizer.Init(EditTextBox);
            ControlManager.ControlMoverOrResizer.Init(pictureBox4);
            ControlManager.ControlMoverOrResizer.Init(pictureBox5);

            ControlManager.ControlMoverOrResizer.WorkType = ControlManager.ControlMoverOrResizer.MoveOrResize.Move;
        }

        /// <summary>
        /// Restores layout and pen from settings, names the next capture with a timestamp of eight
        /// date digits, an underscore and six time digits, and leaves no tool selected.
        /// </summary>
        private void FormDrawing_Load(object sender, EventArgs e)
        {
            // 700×27 is the same panel size the "ToolBar Horizontal" item sets.
            ToolBarPanel.Size = new Size(700, 27);
            PenColor = Settings.Default.PenColor; 
            PenWidth = Settings.Default.PenWidth;
            txtFile.Location = Settings.Default.txtFileLocation;
            ShowOpenFileDialog = Settings.Default.ShowOpenFileDialog;
            ToolBarPanel.Location = Settings.Default.ToolBarPanelLocation;
            EditTextBox.Location = Settings.Default.EditTextBoxLocation;
            
            txtFile.Text = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            ToolbarMenu.Focus();
            // Overrides the field's starting value, so nothing is drawn until a tool is picked.
            DrawCase = "NULL";
        }

        /// <summary>
        /// Sets the double-buffer and user-paint styles on the form itself; UpdateStyles applies
        /// the changed flags to the window.
        /// </summary>
        private void UseDoubleBuffer()
        {
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }

        //Menu Functions

        private void exitMenu_Click(object sender, EventArgs e)
        {

            // Close raises FormClosing, which saves settings, writes a log image, cancels the
            // close and hides the window instead.
            this.Close();
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
             
            IsMouseDown = true;
            // Each press in SearchLine mode starts a new search.
            if (DrawCase == "SearchLine") SearchIndex = -1;
            // A MultiLine press takes a start point only when no chain is running. Later presses
            // keep the start that the previous MouseUp left, so each new segment begins where the
            // last one ended.
            if (DrawCase == "MultiLine")
            {
                if (MultiLine_ON == "OFF")
                {
                    MultiLine_ON = "ON";
                    StartX = e.X;
                    StartY = e.Y;
                }
            }
            else if (DrawCase == "FreeHand")
            {
                // Starting a new figure keeps this stroke from being joined to the end of the
                // previous stroke in the shared path.
                FreeHandPath.StartFigure();
                StartX = e.X; StartY = e.Y;
            }
            else
            {
                StartX = e.X;
                StartY = e.Y;
            }

            // Resetting the current point means a click with no movement commits a zero-length
            // line or a zero-size shape, not one that reaches back to the previous drag's end.
            CurX = e.X;
            CurY = e.Y;
            StartDownLocation = e.Location;
        }

        /// <summary>
        /// Stores the pointer, works out the preview for the current mode, and invalidates the box.
        /// Paint does all the drawing.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Graphics g = CreateGraphics();
            Pen CrossPen = new Pen(Color.Green, 1);
            CrossPen.DashStyle = DashStyle.Dash;
            // Movement with no button down leaves every piece of state unchanged.
            if (IsMouseDown == false) { g.Dispose(); CrossPen.Dispose(); return; }
            CurX = e.X;
            CurY = e.Y;
            switch (DrawCase)
            {
                // Each Copy and Move case shifts the last item of its list by the drag offset.
                // Copy and Move share the same preview; they differ only in what MouseUp does with
                // it. An empty list leaves Point1 and Point2 as they were.
                case "CopyArrow":                    
                    {
                        int n = MyLineArrows.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyLineArrows[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyLineArrows[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + MyLineArrows[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + MyLineArrows[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "MoveArrow":                    
                    {
                        int n = MyLineArrows.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyLineArrows[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyLineArrows[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + MyLineArrows[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + MyLineArrows[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "CopyLine":                    
                    {
                        int n = MyLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + MyLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + MyLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "MoveLine":                    
                    {
                        int n = MyLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + MyLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + MyLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "CopyVLine":                    
                    {
                        int n = VLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + VLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + VLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + VLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + VLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "CopyVLine2":                    
                    {
                        int n = VLine2s.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + VLine2s[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + VLine2s[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + VLine2s[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + VLine2s[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "MoveVLine":                    
                    {
                        int n = VLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + VLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + VLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + VLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + VLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "MoveVLine2":                    
                    {
                        int n = VLine2s.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + VLine2s[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + VLine2s[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + VLine2s[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + VLine2s[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "CopyHLine":
                    {
                        int n = HLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + HLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + HLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + HLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + HLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "MoveHLine":                    
                    {
                        int n = HLines.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + HLines[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + HLines[n].Y1 - StartDownLocation.Y;
                            Point2.X = e.X + HLines[n].X2 - StartDownLocation.X;
                            Point2.Y = e.Y + HLines[n].Y2 - StartDownLocation.Y;
                        }
                    }
                    break;
                // The crosshair spans the full client area: a vertical line at the pointer's X
                // from top to bottom and a horizontal one at its Y from left to right. MouseUp
                // stores only the horizontal line.
                case "CrossLine":                    
                    {
                        VX1 = CurX;
                        VY1 = 0;
                        VX2 = CurX;
                        VY2 = pictureBox1.ClientSize.Height;
                        HX1 = 0;
                        HY1 = CurY;
                        HX2 = pictureBox1.ClientSize.Width;
                        HY2 = CurY;
                    }
                    break;
                // Finds the first horizontal line within one pixel of the pointer's Y, where the
                // difference must be under 2, and swaps it to the end of HLines so Move and Undo
                // act on it. Example: lines at Y 100, 200 and 300 with the pointer at 201 give
                // index 1; after the swap the order is 100, 300, 200 and SearchIndex is 2. If no
                // line matches, SearchIndex keeps its last value.
                case "SearchLine":
                    {
                        HX1 = e.X;
                        HY1 = e.Y;
                        for (int i = 0; i <= HLines.Count - 1; i++)
                        {
                            if (Math.Abs(HLines[i].Y1 - HY1) < 2)
                            {
                                SearchIndex = i;
                                break;
                            }
                        }
                        if (SearchIndex >= 0 && SearchIndex != HLines.Count - 1)
                        {
                            int index = HLines.Count - 1;
                            LineList last = HLines[index];
                            HLines[index] = HLines[SearchIndex];
                            HLines[SearchIndex] = last;
                            SearchIndex = HLines.Count - 1;
                        }
                    }
                    break;
                // Both cases track only a full-width horizontal line at the pointer's Y. They do
                // not use the stored line's own X extent.
                case "MoveCrossLine":                    
                    {
                        HX1 = 0;
                        HY1 = CurY;
                        HX2 = pictureBox1.ClientSize.Width;
                        HY2 = CurY;
                    }
                    break;
                case "CopyCrossLine":                    
                    {
                        HX1 = 0;
                        HY1 = CurY;
                        HX2 = pictureBox1.ClientSize.Width;
                        HY2 = CurY;
                    }
                    break;
                // Copying the stored size makes the copy the same size as the original; only the
                // corner follows the pointer.
                case "CopyRectangle":                    
                    {
                        int n = MyRectangles.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyRectangles[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyRectangles[n].Y1 - StartDownLocation.Y;
                            Width1 = MyRectangles[n].Width;
                            Height1 = MyRectangles[n].Height;
                        }
                    }
                    break;
                case "MoveRectangle":                    
                    {
                        int n = MyRectangles.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyRectangles[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyRectangles[n].Y1 - StartDownLocation.Y;
                            Width1 = MyRectangles[n].Width;
                            Height1 = MyRectangles[n].Height;
                        }
                    }
                    break;
                // This mode moves the last entry of MyRectangles, the same list the rectangle
                // tools use.
                case "MoveAdamFlip":                    
                    {
                        int n = MyRectangles.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyRectangles[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyRectangles[n].Y1 - StartDownLocation.Y;
                            Width1 = MyRectangles[n].Width;
                            Height1 = MyRectangles[n].Height;
                        }
                    }
                    break;
                case "CopyEllipse":                   
                    {
                        int n = MyEllipses.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyEllipses[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyEllipses[n].Y1 - StartDownLocation.Y;
                            Width1 = MyEllipses[n].Width;
                            Height1 = MyEllipses[n].Height;
                        }
                    }
                    break;
                case "MoveEllipse":                    
                    {
                        int n = MyEllipses.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyEllipses[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyEllipses[n].Y1 - StartDownLocation.Y;
                            Width1 = MyEllipses[n].Width;
                            Height1 = MyEllipses[n].Height;
                        }
                    }
                    break;
                // A zero-length line at each pointer position. Lines in one figure of a
                // GraphicsPath are joined end to start, so the points become a continuous stroke.
                case "FreeHand":
                    {
                        FreeHandPath.AddLine(e.X, e.Y, e.X, e.Y);
                    }
                    break;
                // Adds a point at the drag offset from the press point. Example: a drag from
                // (200,200) to (230,210) adds (30,10). The stroke's existing points are not
                // shifted.
                case "MoveFreeHand":
                    {
                        int n = e.X - StartX;
                        int n1 = e.Y - StartY;
                        FreeHandPath.AddLine(n, n1, n, n1);
                    }
                    break;

                // Only the position is tracked. Paint draws the last string's text at Point1.
                case "MoveText":                    
                    {
                        int n = MyStrings.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyStrings[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyStrings[n].Y1 - StartDownLocation.Y;
                        }
                    }
                    break;
                case "CopyText":                    
                    {
                        int n = MyStrings.Count - 1;
                        if (n >= 0)
                        {
                            Point1.X = e.X + MyStrings[n].X1 - StartDownLocation.X;
                            Point1.Y = e.Y + MyStrings[n].Y1 - StartDownLocation.Y;
                        }
                    }
                    break;

            }
            // Invalidation queues pictureBox1_Paint, which draws both the stored shapes and the
            // preview worked out above.
            pictureBox1.Invalidate();
            g.Dispose();
            CrossPen.Dispose();
        }

        /// <summary>
        /// Commits the drag for the current mode. IsMouseDown is cleared for any button, but only a
        /// left release commits, so a right-click ends a drag without adding anything.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Graphics g = CreateGraphics();
            Pen CrossPen = new Pen(Color.Green, 1);
            IsMouseDown = false;
            if (e.Button == MouseButtons.Left)
            {
                switch (DrawCase)
                {
                    // Drags of 25 pixels or less in either direction are ignored. Otherwise the
                    // area becomes the only selection, its raw press and release corners are saved
                    // to settings, and a capture runs at once through the ScreenCopy menu item
                    // with the size warning turned off.
                    case "SelectArea":
                        {
                            RectangleList Rl = new RectangleList();
                            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
                            if (Rl.Width > 25 && Rl.Height > 25)
                            {
                                SelectArea.Clear();
                                SelectArea.Add(Rl);
                                pictureBox1.Invalidate();

                                Point1.X = StartX;
                                Point1.Y = StartY;
                                Point2.X = CurX;
                                Point2.Y = CurY;

                                Settings.Default.Point1 = Point1;
                                Settings.Default.Point2 = Point2;
                                Settings.Default.Save();
                                ShowCaptureAreaWarning = false;
                                ClickCopyMenu.PerformClick();
                            }
                        }
                        break;
                    // Min and Abs let the drag go in any direction. Example: press (300,200),
                    // release (100,250) gives X1 100, Y1 200, width 200 and height 50. Rectangle
                    // uses the same rule.
                    case "Ellipse":
                        {
                            EllipseList EL = new EllipseList();
                            EL.X1 = Math.Min(StartX, CurX);
                            EL.Y1 = Math.Min(StartY, CurY);
                            EL.Width = Math.Abs(StartX - CurX);
                            EL.Height = Math.Abs(StartY - CurY);
                            MyEllipses.Add(EL);
                        }
                        break;
                    case "Rectangle":
                        {

                            RectangleList Rl = new RectangleList();
                            Rl.X1 = Math.Min(StartX, CurX);
                            Rl.Y1 = Math.Min(StartY, CurY);
                            Rl.Width = Math.Abs(StartX - CurX);
                            Rl.Height = Math.Abs(StartY - CurY);
                            MyRectangles.Add(Rl);
                        }
                        break;
                    // Start and end are kept as drawn, so the arrowhead, which is the pen's end
                    // cap, sits at the release point.
                    case "Arrow":                        
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = CurX;
                            l.Y2 = CurY;
                            MyLineArrows.Add(l);
                        }
                        break;
                    // Appends a new arrow at the preview position and leaves the original in
                    // place.
                    case "CopyArrow":
                        {
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            MyLineArrows.Add(l);
                        }
                      
                        break;
                    // The original is the last item before the Add, so after appending it sits at
                    // Count - 2 and RemoveAt(index - 1) removes it. Example: 3 arrows, moved arrow
                    // at index 2; after Add, count is 4 and index 2 is removed. The same pattern
                    // is used by every Move case below. An empty list has nothing to move.
                    case "MoveArrow":
                        {
                            if (MyLineArrows.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            MyLineArrows.Add(l);
                            int index = MyLineArrows.Count - 1;
                            MyLineArrows.RemoveAt(index - 1);
                        }
                        break;                      
                    case "Line":                        
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = CurX;
                            l.Y2 = CurY;
                            MyLines.Add(l);
                        }
                        break;
                    // Paint has already replaced StartX/StartY with the last line's second end, so
                    // the last line is swapped for one from the release point to that end.
                    // Example: last line (10,10)-(100,100), Ctrl held, release at (50,80) gives
                    // (50,80)-(100,100).
                    case "ModifyLine":
                        {
                            if (MyLines.Count == 0) break;
                            int index = MyLines.Count - 1;
                            MyLines.RemoveAt(index);
                            LineList l1 = new LineList();
                            l1.X2 = StartX;
                            l1.Y2 = StartY;
                            l1.X1 = CurX;
                            l1.Y1 = CurY;
                            MyLines.Add(l1);
                        }
                        break;
                    case "CopyLine":                        

                        {
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            MyLines.Add(l);
                        }
                        break;
                    case "MoveLine":                        
                        {
                            if (MyLines.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            MyLines.Add(l);
                            int index = MyLines.Count - 1;
                            MyLines.RemoveAt(index - 1);
                        }
                        break;
                    // The preview shows the last string's text, but the committed entry takes the
                    // edit box's current text.
                    case "CopyText":                        
                        {
                            StringList s = new StringList();
                            s.X1 = Point1.X;
                            s.Y1 = Point1.Y;
                            s.Str1 = EditTextBox.Text;
                            MyStrings.Add(s);
                        }
                        break;
                    case "MoveText":
                        {
                            if (MyStrings.Count == 0) break;
                            StringList s = new StringList();
                            s.X1 = Point1.X;
                            s.Y1 = Point1.Y;
                            s.Str1 = EditTextBox.Text;
                            // Moving text also moves the edit box to the new position, so a later
                            // commit from the box lands there.
                            EditTextBox.Left = Point1.X;
                            EditTextBox.Top = Point1.Y;
                            MyStrings.Add(s);
                            int index = MyStrings.Count - 1;
                            MyStrings.RemoveAt(index - 1);
                        }
                        break;
                   
                    case "CopyVLine":                        
                        {
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            VLines.Add(l);
                        }
                        break;
                    case "CopyVLine2":                        
                        {
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            VLine2s.Add(l);
                        }
                        break;
                    case "MoveVLine":                        
                        {
                            if (VLines.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            VLines.Add(l);
                            int index = VLines.Count - 1;
                            VLines.RemoveAt(index - 1);
                        }
                        break;
                    case "MoveVLine2":
                        {
                            if (VLine2s.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            VLine2s.Add(l);
                            int index = VLine2s.Count - 1;
                            VLine2s.RemoveAt(index - 1);
                        }
                        break;
                    case "CopyHLine":
                        {
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            HLines.Add(l);
                        }
                        break;
                    case "MoveHLine":                        
                        {
                            if (HLines.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = Point1.X;
                            l.Y1 = Point1.Y;
                            l.X2 = Point2.X;
                            l.Y2 = Point2.Y;
                            HLines.Add(l);
                            int index = HLines.Count - 1;
                            HLines.RemoveAt(index - 1);
                        }
                        break;
                    // Commits one segment and makes its end the next start. With MultiLine_ON
                    // still "ON", the next press keeps that start. Example: drags ending at
                    // (50,50) and then (80,20) give segments start→(50,50) and (50,50)→(80,20).
                    case "MultiLine":                        
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = CurX;
                            l.Y2 = CurY;
                            MultiLines.Add(l);
                            StartX = CurX;
                            StartY = CurY;
                        }
                        break;
                    // The end point's Y is forced to the start's Y, so the line is always
                    // horizontal whatever the pointer's height.
                    case "HLine":                        
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = CurX;
                            l.Y2 = StartY;
                            HLines.Add(l);
                        }
                        break;
                    // As with ModifyLine, Paint set StartX/StartY to the last line's second end.
                    // The new line runs from the release X to that end, both at that end's Y.
                    // Example: last (10,40)-(200,40), release at (90,75) gives (90,40)-(200,40).
                    case "ModifyHLine":                        
                        {
                            if (HLines.Count == 0) break;
                            int index = HLines.Count - 1;
                            HLines.RemoveAt(index);
                            LineList l1 = new LineList();
                            l1.X2 = StartX;
                            l1.Y2 = StartY;
                            l1.X1 = CurX;
                            l1.Y1 = StartY;
                            HLines.Add(l1);
                        }
                        break;
                    // Only the horizontal half of the crosshair is kept; the vertical line was a
                    // preview only.
                    case "CrossLine":                        
                        {
                            LineList l = new LineList();
                            l.X1 = HX1;
                            l.Y1 = HY1;
                            l.X2 = HX2;
                            l.Y2 = HY2;
                            HLines.Add(l);
                        }
                        break;
                    case "MoveCrossLine":                        
                        {
                            if (HLines.Count == 0) break;
                            LineList l = new LineList();
                            l.X1 = HX1;
                            l.Y1 = HY1;
                            l.X2 = HX2;
                            l.Y2 = HY2;
                            HLines.Add(l);
                            int index = HLines.Count - 1;
                            HLines.RemoveAt(index - 1);
                        }
                        break;
                    case "CopyCrossLine":                        
                        {
                            LineList l = new LineList();
                            l.X1 = HX1;
                            l.Y1 = HY1;
                            l.X2 = HX2;
                            l.Y2 = HY2;
                            HLines.Add(l);
                        }
                        break;
                    // After a vertical line is committed the mode switches to CopyVLine, so the
                    // next drag places a copy of it.
                    case "VLine":
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = StartX;
                            l.Y2 = CurY;
                            VLines.Add(l);
                            DrawCase = "CopyVLine";                            
                        }
                        break;
                    case "VLine2":                        
                        {
                            LineList l = new LineList();
                            l.X1 = StartX;
                            l.Y1 = StartY;
                            l.X2 = StartX;
                            l.Y2 = CurY;
                            VLine2s.Add(l);
                        }
                        break;
                    // Drags of 10 pixels or less in either direction are ignored. Otherwise the
                    // screen pixels under the rectangle are copied, turned 180 degrees and shown
                    // in a new FormAdamFlip sized to the area. The overlay gives up TopMost and
                    // the new window takes it.
                    case "AdamFlip":                        
                        {
                            RectangleList Rl = new RectangleList();
                            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
                            if (Rl.Width > 10 && Rl.Height > 10)
                            {
                                var bitmap = CaptureArea(pictureBox1, Rl);
                                bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                FormAdamFlip flipForm = new FormAdamFlip(new Size(Rl.Width, Rl.Height));
                                TopMost = false;
                                flipForm.TopMost = true;
                                flipForm.pictureBox1.Image = bitmap;
                                flipForm.Show();
                            }
                        }
                        break;
                    // Puts the captured area on the clipboard and also saves it as a PNG under
                    // C:\Picture, named from the current time, then plays the sound resource.
                    case "ScreenCopy":                        
                        {
                            RectangleList Rl = new RectangleList();
                            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
                            if (Rl.Width > 10 && Rl.Height > 10)
                            {
                                var bitmap = CaptureArea(pictureBox1, Rl);
                                Clipboard.SetImage(bitmap);
                                string filename = DateTime.Now.ToString("2020-yyyy-MM-dd-HH-mm-ss") + ".png";
                                Directory.CreateDirectory(@"C:\Picture\");
                                filename = @"C:\Picture\" + filename;
                                bitmap.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                                SoundPlayer player = new SoundPlayer(Properties.Resources.ding);
                                player.Play();
                            }
                        }
                        break;
                    // Records the area without capturing: it is added to MyRectangles, so it is
                    // drawn like a rectangle, and its raw corners are saved to settings as the
                    // capture area.
                    case "CaptureRange":                        
                        {
                            RectangleList Rl = new RectangleList();
                            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
                            if (Rl.Width > 10 && Rl.Height > 10)
                            {
                                MyRectangles.Add(Rl);
                                Point1.X = StartX;
                                Point1.Y = StartY;
                                Point2.X = CurX;
                                Point2.Y = CurY;

                                Settings.Default.Point1 = Point1;
                                Settings.Default.Point2 = Point2;
                                Settings.Default.Save();
                                SoundPlayer player = new SoundPlayer(Properties.Resources.ding);
                                player.Play();
                            }
                        }
                        break;
                    // Appends a rectangle of the original's size at the dragged corner. The
                    // original stays.
                    case "CopyRectangle":                        
                        {
                            RectangleList Rl = new RectangleList();
                            Rl.X1 = Point1.X;
                            Rl.Y1 = Point1.Y;
                            Rl.Width = Width1;
                            Rl.Height = Height1;
                            MyRectangles.Add(Rl);
                        }
                        break;
                    case "MoveRectangle":                        
                        {
                            if (MyRectangles.Count == 0) break;
                            RectangleList Rl = new RectangleList();
                            Rl.X1 = Point1.X;
                            Rl.Y1 = Point1.Y;
                            Rl.Width = Width1;
                            Rl.Height = Height1;
                            MyRectangles.Add(Rl);
                            int index = MyRectangles.Count - 1;
                            MyRectangles.RemoveAt(index - 1);
                        }
                        break;
                    case "MoveAdamFlip":
                        {
                            if (MyRectangles.Count == 0) break;
                            RectangleList Rl = new RectangleList();
                            Rl.X1 = Point1.X;
                            Rl.Y1 = Point1.Y;
                            Rl.Width = Width1;
                            Rl.Height = Height1;
                            MyRectangles.Add(Rl);
                            int index = MyRectangles.Count - 1;
                            MyRectangles.RemoveAt(index - 1);
                        }
                        break;                 
                    case "CopyEllipse":                        
                        {
                            EllipseList EL = new EllipseList();
                            EL.X1 = Point1.X;
                            EL.Y1 = Point1.Y;
                            EL.Width = Width1;
                            EL.Height = Height1;
                            MyEllipses.Add(EL);
                        }
                        break;
                    case "MoveEllipse":                        
                        {
                            if (MyEllipses.Count == 0) break;
                            EllipseList EL = new EllipseList();
                            EL.X1 = Point1.X;
                            EL.Y1 = Point1.Y;
                            EL.Width = Width1;
                            EL.Height = Height1;
                            MyEllipses.Add(EL);
                            int index = MyEllipses.Count - 1;
                            MyEllipses.RemoveAt(index - 1);
                        }
                        break;
                }
            }
            // Repaint after every release, including right-clicks, so the preview disappears.
            pictureBox1.Invalidate();
            g.Dispose();
            CrossPen.Dispose();
        }

        /// <summary>
        /// Draws in this order: the freehand path, the capture outline (only when no drag is
        /// running), rectangles, arrows, lines, VLine2s, chained segments, horizontal lines, the
        /// triple vertical marks, ellipses, text, point marks, and last the live preview. Later
        /// items cover earlier ones. Stored shapes use PenColor and PenWidth; previews use fixed
        /// colors.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Alpha 255 makes the freehand stroke opaque even when the saved PenColor has
            // transparency.
            FreeHandPen = new Pen(Color.FromArgb(255, PenColor), PenWidth);
            e.Graphics.DrawPath(FreeHandPen, FreeHandPath);
            int x1, y1;
            if (IsMouseDown == false)
            {
                for (int i = 0; i <= SelectArea.Count - 1; i++)
                {
                    x1 = SelectArea[i].X1;
                    y1 = SelectArea[i].Y1;
                    e.Graphics.DrawRectangle(PenCapture, x1, y1, SelectArea[i].Width, SelectArea[i].Height);
                }
            }
            for (int i = 0; i <= MyRectangles.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = MyRectangles[i].X1;
                y1 = MyRectangles[i].Y1;
                e.Graphics.DrawRectangle(p1, x1, y1, MyRectangles[i].Width, MyRectangles[i].Height);
            }
            for (int i = 0; i <= MyLineArrows.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                p1.EndCap = LineCap.Custom;
                p1.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                x1 = MyLineArrows[i].X1;
                int x2 = MyLineArrows[i].X2;
                y1 = MyLineArrows[i].Y1;
                int y2 = MyLineArrows[i].Y2;
                e.Graphics.DrawLine(p1, x1, y1, x2, y2);
            }
            for (int i = 0; i <= MyLines.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = MyLines[i].X1;
                int x2 = MyLines[i].X2;
                y1 = MyLines[i].Y1;
                int y2 = MyLines[i].Y2;
                e.Graphics.DrawLine(p1, x1, y1, x2, y2);
            }
            for (int i = 0; i <= VLine2s.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = VLine2s[i].X1;
                int x2 = VLine2s[i].X2;
                y1 = VLine2s[i].Y1;
                int y2 = VLine2s[i].Y2;
                e.Graphics.DrawLine(p1, x1, y1, x2, y2);
            }
            for (int i = 0; i <= MultiLines.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = MultiLines[i].X1;
                int x2 = MultiLines[i].X2;
                y1 = MultiLines[i].Y1;
                int y2 = MultiLines[i].Y2;
                e.Graphics.DrawLine(p1, x1, y1, x2, y2);
            }
            for (int i = 0; i <= HLines.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = HLines[i].X1;
                int x2 = HLines[i].X2;
                y1 = HLines[i].Y1;
                int y2 = HLines[i].Y2;
                // The line picked by SearchLine is drawn with the thin red pen instead of
                // PenColor.
                if (i == SearchIndex)
                {
                    e.Graphics.DrawLine(PenRed, x1, y1, x2, y2);
                }
                else
                {
                    e.Graphics.DrawLine(p1, x1, y1, x2, y2);
                }
            }
            // Each entry is drawn as three arrows stacked end to end, each of length c = Y2 - Y1,
            // in cyan, magenta and green, each with a 1-pixel tick 6 pixels wide at its midpoint.
            // Example: (100,50)-(100,90) gives c = 40, arrows over 50→90, 90→130 and 130→170, and
            // ticks at 70, 110 and 150. An upward drag makes c negative, so the stack grows
            // upward.
            for (int i = 0; i <= VLines.Count - 1; i++)
            {
                x1 = VLines[i].X1;
                int x2 = VLines[i].X2;
                y1 = VLines[i].Y1;
                int y2 = VLines[i].Y2;
                int c = y2 - y1;
                Pen p1 = new Pen(Color.FromArgb(200, 0, 255, 255), PenWidth);
                p1.EndCap = LineCap.Custom;
                p1.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                e.Graphics.DrawLine(p1, x1, y1, x2, y2);
                Pen p2 = new Pen(Color.Cyan, 1);
                x1 -= 3;
                x2 += 3;
                // Both tick ends are set to the arrow's midpoint, y2 - c/2, which makes the tick
                // horizontal from x-3 to x+3.
                y1 = y2 - c / 2;
                y2 -= c / 2;
                e.Graphics.DrawLine(p2, x1, y1, x2, y2);

                x1 = VLines[i].X1;
                x2 = VLines[i].X2;
                y1 = VLines[i].Y1 + c;
                y2 = VLines[i].Y2 + c;
                Pen p3 = new Pen(Color.FromArgb(200, 255, 0, 255), PenWidth);
                p3.EndCap = LineCap.Custom;
                p3.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                e.Graphics.DrawLine(p3, x1, y1, x2, y2);

                Pen p4 = new Pen(Color.Fuchsia, 1);
                x1 -= 3;
                x2 += 3;
                y1 = y2 - c / 2;
                y2 -= c / 2;
                e.Graphics.DrawLine(p4, x1, y1, x2, y2);

                x1 = VLines[i].X1;
                x2 = VLines[i].X2;
                y1 = VLines[i].Y1 + 2 * c;
                y2 = VLines[i].Y2 + 2 * c;
                Pen p5 = new Pen(Color.FromArgb(200, 0, 192, 0), PenWidth);
                p5.EndCap = LineCap.Custom;
                p5.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                e.Graphics.DrawLine(p5, x1, y1, x2, y2);

                Pen p6 = new Pen(Color.FromArgb(200, 0, 192, 0), 1);
                x1 -= 3;
                x2 += 3;
                y1 = y2 - c / 2;
                y2 -= c / 2;
                e.Graphics.DrawLine(p6, x1, y1, x2, y2);
            }
            for (int i = 0; i <= MyEllipses.Count - 1; i++)
            {
                Pen p1 = new Pen(PenColor, PenWidth);
                x1 = MyEllipses[i].X1;
                y1 = MyEllipses[i].Y1;
                e.Graphics.DrawEllipse(p1, x1, y1, MyEllipses[i].Width, MyEllipses[i].Height);
            }
            // Text is filled in PenColor with a 16-point font made for each entry.
            for (int i = 0; i <= MyStrings.Count - 1; i++)
            {
                SolidBrush p1 = new SolidBrush(PenColor);
                Font f1 = new Font(new FontFamily("PMingLiU"), 16);
                str1 = MyStrings[i].Str1;
                x1 = MyStrings[i].X1;
                y1 = MyStrings[i].Y1;

                e.Graphics.DrawString(str1, f1, p1, x1, y1);
            }

            for (int i = 0; i <= MyPoints.Count - 1; i++)
            {
                Pen pn = new Pen(Color.FromArgb(175, 255, 255, 0), 1);
                int x, y;
                x = MyPoints[i].X;
                y = MyPoints[i].Y;
                x1 = x - 10;
                y1 = y - 10;
                int x2 = x + 10;
                int y2 = y + 10;
                e.Graphics.DrawLine(pn, x1, y1, x2, y2);
                x1 = x + 10;
                y1 = y - 10;
                x2 = x - 10;
                y2 = y + 10;
                e.Graphics.DrawLine(pn, x1, y1, x2, y2);
            }
            // The preview for the mode in progress, in fixed colors so it stands apart from
            // committed shapes.
            if (IsMouseDown == true)
            {
                switch (DrawCase)
                {
                    case "Arrow":                        
                        {
                            Pen p1 = new Pen(Color.FromArgb(200, 255, 0, 0), 1);
                            p1.EndCap = LineCap.Custom;
                            p1.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                            e.Graphics.DrawLine(p1, StartX, StartY, CurX, CurY);
                        }
                        break;
                    case "CopyArrow":                        
                        {
                            Pen p1 = new Pen(Color.FromArgb(175, 255, 0, 0), 1);
                            p1.EndCap = LineCap.Custom;
                            p1.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "MoveArrow":
                        {

                            Pen p1 = new Pen(Color.FromArgb(175, 255, 0, 0), 1);
                            p1.EndCap = LineCap.Custom;
                            p1.CustomEndCap = new AdjustableArrowCap(3, 3, false);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;                    
                    case "Line":
                        {
                            Pen p1 = new Pen(Color.Red, 1);
                            e.Graphics.DrawLine(p1, StartX, StartY, CurX, CurY);
                        }
                        break;
                    case "ModifyLine":                       
                        {
                            // Paint changes the drag state here: StartX/StartY become the last
                            // line's second end, and MouseUp builds the modified line from those
                            // values. An empty list leaves them as they are.
                            if (MyLines.Count - 1 >= 0)
                            {
                                int index = MyLines.Count - 1;
                                StartX = MyLines[index].X2;
                                StartY = MyLines[index].Y2;
                                Pen p1 = new Pen(Color.Red, 1);
                                e.Graphics.DrawLine(p1, StartX, StartY, CurX, CurY);
                            }
                        }
                        break;
                    case "CopyLine":                        
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "MoveLine":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "CopyVLine":                        
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "CopyVLine2":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "MoveVLine":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "MoveVLine2":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "HLine":                        
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);

                            e.Graphics.DrawLine(p1, StartX, StartY, CurX, StartY);
                        }
                        break;
                    case "ModifyHLine":                       
                        {
                            // Same as ModifyLine: the last horizontal line's second end replaces
                            // the start point that MouseUp will read.
                            if (HLines.Count - 1 >= 0)
                            {
                                int index = HLines.Count - 1;
                                StartX = HLines[index].X2;
                                StartY = HLines[index].Y2;
                                Pen p1 = new Pen(Color.Red, 1);
                                e.Graphics.DrawLine(p1, StartX, StartY, CurX, StartY);
                            }
                        }
                        break;
                    case "CopyHLine":                        
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "MoveHLine":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, Point1.X, Point1.Y, Point2.X, Point2.Y);
                        }
                        break;
                    case "CrossLine":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, VX1, VY1, VX2, VY2);
                            e.Graphics.DrawLine(p1, HX1, HY1, HX2, HY2);
                        }
                        break;
                    // Draws cyan over the found line and copies its ends into HX/HY. The next
                    // MouseMove sets HX1/HY1 back to the pointer.
                    case "SearchLine":
                        {
                            if (SearchIndex >= 0)
                            {
                                Pen p1 = new Pen(Color.Cyan, 1);
                                int index = SearchIndex;
                                HX1 = HLines[index].X1;
                                HY1 = HLines[index].Y1;
                                HX2 = HLines[index].X2;
                                HY2 = HLines[index].Y2;
                                e.Graphics.DrawLine(p1, HX1, HY1, HX2, HY2);
                            }
                        }
                        break;
                    case "MoveCrossLine":                      
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, HX1, HY1, HX2, HY2);
                        }
                        break;
                    case "CopyCrossLine":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, HX1, HY1, HX2, HY2);
                        }
                        break;
                    case "MultiLine":                        
                        {
                            Pen p1 = new Pen(Color.Blue, 1);
                            e.Graphics.DrawLine(p1, StartX, StartY, CurX, CurY);
                        }
                        break;
                    case "VLine":                        
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, StartX, StartY, StartX, CurY);
                        }
                        break;
                    case "VLine2":
                        {
                            Pen p1 = new Pen(Color.Cyan, 1);
                            e.Graphics.DrawLine(p1, StartX, StartY, StartX, CurY);
                        }
                        break;
                    // The rectangle-style previews normalize the drag with Min and Abs, as MouseUp
                    // does. They also write Width1/Height1, which the copy and move previews read.
                    case "SelectArea":
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "Rectangle":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "AdamFlip":                        
                        {
                            Pen p1 = new Pen(Color.Fuchsia, 1);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "ScreenCopy":                        
                        {
                            // Alpha 0 makes this outline invisible, so the capture drag draws
                            // nothing.
                            Pen p1 = new Pen(Color.FromArgb(0, 128, 128, 128), 1);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "CaptureRange":                        
                        {
                            // A width-0 pen draws a one-pixel outline; alpha 100 keeps it faint.
                            Pen p1 = new Pen(Color.FromArgb(100, 128, 128, 128), 0);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    // Width1/Height1 here come from MouseMove, which copied the size of the last
                    // stored rectangle or ellipse.
                    case "CopyRectangle":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "MoveRectangle":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "MoveAdamFlip":                        
                        {
                            Pen p1 = new Pen(Color.FromArgb(50, 0, 50, 0), 1);
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            e.Graphics.DrawRectangle(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "Ellipse":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Math.Min(StartX, CurX);
                            y1 = Math.Min(StartY, CurY);
                            Width1 = Math.Abs(StartX - CurX);
                            Height1 = Math.Abs(StartY - CurY);
                            e.Graphics.DrawEllipse(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "CopyEllipse":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            e.Graphics.DrawEllipse(p1, x1, y1, Width1, Height1);
                        }
                        break;
                    case "MoveEllipse":                        
                        {
                            Pen p1 = new Pen(Color.Green, 1);
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            e.Graphics.DrawEllipse(p1, x1, y1, Width1, Height1);
                        }
                        break;

                    // The text is previewed in black at Point1; an empty list draws nothing.
                    case "MoveText":                        
                        {
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            int n = MyStrings.Count - 1;
                            if (n < 0) break;
                            string str1 = MyStrings[n].Str1;
                            e.Graphics.DrawString(str1, new Font("PMingLiU", 16), Brushes.Black, x1, y1);
                        }
                        break;
                    case "CopyText":                        
                        {
                            x1 = Point1.X;
                            y1 = Point1.Y;
                            int n = MyStrings.Count - 1;
                            if (n < 0) break;
                            string str1 = MyStrings[n].Str1;
                            e.Graphics.DrawString(str1, new Font("PMingLiU", 16), Brushes.Black, x1, y1);
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Copies real screen pixels, including other windows and this overlay's own drawing, from
        /// the rectangle given in the control's client coordinates. PointToScreen converts its
        /// corner; for example, the corner (100,50) on a control whose client origin is at screen
        /// (0,0) is copied from screen (100,50). A zero width or height would fail in the Bitmap
        /// constructor, which is why callers require more than 10. The caller owns the returned
        /// bitmap.
        /// </summary>
        private Bitmap CaptureArea(Control control, RectangleList DrawRectangle)
        {
            Rectangle DrawRect = new Rectangle(DrawRectangle.X1, DrawRectangle.Y1, DrawRectangle.Width, DrawRectangle.Height);
            Bitmap bitmap = new Bitmap(DrawRect.Width, DrawRect.Height);
            using (Graphics g = Graphics.FromImage(bitmap)) g.CopyFromScreen(
              control.PointToScreen(new Point(DrawRectangle.X1, DrawRectangle.Y1)), new Point(0, 0), DrawRect.Size);
            return bitmap;
        }

        /// <summary>
        /// Runs after each capture. It drops TopMost and may show a file dialog, then deletes a PNG
        /// named from txtFile's current text in the working directory. Callers have already
        /// advanced txtFile to the next numbered name by then.
        /// </summary>
        private void ShowFile()
        {
            TopMost = false;
            string file = txtFile.Text + ".png";
            if (ShowOpenFileDialog == true)
            {
                string folder = Environment.CurrentDirectory;
                try
                {
                    // The dialog opens in the working directory with a PNG filter. The delete
                    // check runs once it closes, and any exception is written to Form1.Output000.
                    using (var openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.InitialDirectory = folder;
                        openFileDialog.Filter = "png files (*.png)|*.png";
                        openFileDialog.FilterIndex = 2;
                        openFileDialog.RestoreDirectory = true;
                        openFileDialog.ShowDialog();
                    }
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Form1.Output000.WriteLine(ex.ToString());
                }
            }
            else
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Renders pictureBox1 itself, with its background and Paint drawing, into a bitmap the
        /// size of the box given, then crops the rectangle to its own bitmap. It reads the
        /// overlay's rendering, not the screen. In this class every call passes pictureBox1, so the
        /// size and the source agree.
        /// </summary>
        private Bitmap GetScreenCopy(PictureBox PictureBox, RectangleList DrawRectangle)
        {
            Rectangle DrawRect = new Rectangle(DrawRectangle.X1, DrawRectangle.Y1, DrawRectangle.Width, DrawRectangle.Height);

            Bitmap savedImage = new Bitmap(PictureBox.Width, PictureBox.Height);
            pictureBox1.DrawToBitmap(savedImage, new Rectangle(0, 0, PictureBox.Width, PictureBox.Height));

            Bitmap specificRect = new Bitmap(DrawRectangle.Width, DrawRectangle.Height);
            Graphics graphics = Graphics.FromImage(specificRect);
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            // Copies the source rectangle to (0,0) of the result at pixel scale. For example,
            // rectangle (200,100,300,150) becomes a 300×150 image of that region.
            graphics.DrawImage(savedImage, 0, 0, DrawRect, GraphicsUnit.Pixel);
            graphics.Dispose();
            savedImage.Dispose();
            return specificRect;
        }

        /// <summary>
        /// Returns true as soon as any shape list is non-empty, the freehand path has points, or
        /// the edit box holds text. Adding to q1 and testing it each time works the same as
        /// returning at the first hit.
        /// </summary>
        public bool CheckModify()
        {
            int q1 = 0;

            if (MyLineArrows != null && MyLineArrows.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyLines != null && MyLines.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MultiLines != null && MultiLines.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (HLines != null && HLines.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (VLines != null && VLines.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (VLine2s != null && VLine2s.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyRectangles != null && MyRectangles.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyEllipses != null && MyEllipses.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyCircles != null && MyCircles.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyPoints != null && MyPoints.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (FreeHandPath != null && FreeHandPath.PointCount > 0) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (MyStrings != null && MyStrings.Any()) 
            { q1 += 1; }
            if (q1 != 0) return true;

            if (EditTextBox.Text.Length >= 1) 
            { q1 += 1; }
            if (q1 != 0) return true;

            return false;
        }

        /// <summary>
        /// Clears every shape, the freehand path, the text entries and the edit box, and resets
        /// search, the drag flag and chaining. The capture area in SelectArea and the current
        /// DrawCase are kept.
        /// </summary>
        public void CleanAll()
        {
            MyLineArrows.Clear();
            MyLines.Clear();
            MultiLines.Clear();
            HLines.Clear();
            VLines.Clear();
            VLine2s.Clear();
            MyRectangles.Clear();

            MyEllipses.Clear();
            MyCircles.Clear();
            MyPoints.Clear();

            FreeHandPath.Reset();

            MyStrings.Clear();
            EditTextBox.Clear();
            SearchIndex = -1;
            IsMouseDown = false;
            MultiLine_ON = "OFF";
            pictureBox1.Invalidate();
        }

        private void btnCleanAll_Click(object sender, EventArgs e)
        {
            CleanAll();
        }

        /// <summary>
        /// Saves pen, layout and the dialog option, then writes a log image. It uses a full screen
        /// grab from LogFile2 when either image box is shown, and otherwise the overlay rendering
        /// from LogFile. The close is then cancelled and the window hidden, so the form is never
        /// disposed here, and ActionQuit is raised.
        /// </summary>
        private void FormDrawing_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.FormDrawingLoaction = this.Location;
            Settings.Default.PenColor = PenColor;
            Settings.Default.PenWidth = PenWidth;
            Settings.Default.txtFileLocation = txtFile.Location;
            Settings.Default.ToolBarPanelLocation = ToolBarPanel.Location;
            Settings.Default.ShowOpenFileDialog = ShowOpenFileDialog;
            Settings.Default.EditTextBoxLocation = EditTextBox.Location;
            Settings.Default.Save();
            if (pictureBox4.Visible || pictureBox5.Visible)
            {
                LogFile2();
            }
            else
            {
                LogFile();
            }

            Hide();
            e.Cancel = true;
            ActionQuit();
        }

        /// <summary>
        /// Captures the saved area from the overlay's rendering and saves it as Filename plus .png
        /// in the working directory. It then renumbers txtFile and copies the file to
        /// pathScreenCopy as last loaded. Unlike ClickCopyMenu_Click, it accepts areas over 10
        /// pixels and turns the size warning off afterward.
        /// </summary>
        private void ClickCopy_Click(object sender, EventArgs e)
        {
            DrawCase = "Null";
            SelectArea.Clear();
            WindowState = FormWindowState.Maximized;

            RectangleList Rl = new RectangleList();
            Point1 = Settings.Default.Point1;
            Point2 = Settings.Default.Point2;
            Rl.SetRectangleList(Point1.X, Point2.X, Point1.Y, Point2.Y);
            SelectArea.Add(Rl);
            if (Rl.Width <= 10 || Rl.Height <= 10) { return; }
            if (ShowCaptureAreaWarning == true)
            {
                // Either small dimension is enough to warn. Example: 1920×1080 passes, but
                // 1920×900 warns because the height is at most 1000.
                if (Rl.Width <= 1500 || Rl.Height <= 1000)
                {
                    MessageBox.Show("The Capture Area isn't Full Screen");
                }
            }
            ShowCaptureAreaWarning = false;

            Bitmap specificRect = GetScreenCopy(pictureBox1, Rl);
            string filename = Filename + ".png";
            specificRect.Save(filename, System.Drawing.Imaging.ImageFormat.Png);

            // Keeps the text before the first "(" and appends the counter. Example: "report(3)"
            // with a counter of 4 becomes "report(4)". The file was saved under the old text, so
            // successive captures are X, X(1), X(2) and so on.
            string[] tokens = txtFile.Text.Split('(');
            txtFile.Text = tokens[0];
            txtFile.Text = txtFile.Text + "(" + txtFileCount.ToString() + ")";

            if (Directory.Exists(pathScreenCopy) == false)
            {
                Directory.CreateDirectory(pathScreenCopy);
            }
            string newfile = pathScreenCopy + @"\" + filename;
            try
            {
                File.Copy(filename, newfile, true);
            }
            catch (IOException e1)
            {
                Form1.Output000.WriteLine(e1.Message);
            }
            txtFileCount += 1;
            SoundPlayer player = new SoundPlayer(Properties.Resources.ding);
            player.Play();
            // SoundPlayer.Play returns at once and plays in the background; the sleep holds the UI
            // thread 200 ms before ShowFile runs.
            Thread.Sleep(200);
            ShowFile();
            TopMost = true;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Receives keys before child controls because the form's KeyPreview is set. C clears
        /// everything, unless it is typed into the name or text box. Plus and minus zoom whichever
        /// image box the mouse last hovered, tracked in picturePointer.
        /// </summary>
        private void FormDrawing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && !(ActiveControl is TextBoxBase)) { CleanAll(); return; }
            else if (e.KeyCode == Keys.Oemplus)
            {
                if (picturePointer == 4)
                {
                    ZoomInMenu4.PerformClick();
                }
                else if (picturePointer == 5)
                {
                    ZoomIn5Menu5.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.OemMinus)
            {
                if (picturePointer == 4)
                {
                    ZoomOutMenu4.PerformClick();
                }
                else if (picturePointer == 5)
                {
                    ZoomOut5Menu5.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.ControlKey)
            {
                // Holding Ctrl turns the line and horizontal-line tools into their Modify forms.
                // KeyUp of any key turns them back.
                if (DrawCase == "Line")
                {
                    DrawCase = "ModifyLine";
                }
                else if (DrawCase == "HLine")
                {
                    DrawCase = "ModifyHLine";
                }
            }
        }

        /// <summary>
        /// Reverts a Modify mode on any key release, not only Ctrl.
        /// </summary>
        private void FormDrawing_KeyUp(object sender, KeyEventArgs e)
        {
            if (DrawCase == "ModifyLine")
            {
                DrawCase = "Line";
            }
            else if (DrawCase == "ModifyHLine")
            {
                DrawCase = "HLine";
            }
        }

        /// <summary>
        /// A double-click also produces MouseDown and MouseUp, which commit under the current mode
        /// before this capture of the saved area runs with the size warning on.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowCaptureAreaWarning = true;
            ClickCopyMenu.PerformClick();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {


        }

        private void txtFile_MouseClick(object sender, MouseEventArgs e)
        {
            txtFile.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Trims the clipboard text and removes line breaks so the file name stays on one line.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str1 = Clipboard.GetText().Trim();
            txtFile.Text = str1.Replace("\n", "").Replace("\r", "");
        }

        /// <summary>
        /// Gives a fresh timestamp name; the counter is not reset.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtFile.Text = DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }

        /// <summary>
        /// Switches to text mode and shows the edit box filled with a heading line and the current
        /// date and time. The text goes onto the drawing when the edit box is double-clicked.
        /// </summary>
        private void stampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            DrawCase = "Text";
            EditTextBox.Visible = true;
            EditTextBox.Text = "T字報價表\n" + now;
        }

        /// <summary>
        /// Docking the menu at the top lays the buttons out in a row in a 700×27 panel; the
        /// vertical item uses a 35×500 column.
        /// </summary>
        private void toolBarHorizontalMenu_Click(object sender, EventArgs e)
        {
            ToolbarMenu.Dock = DockStyle.Top;
            ToolBarPanel.Size = new Size(700, 27);
            ToolBarPanel.Visible = true;
        }

        private void toolBarVerticalMenu_Click(object sender, EventArgs e)
        {
            ToolbarMenu.Dock = DockStyle.Left;
            ToolBarPanel.Size = new Size(35, 500);
            ToolBarPanel.Visible = true;
        }
        /// <summary>
        /// Puts the toolbar and file box back at fixed form positions, the same ones used by
        /// double-clicking the toolbar, the file box's ResetToolBar item and the file box
        /// double-click.
        /// </summary>
        private void ResetToolBarBtn_Click(object sender, EventArgs e)
        {
            ToolBarPanel.Location = new Point(935, 2);
            txtFile.Location = new Point(1637, 0);
        }


        private void HideBtn2_Click(object sender, EventArgs e)
        {
            ToolBarPanel.Visible = false;
        }

        private void horizontalBtn2_Click(object sender, EventArgs e)
        {
            ToolbarMenu.Dock = DockStyle.Top;
            ToolBarPanel.Size = new Size(700, 27);
            ToolBarPanel.Visible = true;
        }

        private void VerticalBtn2_Click(object sender, EventArgs e)
        {
            ToolbarMenu.Dock = DockStyle.Left;
            ToolBarPanel.Size = new Size(58, 500);
            ToolBarPanel.Visible = true;
        }

        /// <summary>
        /// Each tool button sets DrawCase and ends any MultiLine chain. Some also restore TopMost,
        /// which the capture and flip handlers turn off.
        /// </summary>
        private void HLineBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "HLine";
            MultiLine_ON = "OFF";
            TopMost = true;
        }

        private void CrossLineBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "CrossLine";
            MultiLine_ON = "OFF";
        }

        private void VLineBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "VLine";
            MultiLine_ON = "OFF";
            TopMost = true;
        }

        private void VLine2Btn3_Click(object sender, EventArgs e)
        {
            DrawCase = "VLine2";
            MultiLine_ON = "OFF";
        }

        private void SlashBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "Line";
            MultiLine_ON = "OFF";
        }

        /// <summary>
        /// Maps a drawing or Move mode to its Copy form, so each following drag adds a copy of the
        /// last item of that list and leaves the original. Modes with no copy form, such as
        /// FreeHand, AdamFlip and SelectArea, are left as they are.
        /// </summary>
        private void CopyBtn3_Click(object sender, EventArgs e)
        {
            switch (DrawCase)
            {
                case "Arrow":                    
                    {
                        DrawCase = "CopyArrow";
                    }
                    break;
                case "MoveArrow":
                    {
                        DrawCase = "CopyArrow";
                    }
                    break;               
                case "Line":                    
                    {
                        DrawCase = "CopyLine";
                    }
                    break;
                case "MoveLine":
                    {
                        DrawCase = "CopyLine";
                    }
                    break;                   
                // MultiLine has no copy mode; the case only keeps the current mode.
                case "MultiLine":                    
                    {

                    }
                    break;
                case "HLine":                    
                    {
                        DrawCase = "CopyHLine";
                    }
                    break;
                case "MoveHLine":
                    {
                        DrawCase = "CopyHLine";
                    }
                    break;
                case "CrossLine":                   
                    {
                        DrawCase = "CopyCrossLine";
                    }
                    break;
                case "MoveCrossLine":
                    {
                        DrawCase = "CopyCrossLine";
                    }
                    break;
                case "VLine":                   
                    {
                        DrawCase = "CopyVLine";
                    }
                    break;
                case "VLine2":
                    {
                        DrawCase = "CopyVLine2";
                    }
                    break;
                case "MoveVLine":
                    {
                        DrawCase = "CopyVLine";
                    }
                    break;
                case "MoveVLine2":
                    {
                        DrawCase = "CopyVLine2";
                    }
                    break;
                case "Rectangle":                    
                    {
                        DrawCase = "CopyRectangle";
                    }
                    break;
                case "MoveRectangle":
                    {
                        DrawCase = "CopyRectangle";
                    }
                    break;
                case "Ellipse":                    
                    {
                        DrawCase = "CopyEllipse";
                    }
                    break;
                case "MoveEllipse":
                    {
                        DrawCase = "CopyEllipse";
                    }
                    break;
                case "Text":                    
                    {
                        DrawCase = "CopyText";
                    }
                    break;
                case "MoveText":                    
                    {
                        DrawCase = "CopyText";
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes the last item of the list that the current mode draws into. A Copy or Move mode
        /// shares its base mode's list, and all the CrossLine modes use HLines. On an empty list
        /// the Clear does nothing and DrawCase falls back to the base mode, for example CopyArrow
        /// to Arrow. Modes not listed remove nothing, and failures go to Form1.Output000.
        /// </summary>
        private void UndoBtn3_Click(object sender, EventArgs e)
        {
            TopMost = true;
            switch (DrawCase)
            {
                case "Arrow":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLineArrows.Count - 1;
                            if (index >= 0)
                            {
                                MyLineArrows.RemoveAt(index);
                            }
                            else
                            {
                                MyLineArrows.Clear();
                                DrawCase = "Arrow";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyArrow":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLineArrows.Count - 1;
                            if (index >= 0)
                            {
                                MyLineArrows.RemoveAt(index);
                            }
                            else
                            {
                                MyLineArrows.Clear();
                                DrawCase = "Arrow";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;

                case "MoveArrow":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLineArrows.Count - 1;
                            if (index >= 0)
                            {
                                MyLineArrows.RemoveAt(index);
                            }
                            else
                            {
                                MyLineArrows.Clear();
                                DrawCase = "Arrow";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;                 
                case "MultiLine":
                    {
                        MultiLine_ON = "OFF";
                        int index = MultiLines.Count - 1;
                        if (index >= 0)
                        {
                            MultiLines.RemoveAt(index);
                        }
                    }
                    break;
                case "Line":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLines.Count - 1;
                            if (index >= 0)
                            {
                                MyLines.RemoveAt(index);
                            }
                            else
                            {
                                MyLines.Clear();
                                DrawCase = "Line";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLines.Count - 1;
                            if (index >= 0)
                            {
                                MyLines.RemoveAt(index);
                            }
                            else
                            {
                                MyLines.Clear();
                                DrawCase = "Line";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyLines.Count - 1;
                            if (index >= 0)
                            {
                                MyLines.RemoveAt(index);
                            }
                            else
                            {
                                MyLines.Clear();
                                DrawCase = "Line";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                // The freehand path has no per-stroke undo, so every stroke is erased together.
                case "FreeHand":
                    {
                        MultiLine_ON = "OFF";
                        FreeHandPath.Reset();
                        pictureBox1.Invalidate();
                    }
                    break;
                case "HLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyHLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveHLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                // Crosslines are stored as horizontal lines, so undo removes the last HLines entry
                // and an empty list falls back to HLine mode.
                case "CrossLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyCrossLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveCrossLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = HLines.Count - 1;
                            if (index >= 0)
                            {
                                HLines.RemoveAt(index);
                            }
                            else
                            {
                                HLines.Clear();
                                DrawCase = "HLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;                
                case "VLine2":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLine2s.Count - 1;
                            if (index >= 0)
                            {
                                VLine2s.RemoveAt(index);
                            }
                            else
                            {
                                VLine2s.Clear();
                                DrawCase = "VLine2";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyVLine2":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLine2s.Count - 1;
                            if (index >= 0)
                            {
                                VLine2s.RemoveAt(index);
                            }
                            else
                            {
                                VLine2s.Clear();
                                DrawCase = "VLine2";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveVLine2":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLine2s.Count - 1;
                            if (index >= 0)
                            {
                                VLine2s.RemoveAt(index);
                            }
                            else
                            {
                                VLine2s.Clear();
                                DrawCase = "VLine2";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "VLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLines.Count - 1;
                            if (index >= 0)
                            {
                                VLines.RemoveAt(index);
                            }
                            else
                            {
                                VLines.Clear();
                                DrawCase = "VLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyVLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLines.Count - 1;
                            if (index >= 0)
                            {
                                VLines.RemoveAt(index);
                            }
                            else
                            {
                                VLines.Clear();
                                DrawCase = "VLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveVLine":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = VLines.Count - 1;
                            if (index >= 0)
                            {
                                VLines.RemoveAt(index);
                            }
                            else
                            {
                                VLines.Clear();
                                DrawCase = "VLine";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "Rectangle":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyRectangles.Count - 1;
                            if (index >= 0)
                            {
                                MyRectangles.RemoveAt(index);
                            }
                            else
                            {
                                MyRectangles.Clear();
                                DrawCase = "Rectangle";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                // The only case without a try block; the index check alone protects RemoveAt.
                case "CopyRectangle":
                    {
                        MultiLine_ON = "OFF";
                        int index = MyRectangles.Count - 1;
                        {
                            if (index >= 0)
                            {
                                MyRectangles.RemoveAt(index);
                            }
                            else
                            {
                                MyRectangles.Clear();
                                DrawCase = "Rectangle";
                            }
                        }
                    }
                    break;
                case "MoveRectangle":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyRectangles.Count - 1;
                            if (index >= 0)
                            {
                                MyRectangles.RemoveAt(index);
                            }
                            else
                            {
                                MyRectangles.Clear();
                                DrawCase = "Rectangle";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;                
                case "Ellipse":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyEllipses.Count - 1;
                            if (index >= 0)
                            {
                                MyEllipses.RemoveAt(index);
                            }
                            else
                            {
                                MyEllipses.Clear();
                                DrawCase = "Ellipse";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyEllipse":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyEllipses.Count - 1;
                            if (index >= 0)
                            {
                                MyEllipses.RemoveAt(index);
                            }
                            else
                            {
                                MyEllipses.Clear();
                                DrawCase = "Ellipse";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveEllipse":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyEllipses.Count - 1;
                            if (index >= 0)
                            {
                                MyEllipses.RemoveAt(index);
                            }
                            else
                            {
                                MyEllipses.Clear();
                                DrawCase = "Ellipse";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                // Removes the last placed text; the edit box keeps its contents and visibility.
                case "Text":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyStrings.Count - 1;
                            if (index >= 0)
                            {
                                MyStrings.RemoveAt(index);
                            }
                            else
                            {
                                MyStrings.Clear();
                                DrawCase = "Text";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "CopyText":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyStrings.Count - 1;
                            if (index >= 0)
                            {
                                MyStrings.RemoveAt(index);
                            }
                            else
                            {
                                MyStrings.Clear();
                                DrawCase = "Text";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;
                case "MoveText":
                    {
                        MultiLine_ON = "OFF";
                        try
                        {
                            int index = MyStrings.Count - 1;
                            if (index >= 0)
                            {
                                MyStrings.RemoveAt(index);
                            }
                            else
                            {
                                MyStrings.Clear();
                                DrawCase = "Text";
                            }
                        }
                        catch (Exception e1)
                        {
                            Form1.Output000.WriteLine(e1);
                        }
                    }
                    break;                  
            }
            // Repaint so the removed item disappears at once.
            pictureBox1.Invalidate();
        }


        /// <summary>
        /// Maps a drawing or Copy mode to its Move form. The next drag then replaces the last item
        /// of that list with a shifted copy, as the MouseUp Move cases do. Modes with no move form
        /// stay as they are.
        /// </summary>
        private void MoveBtn3_Click(object sender, EventArgs e)
        {
            switch (DrawCase)
            {
                case "Arrow":                    
                    {
                        DrawCase = "MoveArrow";
                    }
                    break;
                case "CopyArrow":
                    {
                        DrawCase = "MoveArrow";
                    }
                    break;                
                case "Line":                    
                    {
                        DrawCase = "MoveLine";
                    }
                    break;
                case "CopyLine":
                    {
                        DrawCase = "MoveLine";
                    }
                    break;                   
                case "MultiLine":                    
                    {

                    }
                    break;
                case "HLine":                    
                    {
                        DrawCase = "MoveHLine";
                    }
                    break;
                case "CopyHLine":
                    {
                        DrawCase = "MoveHLine";
                    }
                    break;
                case "CrossLine":                   
                    {
                        DrawCase = "MoveCrossLine";
                    }
                    break;
                // MoveCrossLine shifts the last horizontal line, and the SearchLine drag swapped
                // the found line to that position, so this moves the line that was searched for.
                case "SearchLine":
                    {
                        DrawCase = "MoveCrossLine";
                    }
                    break;
                case "CopyCrossLine":
                    {
                        DrawCase = "MoveCrossLine";
                    }
                    break;
                case "VLine":                   
                    {
                        DrawCase = "MoveVLine";
                    }
                    break;
                case "VLine2":
                    {
                        DrawCase = "MoveVLine2";
                    }
                    break;
                case "CopyVLine":
                    {
                        DrawCase = "MoveVLine";
                    }
                    break;
                case "CopyVLine2":
                    {
                        DrawCase = "MoveVLine2";
                    }
                    break;
                case "Rectangle":                    
                    {
                        DrawCase = "MoveRectangle";
                    }
                    break;
                case "CopyRectangle":
                    {
                        DrawCase = "MoveRectangle";
                    }
                    break;
                case "AdamFlip":
                    {
                        DrawCase = "MoveAdamFlip";
                    }
                    break;
                case "Ellipse":                    
                    {
                        DrawCase = "MoveEllipse";
                    }
                    break;
                case "CopyEllipse":
                    {
                        DrawCase = "MoveEllipse";
                    }
                    break;                
                case "Text":                    
                    {
                        DrawCase = "MoveText";
                    }
                    break;
                case "CopyText":                    
                    {
                        DrawCase = "MoveText";
                    }
                    break;
            }

        }

        private void ClearMapBtn3_Click(object sender, EventArgs e)
        {
            CleanAll();
        }

        /// <summary>
        /// Drops TopMost and turns the size warning on. With either image box shown it grabs a
        /// whole monitor; otherwise it captures the saved area from the overlay's rendering.
        /// </summary>
        private void ScreenCopyBtn3_Click(object sender, EventArgs e)
        {
            TopMost = false;
            ShowCaptureAreaWarning = true;
            pictureBox1.Invalidate();
            if (pictureBox4.Visible || pictureBox5.Visible)
            {
                FullScreenCopy();
            }
            else
            {
                ClickCopyMenu.PerformClick();
            }
        }


        //Full Screen Copy
        //*********************************************************************************
        private void FullScreenCopy()
        {
            // Grabs one monitor with the top skippedTop pixels left out. The copy starts 24 pixels
            // below the top edge, and its height is the working-area height less 24. Example: a
            // working area of 1920×1040 gives a 1920×1016 image.
            int skippedTop = 24;
            try
            {
                #region Full Screen Copy
                // The fourth screen, or the last one where there are fewer.
                int scr = Math.Min(3, Screen.AllScreens.Length - 1);
                Rectangle workingArea = Screen.AllScreens[scr].WorkingArea;
                workingArea.Height = workingArea.Height - skippedTop;
                Rectangle screenBounds = Screen.AllScreens[scr].Bounds;
                Bitmap bitmap = new Bitmap(workingArea.Width, workingArea.Height);
                if (ShowCaptureAreaWarning == true)
                {
                    if (workingArea.Width <= 1500 || workingArea.Height <= 1000)
                    {
                        MessageBox.Show("The Capture Area isn't Full Screen");
                    }
                }

                // The origin comes from Bounds and the size from WorkingArea, so the grab starts
                // at the monitor's corner, not the working area's corner.
                using (Graphics g = Graphics.FromImage(bitmap)) g.CopyFromScreen(screenBounds.X, screenBounds.Y + skippedTop, 0, 0, workingArea.Size);
                // Temp is resolved against the process working directory and created when missing.
                string currentFolder = Directory.GetCurrentDirectory();//'開始位置の絶対パス
                string file = txtFile.Text + ".png";
                string tempFolder = Path.Combine(currentFolder, "Temp");
                string tempFile = Path.Combine(tempFolder, file);
                if (Directory.Exists(tempFolder) == false)
                {
                    Directory.CreateDirectory(tempFolder);
                }
                // Saved under the name before renumbering, as in ClickCopyMenu_Click.
                bitmap.Save(tempFile, System.Drawing.Imaging.ImageFormat.Png);
                string[] tokens = txtFile.Text.Split('(');
                txtFile.Text = tokens[0];
                txtFile.Text = txtFile.Text + "(" + txtFileCount.ToString() + ")";
                // Read from settings on every capture, so a change to the folder setting takes
                // effect with no restart.
                pathScreenCopy = Settings.Default.pathScreenCopy;


                if (Directory.Exists(pathScreenCopy) == false)
                {
                    Directory.CreateDirectory(pathScreenCopy);
                }
                string newfile = pathScreenCopy + @"\" + file;
                try
                {
                    // Overwrites any file of the same name. An IOException is only logged; any
                    // other exception goes to the outer catch and skips the sound, ShowFile and
                    // the TopMost restore.
                    File.Copy(tempFile, newfile, true);
                }
                catch (IOException e1)
                {
                    Form1.Output000.WriteLine(e1.Message);
                }
                txtFileCount += 1;
                SoundPlayer player = new SoundPlayer(Properties.Resources.ding);
                player.Play();
                ShowFile();
                TopMost = true;
                #endregion
            }
            catch (Exception e1)
            {
                Form1.Output000.WriteLine(e1.ToString());
            }
        }

        /// <summary>
        /// The main capture of the saved area. It clears the mode and hides the outline, rebuilds
        /// the selection from the corners in settings, renders the overlay through GetScreenCopy,
        /// saves the PNG under Temp, renumbers txtFile, copies the file to the settings folder,
        /// plays the sound and calls ShowFile. It leaves the warning flag as it is, so captures
        /// keep warning until a selection handler turns it off.
        /// </summary>
        private void ClickCopyMenu_Click(object sender, EventArgs e)
        {
            DrawCase = "Null";
            // The outline pen is made transparent before rendering, so the capture area's outline
            // does not appear in the image.
            PenCapture.Color = Color.Transparent;
            SelectArea.Clear();
            WindowState = FormWindowState.Maximized;

            RectangleList Rl = new RectangleList();
            Point1 = Settings.Default.Point1;
            Point2 = Settings.Default.Point2;
            Rl.SetRectangleList(Point1.X, Point2.X, Point1.Y, Point2.Y);
            SelectArea.Add(Rl);
            // Areas 20 pixels or less in either direction end the capture here. The selection has
            // already been rebuilt, but nothing is saved and TopMost is not restored.
            if (Rl.Width <= 20 || Rl.Height <= 20) { return; }
            if (ShowCaptureAreaWarning == true)
            {
                if (Rl.Width <= 1500 || Rl.Height <= 1000)
                {
                    MessageBox.Show("The Capture Area isn't Full Screen");
                }
            }

            Bitmap specificRect = GetScreenCopy(pictureBox1, Rl);
            string currentFolder = Directory.GetCurrentDirectory();//'開始位置の絶対パス
            string file = txtFile.Text + ".png";
            string tempFolder = Path.Combine(currentFolder, "Temp");
            string tempFile = Path.Combine(tempFolder, file);
            if (Directory.Exists(tempFolder) == false)
            {
                Directory.CreateDirectory(tempFolder);
            }
            specificRect.Save(tempFile, System.Drawing.Imaging.ImageFormat.Png);

            string[] tokens = txtFile.Text.Split('(');
            txtFile.Text = tokens[0];
            txtFile.Text = txtFile.Text + "(" + txtFileCount.ToString() + ")";
            pathScreenCopy = Settings.Default.pathScreenCopy;

            if (Directory.Exists(pathScreenCopy) == false)
            {
                Directory.CreateDirectory(pathScreenCopy);
            }
            string newfile = pathScreenCopy + @"\" + file;
            // Writes the destination path to Form1.Output000 before the copy.
            Form1.Output000.WriteLine("newfil={0}", newfile);
            try
            {
                File.Copy(tempFile, newfile, true);
            }
            catch (IOException e1)
            {
                Form1.Output000.WriteLine(e1.Message);
            }
            txtFileCount += 1;
            SoundPlayer player = new SoundPlayer(Properties.Resources.ding);
            player.Play();
            Thread.Sleep(200);
            ShowFile();
            TopMost = true;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Saves the whole overlay rendering as a .log.png under Temp, named from txtFile. It
        /// overwrites StartX/StartY and CurX/CurY, which are shared with the drag handlers.
        /// </summary>
        private void LogFile()
        {
            RectangleList Rl = new RectangleList();
            StartX = 0;
            StartY = 0;
            CurX = pictureBox1.Width;
            CurY = pictureBox1.Height;
            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
            Bitmap specificRect = GetScreenCopy(pictureBox1, Rl);
            string currentFolder = Directory.GetCurrentDirectory();//'開始位置の絶対パス
            string file = txtFile.Text + ".log.png";
            string tempFolder = Path.Combine(currentFolder, "Temp");
            string tempFile = Path.Combine(tempFolder, file);
            if (File.Exists(tempFolder) == false)
            {
                Directory.CreateDirectory(tempFolder);
            }
            specificRect.Save(tempFile, System.Drawing.Imaging.ImageFormat.Png);
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Saves the same one-monitor grab as FullScreenCopy under a .log.png name. There is no
        /// size warning, no renumbering and no second copy. Errors are logged.
        /// </summary>
        private void LogFile2()
        {
            int skippedTop = 24;
            try
            {
                #region Full Screen Copy
                // The fourth screen, or the last one where there are fewer.
                int scr = Math.Min(3, Screen.AllScreens.Length - 1);
                Rectangle workingArea = Screen.AllScreens[scr].WorkingArea;
                workingArea.Height = workingArea.Height - skippedTop;
                Rectangle screenBounds = Screen.AllScreens[scr].Bounds;
                Bitmap bitmap = new Bitmap(workingArea.Width, workingArea.Height);
                using (Graphics g = Graphics.FromImage(bitmap)) g.CopyFromScreen(screenBounds.X, screenBounds.Y + skippedTop, 0, 0, workingArea.Size);
                string currentFolder = Directory.GetCurrentDirectory();//'開始位置の絶対パス
                string file = txtFile.Text + ".log.png";
                string tempFolder = Path.Combine(currentFolder, "Temp");
                string tempFile = Path.Combine(tempFolder, file);
                if (File.Exists(tempFolder) == false)
                {
                    Directory.CreateDirectory(tempFolder);
                }
                bitmap.Save(tempFile, System.Drawing.Imaging.ImageFormat.Png);
                #endregion
            }
            catch (Exception e1)
            {
                Form1.Output000.WriteLine(e1.ToString());
            }
        }

        /// <summary>
        /// Every stored shape is drawn with PenColor, so repainting recolors them all.
        /// </summary>
        private void ColorRedBtn3_Click(object sender, EventArgs e)
        {
            PenColor = Color.Red;
            pictureBox1.Invalidate();
        }

        private void ColorYellowBtn2_Click(object sender, EventArgs e)
        {
            PenColor = Color.Yellow;
            pictureBox1.Invalidate();
        }

        private void ColorBlueBtn2_Click(object sender, EventArgs e)
        {
            PenColor = Color.Blue;
            pictureBox1.Invalidate();
        }

        private void ColorPinkBtn2_Click(object sender, EventArgs e)
        {
            PenColor = Color.Pink;
            pictureBox1.Invalidate();
        }

        private void ArrowBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "Arrow";
            MultiLine_ON = "OFF";
            TopMost = true;
        }

        /// <summary>
        /// Unlike the other tool buttons, this one leaves MultiLine_ON and TopMost as they are.
        /// </summary>
        private void FreeHandBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "FreeHand";
        }

        private void RectangleBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "Rectangle";
            MultiLine_ON = "OFF";
        }

        private void EllipseBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "Ellipse";
            MultiLine_ON = "OFF";
        }

        /// <summary>
        /// Each later drag captures the dragged area and opens it turned 180 degrees in a separate
        /// window.
        /// </summary>
        private void AdamFlipBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "AdamFlip";
            MultiLine_ON = "OFF";
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtFile.Text = "";
        }

        /// <summary>
        /// The next left drag sets the capture area and captures at once; see the SelectArea case
        /// in MouseUp.
        /// </summary>
        private void SelectAreaMenu_Click(object sender, EventArgs e)
        {
            DrawCase = "SelectArea";
        }

        private void ResetSelectAreaMenu_Click(object sender, EventArgs e)
        {
            RectangleList Rl = new RectangleList();
            StartX = 0;
            StartY = 0;
            CurX = pictureBox1.Width;
            CurY = pictureBox1.Height;
            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
            SelectArea.Clear();
            SelectArea.Add(Rl);

            Point1.X = StartX;
            Point1.Y = StartY;
            Point2.X = CurX;
            Point2.Y = CurY;

            Settings.Default.Point1 = Point1;
            Settings.Default.Point2 = Point2;
            Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the selection from the saved corners and toggles its outline between green and
        /// transparent, then repaints.
        /// </summary>
        private void CheckAreaMenu_Click(object sender, EventArgs e)
        {
            RectangleList Rl = new RectangleList();
            Point1 = Settings.Default.Point1;
            Point2 = Settings.Default.Point2;
            Rl.SetRectangleList(Point1.X, Point2.X, Point1.Y, Point2.Y);
            SelectArea.Clear();
            SelectArea.Add(Rl);
            if (PenCapture.Color == Color.Green)
            {
                PenCapture.Color = Color.Transparent;
            }
            else
            {
                PenCapture.Color = Color.Green;
            }
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Hides the outline and turns the size warning off before the next drag sets a new area.
        /// </summary>
        private void SelectAreaBtn3_Click(object sender, EventArgs e)
        {
            PenCapture.Color = Color.Transparent;
            DrawCase = "SelectArea";
            ShowCaptureAreaWarning = false;
        }

        /// <summary>
        /// Sets the whole overlay as the area, then toggles the outline, so from a green outline
        /// this hides it.
        /// </summary>
        private void SelectAllAreaBtn3_Click(object sender, EventArgs e)
        {
            ShowCaptureAreaWarning = false;
            SelectAllAreaMenu.PerformClick();
            CheckAreaMenu.PerformClick();
        }

        private void CheckSelectAreaBtn3_Click(object sender, EventArgs e)
        {
            CheckAreaMenu.PerformClick();
        }

        /// <summary>
        /// Makes the full client rectangle of pictureBox1 the capture area and saves its corners,
        /// for example (0,0)-(1262,539) at the designer size.
        /// </summary>
        private void SelectAllAreaMenu_Click(object sender, EventArgs e)
        {
            RectangleList Rl = new RectangleList();
            StartX = 0;
            StartY = 0;
            CurX = pictureBox1.Width;
            CurY = pictureBox1.Height;
            Rl.SetRectangleList(StartX, CurX, StartY, CurY);
            SelectArea.Clear();
            SelectArea.Add(Rl);

            Point1.X = StartX;
            Point1.Y = StartY;
            Point2.X = CurX;
            Point2.Y = CurY;

            Settings.Default.Point1 = Point1;
            Settings.Default.Point2 = Point2;
            Settings.Default.Save();
        }

        private void clearToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            txtFile.Text = "";
        }

        /// <summary>
        /// Takes the trimmed, single-line clipboard text as the name. It then replaces the hidden
        /// edit box's text with the clipboard, places that text at the edit box's position, and
        /// resets the toolbar and file box positions. Finally it switches from Text to MoveText
        /// through MoveBtn3, so the next drag moves the new text.
        /// </summary>
        private void txtFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string str1 = Clipboard.GetText().Trim();
            str1 = str1.Replace("\n", "").Replace("\r", "");

            txtFile.Text = str1;
            txtFile.SelectionStart = txtFile.Text.Length;
            DrawCase = "Text";
            MultiLine_ON = "OFF";
            EditTextBox.Visible = false;
            EditTextBox.SelectionStart = EditTextBox.Text.Length;
            EditTextBox.Clear();
            // RichTextBox.Paste inserts the clipboard as it is, so line breaks removed from the
            // name stay in the placed text.
            EditTextBox.Paste();

            ToolBarPanel.Location = new Point(935, 2);
            txtFile.Location = new Point(1637, 0);

            StringList l = new StringList();

            l.X1 = EditTextBox.Left;
            l.Y1 = EditTextBox.Top;
            l.Str1 = EditTextBox.Text;
            MyStrings.Add(l);
            pictureBox1.Invalidate();
            MoveBtn3.PerformClick();
            
        }

        /// <summary>
        /// Shows the edit box with the caret at the end. Its text is placed on the drawing only
        /// when the box is double-clicked.
        /// </summary>
        private void TextBtn3_Click(object sender, EventArgs e)
        {
            DrawCase = "Text";
            MultiLine_ON = "OFF";
            TopMost = true;
            EditTextBox.Visible = true;
            EditTextBox.SelectionStart = EditTextBox.Text.Length;

        }

        private void CopyMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Copy();
        }

        private void PasteMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Paste();
        }

        /// <summary>
        /// Clearing first makes the paste replace the box's contents, where Paste alone inserts at
        /// the caret.
        /// </summary>
        private void clearPasteMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Clear();
            EditTextBox.Paste();
        }

        private void ClearMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Clear();
        }

        private void UndoMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Undo();
        }

        private void SelectAllMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.SelectAll();
        }

        /// <summary>
        /// Places the edit box text at the box's position. The box sits in form client space and
        /// pictureBox1 fills that space from (0,0), so the coordinates match. The box is then
        /// hidden and MoveBtn3 switches Text or CopyText to MoveText, so the next drag moves the
        /// new text and the box with it.
        /// </summary>
        private void EditTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StringList l = new StringList();

            l.X1 = EditTextBox.Left;
            l.Y1 = EditTextBox.Top;
            l.Str1 = EditTextBox.Text;
            MyStrings.Add(l);
            EditTextBox.Visible = false;
            pictureBox1.Invalidate();
            MoveBtn3.PerformClick();
        }

        /// <summary>
        /// Context-menu items forward to the toolbar buttons with PerformClick, so both share one
        /// handler's behavior.
        /// </summary>
        private void HLineMenu_Click(object sender, EventArgs e)
        {
            HLineBtn3.PerformClick();
        }

        private void CrossLineMenu_Click(object sender, EventArgs e)
        {
            CrossLineBtn3.PerformClick();
        }

        private void VLineMenu_Click(object sender, EventArgs e)
        {
            VLineBtn3.PerformClick();
        }

        private void VLine2Menu_Click(object sender, EventArgs e)
        {
            VLine2Btn3.PerformClick();
        }

        /// <summary>
        /// Sets the mode itself and does the same as SlashBtn3.
        /// </summary>
        private void LineMenu_Click(object sender, EventArgs e)
        {
            DrawCase = "Line";
            MultiLine_ON = "OFF";
        }

        private void ArrowMenu_Click(object sender, EventArgs e)
        {
            ArrowBtn3.PerformClick();
        }

        private void TextMenu_Click(object sender, EventArgs e)
        {
            TextBtn3.PerformClick();
        }

        private void EllipseMenu_Click(object sender, EventArgs e)
        {
            EllipseBtn3.PerformClick();
        }

        private void RectangleMenu_Click(object sender, EventArgs e)
        {
            RectangleBtn3.PerformClick();
        }

        private void UndoMenu_Click(object sender, EventArgs e)
        {
            UndoBtn3.PerformClick();
        }

        private void CopyMenu_Click(object sender, EventArgs e)
        {
            CopyBtn3.PerformClick();
        }

        private void MoveMenu_Click(object sender, EventArgs e)
        {
            MoveBtn3.PerformClick();
        }

        private void CleanAllMenu_Click(object sender, EventArgs e)
        {
            CleanAll();
        }

        /// <summary>
        /// Hides the edit box without placing its text; the text stays in the box.
        /// </summary>
        private void CancelMenu3_Click(object sender, EventArgs e)
        {
            EditTextBox.Visible = false;
            pictureBox1.Invalidate();
        }

        private void ShowPictureBox2Menu_Click(object sender, EventArgs e)
        {
            TwoPictureBtn3.PerformClick();
        }

        /// <summary>
        /// Double-clicking hides box 4; box 5 has no double-click handler.
        /// </summary>
        private void pictureBox4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pictureBox4.Visible = false;
        }

        /// <summary>
        /// Sizes the box to the clipboard image's own size and stores that size as the zoom base.
        /// </summary>
        private void PasteImageMenu4_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                var image = Clipboard.GetImage();
                OriginalWidth = image.Width;
                OriginalHeight = image.Height;
                pictureBox4.Width = OriginalWidth;
                pictureBox4.Height = OriginalHeight;
                pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox4.Image = Clipboard.GetImage();
            }
        }

        /// <summary>
        /// Zooms only when the box is visible and its Focus call reports success. Each step adds
        /// 100 to the width and 50 to the height, so the aspect ratio is not kept. Example: 400×300
        /// becomes 500×350.
        /// </summary>
        private void ZoomInMenu4_Click(object sender, EventArgs e)
        {
            if (pictureBox4.Visible == true && pictureBox4.Focus())
            {
                OriginalWidth = OriginalWidth + 100;
                OriginalHeight = OriginalHeight + 50;
                pictureBox4.Width = OriginalWidth;
                pictureBox4.Height = OriginalHeight;
                pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox4.Invalidate();
                pictureBox1.Invalidate();
            }
        }

        private void ZoomOutMenu4_Click(object sender, EventArgs e)
        {
            if (pictureBox4.Visible == true && pictureBox4.Focus())
            {
                // Example: 150×100 becomes 50×50 and is kept, while 100×60 becomes 0×10 and falls
                // back as described below.
                OriginalWidth = OriginalWidth - 100;
                OriginalHeight = OriginalHeight - 50;
                // Below zero the size goes back to the current clipboard image's size, else to the
                // pasted one's, else the box keeps its size.
                if (OriginalWidth <= 0 || OriginalHeight <= 0)
                {
                    var image = Clipboard.GetImage() ?? pictureBox4.Image;
                    OriginalWidth = image?.Width ?? pictureBox4.Width;
                    OriginalHeight = image?.Height ?? pictureBox4.Height;
                }
                pictureBox4.Width = OriginalWidth;
                pictureBox4.Height = OriginalHeight;
                pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox4.Invalidate();
                pictureBox1.Invalidate();
            }
        }

        private void CloseImageMenu4_Click(object sender, EventArgs e)
        {
            pictureBox4.Visible = false;
        }

        private void PasteImage5Menu5_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                var image = Clipboard.GetImage();
                OriginalWidth5 = image.Width;
                OriginalHeight5 = image.Height;
                pictureBox5.Width = OriginalWidth5;
                pictureBox5.Height = OriginalHeight5;
                pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox5.Image = Clipboard.GetImage();
            }
        }

        private void ZoomIn5Menu5_Click(object sender, EventArgs e)
        {
            if (pictureBox5.Visible == true && pictureBox5.Focus())
            {
                OriginalWidth5 = OriginalWidth5 + 100;
                OriginalHeight5 = OriginalHeight5 + 50;
                pictureBox5.Width = OriginalWidth5;
                pictureBox5.Height = OriginalHeight5;
                pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox5.Invalidate();
                pictureBox1.Invalidate();
            }
        }

        private void ZoomOut5Menu5_Click(object sender, EventArgs e)
        {
            if (pictureBox5.Visible == true && pictureBox5.Focus())
            {
                OriginalWidth5 = OriginalWidth5 - 100;
                // Example: 250×200 becomes 150×150 and is kept, while 130×90 becomes 30×40 and
                // falls back.
                OriginalHeight5 = OriginalHeight5 - 50;
                // This box falls back to the clipboard image's size at 50 pixels or less, not at
                // zero, and then as the first box does.
                if (OriginalWidth5 <= 50 || OriginalHeight5 <= 50)
                {
                    var image = Clipboard.GetImage() ?? pictureBox5.Image;
                    OriginalWidth5 = image?.Width ?? pictureBox5.Width;
                    OriginalHeight5 = image?.Height ?? pictureBox5.Height;
                }
                pictureBox5.Width = OriginalWidth5;
                pictureBox5.Height = OriginalHeight5;
                pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox5.Invalidate();
                pictureBox1.Invalidate();
            }
        }

        private void CloseMenu5_Click(object sender, EventArgs e)
        {
            pictureBox5.Visible = false;
        }

        /// <summary>
        /// If either box is hidden, both are shown; only when both are shown are both hidden.
        /// </summary>
        private void TwoPictureBtn3_Click(object sender, EventArgs e)
        {
            if (pictureBox4.Visible == false || pictureBox5.Visible == false)
            {
                pictureBox4.Visible = true;
                pictureBox5.Visible = true;
            }
            else if (pictureBox4.Visible == true || pictureBox5.Visible == true)
            {
                pictureBox4.Visible = false;
                pictureBox5.Visible = false;
            }
        }

        /// <summary>
        /// Hovering over the toolbar or its panel gives the menu focus.
        /// </summary>
        private void ToolbarMenu_MouseHover(object sender, EventArgs e)
        {
            ToolbarMenu.Focus();
        }

        private void ToolBarPanel_MouseHover(object sender, EventArgs e)
        {
            ToolbarMenu.Focus();
        }

        /// <summary>
        /// The hover and leave handlers keep picturePointer on the box under the mouse, so the plus
        /// and minus keys zoom that box.
        /// </summary>
        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
            picturePointer = 4;
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            picturePointer = 5;
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            picturePointer = 0;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            picturePointer = 0;
        }

        /// <summary>
        /// Opens the folder from settings in a file window. TopMost is cleared first so the overlay
        /// no longer stays above other windows. The path is quoted so spaces stay in one argument.
        /// A missing folder shows a message instead.
        /// </summary>
        private void OpenNewFolderMenu_Click(object sender, EventArgs e)
        {
            pathScreenCopy = Settings.Default.pathScreenCopy;

            if (Directory.Exists(pathScreenCopy) == true)
            {
                TopMost = false;

                var explorer = new System.Diagnostics.Process();
                explorer.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                explorer.StartInfo.FileName = "explorer.exe";
                explorer.StartInfo.Arguments = "\"" + pathScreenCopy + "\"";
                explorer.StartInfo.UseShellExecute = false;
                explorer.StartInfo.CreateNoWindow = true;
                explorer.Start();
            }
            else
            {
                MessageBox.Show(string.Format("{0} Directory does not exist!", pathScreenCopy));
            }
        }

        private void OpenNewFolderBtn3_Click(object sender, EventArgs e)
        {
            OpenNewFolderMenu.PerformClick();
        }

        /// <summary>
        /// Makes ShowFile open its file dialog after each capture.
        /// </summary>
        private void ShowOpenDialogMenu_Click(object sender, EventArgs e)
        {
            ShowOpenFileDialog = true;

        }

        private void HideOpenDialogMenu_Click(object sender, EventArgs e)
        {
            ShowOpenFileDialog = false;
        }

        private void ToolbarMenu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ToolBarPanel.Location = new Point(935, 2);
            txtFile.Location = new Point(1637, 0);
        }

        /// <summary>
        /// Drops the last three characters when there are at least three, and always sets the
        /// counter back to 1. Example: "shot(1)" becomes "shot".
        /// </summary>
        private void TrimLast3Btn4_Click(object sender, EventArgs e)
        {
            string str1 = txtFile.Text;
            if (str1.Length >= 3)
            {
                txtFile.Text = str1.Substring(0, str1.Length - 3);
            }
            txtFileCount = 1;
        }

        /// <summary>
        /// Appends a space and the trimmed clipboard text. Line breaks inside the text are not
        /// removed here.
        /// </summary>
        private void AddTailBtn4_Click(object sender, EventArgs e)
        {
            txtFile.Text = txtFile.Text + " " + Clipboard.GetText().Trim();
        }

        private void ResetToolBarBtn4_Click(object sender, EventArgs e)
        {
            ToolBarPanel.Location = new Point(935, 2);
            txtFile.Location = new Point(1637, 0);
        }

        /// <summary>
        /// Enter copies the name to the clipboard and loads it into the shown edit box in text
        /// mode, ready to place by double-clicking the box.
        /// </summary>
        private void txtFile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Clipboard.SetText(txtFile.Text);
                EditTextBox.Text = txtFile.Text;
                DrawCase = "Text";
                MultiLine_ON = "OFF";
                TopMost = true;
                EditTextBox.Visible = true;
                EditTextBox.SelectionStart = EditTextBox.Text.Length;
            }
        }

        /// <summary>
        /// Empties the name, then in text mode runs Undo, which removes the last placed text, and
        /// gives focus back to the file box.
        /// </summary>
        private void clearAllBtn4_Click(object sender, EventArgs e)
        {
            txtFile.Text = "";
            DrawCase = "Text";
            MultiLine_ON = "OFF";
            UndoBtn3.PerformClick();
            txtFile.Focus();
        }

        private void ColorGreenBtn2_Click(object sender, EventArgs e)
        {
            PenColor = Color.Green;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// The width items in the toolbar dropdown share these handlers. Repainting redraws every
        /// stored shape at the new width.
        /// </summary>
        private void PenWidth1Btn2_Click(object sender, EventArgs e)
        {
            PenWidth = 1;
            pictureBox1.Invalidate();
        }

        private void PenWidth2Btn2_Click(object sender, EventArgs e)
        {
            PenWidth = 2;
            pictureBox1.Invalidate();
        }

        private void PenWidth3Btn2_Click(object sender, EventArgs e)
        {
            PenWidth = 3;
            pictureBox1.Invalidate();
        }

        private void PenWidth4Btn2_Click(object sender, EventArgs e)
        {
            PenWidth = 4;
            pictureBox1.Invalidate();
        }

        private void PenWidth5Btn2_Click(object sender, EventArgs e)
        {
            PenWidth = 5;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Hides the toolbar and moves it to a fixed spot. The horizontal and vertical context-menu
        /// items show it again.
        /// </summary>
        private void HideBtn3_Click(object sender, EventArgs e)
        {
            ToolBarPanel.Visible = false;
            ToolBarPanel.Location = new Point(343, 12);

        }
    }
}
