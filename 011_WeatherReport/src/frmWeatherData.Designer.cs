namespace WeatherReport
{
    partial class frmWeatherData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.logInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compactDatabaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeDatabaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screensMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.profileLabel = new System.Windows.Forms.ToolStripLabel();
            this.profileSelector = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.modeStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.userStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.cloudStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.databaseStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.unitList = new System.Windows.Forms.TreeView();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.screensMenu,
            this.windowMenu});
            this.menuStrip1.MdiWindowListItem = this.windowMenu;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logInMenuItem,
            this.lockMenuItem,
            this.compactDatabaseMenuItem,
            this.upgradeDatabaseMenuItem,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Text = "&File";
            // 
            // logInMenuItem
            // 
            this.logInMenuItem.Name = "logInMenuItem";
            this.logInMenuItem.Text = "&Log in...";
            this.logInMenuItem.Click += new System.EventHandler(this.logInMenuItem_Click);
            // 
            // lockMenuItem
            // 
            this.lockMenuItem.Name = "lockMenuItem";
            this.lockMenuItem.Text = "Loc&k";
            this.lockMenuItem.Click += new System.EventHandler(this.lockMenuItem_Click);
            // 
            // compactDatabaseMenuItem
            // 
            this.compactDatabaseMenuItem.Name = "compactDatabaseMenuItem";
            this.compactDatabaseMenuItem.Text = "&Compact database";
            this.compactDatabaseMenuItem.Click += new System.EventHandler(this.compactDatabaseMenuItem_Click);
            // 
            // upgradeDatabaseMenuItem
            // 
            this.upgradeDatabaseMenuItem.Name = "upgradeDatabaseMenuItem";
            this.upgradeDatabaseMenuItem.Text = "&Upgrade database";
            this.upgradeDatabaseMenuItem.Click += new System.EventHandler(this.upgradeDatabaseMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // screensMenu
            // 
            this.screensMenu.Name = "screensMenu";
            this.screensMenu.Text = "&Screens";
            // 
            // windowMenu
            // 
            this.windowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeMenuItem,
            this.tileMenuItem});
            this.windowMenu.Name = "windowMenu";
            this.windowMenu.Text = "&Window";
            // 
            // cascadeMenuItem
            // 
            this.cascadeMenuItem.Name = "cascadeMenuItem";
            this.cascadeMenuItem.Text = "&Cascade";
            this.cascadeMenuItem.Click += new System.EventHandler(this.cascadeMenuItem_Click);
            // 
            // tileMenuItem
            // 
            this.tileMenuItem.Name = "tileMenuItem";
            this.tileMenuItem.Text = "&Tile";
            this.tileMenuItem.Click += new System.EventHandler(this.tileMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileLabel,
            this.profileSelector});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // profileLabel
            // 
            this.profileLabel.Name = "profileLabel";
            this.profileLabel.Text = "Profile";
            // 
            // profileSelector
            // 
            this.profileSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.Size = new System.Drawing.Size(160, 25);
            this.profileSelector.SelectedIndexChanged += new System.EventHandler(this.profileSelector_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeStatus,
            this.userStatus,
            this.cloudStatus,
            this.databaseStatus});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 2;
            // 
            // modeStatus
            // 
            this.modeStatus.Name = "modeStatus";
            // 
            // userStatus
            // 
            this.userStatus.Name = "userStatus";
            // 
            // cloudStatus
            // 
            this.cloudStatus.Name = "cloudStatus";
            // 
            // databaseStatus
            // 
            this.databaseStatus.Name = "databaseStatus";
            this.databaseStatus.Spring = true;
            this.databaseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitList
            // 
            this.unitList.Dock = System.Windows.Forms.DockStyle.Left;
            this.unitList.Name = "unitList";
            this.unitList.Size = new System.Drawing.Size(200, 500);
            this.unitList.TabIndex = 3;
            // 
            // frmWeatherData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.unitList);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmWeatherData";
            this.Text = "Sentinel WMS";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem logInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compactDatabaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeDatabaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem screensMenu;
        private System.Windows.Forms.ToolStripMenuItem windowMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel profileLabel;
        public System.Windows.Forms.ToolStripComboBox profileSelector;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel modeStatus;
        private System.Windows.Forms.ToolStripStatusLabel userStatus;
        private System.Windows.Forms.ToolStripStatusLabel cloudStatus;
        private System.Windows.Forms.ToolStripStatusLabel databaseStatus;
        private System.Windows.Forms.TreeView unitList;
    }
}
