namespace WeatherReport
{
    partial class frmPackage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPackage));
            this.gbImport = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbProfileExtension = new System.Windows.Forms.RadioButton();
            this.rb_ZipExtension = new System.Windows.Forms.RadioButton();
            this.lblImageStatus = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.lblLogStatus = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lblWeatherStatus = new System.Windows.Forms.Label();
            this.lblDatabaseStatus = new System.Windows.Forms.Label();
            this.lblConfigStatus = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cbIncludeConfig = new System.Windows.Forms.CheckBox();
            this.cbIncludeAll = new System.Windows.Forms.CheckBox();
            this.cbIncludeDatabase = new System.Windows.Forms.CheckBox();
            this.cbIncludeWeatherFiles = new System.Windows.Forms.CheckBox();
            this.cbIncludeLogs = new System.Windows.Forms.CheckBox();
            this.cbIncludeMaps = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbProfileName = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Help");
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Exit");
            this.label2 = new System.Windows.Forms.Label();
            this.gbImport.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbImport
            // 
            this.gbImport.Controls.Add(this.groupBox2);
            this.gbImport.Controls.Add(this.button3);
            this.gbImport.Controls.Add(this.textBox1);
            this.gbImport.Controls.Add(this.label1);
            this.gbImport.Controls.Add(this.label3);
            this.gbImport.Controls.Add(this.tbProfileName);
            this.gbImport.Location = new System.Drawing.Point(12, 32);
            this.gbImport.Name = "gbImport";
            this.gbImport.Size = new System.Drawing.Size(768, 295);
            this.gbImport.TabIndex = 0;
            this.gbImport.TabStop = false;
            this.gbImport.Text = "Settings";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.lblImageStatus);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.lblLogStatus);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.lblWeatherStatus);
            this.groupBox2.Controls.Add(this.lblDatabaseStatus);
            this.groupBox2.Controls.Add(this.lblConfigStatus);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.cbIncludeConfig);
            this.groupBox2.Controls.Add(this.cbIncludeAll);
            this.groupBox2.Controls.Add(this.cbIncludeDatabase);
            this.groupBox2.Controls.Add(this.cbIncludeWeatherFiles);
            this.groupBox2.Controls.Add(this.cbIncludeLogs);
            this.groupBox2.Controls.Add(this.cbIncludeMaps);
            this.groupBox2.Location = new System.Drawing.Point(12, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(750, 220);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Profile elements to include";
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(139, 14);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(31, 25);
            this.button5.TabIndex = 15;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbProfileExtension);
            this.panel1.Controls.Add(this.rb_ZipExtension);
            this.panel1.Location = new System.Drawing.Point(34, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 30);
            this.panel1.TabIndex = 14;
            // 
            // rbProfileExtension
            // 
            this.rbProfileExtension.AutoSize = true;
            this.rbProfileExtension.Checked = true;
            this.rbProfileExtension.Location = new System.Drawing.Point(18, 8);
            this.rbProfileExtension.Name = "rbProfileExtension";
            this.rbProfileExtension.Size = new System.Drawing.Size(333, 17);
            this.rbProfileExtension.TabIndex = 1;
            this.rbProfileExtension.TabStop = true;
            this.rbProfileExtension.Text = "append .profile to exported profiles (required to email successfully)";
            this.rbProfileExtension.UseVisualStyleBackColor = true;
            // 
            // rb_ZipExtension
            // 
            this.rb_ZipExtension.AutoSize = true;
            this.rb_ZipExtension.Location = new System.Drawing.Point(420, 8);
            this.rb_ZipExtension.Name = "rb_ZipExtension";
            this.rb_ZipExtension.Size = new System.Drawing.Size(172, 17);
            this.rb_ZipExtension.TabIndex = 0;
            this.rb_ZipExtension.Text = "append .zip to exported profiles";
            this.rb_ZipExtension.UseVisualStyleBackColor = true;
            // 
            // lblImageStatus
            // 
            this.lblImageStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblImageStatus.Location = new System.Drawing.Point(439, 115);
            this.lblImageStatus.Name = "lblImageStatus";
            this.lblImageStatus.Size = new System.Drawing.Size(305, 49);
            this.lblImageStatus.TabIndex = 13;
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.Location = new System.Drawing.Point(6, 68);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(126, 38);
            this.button4.TabIndex = 9;
            this.button4.Text = "Delete profile";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblLogStatus
            // 
            this.lblLogStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLogStatus.Location = new System.Drawing.Point(439, 92);
            this.lblLogStatus.Name = "lblLogStatus";
            this.lblLogStatus.Size = new System.Drawing.Size(305, 14);
            this.lblLogStatus.TabIndex = 12;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(6, 115);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 38);
            this.button2.TabIndex = 8;
            this.button2.Text = "Import Profile";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblWeatherStatus
            // 
            this.lblWeatherStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblWeatherStatus.Location = new System.Drawing.Point(439, 69);
            this.lblWeatherStatus.Name = "lblWeatherStatus";
            this.lblWeatherStatus.Size = new System.Drawing.Size(305, 14);
            this.lblWeatherStatus.TabIndex = 11;
            // 
            // lblDatabaseStatus
            // 
            this.lblDatabaseStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDatabaseStatus.Location = new System.Drawing.Point(439, 46);
            this.lblDatabaseStatus.Name = "lblDatabaseStatus";
            this.lblDatabaseStatus.Size = new System.Drawing.Size(305, 14);
            this.lblDatabaseStatus.TabIndex = 10;
            // 
            // lblConfigStatus
            // 
            this.lblConfigStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblConfigStatus.Location = new System.Drawing.Point(439, 22);
            this.lblConfigStatus.Name = "lblConfigStatus";
            this.lblConfigStatus.Size = new System.Drawing.Size(305, 14);
            this.lblConfigStatus.TabIndex = 9;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(6, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 38);
            this.button1.TabIndex = 7;
            this.button1.Text = "Export Profile";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbIncludeConfig
            // 
            this.cbIncludeConfig.AutoSize = true;
            this.cbIncludeConfig.Checked = true;
            this.cbIncludeConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeConfig.Location = new System.Drawing.Point(179, 19);
            this.cbIncludeConfig.Name = "cbIncludeConfig";
            this.cbIncludeConfig.Size = new System.Drawing.Size(234, 17);
            this.cbIncludeConfig.TabIndex = 8;
            this.cbIncludeConfig.Text = "Sentinel WMS setup / configuration settings";
            this.cbIncludeConfig.UseVisualStyleBackColor = true;
            // 
            // cbIncludeAll
            // 
            this.cbIncludeAll.AutoSize = true;
            this.cbIncludeAll.Location = new System.Drawing.Point(179, 146);
            this.cbIncludeAll.Name = "cbIncludeAll";
            this.cbIncludeAll.Size = new System.Drawing.Size(137, 17);
            this.cbIncludeAll.TabIndex = 0;
            this.cbIncludeAll.Text = "Include all of the above";
            this.cbIncludeAll.UseVisualStyleBackColor = true;
            this.cbIncludeAll.CheckedChanged += new System.EventHandler(this.cbIncludeAll_CheckedChanged);
            // 
            // cbIncludeDatabase
            // 
            this.cbIncludeDatabase.AutoSize = true;
            this.cbIncludeDatabase.Location = new System.Drawing.Point(179, 42);
            this.cbIncludeDatabase.Name = "cbIncludeDatabase";
            this.cbIncludeDatabase.Size = new System.Drawing.Size(72, 17);
            this.cbIncludeDatabase.TabIndex = 1;
            this.cbIncludeDatabase.Text = "Database";
            this.cbIncludeDatabase.UseVisualStyleBackColor = true;
            // 
            // cbIncludeWeatherFiles
            // 
            this.cbIncludeWeatherFiles.AutoSize = true;
            this.cbIncludeWeatherFiles.Location = new System.Drawing.Point(179, 65);
            this.cbIncludeWeatherFiles.Name = "cbIncludeWeatherFiles";
            this.cbIncludeWeatherFiles.Size = new System.Drawing.Size(134, 17);
            this.cbIncludeWeatherFiles.TabIndex = 2;
            this.cbIncludeWeatherFiles.Text = "All weather related files";
            this.cbIncludeWeatherFiles.UseVisualStyleBackColor = true;
            // 
            // cbIncludeLogs
            // 
            this.cbIncludeLogs.AutoSize = true;
            this.cbIncludeLogs.Location = new System.Drawing.Point(179, 88);
            this.cbIncludeLogs.Name = "cbIncludeLogs";
            this.cbIncludeLogs.Size = new System.Drawing.Size(75, 17);
            this.cbIncludeLogs.TabIndex = 3;
            this.cbIncludeLogs.Text = "All log files";
            this.cbIncludeLogs.UseVisualStyleBackColor = true;
            // 
            // cbIncludeMaps
            // 
            this.cbIncludeMaps.AutoSize = true;
            this.cbIncludeMaps.Location = new System.Drawing.Point(179, 111);
            this.cbIncludeMaps.Name = "cbIncludeMaps";
            this.cbIncludeMaps.Size = new System.Drawing.Size(194, 17);
            this.cbIncludeMaps.TabIndex = 4;
            this.cbIncludeMaps.Text = "All unit maps / image files and logos";
            this.cbIncludeMaps.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(591, 270);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(66, 21);
            this.button3.TabIndex = 9;
            this.button3.Text = "browse";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(180, 271);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(405, 20);
            this.textBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selected profile file to import";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Profile name";
            // 
            // tbProfileName
            // 
            this.tbProfileName.Location = new System.Drawing.Point(103, 245);
            this.tbProfileName.Name = "tbProfileName";
            this.tbProfileName.Size = new System.Drawing.Size(226, 20);
            this.tbProfileName.TabIndex = 5;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 365);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(767, 243);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool2,
            this.tool1});
            this.smartToolBar1.Location = new System.Drawing.Point(0, 0);
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.Size = new System.Drawing.Size(785, 26);
            this.smartToolBar1.TabIndex = 5;
            this.smartToolBar1.Text = "smartToolBar1";
            // 
            // tool2
            // 
            this.tool2.Image = ((System.Drawing.Image)(resources.GetObject("tool2.Image")));
            this.tool2.Name = "tool2";
            this.tool2.Text = "Help";
            this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
            // 
            // tool1
            // 
            this.tool1.Image = ((System.Drawing.Image)(resources.GetObject("tool1.Image")));
            this.tool1.Name = "tool1";
            this.tool1.Text = "Exit";
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Results:";
            // 
            // frmPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 611);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.smartToolBar1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.gbImport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPackage";
            this.Text = "Import / Export Profile";
            this.gbImport.ResumeLayout(false);
            this.gbImport.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbImport;
        private System.Windows.Forms.CheckBox cbIncludeMaps;
        private System.Windows.Forms.CheckBox cbIncludeLogs;
        private System.Windows.Forms.CheckBox cbIncludeWeatherFiles;
        private System.Windows.Forms.CheckBox cbIncludeDatabase;
        private System.Windows.Forms.CheckBox cbIncludeAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbProfileName;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.CheckBox cbIncludeConfig;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblConfigStatus;
        private System.Windows.Forms.Label lblImageStatus;
        private System.Windows.Forms.Label lblLogStatus;
        private System.Windows.Forms.Label lblWeatherStatus;
        private System.Windows.Forms.Label lblDatabaseStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbProfileExtension;
        private System.Windows.Forms.RadioButton rb_ZipExtension;
        private System.Windows.Forms.Button button5;
    }
}
