/*
 * Edits which primary and secondary description are assigned to one program of one unit; the
 * program is held zero-based and looked up one-based. load() fills the primary combo box and
 * rebuilds a tree whose single root has primary descriptions as children and their secondaries
 * beneath them, each node keyed by its id string. It then selects the pair currently assigned to
 * the unit program. Combo box selections and tree clicks keep each other in step through those
 * node keys. The toolbar saves through the static save method, reloads, deletes descriptions after
 * confirmation, or closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.SmartUI;
using Xceed.SmartUI.Controls.TreeView;
using Xceed.SmartUI.Controls.ToolBar;
using Xceed.SmartUI.UIStyle;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;
using MDBUpdater;
using DataBeans;


namespace WeatherReport
{
	public class frmProgramDescription : System.Windows.Forms.Form
	{
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
        private SmartTreeView smartTreeView1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.ComponentModel.IContainer components;

        private Db_PrimaryDes dbPrimaryDes = null;
        private Db_SecondaryDes dbSecondaryDes = null;

        private string currentUnit;
        /// <summary>
        /// Zero-based program index; the database lookups and the window title add 1, so 0 stands
        /// for program 1.
        /// </summary>
        private int progNum0_15;
        private System.Windows.Forms.Panel panel1;
        private Tool tool1;
        private Tool tool2;

        public frmProgramDescription()
        {

            InitializeComponent();
           
        }

         /// <summary>
         /// Chains to the parameterless constructor so the controls exist before the title is set.
         /// The title is the fpd_1 format filled with the unit code and the one-based program
         /// number, e.g. progNum0_15 = 3 gives 4.
         /// </summary>
         public frmProgramDescription(string currentUnit, int progNum0_15): this()
        {
            ResourceManager res = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cul = Thread.CurrentThread.CurrentCulture;

            this.currentUnit = currentUnit;
            this.progNum0_15 = progNum0_15;
            this.Text = string.Format(res.GetString("fpd_1"),currentUnit, (progNum0_15+1));
        }

        /// <summary>
        /// Finds the unit by its code, then its description assignment for program progNum0_15 + 1,
        /// and shows it in the combo boxes. When the count is anything but exactly one, both combo
        /// boxes and the tree selection are cleared instead.
        /// </summary>
        private void loadUnitContext()
        {
            Db_UnitDesPrg udp = new Db_UnitDesPrg();
            Db_UnitTable ut = new Db_UnitTable();
            ut.setUnitCode(currentUnit);
            ut.load();
            udp.setUnitId(ut.getUnitId());
            udp.setProgNum(progNum0_15 + 1);
            if (udp.getCount() == 1)
            {
                udp.load();
                dbPrimaryDes = new Db_PrimaryDes();
                dbPrimaryDes.setPdId(udp.getPrimaryId());
                dbPrimaryDes.load();
                dbSecondaryDes = new Db_SecondaryDes();
                dbSecondaryDes.setSdId(udp.getSecondaryId());
                dbSecondaryDes.load();
                // The primary must be selected first. That raises comboBox1_SelectedIndexChanged,
                // which refills comboBox2 with this primary's secondaries, so the secondary id can
                // then be found there.
                selectPrimaryOnComboBoxById(udp.getPrimaryId().ToString());
                selectSecondaryOnComboBoxById(udp.getSecondaryId().ToString());
            }
            else
            {
                selectPrimaryOnComboBoxById(null);
                selectSecondaryOnComboBoxById(null);
                smartTreeView1.SelectedItem = null;
            }
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgramDescription));
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save", 3);
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 4);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Delete", 5);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Close", 6);
            this.smartTreeView1 = new Xceed.SmartUI.Controls.TreeView.SmartTreeView(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool3,
            this.tool4,
            this.tool1,
            this.tool2});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Office2003;
            // 
            // tool3
            // 
            resources.ApplyResources(this.tool3, "tool3");
            this.tool3.Name = "tool3";
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            // 
            // tool4
            // 
            resources.ApplyResources(this.tool4, "tool4");
            this.tool4.Name = "tool4";
            this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            // 
            // tool1
            // 
            resources.ApplyResources(this.tool1, "tool1");
            this.tool1.Name = "tool1";
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
            // 
            // tool2
            // 
            resources.ApplyResources(this.tool2, "tool2");
            this.tool2.Name = "tool2";
            this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
            // 
            // smartTreeView1
            // 
            resources.ApplyResources(this.smartTreeView1, "smartTreeView1");
            this.smartTreeView1.Name = "smartTreeView1";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DisplayMember = "descrip";
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Checked = true;
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.smartTreeView1);
            this.panel1.Name = "panel1";
            // 
            // frmProgramDescription
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmProgramDescription";
            this.Load += new System.EventHandler(this.frmProgramDescription_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

       

        /// <summary>
        /// Rebuilds the tree from scratch under one root node titled with the localized "Primary
        /// descriptions" text. Item_Click later compares node text against it to tell the root and
        /// its direct children apart. expandNodes sets the Expanded state of each primary node.
        /// </summary>
        public void loadTreeList(bool expandNodes)
        {
            
            ResourceManager res = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cul = Thread.CurrentThread.CurrentCulture;

            smartTreeView1.Items.Clear();

            Node pdNode = new Node(res.GetString("Primary descriptions", cul));
            smartTreeView1.Items.Add(pdNode);

            try
            {
                ArrayList pdArray;
                pdArray = Db_PrimaryDes.getAllPrimaryDescriptions();
                pdArray.Sort();

                Node node;

                // Redrawing is suspended while nodes are added in bulk and resumed after the loop.
                smartTreeView1.SuspendUpdate();
                int n, n2;
                foreach (Db_PrimaryDes dbPrimaryDes in pdArray)
                {
                    if (dbPrimaryDes != null)
                    {
                        // An empty description is shown with the fpd_4 placeholder text. Add
                        // returns the new child's index, which is used to fetch the node and
                        // attach its secondaries.
                        n = smartTreeView1.Items[0].Items.Add(dbPrimaryDes.getDescrip().Equals("") ? res.GetString("fpd_4") : dbPrimaryDes.getDescrip(), 0);
                        node = (Node)smartTreeView1.Items[0].Items[n];
                        // Keys hold the id as a string so the combo box handlers and Item_Click
                        // can find nodes and records by id.
                        node.Key = dbPrimaryDes.getPdId().ToString();
                        node.Expanded = expandNodes;
                        ArrayList sdArray;
                        sdArray = Db_SecondaryDes.getSecondaryDescriptions(dbPrimaryDes.getPdId());
                        sdArray.Sort();
                        foreach (Db_SecondaryDes dbSecondaryDes in sdArray)
                        {
                            n2 = smartTreeView1.Items[0].Items[n].Items.Add(dbSecondaryDes.getDescrip().Equals("") ? res.GetString("fpd_4") : dbSecondaryDes.getDescrip());
                            node = (Node)smartTreeView1.Items[0].Items[n].Items[n2];
                            node.Key = dbSecondaryDes.getSdId().ToString();
                        }
                    }
                }
                smartTreeView1.ResumeUpdate();
            }
            catch (Exception ex)
            {
               // A lookup failure shows the exception through the fpd_2 format; nodes added before
               // the failure stay in the tree.
               MessageBox.Show(string.Format(res.GetString("fpd_2"), ex.ToString()));
            }
            
            smartTreeView1.ItemClick += new SmartItemClickEventHandler(Item_Click);
        }


        /// <summary>
        /// Fills comboBox1 with the sorted Db_PrimaryDes objects themselves, displayed through the
        /// DisplayMember "descrip". Any exception is swallowed, leaving the list empty or partly
        /// filled.
        /// </summary>
        private void updatePrimaryCombo()
        {
            comboBox1.Items.Clear();
            try
            {
                ArrayList arrayList = Db_PrimaryDes.getAllPrimaryDescriptions();
                arrayList.Sort();
                foreach (Db_PrimaryDes dbPrimaryDes in arrayList)
                {
                    comboBox1.Items.Add(dbPrimaryDes);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears the secondary combo box, text included, and refills it with the sorted
        /// secondaries owned by pdId. Errors are swallowed as in updatePrimaryCombo.
        /// </summary>
        private void updateSecondaryCombo(long pdId)
        {
            comboBox2.Text = "";
            comboBox2.Items.Clear();
            Db_PrimaryDes primaryDescription = new Db_PrimaryDes();
            primaryDescription.setPdId(pdId);
            try
            {
                ArrayList arrayList = Db_SecondaryDes.getSecondaryDescriptions(primaryDescription.getPdId());
                arrayList.Sort();
                foreach (Db_SecondaryDes dbSecondaryDes in arrayList)
                {
                    comboBox2.Items.Add(dbSecondaryDes);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears the selection, then selects the first item whose id, as a string, equals
        /// primaryID. Null or an unknown id matches nothing and leaves the box empty. Clearing
        /// first means re-selecting the same item still changes the index and raises
        /// SelectedIndexChanged.
        /// </summary>
        private void selectPrimaryOnComboBoxById(string primaryID)
        {
            comboBox1.SelectedItem = null;
            comboBox1.Text = "";

            foreach (Db_PrimaryDes dbPrimaryDes in comboBox1.Items)
            {
                if (dbPrimaryDes.getPdId().ToString().Equals(primaryID))
                {
                    comboBox1.SelectedItem = dbPrimaryDes;
                    break;
                }
            }
        }
        /// <summary>
        /// Same matching as selectPrimaryOnComboBoxById, over whatever secondaries comboBox2
        /// currently holds.
        /// </summary>
        private void selectSecondaryOnComboBoxById(string secondaryID)
        {
            comboBox2.SelectedItem = null;
            comboBox2.Text = "";
            foreach (Db_SecondaryDes dbSecondaryDes in comboBox2.Items)
            {
                if (dbSecondaryDes.getSdId().ToString().Equals(secondaryID))
                {
                    comboBox2.SelectedItem = dbSecondaryDes;
                    break;
                }
            }
        }
        /// <summary>
        /// Mirrors a tree click into the combo boxes. Clicks on the root are ignored. A node whose
        /// parent is the root is a primary; anything deeper is a secondary whose parent key is its
        /// primary's id.
        /// </summary>
        private void Item_Click(object sender, SmartItemClickEventArgs e)
        {
            bool isPrimary = false;
            ResourceManager res = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cul = Thread.CurrentThread.CurrentCulture;

            if (e.Item.Text.Equals(res.GetString("Primary descriptions", cul)))
                return;

            if (e.Item.ParentItem.Text.Equals(res.GetString("Primary descriptions", cul)))
                isPrimary = true;

            if (isPrimary)
            {
                
                selectPrimaryOnComboBoxById(e.Item.Key.ToString());
                
                // Selecting the primary has already refilled comboBox2; clearing it here leaves
                // only the primary chosen.
                comboBox2.SelectedItem = null;
                comboBox2.Text = "";
            }
            else
            {
                // The primary is selected first so comboBox2 holds that primary's secondaries
                // before the secondary id is matched.
                selectPrimaryOnComboBoxById(e.Item.ParentItem.Key.ToString());
                selectSecondaryOnComboBoxById(e.Item.Key.ToString());
            }

        }

        /// <summary>
        /// Order matters here. The primary combo must be filled before loadUnitContext selects in
        /// it. The tree must also exist before that selection, because
        /// comboBox1_SelectedIndexChanged selects a node under Items[0].
        /// </summary>
        private void load()
        {
            updatePrimaryCombo();
            
            loadTreeList(radioButton1.Checked);
            loadUnitContext();
        }

        private void frmProgramDescription_Load(object sender, System.EventArgs e)
        {
            load();
        }

        private void tool4_Click(object sender, SmartItemClickEventArgs e)
        {
            load();
        }

        /// <summary>
        /// Runs on every selection change, including programmatic ones, and returns early when the
        /// selection is cleared. Otherwise it reloads the secondaries and selects the tree node
        /// keyed by the primary id.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Db_PrimaryDes pdb = (Db_PrimaryDes)comboBox1.SelectedItem;
            if (pdb == null)
                return;
            
            updateSecondaryCombo(pdb.getPdId());
            smartTreeView1.Items[0].Items[pdb.getPdId().ToString()].Select();
        }

        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Db_PrimaryDes pdb = (Db_PrimaryDes)comboBox1.SelectedItem;
            Db_SecondaryDes sdb = (Db_SecondaryDes)comboBox2.SelectedItem;
            string pdIdString = null;
            string sdIdString = null;
            // The tree node is selected only when both boxes hold a selection, looked up under its
            // primary's node.
            if (pdb == null || sdb == null)
            {
            }
            else
            {
                pdIdString = pdb.getPdId().ToString();
                sdIdString = sdb.getSdId().ToString();
                if (smartTreeView1.Items[0].Items[pdIdString].Items[sdIdString] != null)
                    smartTreeView1.Items[0].Items[pdIdString].Items[sdIdString].Select();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when radioButton1 is checked and when it is unchecked, so
        /// switching either way rebuilds the tree with its nodes expanded or collapsed to match.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            load();
        }

        /// <summary>
        /// Returns true when a new description was needed or the unit program's assignment would
        /// change. Passed objects are used as they are. A null object is looked up by its text and
        /// created if absent. With checkForDifferencesOnly true nothing is stored and only the
        /// result is computed, e.g. an unknown primary text returns true without being written.
        /// </summary>
        public static bool save(string currentUnit, int progNum0_15, bool checkForDifferencesOnly, string strPrimaryDesc, string strSecondaryDesc, Db_PrimaryDes dbPrimaryDes, Db_SecondaryDes dbSecondaryDes)
        {
            bool retVal = false;

            if (dbPrimaryDes == null)
            {
                dbPrimaryDes = new Db_PrimaryDes();
                dbPrimaryDes.setDescrip(strPrimaryDesc);
                if (!dbPrimaryDes.findByDesc())
                {
                    if (!checkForDifferencesOnly)
                        dbPrimaryDes.store();

                    retVal = true;
                }
                dbPrimaryDes.load();
            }

            if (dbSecondaryDes == null)
            {
                dbSecondaryDes = new Db_SecondaryDes();
                dbSecondaryDes.setDescrip(strSecondaryDesc);
                // The secondary is matched and created under the primary just resolved, so the
                // same text under another primary is a separate record.
                dbSecondaryDes.setOwnerPdId(dbPrimaryDes.getPdId());
                if (!dbSecondaryDes.findByDesc_OwnerPdID())
                {
                    if (!checkForDifferencesOnly)
                        dbSecondaryDes.store();

                    retVal = true;
                }
                dbSecondaryDes.load();
            }

            // check existing
            Db_UnitDesPrg udp = new Db_UnitDesPrg();
            Db_UnitTable ut = new Db_UnitTable();
            ut.setUnitCode(currentUnit);
            ut.load();
            udp.setUnitId(ut.getUnitId());
            udp.setProgNum(progNum0_15 + 1);
            udp.load();
            // A new description forces an update even if the ids match. Otherwise the record is
            // rewritten only when either stored id differs.
            if ((retVal) || udp.getPrimaryId() != dbPrimaryDes.getPdId() || udp.getSecondaryId() != dbSecondaryDes.getSdId())
            {
                retVal = true;
                udp.setPrimaryId(dbPrimaryDes.getPdId());
                udp.setSecondaryId(dbSecondaryDes.getSdId());
                if (!checkForDifferencesOnly)
                    udp.store();
            }

            return retVal;
        }

        private void tool3_Click(object sender, SmartItemClickEventArgs e)
        {
            // The typed text is passed alongside the selected items, so unlisted text reaches save
            // as a new description when SelectedItem is null.
            save(currentUnit, progNum0_15, false, comboBox1.Text, comboBox2.Text, 
                (Db_PrimaryDes)comboBox1.SelectedItem, (Db_SecondaryDes)comboBox2.SelectedItem);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            comboBox1.SelectedItem = null;
        }

        /// <summary>
        /// Deletes the selected description, passing ids as strings and null for an empty box; with
        /// no selection at all nothing happens. The fpd_3 confirmation shows how many unit programs
        /// use the description. On Yes, those entries are removed first.
        /// </summary>
        private void tool1_Click(object sender, SmartItemClickEventArgs e)
        {
            ResourceManager res = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cul = Thread.CurrentThread.CurrentCulture;

            Db_PrimaryDes pd = (Db_PrimaryDes)comboBox1.SelectedItem;
            Db_SecondaryDes sdb = (Db_SecondaryDes)comboBox2.SelectedItem;
            if (pd == null && sdb == null)
                return;
            string pdIdString = pd != null ? pd.getPdId().ToString() : null;
            string sdIdString = sdb != null ? sdb.getSdId().ToString() : null;

            string msg = string.Format(res.GetString("fpd_3"), Db_UnitDesPrg.countUnitProgsUsingDescription(pdIdString, sdIdString));
            if (MessageBox.Show(msg, "Sentinel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Db_UnitDesPrg.deleteUnitProgEntriesByDescription(pdIdString, sdIdString);
                // With no secondary selected, the primary itself is deleted along with all its
                // secondaries; the early return guarantees pd is set here. With a secondary
                // selected, only that secondary is deleted.
                if (sdIdString == null)
                {
                    Db_SecondaryDes.deleteAllSecondariesWithSpecidfiedParent(pdIdString);
                    pd.delete();
                }
                else
                {
                    sdb.delete();
                }
                // Reloads so the combo boxes and the tree drop the deleted entries.
                load();
            }
        }

        private void tool2_Click(object sender, SmartItemClickEventArgs e)
        {
            this.Close();
        }
	}
}
