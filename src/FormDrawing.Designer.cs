namespace ScreenSnip
{
    partial class FormDrawing
    {    
        public System.Windows.Forms.PictureBox pictureBox1;
                
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

        private System.Windows.Forms.ToolStripMenuItem SelectAreaMenu;
        private System.Windows.Forms.ToolStripMenuItem CleanAllMenu;
        private System.Windows.Forms.ToolStripMenuItem ClickCopyMenu;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stampToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectAllAreaMenu;
        private System.Windows.Forms.Panel ToolBarPanel;
        internal System.Windows.Forms.ToolStripButton HLineBtn3;
        internal System.Windows.Forms.ToolStripButton CrossLineBtn3;
        internal System.Windows.Forms.ToolStripButton VLineBtn3;
        internal System.Windows.Forms.ToolStripButton SlashBtn3;
        private System.Windows.Forms.ToolStripMenuItem CopyBtn3;
        private System.Windows.Forms.ToolStripMenuItem UndoBtn3;
        private System.Windows.Forms.ToolStripMenuItem MoveBtn3;
        internal System.Windows.Forms.ToolStripMenuItem ScreenCopyBtn3;
        private System.Windows.Forms.ToolStripMenuItem HideBtn3;
        private System.Windows.Forms.ToolStripMenuItem toolBarHorizontalMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarVerticalMenu;
        private System.Windows.Forms.ToolStripMenuItem ColorBtn;
        private System.Windows.Forms.ToolStripMenuItem ColorRedBtn3;
        private System.Windows.Forms.ToolStripMenuItem ColorYellowBtn2;
        private System.Windows.Forms.ToolStripMenuItem ColorBlueBtn2;
        private System.Windows.Forms.ToolStripMenuItem ColorPinkBtn2;
        private System.Windows.Forms.ToolStripMenuItem ColorGreenBtn2;
        private System.Windows.Forms.ToolStripMenuItem ArrowBtn3;
        private System.Windows.Forms.ToolStripMenuItem FreeHandBtn3;
        private System.Windows.Forms.ToolStripMenuItem RectangleBtn3;
        private System.Windows.Forms.ToolStripMenuItem AdamFlipBtn3;
        private System.Windows.Forms.ToolStripMenuItem EllipseBtn3;
        private System.Windows.Forms.ToolStripMenuItem SelectAreaBtn3;
        private System.Windows.Forms.ToolStripMenuItem CheckSelectAreaBtn3;
        private System.Windows.Forms.ToolStripMenuItem CheckAreaMenu;
        private System.Windows.Forms.ToolStripMenuItem PenWidth1Btn2;
        private System.Windows.Forms.ToolStripMenuItem PenWidth2Btn2;
        private System.Windows.Forms.ToolStripMenuItem PenWidth3Btn2;
        private System.Windows.Forms.ToolStripMenuItem PenWidth4Btn2;
        private System.Windows.Forms.ToolStripMenuItem PenWidth5Btn2;
        private System.Windows.Forms.ToolStripMenuItem PenWidthBtn3;
        private System.Windows.Forms.ToolStripMenuItem PenWidth1Btn3;
        private System.Windows.Forms.ToolStripMenuItem PenWidth2Btn3;
        private System.Windows.Forms.ToolStripMenuItem PenWidth3Btn3;
        private System.Windows.Forms.ToolStripMenuItem PenWidth4Btn3;
        private System.Windows.Forms.ToolStripMenuItem PenWidth5Btn3;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        internal System.Windows.Forms.ToolStripButton VLine2Btn3;
        private System.Windows.Forms.ToolStripMenuItem TextBtn3;
        public System.Windows.Forms.MenuStrip ToolbarMenu;
        public System.Windows.Forms.ToolStripButton ClearMapBtn3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem CopyMenu3;
        private System.Windows.Forms.ToolStripMenuItem PasteMenu3;
        private System.Windows.Forms.ToolStripMenuItem ClearMenu3;
        private System.Windows.Forms.ToolStripMenuItem UndoMenu3;
        private System.Windows.Forms.ToolStripMenuItem SelectAllMenu3;
        private System.Windows.Forms.ToolStripMenuItem SelectAllAreaBtn3;
        private System.Windows.Forms.ToolStripMenuItem clearPasteMenu3;
        public System.Windows.Forms.RichTextBox EditTextBox;
        
        private System.Windows.Forms.ToolStripMenuItem HLineMenu;
        private System.Windows.Forms.ToolStripMenuItem CrossLineMenu;
        private System.Windows.Forms.ToolStripMenuItem VLineMenu;
        private System.Windows.Forms.ToolStripMenuItem VLine2Menu;
        private System.Windows.Forms.ToolStripMenuItem LineMenu;
        private System.Windows.Forms.ToolStripMenuItem ArrowMenu;
        private System.Windows.Forms.ToolStripMenuItem TextMenu;
        private System.Windows.Forms.ToolStripMenuItem EllipseMenu;
        private System.Windows.Forms.ToolStripMenuItem RectangleMenu;
        private System.Windows.Forms.ToolStripMenuItem UndoMenu;
        private System.Windows.Forms.ToolStripMenuItem CopyMenu;
        private System.Windows.Forms.ToolStripMenuItem MoveMenu;
        private System.Windows.Forms.ToolStripMenuItem CancelMenu3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripMenuItem ShowPictureBox2Menu;
        private System.Windows.Forms.ContextMenuStrip PictureBox4Strip;
        private System.Windows.Forms.ToolStripMenuItem PasteImageMenu4;
        private System.Windows.Forms.ToolStripMenuItem CloseImageMenu4;
        private System.Windows.Forms.ToolStripMenuItem TwoPictureBtn3;
        private System.Windows.Forms.ToolStripMenuItem ZoomInMenu4;
        private System.Windows.Forms.ToolStripMenuItem ZoomOutMenu4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ContextMenuStrip PictureBox5Strip;
        private System.Windows.Forms.ToolStripMenuItem PasteImage5Menu5;
        private System.Windows.Forms.ToolStripMenuItem ZoomIn5Menu5;
        private System.Windows.Forms.ToolStripMenuItem ZoomOut5Menu5;
        private System.Windows.Forms.ToolStripMenuItem CloseMenu5;
        private System.Windows.Forms.ToolStripMenuItem OpenNewFolderMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenNewFolderBtn3;
        private System.Windows.Forms.ToolStripMenuItem ShowOpenDialogMenu;
        private System.Windows.Forms.ToolStripMenuItem HideOpenDialogMenu;
        public System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem TrimLast3Btn4;
        private System.Windows.Forms.ToolStripMenuItem ResetToolBarBtn;
        private System.Windows.Forms.ToolStripMenuItem ResetToolBarBtn4;
        private System.Windows.Forms.ToolStripMenuItem AddTailBtn4;
        private System.Windows.Forms.ToolStripMenuItem clearAllBtn4;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDrawing));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAreaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAllAreaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckAreaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ClickCopyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.stampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarHorizontalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarVerticalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetToolBarBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.HLineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CrossLineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.VLineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.VLine2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.LineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ArrowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EllipseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RectangleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.UndoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CleanAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowPictureBox2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenNewFolderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowOpenDialogMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HideOpenDialogMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBarPanel = new System.Windows.Forms.Panel();
            this.ToolbarMenu = new System.Windows.Forms.MenuStrip();
            this.HLineBtn3 = new System.Windows.Forms.ToolStripButton();
            this.CrossLineBtn3 = new System.Windows.Forms.ToolStripButton();
            this.VLineBtn3 = new System.Windows.Forms.ToolStripButton();
            this.VLine2Btn3 = new System.Windows.Forms.ToolStripButton();
            this.SlashBtn3 = new System.Windows.Forms.ToolStripButton();
            this.ArrowBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TextBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.EllipseBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.RectangleBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.UndoBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearMapBtn3 = new System.Windows.Forms.ToolStripButton();
            this.ColorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorRedBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorYellowBtn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorBlueBtn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorPinkBtn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorGreenBtn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidthBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth1Btn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth2Btn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth3Btn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth4Btn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth5Btn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.FreeHandBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.AdamFlipBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAreaBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAllAreaBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckSelectAreaBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TwoPictureBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ScreenCopyBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenNewFolderBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.HideBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth1Btn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth2Btn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth3Btn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth4Btn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenWidth5Btn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.EditTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPasteMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.UndoMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAllMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.PictureBox4Strip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PasteImageMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomInMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomOutMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseImageMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.PictureBox5Strip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PasteImage5Menu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomIn5Menu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomOut5Menu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseMenu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearAllBtn4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetToolBarBtn4 = new System.Windows.Forms.ToolStripMenuItem();
            this.AddTailBtn4 = new System.Windows.Forms.ToolStripMenuItem();
            this.TrimLast3Btn4 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.ToolBarPanel.SuspendLayout();
            this.ToolbarMenu.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.PictureBox4Strip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.PictureBox5Strip.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1262, 539);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAreaMenu,
            this.SelectAllAreaMenu,
            this.CheckAreaMenu,
            this.ClickCopyMenu,
            this.stampToolStripMenuItem,
            this.toolBarHorizontalMenu,
            this.toolBarVerticalMenu,
            this.ResetToolBarBtn,
            this.HLineMenu,
            this.CrossLineMenu,
            this.VLineMenu,
            this.VLine2Menu,
            this.LineMenu,
            this.ArrowMenu,
            this.TextMenu,
            this.EllipseMenu,
            this.RectangleMenu,
            this.UndoMenu,
            this.CopyMenu,
            this.MoveMenu,
            this.CleanAllMenu,
            this.ShowPictureBox2Menu,
            this.OpenNewFolderMenu,
            this.ShowOpenDialogMenu,
            this.HideOpenDialogMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(212, 554);
            // 
            // SelectAreaMenu
            // 
            this.SelectAreaMenu.Image = global::ScreenSnip.Properties.Resources.S1;
            this.SelectAreaMenu.Name = "SelectAreaMenu";
            this.SelectAreaMenu.Size = new System.Drawing.Size(211, 22);
            this.SelectAreaMenu.Text = "Select Area";
            this.SelectAreaMenu.Click += new System.EventHandler(this.SelectAreaMenu_Click);
            // 
            // SelectAllAreaMenu
            // 
            this.SelectAllAreaMenu.Image = global::ScreenSnip.Properties.Resources.SelectAll;
            this.SelectAllAreaMenu.Name = "SelectAllAreaMenu";
            this.SelectAllAreaMenu.Size = new System.Drawing.Size(211, 22);
            this.SelectAllAreaMenu.Text = "SelectAllArea";
            this.SelectAllAreaMenu.Click += new System.EventHandler(this.SelectAllAreaMenu_Click);
            // 
            // CheckAreaMenu
            // 
            this.CheckAreaMenu.Image = ((System.Drawing.Image)(resources.GetObject("CheckAreaMenu.Image")));
            this.CheckAreaMenu.Name = "CheckAreaMenu";
            this.CheckAreaMenu.Size = new System.Drawing.Size(211, 22);
            this.CheckAreaMenu.Text = "Check Select Area";
            this.CheckAreaMenu.Click += new System.EventHandler(this.CheckAreaMenu_Click);
            // 
            // ClickCopyMenu
            // 
            this.ClickCopyMenu.Image = global::ScreenSnip.Properties.Resources.Camera1;
            this.ClickCopyMenu.Name = "ClickCopyMenu";
            this.ClickCopyMenu.Size = new System.Drawing.Size(211, 22);
            this.ClickCopyMenu.Text = "ScreenCopy                    S";
            this.ClickCopyMenu.Click += new System.EventHandler(this.ClickCopyMenu_Click);
            // 
            // stampToolStripMenuItem
            // 
            this.stampToolStripMenuItem.Image = global::ScreenSnip.Properties.Resources.stamp;
            this.stampToolStripMenuItem.Name = "stampToolStripMenuItem";
            this.stampToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.stampToolStripMenuItem.Text = "Stamp";
            this.stampToolStripMenuItem.Click += new System.EventHandler(this.stampToolStripMenuItem_Click);
            // 
            // toolBarHorizontalMenu
            // 
            this.toolBarHorizontalMenu.Name = "toolBarHorizontalMenu";
            this.toolBarHorizontalMenu.Size = new System.Drawing.Size(211, 22);
            this.toolBarHorizontalMenu.Text = "ToolBar Horizontal";
            this.toolBarHorizontalMenu.Click += new System.EventHandler(this.toolBarHorizontalMenu_Click);
            // 
            // toolBarVerticalMenu
            // 
            this.toolBarVerticalMenu.Name = "toolBarVerticalMenu";
            this.toolBarVerticalMenu.Size = new System.Drawing.Size(211, 22);
            this.toolBarVerticalMenu.Text = "ToolBar Vertical";
            this.toolBarVerticalMenu.Click += new System.EventHandler(this.toolBarVerticalMenu_Click);
            // 
            // ResetToolBarBtn
            // 
            this.ResetToolBarBtn.Name = "ResetToolBarBtn";
            this.ResetToolBarBtn.Size = new System.Drawing.Size(211, 22);
            this.ResetToolBarBtn.Text = "ResetTooBar";
            this.ResetToolBarBtn.Click += new System.EventHandler(this.ResetToolBarBtn_Click);
            // 
            // HLineMenu
            // 
            this.HLineMenu.Image = global::ScreenSnip.Properties.Resources.HLine2;
            this.HLineMenu.Name = "HLineMenu";
            this.HLineMenu.Size = new System.Drawing.Size(211, 22);
            this.HLineMenu.Text = "HLine";
            this.HLineMenu.Click += new System.EventHandler(this.HLineMenu_Click);
            // 
            // CrossLineMenu
            // 
            this.CrossLineMenu.Image = ((System.Drawing.Image)(resources.GetObject("CrossLineMenu.Image")));
            this.CrossLineMenu.Name = "CrossLineMenu";
            this.CrossLineMenu.Size = new System.Drawing.Size(211, 22);
            this.CrossLineMenu.Text = "CrossLine                         X";
            this.CrossLineMenu.Click += new System.EventHandler(this.CrossLineMenu_Click);
            // 
            // VLineMenu
            // 
            this.VLineMenu.Image = ((System.Drawing.Image)(resources.GetObject("VLineMenu.Image")));
            this.VLineMenu.Name = "VLineMenu";
            this.VLineMenu.Size = new System.Drawing.Size(211, 22);
            this.VLineMenu.Text = "VLine                                V";
            this.VLineMenu.Click += new System.EventHandler(this.VLineMenu_Click);
            // 
            // VLine2Menu
            // 
            this.VLine2Menu.Image = global::ScreenSnip.Properties.Resources.VLine2;
            this.VLine2Menu.Name = "VLine2Menu";
            this.VLine2Menu.Size = new System.Drawing.Size(211, 22);
            this.VLine2Menu.Text = "VLine2";
            this.VLine2Menu.Click += new System.EventHandler(this.VLine2Menu_Click);
            // 
            // LineMenu
            // 
            this.LineMenu.Image = ((System.Drawing.Image)(resources.GetObject("LineMenu.Image")));
            this.LineMenu.Name = "LineMenu";
            this.LineMenu.Size = new System.Drawing.Size(211, 22);
            this.LineMenu.Text = "Line                                   L";
            this.LineMenu.Click += new System.EventHandler(this.LineMenu_Click);
            // 
            // ArrowMenu
            // 
            this.ArrowMenu.Image = ((System.Drawing.Image)(resources.GetObject("ArrowMenu.Image")));
            this.ArrowMenu.Name = "ArrowMenu";
            this.ArrowMenu.Size = new System.Drawing.Size(211, 22);
            this.ArrowMenu.Text = "Arrow                                A";
            this.ArrowMenu.Click += new System.EventHandler(this.ArrowMenu_Click);
            // 
            // TextMenu
            // 
            this.TextMenu.Image = global::ScreenSnip.Properties.Resources.Text;
            this.TextMenu.Name = "TextMenu";
            this.TextMenu.Size = new System.Drawing.Size(211, 22);
            this.TextMenu.Text = "Text";
            this.TextMenu.Click += new System.EventHandler(this.TextMenu_Click);
            // 
            // EllipseMenu
            // 
            this.EllipseMenu.Image = ((System.Drawing.Image)(resources.GetObject("EllipseMenu.Image")));
            this.EllipseMenu.Name = "EllipseMenu";
            this.EllipseMenu.Size = new System.Drawing.Size(211, 22);
            this.EllipseMenu.Text = "Ellipse                                E";
            this.EllipseMenu.Click += new System.EventHandler(this.EllipseMenu_Click);
            // 
            // RectangleMenu
            // 
            this.RectangleMenu.Image = ((System.Drawing.Image)(resources.GetObject("RectangleMenu.Image")));
            this.RectangleMenu.Name = "RectangleMenu";
            this.RectangleMenu.Size = new System.Drawing.Size(211, 22);
            this.RectangleMenu.Text = "Rectangle                          R";
            this.RectangleMenu.Click += new System.EventHandler(this.RectangleMenu_Click);
            // 
            // UndoMenu
            // 
            this.UndoMenu.Image = global::ScreenSnip.Properties.Resources.Undo;
            this.UndoMenu.Name = "UndoMenu";
            this.UndoMenu.Size = new System.Drawing.Size(211, 22);
            this.UndoMenu.Text = "Undo";
            this.UndoMenu.Click += new System.EventHandler(this.UndoMenu_Click);
            // 
            // CopyMenu
            // 
            this.CopyMenu.Image = global::ScreenSnip.Properties.Resources.Copy;
            this.CopyMenu.Name = "CopyMenu";
            this.CopyMenu.Size = new System.Drawing.Size(211, 22);
            this.CopyMenu.Text = "Copy";
            this.CopyMenu.Click += new System.EventHandler(this.CopyMenu_Click);
            // 
            // MoveMenu
            // 
            this.MoveMenu.Image = global::ScreenSnip.Properties.Resources.Move;
            this.MoveMenu.Name = "MoveMenu";
            this.MoveMenu.Size = new System.Drawing.Size(211, 22);
            this.MoveMenu.Text = "Move";
            this.MoveMenu.Click += new System.EventHandler(this.MoveMenu_Click);
            // 
            // CleanAllMenu
            // 
            this.CleanAllMenu.Image = global::ScreenSnip.Properties.Resources.Clear1;
            this.CleanAllMenu.Name = "CleanAllMenu";
            this.CleanAllMenu.Size = new System.Drawing.Size(211, 22);
            this.CleanAllMenu.Text = "CleanAll                          C";
            this.CleanAllMenu.Click += new System.EventHandler(this.CleanAllMenu_Click);
            // 
            // ShowPictureBox2Menu
            // 
            this.ShowPictureBox2Menu.Image = global::ScreenSnip.Properties.Resources.Overlay;
            this.ShowPictureBox2Menu.Name = "ShowPictureBox2Menu";
            this.ShowPictureBox2Menu.Size = new System.Drawing.Size(211, 22);
            this.ShowPictureBox2Menu.Text = "ShowPictureBox2";
            this.ShowPictureBox2Menu.Click += new System.EventHandler(this.ShowPictureBox2Menu_Click);
            // 
            // OpenNewFolderMenu
            // 
            this.OpenNewFolderMenu.Image = ((System.Drawing.Image)(resources.GetObject("OpenNewFolderMenu.Image")));
            this.OpenNewFolderMenu.Name = "OpenNewFolderMenu";
            this.OpenNewFolderMenu.Size = new System.Drawing.Size(211, 22);
            this.OpenNewFolderMenu.Text = "OpenNewFolder";
            this.OpenNewFolderMenu.Click += new System.EventHandler(this.OpenNewFolderMenu_Click);
            // 
            // ShowOpenDialogMenu
            // 
            this.ShowOpenDialogMenu.Name = "ShowOpenDialogMenu";
            this.ShowOpenDialogMenu.Size = new System.Drawing.Size(211, 22);
            this.ShowOpenDialogMenu.Text = "ShowOpenDialog";
            this.ShowOpenDialogMenu.Click += new System.EventHandler(this.ShowOpenDialogMenu_Click);
            // 
            // HideOpenDialogMenu
            // 
            this.HideOpenDialogMenu.Name = "HideOpenDialogMenu";
            this.HideOpenDialogMenu.Size = new System.Drawing.Size(211, 22);
            this.HideOpenDialogMenu.Text = "HideOpenDialog";
            this.HideOpenDialogMenu.Click += new System.EventHandler(this.HideOpenDialogMenu_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(154, 70);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.resetToolStripMenuItem.Text = "Reset NewDate";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click_1);
            // 
            // ToolBarPanel
            // 
            this.ToolBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolBarPanel.BackColor = System.Drawing.Color.Navy;
            this.ToolBarPanel.Controls.Add(this.ToolbarMenu);
            this.ToolBarPanel.Location = new System.Drawing.Point(258, 0);
            this.ToolBarPanel.Name = "ToolBarPanel";
            this.ToolBarPanel.Size = new System.Drawing.Size(715, 45);
            this.ToolBarPanel.TabIndex = 2;
            this.ToolBarPanel.MouseHover += new System.EventHandler(this.ToolBarPanel_MouseHover);
            // 
            // ToolbarMenu
            // 
            this.ToolbarMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ToolbarMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HLineBtn3,
            this.CrossLineBtn3,
            this.VLineBtn3,
            this.VLine2Btn3,
            this.SlashBtn3,
            this.ArrowBtn3,
            this.TextBtn3,
            this.EllipseBtn3,
            this.RectangleBtn3,
            this.UndoBtn3,
            this.CopyBtn3,
            this.MoveBtn3,
            this.ClearMapBtn3,
            this.ColorBtn,
            this.PenWidthBtn3,
            this.FreeHandBtn3,
            this.AdamFlipBtn3,
            this.SelectAreaBtn3,
            this.SelectAllAreaBtn3,
            this.CheckSelectAreaBtn3,
            this.TwoPictureBtn3,
            this.ScreenCopyBtn3,
            this.OpenNewFolderBtn3,
            this.HideBtn3});
            this.ToolbarMenu.Location = new System.Drawing.Point(0, 0);
            this.ToolbarMenu.Name = "ToolbarMenu";
            this.ToolbarMenu.Size = new System.Drawing.Size(715, 27);
            this.ToolbarMenu.TabIndex = 1;
            this.ToolbarMenu.Text = "menuStrip2";
            this.ToolbarMenu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ToolbarMenu_MouseDoubleClick);
            this.ToolbarMenu.MouseHover += new System.EventHandler(this.ToolbarMenu_MouseHover);
            // 
            // HLineBtn3
            // 
            this.HLineBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HLineBtn3.Image = ((System.Drawing.Image)(resources.GetObject("HLineBtn3.Image")));
            this.HLineBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HLineBtn3.Name = "HLineBtn3";
            this.HLineBtn3.Size = new System.Drawing.Size(23, 20);
            this.HLineBtn3.Text = "Horizontal Line";
            this.HLineBtn3.Click += new System.EventHandler(this.HLineBtn3_Click);
            // 
            // CrossLineBtn3
            // 
            this.CrossLineBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CrossLineBtn3.Image = ((System.Drawing.Image)(resources.GetObject("CrossLineBtn3.Image")));
            this.CrossLineBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CrossLineBtn3.Name = "CrossLineBtn3";
            this.CrossLineBtn3.Size = new System.Drawing.Size(23, 20);
            this.CrossLineBtn3.Text = "CrossLine";
            this.CrossLineBtn3.Click += new System.EventHandler(this.CrossLineBtn3_Click);
            // 
            // VLineBtn3
            // 
            this.VLineBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VLineBtn3.Image = ((System.Drawing.Image)(resources.GetObject("VLineBtn3.Image")));
            this.VLineBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VLineBtn3.Name = "VLineBtn3";
            this.VLineBtn3.Size = new System.Drawing.Size(23, 20);
            this.VLineBtn3.Text = "ToolStripButton4";
            this.VLineBtn3.Click += new System.EventHandler(this.VLineBtn3_Click);
            // 
            // VLine2Btn3
            // 
            this.VLine2Btn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VLine2Btn3.Image = global::ScreenSnip.Properties.Resources.VLine2;
            this.VLine2Btn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VLine2Btn3.Name = "VLine2Btn3";
            this.VLine2Btn3.Size = new System.Drawing.Size(23, 20);
            this.VLine2Btn3.Text = "Trend Line";
            this.VLine2Btn3.Click += new System.EventHandler(this.VLine2Btn3_Click);
            // 
            // SlashBtn3
            // 
            this.SlashBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SlashBtn3.Image = ((System.Drawing.Image)(resources.GetObject("SlashBtn3.Image")));
            this.SlashBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SlashBtn3.Name = "SlashBtn3";
            this.SlashBtn3.Size = new System.Drawing.Size(23, 20);
            this.SlashBtn3.Text = "Trend Line";
            this.SlashBtn3.Click += new System.EventHandler(this.SlashBtn3_Click);
            // 
            // ArrowBtn3
            // 
            this.ArrowBtn3.Image = ((System.Drawing.Image)(resources.GetObject("ArrowBtn3.Image")));
            this.ArrowBtn3.Name = "ArrowBtn3";
            this.ArrowBtn3.Size = new System.Drawing.Size(28, 23);
            this.ArrowBtn3.Click += new System.EventHandler(this.ArrowBtn3_Click);
            // 
            // TextBtn3
            // 
            this.TextBtn3.ForeColor = System.Drawing.Color.Black;
            this.TextBtn3.Image = global::ScreenSnip.Properties.Resources.Text;
            this.TextBtn3.Name = "TextBtn3";
            this.TextBtn3.Size = new System.Drawing.Size(28, 23);
            this.TextBtn3.Click += new System.EventHandler(this.TextBtn3_Click);
            // 
            // EllipseBtn3
            // 
            this.EllipseBtn3.Image = ((System.Drawing.Image)(resources.GetObject("EllipseBtn3.Image")));
            this.EllipseBtn3.Name = "EllipseBtn3";
            this.EllipseBtn3.Size = new System.Drawing.Size(28, 23);
            this.EllipseBtn3.Click += new System.EventHandler(this.EllipseBtn3_Click);
            // 
            // RectangleBtn3
            // 
            this.RectangleBtn3.Image = ((System.Drawing.Image)(resources.GetObject("RectangleBtn3.Image")));
            this.RectangleBtn3.Name = "RectangleBtn3";
            this.RectangleBtn3.Size = new System.Drawing.Size(28, 23);
            this.RectangleBtn3.Click += new System.EventHandler(this.RectangleBtn3_Click);
            // 
            // UndoBtn3
            // 
            this.UndoBtn3.Image = global::ScreenSnip.Properties.Resources.Undo;
            this.UndoBtn3.Name = "UndoBtn3";
            this.UndoBtn3.Size = new System.Drawing.Size(28, 23);
            this.UndoBtn3.Click += new System.EventHandler(this.UndoBtn3_Click);
            // 
            // CopyBtn3
            // 
            this.CopyBtn3.Image = global::ScreenSnip.Properties.Resources.Copy;
            this.CopyBtn3.Name = "CopyBtn3";
            this.CopyBtn3.Size = new System.Drawing.Size(28, 23);
            this.CopyBtn3.Click += new System.EventHandler(this.CopyBtn3_Click);
            // 
            // MoveBtn3
            // 
            this.MoveBtn3.ForeColor = System.Drawing.Color.Black;
            this.MoveBtn3.Image = global::ScreenSnip.Properties.Resources.Move;
            this.MoveBtn3.Name = "MoveBtn3";
            this.MoveBtn3.Size = new System.Drawing.Size(28, 23);
            this.MoveBtn3.Click += new System.EventHandler(this.MoveBtn3_Click);
            // 
            // ClearMapBtn3
            // 
            this.ClearMapBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClearMapBtn3.Image = ((System.Drawing.Image)(resources.GetObject("ClearMapBtn3.Image")));
            this.ClearMapBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearMapBtn3.Name = "ClearMapBtn3";
            this.ClearMapBtn3.Size = new System.Drawing.Size(23, 20);
            this.ClearMapBtn3.Text = "Clean Auxline";
            this.ClearMapBtn3.Click += new System.EventHandler(this.ClearMapBtn3_Click);
            // 
            // ColorBtn
            // 
            this.ColorBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ColorRedBtn3,
            this.ColorYellowBtn2,
            this.ColorBlueBtn2,
            this.ColorPinkBtn2,
            this.ColorGreenBtn2});
            this.ColorBtn.ForeColor = System.Drawing.Color.White;
            this.ColorBtn.Image = ((System.Drawing.Image)(resources.GetObject("ColorBtn.Image")));
            this.ColorBtn.Name = "ColorBtn";
            this.ColorBtn.Size = new System.Drawing.Size(28, 23);
            // 
            // ColorRedBtn3
            // 
            this.ColorRedBtn3.Name = "ColorRedBtn3";
            this.ColorRedBtn3.Size = new System.Drawing.Size(108, 22);
            this.ColorRedBtn3.Text = "Red";
            this.ColorRedBtn3.Click += new System.EventHandler(this.ColorRedBtn3_Click);
            // 
            // ColorYellowBtn2
            // 
            this.ColorYellowBtn2.Name = "ColorYellowBtn2";
            this.ColorYellowBtn2.Size = new System.Drawing.Size(108, 22);
            this.ColorYellowBtn2.Text = "Yellow";
            this.ColorYellowBtn2.Click += new System.EventHandler(this.ColorYellowBtn2_Click);
            // 
            // ColorBlueBtn2
            // 
            this.ColorBlueBtn2.Name = "ColorBlueBtn2";
            this.ColorBlueBtn2.Size = new System.Drawing.Size(108, 22);
            this.ColorBlueBtn2.Text = "Blue";
            this.ColorBlueBtn2.Click += new System.EventHandler(this.ColorBlueBtn2_Click);
            // 
            // ColorPinkBtn2
            // 
            this.ColorPinkBtn2.Name = "ColorPinkBtn2";
            this.ColorPinkBtn2.Size = new System.Drawing.Size(108, 22);
            this.ColorPinkBtn2.Text = "Pink";
            this.ColorPinkBtn2.Click += new System.EventHandler(this.ColorPinkBtn2_Click);
            // 
            // ColorGreenBtn2
            // 
            this.ColorGreenBtn2.Name = "ColorGreenBtn2";
            this.ColorGreenBtn2.Size = new System.Drawing.Size(108, 22);
            this.ColorGreenBtn2.Text = "Green";
            this.ColorGreenBtn2.Click += new System.EventHandler(this.ColorGreenBtn2_Click);
            // 
            // PenWidthBtn3
            // 
            this.PenWidthBtn3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PenWidth1Btn3,
            this.PenWidth2Btn3,
            this.PenWidth3Btn3,
            this.PenWidth4Btn3,
            this.PenWidth5Btn3});
            this.PenWidthBtn3.ForeColor = System.Drawing.Color.White;
            this.PenWidthBtn3.Image = ((System.Drawing.Image)(resources.GetObject("PenWidthBtn3.Image")));
            this.PenWidthBtn3.Name = "PenWidthBtn3";
            this.PenWidthBtn3.Size = new System.Drawing.Size(28, 23);
            // 
            // PenWidth1Btn3
            // 
            this.PenWidth1Btn3.Name = "PenWidth1Btn3";
            this.PenWidth1Btn3.Size = new System.Drawing.Size(140, 22);
            this.PenWidth1Btn3.Text = "PenWidth=1";
            this.PenWidth1Btn3.Click += new System.EventHandler(this.PenWidth1Btn2_Click);
            // 
            // PenWidth2Btn3
            // 
            this.PenWidth2Btn3.Name = "PenWidth2Btn3";
            this.PenWidth2Btn3.Size = new System.Drawing.Size(140, 22);
            this.PenWidth2Btn3.Text = "PenWidth=2";
            this.PenWidth2Btn3.Click += new System.EventHandler(this.PenWidth2Btn2_Click);
            // 
            // PenWidth3Btn3
            // 
            this.PenWidth3Btn3.Name = "PenWidth3Btn3";
            this.PenWidth3Btn3.Size = new System.Drawing.Size(140, 22);
            this.PenWidth3Btn3.Text = "PenWidth=3";
            this.PenWidth3Btn3.Click += new System.EventHandler(this.PenWidth3Btn2_Click);
            // 
            // PenWidth4Btn3
            // 
            this.PenWidth4Btn3.Name = "PenWidth4Btn3";
            this.PenWidth4Btn3.Size = new System.Drawing.Size(140, 22);
            this.PenWidth4Btn3.Text = "PenWidth=4";
            this.PenWidth4Btn3.Click += new System.EventHandler(this.PenWidth4Btn2_Click);
            // 
            // PenWidth5Btn3
            // 
            this.PenWidth5Btn3.Name = "PenWidth5Btn3";
            this.PenWidth5Btn3.Size = new System.Drawing.Size(140, 22);
            this.PenWidth5Btn3.Text = "PenWidth=5";
            this.PenWidth5Btn3.Click += new System.EventHandler(this.PenWidth5Btn2_Click);
            // 
            // FreeHandBtn3
            // 
            this.FreeHandBtn3.Image = ((System.Drawing.Image)(resources.GetObject("FreeHandBtn3.Image")));
            this.FreeHandBtn3.Name = "FreeHandBtn3";
            this.FreeHandBtn3.Size = new System.Drawing.Size(28, 23);
            this.FreeHandBtn3.Click += new System.EventHandler(this.FreeHandBtn3_Click);
            // 
            // AdamFlipBtn3
            // 
            this.AdamFlipBtn3.Image = ((System.Drawing.Image)(resources.GetObject("AdamFlipBtn3.Image")));
            this.AdamFlipBtn3.Name = "AdamFlipBtn3";
            this.AdamFlipBtn3.Size = new System.Drawing.Size(28, 23);
            this.AdamFlipBtn3.Click += new System.EventHandler(this.AdamFlipBtn3_Click);
            // 
            // SelectAreaBtn3
            // 
            this.SelectAreaBtn3.Image = ((System.Drawing.Image)(resources.GetObject("SelectAreaBtn3.Image")));
            this.SelectAreaBtn3.Name = "SelectAreaBtn3";
            this.SelectAreaBtn3.Size = new System.Drawing.Size(28, 23);
            this.SelectAreaBtn3.Click += new System.EventHandler(this.SelectAreaBtn3_Click);
            // 
            // SelectAllAreaBtn3
            // 
            this.SelectAllAreaBtn3.Image = global::ScreenSnip.Properties.Resources.SelectAll;
            this.SelectAllAreaBtn3.Name = "SelectAllAreaBtn3";
            this.SelectAllAreaBtn3.Size = new System.Drawing.Size(28, 23);
            this.SelectAllAreaBtn3.Click += new System.EventHandler(this.SelectAllAreaBtn3_Click);
            // 
            // CheckSelectAreaBtn3
            // 
            this.CheckSelectAreaBtn3.ForeColor = System.Drawing.Color.Black;
            this.CheckSelectAreaBtn3.Image = ((System.Drawing.Image)(resources.GetObject("CheckSelectAreaBtn3.Image")));
            this.CheckSelectAreaBtn3.Name = "CheckSelectAreaBtn3";
            this.CheckSelectAreaBtn3.Size = new System.Drawing.Size(28, 23);
            this.CheckSelectAreaBtn3.Click += new System.EventHandler(this.CheckSelectAreaBtn3_Click);
            // 
            // TwoPictureBtn3
            // 
            this.TwoPictureBtn3.ForeColor = System.Drawing.Color.Black;
            this.TwoPictureBtn3.Image = global::ScreenSnip.Properties.Resources.Overlay;
            this.TwoPictureBtn3.Name = "TwoPictureBtn3";
            this.TwoPictureBtn3.Size = new System.Drawing.Size(28, 23);
            this.TwoPictureBtn3.Click += new System.EventHandler(this.TwoPictureBtn3_Click);
            // 
            // ScreenCopyBtn3
            // 
            this.ScreenCopyBtn3.Image = global::ScreenSnip.Properties.Resources.Camera1;
            this.ScreenCopyBtn3.Name = "ScreenCopyBtn3";
            this.ScreenCopyBtn3.Size = new System.Drawing.Size(28, 23);
            this.ScreenCopyBtn3.Click += new System.EventHandler(this.ScreenCopyBtn3_Click);
            // 
            // OpenNewFolderBtn3
            // 
            this.OpenNewFolderBtn3.ForeColor = System.Drawing.Color.Black;
            this.OpenNewFolderBtn3.Image = ((System.Drawing.Image)(resources.GetObject("OpenNewFolderBtn3.Image")));
            this.OpenNewFolderBtn3.Name = "OpenNewFolderBtn3";
            this.OpenNewFolderBtn3.Size = new System.Drawing.Size(28, 23);
            this.OpenNewFolderBtn3.Click += new System.EventHandler(this.OpenNewFolderBtn3_Click);
            // 
            // HideBtn3
            // 
            this.HideBtn3.ForeColor = System.Drawing.Color.Black;
            this.HideBtn3.Name = "HideBtn3";
            this.HideBtn3.Size = new System.Drawing.Size(26, 23);
            this.HideBtn3.Text = "X";
            this.HideBtn3.Click += new System.EventHandler(this.HideBtn3_Click);
            // 
            // PenWidth1Btn2
            // 
            this.PenWidth1Btn2.Name = "PenWidth1Btn2";
            this.PenWidth1Btn2.Size = new System.Drawing.Size(180, 22);
            this.PenWidth1Btn2.Text = "PenWidth=1";
            this.PenWidth1Btn2.Click += new System.EventHandler(this.PenWidth1Btn2_Click);
            // 
            // PenWidth2Btn2
            // 
            this.PenWidth2Btn2.Name = "PenWidth2Btn2";
            this.PenWidth2Btn2.Size = new System.Drawing.Size(180, 22);
            this.PenWidth2Btn2.Text = "PenWidth=2";
            this.PenWidth2Btn2.Click += new System.EventHandler(this.PenWidth2Btn2_Click);
            // 
            // PenWidth3Btn2
            // 
            this.PenWidth3Btn2.Name = "PenWidth3Btn2";
            this.PenWidth3Btn2.Size = new System.Drawing.Size(180, 22);
            this.PenWidth3Btn2.Text = "PenWidth=3";
            this.PenWidth3Btn2.Click += new System.EventHandler(this.PenWidth3Btn2_Click);
            // 
            // PenWidth4Btn2
            // 
            this.PenWidth4Btn2.Name = "PenWidth4Btn2";
            this.PenWidth4Btn2.Size = new System.Drawing.Size(180, 22);
            this.PenWidth4Btn2.Text = "PenWidth=4";
            this.PenWidth4Btn2.Click += new System.EventHandler(this.PenWidth4Btn2_Click);
            // 
            // PenWidth5Btn2
            // 
            this.PenWidth5Btn2.Name = "PenWidth5Btn2";
            this.PenWidth5Btn2.Size = new System.Drawing.Size(180, 22);
            this.PenWidth5Btn2.Text = "PenWidth=5";
            this.PenWidth5Btn2.Click += new System.EventHandler(this.PenWidth5Btn2_Click);
            // 
            // EditTextBox
            // 
            this.EditTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EditTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.EditTextBox.ContextMenuStrip = this.contextMenuStrip3;
            this.EditTextBox.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditTextBox.Location = new System.Drawing.Point(340, 97);
            this.EditTextBox.Name = "EditTextBox";
            this.EditTextBox.Size = new System.Drawing.Size(303, 158);
            this.EditTextBox.TabIndex = 2004;
            this.EditTextBox.Text = "";
            this.EditTextBox.Visible = false;
            this.EditTextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.EditTextBox_MouseDoubleClick);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyMenu3,
            this.PasteMenu3,
            this.clearPasteMenu3,
            this.ClearMenu3,
            this.UndoMenu3,
            this.SelectAllMenu3,
            this.CancelMenu3});
            this.contextMenuStrip3.Name = "contextMenuStrip2";
            this.contextMenuStrip3.Size = new System.Drawing.Size(138, 158);
            // 
            // CopyMenu3
            // 
            this.CopyMenu3.Name = "CopyMenu3";
            this.CopyMenu3.Size = new System.Drawing.Size(137, 22);
            this.CopyMenu3.Text = "Copy";
            this.CopyMenu3.Click += new System.EventHandler(this.CopyMenu3_Click);
            // 
            // PasteMenu3
            // 
            this.PasteMenu3.Name = "PasteMenu3";
            this.PasteMenu3.Size = new System.Drawing.Size(137, 22);
            this.PasteMenu3.Text = "Paste";
            this.PasteMenu3.Click += new System.EventHandler(this.PasteMenu3_Click);
            // 
            // clearPasteMenu3
            // 
            this.clearPasteMenu3.Name = "clearPasteMenu3";
            this.clearPasteMenu3.Size = new System.Drawing.Size(137, 22);
            this.clearPasteMenu3.Text = "Clear+Paste";
            this.clearPasteMenu3.Click += new System.EventHandler(this.clearPasteMenu3_Click);
            // 
            // ClearMenu3
            // 
            this.ClearMenu3.Name = "ClearMenu3";
            this.ClearMenu3.Size = new System.Drawing.Size(137, 22);
            this.ClearMenu3.Text = "Clear";
            this.ClearMenu3.Click += new System.EventHandler(this.ClearMenu3_Click);
            // 
            // UndoMenu3
            // 
            this.UndoMenu3.Name = "UndoMenu3";
            this.UndoMenu3.Size = new System.Drawing.Size(137, 22);
            this.UndoMenu3.Text = "Undo";
            this.UndoMenu3.Click += new System.EventHandler(this.UndoMenu3_Click);
            // 
            // SelectAllMenu3
            // 
            this.SelectAllMenu3.Name = "SelectAllMenu3";
            this.SelectAllMenu3.Size = new System.Drawing.Size(137, 22);
            this.SelectAllMenu3.Text = "SelectAll";
            this.SelectAllMenu3.Click += new System.EventHandler(this.SelectAllMenu3_Click);
            // 
            // CancelMenu3
            // 
            this.CancelMenu3.Name = "CancelMenu3";
            this.CancelMenu3.Size = new System.Drawing.Size(137, 22);
            this.CancelMenu3.Text = "Cancel";
            this.CancelMenu3.Click += new System.EventHandler(this.CancelMenu3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pictureBox4.ContextMenuStrip = this.PictureBox4Strip;
            this.pictureBox4.Location = new System.Drawing.Point(340, 278);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(303, 157);
            this.pictureBox4.TabIndex = 2005;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            this.pictureBox4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox4_MouseDoubleClick);
            this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
            this.pictureBox4.MouseHover += new System.EventHandler(this.pictureBox4_MouseHover);
            // 
            // PictureBox4Strip
            // 
            this.PictureBox4Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PasteImageMenu4,
            this.ZoomInMenu4,
            this.ZoomOutMenu4,
            this.CloseImageMenu4});
            this.PictureBox4Strip.Name = "contextMenuStrip2";
            this.PictureBox4Strip.Size = new System.Drawing.Size(139, 92);
            // 
            // PasteImageMenu4
            // 
            this.PasteImageMenu4.Name = "PasteImageMenu4";
            this.PasteImageMenu4.Size = new System.Drawing.Size(138, 22);
            this.PasteImageMenu4.Text = "Paste Image";
            this.PasteImageMenu4.Click += new System.EventHandler(this.PasteImageMenu4_Click);
            // 
            // ZoomInMenu4
            // 
            this.ZoomInMenu4.Name = "ZoomInMenu4";
            this.ZoomInMenu4.Size = new System.Drawing.Size(138, 22);
            this.ZoomInMenu4.Text = "Zoom in +";
            this.ZoomInMenu4.Click += new System.EventHandler(this.ZoomInMenu4_Click);
            // 
            // ZoomOutMenu4
            // 
            this.ZoomOutMenu4.Name = "ZoomOutMenu4";
            this.ZoomOutMenu4.Size = new System.Drawing.Size(138, 22);
            this.ZoomOutMenu4.Text = "Zoom Out -";
            this.ZoomOutMenu4.Click += new System.EventHandler(this.ZoomOutMenu4_Click);
            // 
            // CloseImageMenu4
            // 
            this.CloseImageMenu4.Name = "CloseImageMenu4";
            this.CloseImageMenu4.Size = new System.Drawing.Size(138, 22);
            this.CloseImageMenu4.Text = "Colse";
            this.CloseImageMenu4.Click += new System.EventHandler(this.CloseImageMenu4_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pictureBox5.ContextMenuStrip = this.PictureBox5Strip;
            this.pictureBox5.Location = new System.Drawing.Point(699, 278);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(295, 157);
            this.pictureBox5.TabIndex = 2006;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox5.MouseHover += new System.EventHandler(this.pictureBox5_MouseHover);
            // 
            // PictureBox5Strip
            // 
            this.PictureBox5Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PasteImage5Menu5,
            this.ZoomIn5Menu5,
            this.ZoomOut5Menu5,
            this.CloseMenu5});
            this.PictureBox5Strip.Name = "PictureBox5Strip";
            this.PictureBox5Strip.Size = new System.Drawing.Size(142, 92);
            // 
            // PasteImage5Menu5
            // 
            this.PasteImage5Menu5.Name = "PasteImage5Menu5";
            this.PasteImage5Menu5.Size = new System.Drawing.Size(141, 22);
            this.PasteImage5Menu5.Text = "PasteImage5";
            this.PasteImage5Menu5.Click += new System.EventHandler(this.PasteImage5Menu5_Click);
            // 
            // ZoomIn5Menu5
            // 
            this.ZoomIn5Menu5.Name = "ZoomIn5Menu5";
            this.ZoomIn5Menu5.Size = new System.Drawing.Size(141, 22);
            this.ZoomIn5Menu5.Text = "ZoomIn5 +";
            this.ZoomIn5Menu5.Click += new System.EventHandler(this.ZoomIn5Menu5_Click);
            // 
            // ZoomOut5Menu5
            // 
            this.ZoomOut5Menu5.Name = "ZoomOut5Menu5";
            this.ZoomOut5Menu5.Size = new System.Drawing.Size(141, 22);
            this.ZoomOut5Menu5.Text = "ZoomOut5-";
            this.ZoomOut5Menu5.Click += new System.EventHandler(this.ZoomOut5Menu5_Click);
            // 
            // CloseMenu5
            // 
            this.CloseMenu5.Name = "CloseMenu5";
            this.CloseMenu5.Size = new System.Drawing.Size(141, 22);
            this.CloseMenu5.Text = "CLose";
            this.CloseMenu5.Click += new System.EventHandler(this.CloseMenu5_Click);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtFile.ContextMenuStrip = this.contextMenuStrip4;
            this.txtFile.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.ForeColor = System.Drawing.Color.White;
            this.txtFile.Location = new System.Drawing.Point(979, 0);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(283, 30);
            this.txtFile.TabIndex = 2007;
            this.txtFile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFile_KeyDown);
            this.txtFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtFile_MouseDoubleClick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllBtn4,
            this.ResetToolBarBtn4,
            this.AddTailBtn4,
            this.TrimLast3Btn4});
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            this.contextMenuStrip4.Size = new System.Drawing.Size(142, 92);
            // 
            // clearAllBtn4
            // 
            this.clearAllBtn4.Name = "clearAllBtn4";
            this.clearAllBtn4.Size = new System.Drawing.Size(141, 22);
            this.clearAllBtn4.Text = "ClearAll";
            this.clearAllBtn4.Click += new System.EventHandler(this.clearAllBtn4_Click);
            // 
            // ResetToolBarBtn4
            // 
            this.ResetToolBarBtn4.Name = "ResetToolBarBtn4";
            this.ResetToolBarBtn4.Size = new System.Drawing.Size(141, 22);
            this.ResetToolBarBtn4.Text = "ResetToolBar";
            this.ResetToolBarBtn4.Click += new System.EventHandler(this.ResetToolBarBtn4_Click);
            // 
            // AddTailBtn4
            // 
            this.AddTailBtn4.Name = "AddTailBtn4";
            this.AddTailBtn4.Size = new System.Drawing.Size(141, 22);
            this.AddTailBtn4.Text = "Add Tail";
            this.AddTailBtn4.Click += new System.EventHandler(this.AddTailBtn4_Click);
            // 
            // TrimLast3Btn4
            // 
            this.TrimLast3Btn4.Name = "TrimLast3Btn4";
            this.TrimLast3Btn4.Size = new System.Drawing.Size(141, 22);
            this.TrimLast3Btn4.Text = "TrimLast3";
            this.TrimLast3Btn4.Click += new System.EventHandler(this.TrimLast3Btn4_Click);
            // 
            // FormDrawing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.ClientSize = new System.Drawing.Size(1262, 539);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.EditTextBox);
            this.Controls.Add(this.ToolBarPanel);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormDrawing";
            this.Text = "FormDrawing";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDrawing_FormClosing);
            this.Load += new System.EventHandler(this.FormDrawing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDrawing_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormDrawing_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ToolBarPanel.ResumeLayout(false);
            this.ToolBarPanel.PerformLayout();
            this.ToolbarMenu.ResumeLayout(false);
            this.ToolbarMenu.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.PictureBox4Strip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.PictureBox5Strip.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
