namespace ScreenSnip
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.screenCopyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.HideMenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.screenCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFormDrawingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximumSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimumSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hidePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowMainFormMenu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnScreenCopy = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbClose = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.screenCopyMenu,
            this.aboutMeToolStripMenuItem,
            this.SettingMenu1,
            this.HideMenu1,
            this.exitMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 114);
            // 
            // screenCopyMenu
            // 
            this.screenCopyMenu.Name = "screenCopyMenu";
            this.screenCopyMenu.Size = new System.Drawing.Size(137, 22);
            this.screenCopyMenu.Text = "ScreenCopy";
            this.screenCopyMenu.Click += new System.EventHandler(this.screenCopyMenu_Click);
            // 
            // aboutMeToolStripMenuItem
            // 
            this.aboutMeToolStripMenuItem.Name = "aboutMeToolStripMenuItem";
            this.aboutMeToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.aboutMeToolStripMenuItem.Text = "AboutMe";
            // 
            // SettingMenu1
            // 
            this.SettingMenu1.Name = "SettingMenu1";
            this.SettingMenu1.Size = new System.Drawing.Size(137, 22);
            this.SettingMenu1.Text = "Setting";
            this.SettingMenu1.Click += new System.EventHandler(this.SettingMenu1_Click);
            // 
            // HideMenu1
            // 
            this.HideMenu1.Name = "HideMenu1";
            this.HideMenu1.Size = new System.Drawing.Size(137, 22);
            this.HideMenu1.Text = "Hide";
            this.HideMenu1.Click += new System.EventHandler(this.HideMenu1_Click);
            // 
            // exitMenu
            // 
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Size = new System.Drawing.Size(137, 22);
            this.exitMenu.Text = "Exit";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip2;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.screenCopyToolStripMenuItem,
            this.showFormDrawingToolStripMenuItem,
            this.maximumSizeToolStripMenuItem,
            this.normalSizeToolStripMenuItem,
            this.minimumSizeToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.hidePictureToolStripMenuItem,
            this.showPictureToolStripMenuItem,
            this.SettingMenu2,
            this.ShowMainFormMenu2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(179, 224);
            // 
            // screenCopyToolStripMenuItem
            // 
            this.screenCopyToolStripMenuItem.Name = "screenCopyToolStripMenuItem";
            this.screenCopyToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.screenCopyToolStripMenuItem.Text = "ScreenCopy";
            this.screenCopyToolStripMenuItem.Click += new System.EventHandler(this.screenCopyToolStripMenuItem_Click);
            // 
            // showFormDrawingToolStripMenuItem
            // 
            this.showFormDrawingToolStripMenuItem.Name = "showFormDrawingToolStripMenuItem";
            this.showFormDrawingToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.showFormDrawingToolStripMenuItem.Text = "Show FormDrawing";
            this.showFormDrawingToolStripMenuItem.Click += new System.EventHandler(this.showFormDrawingToolStripMenuItem_Click);
            // 
            // maximumSizeToolStripMenuItem
            // 
            this.maximumSizeToolStripMenuItem.Name = "maximumSizeToolStripMenuItem";
            this.maximumSizeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.maximumSizeToolStripMenuItem.Text = "Maximaun Size";
            this.maximumSizeToolStripMenuItem.Click += new System.EventHandler(this.maximumSizeToolStripMenuItem_Click);
            // 
            // normalSizeToolStripMenuItem
            // 
            this.normalSizeToolStripMenuItem.Name = "normalSizeToolStripMenuItem";
            this.normalSizeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.normalSizeToolStripMenuItem.Text = "Normal Size";
            this.normalSizeToolStripMenuItem.Click += new System.EventHandler(this.normalSizeToolStripMenuItem_Click);
            // 
            // minimumSizeToolStripMenuItem
            // 
            this.minimumSizeToolStripMenuItem.Name = "minimumSizeToolStripMenuItem";
            this.minimumSizeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.minimumSizeToolStripMenuItem.Text = "Minimaun Size";
            this.minimumSizeToolStripMenuItem.Click += new System.EventHandler(this.minimumSizeToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // hidePictureToolStripMenuItem
            // 
            this.hidePictureToolStripMenuItem.Name = "hidePictureToolStripMenuItem";
            this.hidePictureToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.hidePictureToolStripMenuItem.Text = "Hide Picture";
            this.hidePictureToolStripMenuItem.Click += new System.EventHandler(this.hidePictureToolStripMenuItem_Click);
            // 
            // showPictureToolStripMenuItem
            // 
            this.showPictureToolStripMenuItem.Name = "showPictureToolStripMenuItem";
            this.showPictureToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.showPictureToolStripMenuItem.Text = "Show Picture";
            this.showPictureToolStripMenuItem.Click += new System.EventHandler(this.showPictureToolStripMenuItem_Click);
            // 
            // SettingMenu2
            // 
            this.SettingMenu2.Name = "SettingMenu2";
            this.SettingMenu2.Size = new System.Drawing.Size(178, 22);
            this.SettingMenu2.Text = "Setting";
            this.SettingMenu2.Click += new System.EventHandler(this.SettingMenu2_Click);
            // 
            // ShowMainFormMenu2
            // 
            this.ShowMainFormMenu2.Name = "ShowMainFormMenu2";
            this.ShowMainFormMenu2.Size = new System.Drawing.Size(178, 22);
            this.ShowMainFormMenu2.Text = "ShowMainForm";
            this.ShowMainFormMenu2.Click += new System.EventHandler(this.ShowMainFormMenu2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnScreenCopy
            // 
            this.btnScreenCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnScreenCopy.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnScreenCopy.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScreenCopy.Location = new System.Drawing.Point(0, 15);
            this.btnScreenCopy.Name = "btnScreenCopy";
            this.btnScreenCopy.Size = new System.Drawing.Size(187, 26);
            this.btnScreenCopy.TabIndex = 25;
            this.btnScreenCopy.Text = "ScreenCopy";
            this.btnScreenCopy.UseVisualStyleBackColor = false;
            this.btnScreenCopy.Click += new System.EventHandler(this.btnScreenCopy_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.lbClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 15);
            this.panel1.TabIndex = 26;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // lbClose
            // 
            this.lbClose.AutoSize = true;
            this.lbClose.Location = new System.Drawing.Point(174, 0);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(13, 12);
            this.lbClose.TabIndex = 27;
            this.lbClose.Text = "X";
            this.lbClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbClose_MouseClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(187, 41);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnScreenCopy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem screenCopyMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem screenCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimumSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximumSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFormDrawingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hidePictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMeToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem SettingMenu1;
        private System.Windows.Forms.Button btnScreenCopy;
        private System.Windows.Forms.ToolStripMenuItem HideMenu1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbClose;
        private System.Windows.Forms.ToolStripMenuItem SettingMenu2;
        private System.Windows.Forms.ToolStripMenuItem ShowMainFormMenu2;
    }
}
