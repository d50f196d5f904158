/*
 * Dialog that edits stored user accounts and the global security settings. On load it reads the
 * config record into the security radio buttons and checkbox, then fills the system combo and the
 * user combo. Picking a user by name loads that record and shows its ID, name, permission and
 * owning system. Save creates a user when the combo's first entry is selected and otherwise
 * updates the loaded one; delete removes the loaded one after confirmation. The security controls
 * write to the config record whenever they change, and every edit to the inputs recomputes whether
 * Save is enabled.
 */
#region

using AppControls;
using DataBeans;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.SmartUI;
using Xceed.Zip;

#endregion

namespace WeatherReport
{
    /// <summary>
    /// Summary description for frmUserManager.
    /// </summary>
    public class frmUserManager : Form
	{
		private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cbUsers;
        private System.Windows.Forms.GroupBox gbUserCredentials;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUserPermission;
        private System.Windows.Forms.Button btnSaveCredentials;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbUserPassword;
        private System.Windows.Forms.TextBox tbUserIdentifier;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds the loaded user's ID; save and delete parse it, so it must contain an integer
        /// whenever an existing user is selected.
        /// </summary>
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.GroupBox gbGlobalSecuritySettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbSecurityOn;
        private System.Windows.Forms.RadioButton rbSecurityOff;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Lists system names; the user's owning system ID is converted to a name when shown and
        /// back to an ID when saved.
        /// </summary>
        private Xceed.Editors.WinComboBox cbUnitListFilterSystem;
        private Xceed.Editors.WinButton winButton3;
        /// <summary>
        /// Shows the stored owning system ID; save reads the system combo, not this box.
        /// </summary>
        private System.Windows.Forms.TextBox tbSystemOwnedID;
        /// <summary>
        /// Shares the rbSecurityOff handler, so toggling it runs the same compare-and-store on the
        /// config record.
        /// </summary>
        private System.Windows.Forms.CheckBox cbL3Atss;
        #region Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmUserManager()
        {
            //
            // Required for Win Form Designer support
            //
#pragma warning disable CS0219 // Variable 'rm' is assigned but its value is never used
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
#pragma warning restore CS0219 // Variable 'rm' is assigned but its value is never used
#pragma warning disable CS0219 // Variable 'currentCul' is assigned but its value is never used
            System.Globalization.CultureInfo currentCul = System.Threading.Thread.CurrentThread.CurrentCulture;
#pragma warning restore CS0219 // Variable 'currentCul' is assigned but its value is never used
            // Must run before anything else touches the controls, since it creates them all.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor so the controls exist before the form is attached as
        /// an MDI child.
        /// </summary>
        public frmUserManager(Form parent) : this()
        {
            this.MdiParent = parent;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
                if(components != null)
			    {
			        components.Dispose();
			    }
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cbUsers = new System.Windows.Forms.ComboBox();
            this.gbUserCredentials = new System.Windows.Forms.GroupBox();
            this.tbSystemOwnedID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbUnitListFilterSystem = new Xceed.Editors.WinComboBox();
            this.winButton3 = new Xceed.Editors.WinButton();
            this.button1 = new System.Windows.Forms.Button();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbUserPermission = new System.Windows.Forms.ComboBox();
            this.btnSaveCredentials = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbUserPassword = new System.Windows.Forms.TextBox();
            this.tbUserIdentifier = new System.Windows.Forms.TextBox();
            this.gbGlobalSecuritySettings = new System.Windows.Forms.GroupBox();
            this.cbL3Atss = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbSecurityOn = new System.Windows.Forms.RadioButton();
            this.rbSecurityOff = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.gbUserCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnitListFilterSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnitListFilterSystem.DropDownControl)).BeginInit();
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem)).SuspendLayout();
            this.gbGlobalSecuritySettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "02broken_link.ico");
            this.imageList1.Images.SetKeyName(1, "03stop-b16.ico");
            this.imageList1.Images.SetKeyName(2, "03017.ico");
            this.imageList1.Images.SetKeyName(3, "bullet square green.ico");
            this.imageList1.Images.SetKeyName(4, "Pl_wa012.ico");
            this.imageList1.Images.SetKeyName(5, "warning_alert.ico");
            // 
            // cbUsers
            // 
            this.cbUsers.FormattingEnabled = true;
            resources.ApplyResources(this.cbUsers, "cbUsers");
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.SelectedIndexChanged += new System.EventHandler(this.cbUsers_SelectedIndexChanged);
            this.cbUsers.TextChanged += new System.EventHandler(this.cbUsers_TextChanged);
            // 
            // gbUserCredentials
            // 
            this.gbUserCredentials.Controls.Add(this.tbSystemOwnedID);
            this.gbUserCredentials.Controls.Add(this.label5);
            this.gbUserCredentials.Controls.Add(this.cbUnitListFilterSystem);
            this.gbUserCredentials.Controls.Add(this.button1);
            this.gbUserCredentials.Controls.Add(this.tbUserID);
            this.gbUserCredentials.Controls.Add(this.label3);
            this.gbUserCredentials.Controls.Add(this.btnDeleteUser);
            this.gbUserCredentials.Controls.Add(this.label1);
            this.gbUserCredentials.Controls.Add(this.cbUserPermission);
            this.gbUserCredentials.Controls.Add(this.cbUsers);
            this.gbUserCredentials.Controls.Add(this.btnSaveCredentials);
            this.gbUserCredentials.Controls.Add(this.label38);
            this.gbUserCredentials.Controls.Add(this.label37);
            this.gbUserCredentials.Controls.Add(this.tbUserPassword);
            this.gbUserCredentials.Controls.Add(this.tbUserIdentifier);
            resources.ApplyResources(this.gbUserCredentials, "gbUserCredentials");
            this.gbUserCredentials.Name = "gbUserCredentials";
            this.gbUserCredentials.TabStop = false;
            // 
            // tbSystemOwnedID
            // 
            resources.ApplyResources(this.tbSystemOwnedID, "tbSystemOwnedID");
            this.tbSystemOwnedID.Name = "tbSystemOwnedID";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbUnitListFilterSystem
            // 
            this.cbUnitListFilterSystem.AllowFreeText = false;
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem)).Controls.Add(this.winButton3);
            ((Xceed.Editors.WinTextBox)(this.cbUnitListFilterSystem)).DropDownButton = this.winButton3;
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.DropDownControl)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.Anchor")));
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.DropDownControl)).BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.BackgroundImageLayout")));
            this.cbUnitListFilterSystem.DropDownControl.BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.BackgroundImageStyle")));
            ((Xceed.Grid.VisualGridElement)(this.cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter.BackgroundImageStyle")));
            ((Xceed.Grid.GridElement)(this.cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter)).HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter.HorizontalAlignment")));
            ((Xceed.Grid.GridElement)(this.cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter)).VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter.VerticalAlignment")));
            this.cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter.Width = ((int)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.FixedColumnSplitter.Width")));
            this.cbUnitListFilterSystem.DropDownControl.HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.HorizontalAlignment")));
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.DropDownControl)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.ImeMode")));
            ((Xceed.Grid.VisualGridElement)(this.cbUnitListFilterSystem.DropDownControl.SideMargin)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.SideMargin.BackgroundImageStyle")));
            this.cbUnitListFilterSystem.DropDownControl.SideMargin.Width = ((int)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.SideMargin.Width")));
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.DropDownControl)).TabIndex = ((int)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.TabIndex")));
            this.cbUnitListFilterSystem.DropDownControl.VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("cbUnitListFilterSystem.DropDownControl.VerticalAlignment")));
            resources.ApplyResources(this.cbUnitListFilterSystem, "cbUnitListFilterSystem");
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem)).Name = "cbUnitListFilterSystem";
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.TextBoxArea)).BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.BackgroundImageLayout")));
            ((Xceed.Editors.TextBoxArea)(this.cbUnitListFilterSystem.TextBoxArea)).HideCaret = true;
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.TextBoxArea)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.ImeMode")));
            ((System.Windows.Forms.TextBoxBase)(this.cbUnitListFilterSystem.TextBoxArea)).MaxLength = ((int)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.MaxLength")));
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.TextBoxArea)).Name = "f";
            ((System.Windows.Forms.TextBoxBase)(this.cbUnitListFilterSystem.TextBoxArea)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.TextBoxArea)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.RightToLeft")));
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem.TextBoxArea)).TabIndex = ((int)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.TabIndex")));
            ((System.Windows.Forms.TextBoxBase)(this.cbUnitListFilterSystem.TextBoxArea)).WordWrap = ((bool)(resources.GetObject("cbUnitListFilterSystem.TextBoxArea.WordWrap")));
            // 
            // winButton3
            // 
            ((System.Windows.Forms.Control)(this.winButton3)).BackColor = System.Drawing.SystemColors.Control;
            ((Xceed.UI.ThemedControl)(this.winButton3)).CanSelect = false;
            ((System.Windows.Forms.Control)(this.winButton3)).CausesValidation = false;
            resources.ApplyResources(this.winButton3, "winButton3");
            ((System.Windows.Forms.Control)(this.winButton3)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.winButton3)).Name = "winButton3";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbUserID
            // 
            resources.ApplyResources(this.tbUserID, "tbUserID");
            this.tbUserID.Name = "tbUserID";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnDeleteUser
            // 
            resources.ApplyResources(this.btnDeleteUser, "btnDeleteUser");
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbUserPermission
            // 
            this.cbUserPermission.FormattingEnabled = true;
            resources.ApplyResources(this.cbUserPermission, "cbUserPermission");
            this.cbUserPermission.Items.AddRange(new object[] {
            resources.GetString("cbUserPermission.Items"),
            resources.GetString("cbUserPermission.Items1"),
            resources.GetString("cbUserPermission.Items2"),
            resources.GetString("cbUserPermission.Items3")});
            this.cbUserPermission.Name = "cbUserPermission";
            this.cbUserPermission.SelectedIndexChanged += new System.EventHandler(this.cbUserPermission_SelectedIndexChanged);
            // 
            // btnSaveCredentials
            // 
            resources.ApplyResources(this.btnSaveCredentials, "btnSaveCredentials");
            this.btnSaveCredentials.Name = "btnSaveCredentials";
            this.btnSaveCredentials.UseVisualStyleBackColor = true;
            this.btnSaveCredentials.Click += new System.EventHandler(this.btnSaveCredentials_Click);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // tbUserPassword
            // 
            resources.ApplyResources(this.tbUserPassword, "tbUserPassword");
            this.tbUserPassword.Name = "tbUserPassword";
            this.tbUserPassword.TextChanged += new System.EventHandler(this.tbUserPassword_TextChanged);
            // 
            // tbUserIdentifier
            // 
            resources.ApplyResources(this.tbUserIdentifier, "tbUserIdentifier");
            this.tbUserIdentifier.Name = "tbUserIdentifier";
            this.tbUserIdentifier.TextChanged += new System.EventHandler(this.tbUserIdentifier_TextChanged);
            // 
            // gbGlobalSecuritySettings
            // 
            this.gbGlobalSecuritySettings.Controls.Add(this.cbL3Atss);
            this.gbGlobalSecuritySettings.Controls.Add(this.label4);
            this.gbGlobalSecuritySettings.Controls.Add(this.panel1);
            this.gbGlobalSecuritySettings.Controls.Add(this.label2);
            resources.ApplyResources(this.gbGlobalSecuritySettings, "gbGlobalSecuritySettings");
            this.gbGlobalSecuritySettings.Name = "gbGlobalSecuritySettings";
            this.gbGlobalSecuritySettings.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSecurityOn);
            this.panel1.Controls.Add(this.rbSecurityOff);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbSecurityOn
            // 
            resources.ApplyResources(this.rbSecurityOn, "rbSecurityOn");
            this.rbSecurityOn.Name = "rbSecurityOn";
            this.rbSecurityOn.TabStop = true;
            this.rbSecurityOn.UseVisualStyleBackColor = true;
            // 
            // rbSecurityOff
            // 
            resources.ApplyResources(this.rbSecurityOff, "rbSecurityOff");
            this.rbSecurityOff.Name = "rbSecurityOff";
            this.rbSecurityOff.TabStop = true;
            this.rbSecurityOff.UseVisualStyleBackColor = true;
            this.rbSecurityOff.CheckedChanged += new System.EventHandler(this.rbSecurityOff_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbL3Atss
            // 
            resources.ApplyResources(this.cbL3Atss, "cbL3Atss");
            this.cbL3Atss.Name = "cbL3Atss";
            this.cbL3Atss.UseVisualStyleBackColor = true;
            this.cbL3Atss.CheckedChanged += new System.EventHandler(this.rbSecurityOff_CheckedChanged);
            // 
            // frmUserManager
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbGlobalSecuritySettings);
            this.Controls.Add(this.gbUserCredentials);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmUserManager";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUserManager_Load);
            this.gbUserCredentials.ResumeLayout(false);
            this.gbUserCredentials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnitListFilterSystem.DropDownControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnitListFilterSystem)).EndInit();
            ((System.Windows.Forms.Control)(this.cbUnitListFilterSystem)).ResumeLayout(false);
            this.gbGlobalSecuritySettings.ResumeLayout(false);
            this.gbGlobalSecuritySettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Fills the user selection combo with all stored user names
        /// </summary>
        public void loadUsers()
        {
            cbUsers.Items.Clear();
            // Index 0 is a fixed entry, and the rest of the form treats SelectedIndex 0 as the
            // request to create a new user.
            cbUsers.Items.Add("Add new user");

            try
            {
                var rgUsers = Db_Users.getAllUsers(null);
                foreach (Db_Users user in rgUsers)
                {
                    // Users with no name are skipped, because a listed entry is later turned back
                    // into an ID by name lookup.
                    if (user.getUserName() != null && user.getUserName() != "")
                        cbUsers.Items.Add(user.getUserName());
                }
            }
            catch
            {
                // On failure the combo keeps only the fixed entry.
                MessageBox.Show("XXXX");
            }
            // Selecting the fixed entry puts the form into new-user mode, which disables delete
            // and recomputes the Save state.
            cbUsers.SelectedIndex = 0;
        }

        private void loadSystemDropdowns()
        {
            ArrayList systems = null;

            cbUnitListFilterSystem.Items.Clear();
            // The blank first entry lets a user be saved with no owning system, because its name
            // lookup yields -1.
            cbUnitListFilterSystem.Items.Add("");

            try
            {
                var SystemsBean = new Db_SystemTable();
                systems = Db_SystemTable.getAllSystems();
            }
            catch
            {
                // If the systems cannot be read, the combo keeps only the blank entry.
                return;
            }

            foreach (Db_SystemTable system in systems)
            {
                if (system.getSystemName() != null && system.getSystemName() != "")
                    cbUnitListFilterSystem.Items.Add(system.getSystemName());
            }
        }

        #region gui methods

        private void frmUserManager_Load(object sender, EventArgs e)
        {
            Db_Config_Tbl config = new Db_Config_Tbl();
            config.load();

            // Setting these controls can raise the shared CheckedChanged handler, which writes to
            // the config only where a control differs from the stored value.
            rbSecurityOn.Checked = config.getRequestSecurity();
            rbSecurityOff.Checked = !rbSecurityOn.Checked;
            cbL3Atss.Checked = config.getL3Atss();

            // System names are loaded before users; loadUsers then selects the fixed entry, which
            // shows no user.
            loadSystemDropdowns();

            try
            {
                // Any exception from loading users is swallowed, so the form still opens.
                loadUsers();
            }
            catch (Exception)
            {
            }
        }

		private void cbUsers_TextChanged(object sender, EventArgs e)
		{
            // Record loading is driven by the combo text; an empty text or the fixed entry only
            // disables delete and leaves the fields as they were.
            if (cbUsers.Text.Equals("") || cbUsers.SelectedIndex==0)
            {
                btnDeleteUser.Enabled = false;
                return; 
            }

            try
            {
                // The name is turned into an ID and the record is loaded by that ID, so names must
                // be unique for the right user to appear.
                int userid = Db_Users.getUserIDByName(null, cbUsers.Text);

                var User = new Db_Users();
                User.setUserID(userid);
                User.load();
                refreshUserDataOnScreen(User);

                btnDeleteUser.Enabled = true;
            }
            catch
            {
                
            }
	    }

        private void refreshUserDataOnScreen(Db_Users dbean)
        {
            tbUserID.Text = dbean.getUserID().ToString();
            tbUserIdentifier.Text = dbean.getUserName();
            // The stored password is never shown; leaving this box blank on save keeps the
            // existing password.
            tbUserPassword.Text = "";

            int permissionLevel = 5;
            if (dbean.getPermissionLevel() != null)
                permissionLevel = int.Parse(dbean.getPermissionLevel().ToString());

            if (dbean.getSystemOwnedID() != null)
            {
                // The owning system is shown twice: as the raw ID and as its name resolved through
                // the system table.
                int systemOwnedID = int.Parse(dbean.getSystemOwnedID().ToString());
                tbSystemOwnedID.Text = (dbean.getSystemOwnedID()).ToString();
                cbUnitListFilterSystem.Text = Db_SystemTable.getSystemNameByID(null, systemOwnedID);
            }
            else
            {
                tbSystemOwnedID.Text = "";
                cbUnitListFilterSystem.Text = "";
            }
            

            // Combo index is the stored level minus one, so levels 1 to 4 map to the four resource
            // items; a missing level or one outside that range leaves no level selected.
            cbUserPermission.SelectedIndex = (permissionLevel >= 1 && permissionLevel <= cbUserPermission.Items.Count) ? permissionLevel - 1 : -1;
        }

        private void btnSaveCredentials_Click(object sender, EventArgs e)
        {
            // The fixed entry at index 0 means create; any other selection edits the user whose ID
            // is in tbUserID.
            bool isNew = cbUsers.SelectedIndex == 0;
            //*** Validate for save?
            if (!validateForSave(true)) return;
            if (!isNew)
            {
                //*** User Permission Edit
                int userid = int.Parse(tbUserID.Text);

                int sameNameID = Db_Users.getUserIDByName(null, tbUserIdentifier.Text);
                // -1 means no user has that name, and a match on the edited user's own ID is just
                // the name being kept. For example, renaming user 7 to a name held by user 3 is
                // rejected.
                if (sameNameID != -1 && sameNameID != userid)
                {
                    String msg = String.Format("User name {0} already exists, please choose a unique user name.", tbUserIdentifier.Text);
                    MessageBox.Show(msg, "Duplicate User", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var User = new Db_Users();
                User.setUserID(userid);
                // The record is loaded before being changed, so fields not set here keep their
                // stored values.
                User.load();
                User.setUserName(tbUserIdentifier.Text);              
                
                if (!tbUserPassword.Text.Equals(""))
                    User.setUserPassword(tbUserPassword.Text);

                // Reverses the display mapping, so index 2 is stored as level 3; validateForSave
                // has already rejected index -1.
                User.setPermissionLevel(cbUserPermission.SelectedIndex + 1);

                // The blank combo entry, or any name not found, gives -1 and clears the owning
                // system.
                int systemID = Db_SystemTable.getSystemIDByName(null, cbUnitListFilterSystem.Text);
                if (systemID == -1)
                    User.setSystemOwnedID(null);
                else
                    User.setSystemOwnedID(systemID);

                User.store();                                
            }
            else
            {
                //*** New User Edit             
                int alreadyDefined = Db_Users.getUserIDByName(null, tbUserIdentifier.Text);
                // For a new user, any existing user with the name blocks the save.
                if (alreadyDefined != -1)
                {
                    String msg = String.Format("User name {0} already exists, please choose a unique user name.", tbUserIdentifier.Text);
                    MessageBox.Show(msg, "Duplicate User", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                                                
                var User = new Db_Users();
                User.setUserName(tbUserIdentifier.Text);
                // Validation has already made sure the password is not blank on this path.
                User.setUserPassword(tbUserPassword.Text);
                User.setPermissionLevel(cbUserPermission.SelectedIndex + 1);  
                User.store();
            }                       
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            try
            {
                // When no user is shown the box is empty, int.Parse throws, and the catch reports
                // the failure.
                int iUserID = int.Parse(tbUserID.Text);
                // User ID 1 cannot be deleted.
                if (iUserID == 1)
                {
                    MessageBox.Show("The first user has built in user maintenance privileges and may not be deleted.", "User Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var User = new Db_Users();
                User.setUserID(iUserID);
                // The record is loaded so the confirmation shows the stored name, not the edited
                // text.
                User.load();

                DialogResult dlgrz = MessageBox.Show(String.Format("Are you sure you want to delete user {0} ?", User.getUserName()), "Delete User?", MessageBoxButtons.YesNo);
                if (DialogResult.Yes == dlgrz)
                {
                    User.delete();
                }
            }
            catch
            {
                MessageBox.Show("Delete user failed");
            }

        }

        /// <summary>
        /// Gathers every problem into one message, each ending with a carriage return; with
        /// showMesssage false it only returns the result.
        /// </summary>
        private bool validateForSave(bool showMesssage)
        {
            bool retVal = true;
            bool isNew = cbUsers.SelectedIndex == 0;
            string msg = "";

            if (0 == string.Compare(tbUserIdentifier.Text, ""))
            {
                retVal = false;
                msg += "UserIdentifier may not be blank." + '\r';
            }

            // A password is required only for new users, since a blank password on edit keeps the
            // old one.
            if (isNew && 0 == string.Compare(tbUserPassword.Text, ""))
            {
                retVal = false;
                msg += "User password may not be blank." + '\r';
            }

            if (cbUserPermission.SelectedIndex == -1)
            {
                retVal = false;
                msg += "User permission must be selected." + '\r';
            }

            if (!retVal && showMesssage)
            {
                MessageBox.Show(msg, "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retVal;
        }

        /// <summary>
        /// Handles both rbSecurityOff and cbL3Atss. The config is reloaded each time, and each
        /// setting is stored only when it differs from the stored value.
        /// </summary>
        private void rbSecurityOff_CheckedChanged(object sender, EventArgs e)
        {
            var L3Atss = cbL3Atss.Checked;
            // Security counts as on whenever the Off button is unchecked.
            var Selection = !rbSecurityOff.Checked;

            var db = new Db_Config_Tbl();
            db.load();
            if (L3Atss != db.getL3Atss())
            {
                db.setL3Atss(L3Atss);
                db.store();
            }
                
            // Only a change to the security setting shows a message, which says the change takes
            // effect after a restart; a change to the checkbox alone is stored without one.
            if (Selection != db.getRequestSecurity())
            {
                db.setRequestSecurity(Selection);
                db.store();

                if (Selection)
                    MessageBox.Show("WMS security is now ON, changes will take effect after software restart.",
                                    "Software Security Status Change", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("WMS security is now OFF, changes will take effect after software restart.",
                                    "Software Security Status Change", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A new user needs both a name and a password; an existing user needs a name and a
        /// selected combo entry. Permission is checked later by validateForSave, not here.
        /// </summary>
        private void updateSaveEnable()
        {
            var enable = false;
            var isNew = (cbUsers.SelectedIndex == 0);
            if (isNew && !tbUserIdentifier.Text.Equals("") && !tbUserPassword.Text.Equals("")) enable = true;
            // SelectedIndex is -1 when the combo text matches no list entry, and this keeps Save
            // disabled.
            if (!isNew && !tbUserIdentifier.Text.Equals("") && cbUsers.SelectedIndex != -1) enable = true;

            btnSaveCredentials.Enabled = enable;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        #endregion

        /// <summary>
        /// Each input change recomputes whether Save can be pressed.
        /// </summary>
        private void cbUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSaveEnable();
        }

        private void cbUserPermission_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSaveEnable();
        }

        private void tbUserIdentifier_TextChanged(object sender, EventArgs e)
        {
            updateSaveEnable();
        }

        private void tbUserPassword_TextChanged(object sender, EventArgs e)
        {
            updateSaveEnable();
        }

	}
}
