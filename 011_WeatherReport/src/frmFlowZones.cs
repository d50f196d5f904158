using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
//
using DataBeans;
using FormUtility;
using Utility;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace WeatherReport
{
    public partial class frmFlowZones : System.Windows.Forms.Form
    {
        private string keyUnderEdit="";
        //--------------------------------------------------------
        public frmFlowZones ()
		{
            InitializeComponent();
		}
        //--------------------------------------------------------
        public frmFlowZones(Form parent)
            : this ()
        {
            // Opens the form as an MDI child of the given parent.
            this.MdiParent = parent;
        }
        //-----------------------------------------------
        private Xceed.SmartUI.Controls.TreeView.Node getNodeFromCollection(Xceed.SmartUI.SmartItemCollection sic, String keyValue) {
            // Scans only the given collection, not the nodes nested inside it. Returns null when
            // no key matches.
            foreach (Xceed.SmartUI.Controls.TreeView.Node n in sic) { 
                if(n.Key.Equals(keyValue))
                    return n;
            }
            return null;
        }
        //-----------------------------------------------
        private Xceed.SmartUI.Controls.TreeView.Node getNodeFromKeystring(String keyValue)
        {
            // Used where the node may sit below the first level of the tree. Returns the first
            // node whose Key matches, or null.
            System.Collections.ICollection ic = smartTreeView1.GetItemsFromType(typeof(Xceed.SmartUI.Controls.TreeView.Node), true);
            foreach(Xceed.SmartUI.Controls.TreeView.Node n in ic){
                if(n.Key.Equals(keyValue))
                    return n;
            }
            return null;
        }
        //-----------------------------------------------
        private void refreshTree()
        {
            Boolean expandedValue=true;

            Xceed.SmartUI.Controls.TreeView.Node zoneNode,rootNode,parentNode = null;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel",
                Assembly.GetExecutingAssembly());
            CultureInfo cur_culture = Thread.CurrentThread.CurrentCulture;
   

            smartTreeView1.Items.Clear();
            rootNode= new Xceed.SmartUI.Controls.TreeView.Node(rm.GetString("ffz_0"));
            // "rootNode" is the one non-numeric key. Select, save, delete and add all test for it
            // before parsing a key as a zone ID.
            rootNode.Key="rootNode";
            smartTreeView1.Items.Add(rootNode);

            ArrayList theList = Db_FlowZones.getAllFlowZonesInOrder(null);

            // -1 matches no parent ID, so the first zone with a parent always triggers a lookup.
            // Consecutive zones sharing a parent reuse parentNode without searching again.
            Int32 latestParentID = -1;
            //
            //We want to hold the primary thread until we are finished building the
            //entire tree...
            smartTreeView1.SuspendUpdate();
            //
            foreach(Db_FlowZones theZone in theList){
                //Create node
                zoneNode = new Xceed.SmartUI.Controls.TreeView.Node(
                        theZone.getDesc() + "[" + theZone.getFlowLimit() + "]");
                zoneNode.Expanded = expandedValue;
                // Every zone node's key is its ID as text, because the handlers parse keys back
                // with Int64.Parse or Int32.Parse.
                zoneNode.Key = theZone.getFlowZoneID().ToString();
                // Image 0 (green square) marks sources and image 1 (yellow ball) marks branches,
                // matching the first two entries of imageList1.
                if((Boolean)theZone.getIsSource())
                    zoneNode.ImageIndex = 0;
                else
                    zoneNode.ImageIndex = 1;
                //if the parent is the latest one retrieved, we do  not search the 
                //tree from the root, otherwise, we have to search the tree from the root
                if (theZone.getParentZoneID() != null && (Int32)theZone.getParentZoneID() != latestParentID)
                {
                    latestParentID = (Int32)theZone.getParentZoneID();
                    // The first parent lookup scans only the source zones directly under the root
                    // node. Later lookups search the whole tree. A lookup finds only nodes already
                    // added, so a parent must come before its children in theList. If the lookup
                    // returns null, the zone is placed under the root node.
                    if (parentNode == null)
                        parentNode = getNodeFromCollection(smartTreeView1.Items[0].Items, latestParentID.ToString());
                    else
                        parentNode = getNodeFromKeystring(latestParentID.ToString());
                }//end if need to get a new parent node

                //If this is the root node, it becomes the root node for the entire tree, otherwise
                //it becomes the child of some other node...
                if (parentNode == null)
                    smartTreeView1.Items[0].Items.Add(zoneNode);
                else
                    parentNode.Items.Add(zoneNode);

            }//end for all zone ids
            // Pairs with SuspendUpdate above, so the tree is redrawn once after it has been fully
            // built.
            smartTreeView1.ResumeUpdate();
        }//end refreshTree
        //-----------------------------------------------
        private void tool6_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            refreshTree();
        }

        private void tool7_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {

        }
           
        //-----------------------------------------------
        /// <summary>
        /// The description and flowLimit cannot be null or blank,
        /// and flowLimit must be numeric.
        /// </summary>
        /// <returns></returns>
        private Boolean isNodeDataValid()
        {
            // Holds the parse result only to test that the flow text is numeric.
            long parsedFlow;

            //cannot have a null or blank description
            if (txtFZDesc.Text.Equals(""))
                return false;
            //cannot have a null or blank limit
            if (txtFZFlow.Text.Equals(""))
                return false;
            else
            {
                try
                {
                    // Any exception, including overflow beyond the Int64 range, makes the data
                    // invalid. Signed text such as "-5" still parses.
                    parsedFlow = Int64.Parse(txtFZFlow.Text);
                }
                catch
                {
                    return false;
                }
            }//maybe it has a valid numeric flow zone
            return true;
        }
        //-----------------------------------------------
        ///Description can be edited
        ///Flowzone can be edited
        private void handleNodeSave(Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit,Boolean blnRefreshTree)
        {
            //If the node under edit is null, or if the node under
            //edit is rootNode the user hasn't selected a valid node so return
            if (currentNodeUnderEdit == null || currentNodeUnderEdit.Key.Equals("rootNode"))
                return;
            //
            //If we are editing a node, first load its existing values
            Db_FlowZones theZone = new Db_FlowZones();
            theZone.setFlowZoneID(Int64.Parse(currentNodeUnderEdit.Key));
            theZone.load();

            // Uniqueness is checked only when the description changed, so saving a zone under its
            // own description does not collide with its own record.
            if (!lbl_SelectedNodeDesc.Text.Equals(theZone.getDesc()))
            {
                if (Db_FlowZones.getCountByDesc(null, lbl_SelectedNodeDesc.Text) > 0)
                {
                    MessageBox.Show("Please specify a unique description for this flow zone.",
                                    "Error attempting to edit flow zone",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }//end if trying to name the node an existing name
            }//end if text is different from the details we originally knew...

            theZone.setDesc(lbl_SelectedNodeDesc.Text);
            // lbl_SelectedNodeMaxFlow is checked here because these boxes do not go
            // through isNodeDataValid.
            long newFlowLimit;
            if (!Int64.TryParse(lbl_SelectedNodeMaxFlow.Text, out newFlowLimit))
            {
                MessageBox.Show("Please specify a numeric maximum flow value.",
                                "Error attempting to edit flow zone",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            theZone.setFlowLimit(newFlowLimit);
            theZone.store();
            if (blnRefreshTree)
                refreshTree();
        }

        //-----------------------------------------------
        //When the node selection changes, we have to save back off
        //all of the data for the previous node...
        private void handleNodeSelect(Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit, Boolean blnRefreshTree)
        {
            // Every selection change puts the detail boxes back into read-only mode. button3
            // unlocks them for editing.
            lbl_SelectedNodeDesc.ReadOnly = true;
            lbl_SelectedNodeMaxFlow.ReadOnly = true;

            // An empty key means nothing has been selected yet. The root has no zone data to save.
            if (keyUnderEdit == null || keyUnderEdit.Equals("rootNode") || keyUnderEdit.Equals(""))
            { 
                //Do nothing
            }
            else
            {
                //determine if changes were actually made, if changes were made, save data
                //back before selecting entirely new node.

                Boolean isCurrentDifferent = false;

                Db_FlowZones theZone = new Db_FlowZones();
                theZone.setFlowZoneID(Int64.Parse(keyUnderEdit));
                // The zone is loaded and compared only when getCount() returns 1. Otherwise the
                // edits in the boxes are dropped without a prompt.
                if (theZone.getCount() == 1)
                {
                    theZone.load();
                    if (!theZone.getDesc().Equals(lbl_SelectedNodeDesc.Text))
                        isCurrentDifferent = true;
                    else
                        if (!theZone.getFlowLimit().ToString().Equals(lbl_SelectedNodeMaxFlow.Text))
                            isCurrentDifferent = true;
                }

                if (isCurrentDifferent)
                {
                    DialogResult res = MessageBox.Show(
                        "Changes Made to flow zone " + theZone.getDesc() + ". Save Changes?",
                         "Save Changes?", MessageBoxButtons.YesNo);

                    if (DialogResult.Yes == res)
                    {
                        long newFlowLimit;
                        if (Int64.TryParse(lbl_SelectedNodeMaxFlow.Text, out newFlowLimit))
                        {
                            theZone.setDesc(lbl_SelectedNodeDesc.Text);
                            theZone.setFlowLimit(newFlowLimit);
                            theZone.store();
                        }
                        else
                            MessageBox.Show("The maximum flow value is not numeric. Changes were not saved.",
                                            "Error attempting to edit flow zone",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        //
                        if (blnRefreshTree)
                            refreshTree();
                    }//end if yes, save changes
                }//end if there's actually a difference in the original data and the new data...
            }//end if we were editing a node
            // The key is recorded before the branch so that selecting the root also stores
            // "rootNode". The next selection change then skips the save prompt.
            keyUnderEdit = currentNodeUnderEdit.Key;

            //If this is the root node, the left hand box is not visible
            if (currentNodeUnderEdit.Key.Equals("rootNode"))
            {
                gBSelectedFlowZone.Visible = false;
                lbl_SelectedNodeDesc.Text = "";
                lbl_SelectedNodeMaxFlow.Text = "";
                lbl_SelectedNodeSource.Visible = false;
            }
            else
            {//this is a node, so edit it...
                gBSelectedFlowZone.Visible = true;
                Db_FlowZones theZone = new Db_FlowZones();
                theZone.setFlowZoneID(Int64.Parse(currentNodeUnderEdit.Key));
                theZone.load();
                lbl_SelectedNodeDesc.Text = theZone.getDesc();
                lbl_SelectedNodeMaxFlow.Text = theZone.getFlowLimit().ToString();
                lbl_SelectedNodeSource.Visible = (Boolean)theZone.getIsSource();
                //
                keyUnderEdit = currentNodeUnderEdit.Key;
            }//end if we've not selected the root node...
        }//end handleNodeSelect

        //-----------------------------------------------
        /// <summary>
        /// Deletes the currentnode being edited and refreshes the tree.  If the 
        /// node under edit is null or the root node, nothing
        ///should be deleted in either case.  We handle deleting stations whose
        /// station zone definitions reference these deleted zones...
        /// </summary>
        /// <param name="currentNodeUnderEdit"></param>
        /// <param name="blnRefreshTree"></param>
        private void handleNodeDelete(Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit, Boolean blnRefreshTree)
        {
            if (currentNodeUnderEdit == null || currentNodeUnderEdit.Key.Equals("rootNode"))
                return;
            //
            Int32 count = Db_FlowZones.deleteFlowZoneAndChildren(Int32.Parse(currentNodeUnderEdit.Key), true);
            if (count > 0)
            {
                DialogResult res = MessageBox.Show("This operation will delete " + count + " flow zones. Proceed ?",
                         "Proceed With Delete?", MessageBoxButtons.YesNo);
                if (DialogResult.Yes == res)
                {
                    Db_FlowZones.deleteFlowZoneAndChildren(Int32.Parse(currentNodeUnderEdit.Key), false);
                    // This runs after the zones are deleted, so it sees the stations whose zones
                    // no longer exist.
                    int deletedCount = Db_Stations.cleanUpStationsAssignedToNonExistantFlowZones(null);
                }//end if said yes
            }//end if any rows are deleted

            if (blnRefreshTree)
                refreshTree();

        }

        //-----------------------------------------------
        /// <summary>
        /// Adds a zone.  When the node under edit is the root node the new zone is a
        /// source, otherwise it is a branch and becomes a child of the node under edit.
        /// If selectNodeAfterAdd is set the tree is refreshed and the new node is
        /// selected.
        /// </summary>
        /// <param name="currentNodeUnderEdit"></param>
        /// <param name="blnRefreshTree"></param>
        /// <param name="selectNodeAfterAdd"></param>
        private void handleNodeAdd(Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit, Boolean blnRefreshTree,Boolean selectNodeAfterAdd)
        {
            if (currentNodeUnderEdit == null)
                return;
            //validity has to be checked...
            if(! isNodeDataValid()){
                MessageBox.Show("Please specify a description and maximum flow value before selecting add.",
                                "Error attempting to add flow zone",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }//end if we don't have valid data...
            //
            if (Db_FlowZones.getCountByDesc(null, txtFZDesc.Text) > 0)
            {
                MessageBox.Show("Please specify a unique description for this flow zone.",
                                "Error attempting to add flow zone",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }//end if trying to name the node an existing name
            //
            String strKeyString;
            Db_FlowZones theParent = new Db_FlowZones();
            Db_FlowZones theZone = new Db_FlowZones();

            if (!currentNodeUnderEdit.Key.Equals("rootNode"))
            {
                theParent.setFlowZoneID(Int64.Parse(currentNodeUnderEdit.Key));
                theParent.load();
                strKeyString = currentNodeUnderEdit.Key;

                theZone.setParentZoneID(Int64.Parse(strKeyString));
                theZone.setTopMostParentZoneID(theParent.getTopMostParentZoneID());
                // The parent list is the parent's list plus the parent's key and a comma. A source
                // stores ",", its child with parent 3 gets ",3,", and a child of zone 7 under it
                // gets ",3,7,".
                theZone.setParentZoneList(theParent.getParentZoneList() + strKeyString + ",");
                theZone.setDesc(txtFZDesc.Text);
                theZone.setFlowLimit(Int64.Parse(txtFZFlow.Text));
                theZone.setIsSource(false);
            }
            else
            {
                theZone.setDesc(txtFZDesc.Text);
                theZone.setFlowLimit(Int64.Parse(txtFZFlow.Text));
                theZone.setParentZoneList(",");
                theZone.setIsSource(true);
            }
            theZone.store();
            // Reloaded after store so that the ID and values read below come from the stored row.
            theZone.load();
            //
            Xceed.SmartUI.Controls.TreeView.Node newNode;
            String newDescStr="";
            String strNodeKey="";
            newDescStr = theZone.getDesc() + "[" + theZone.getFlowLimit() + "]";
            strNodeKey = theZone.getFlowZoneID().ToString();
            //
            newNode = new Xceed.SmartUI.Controls.TreeView.Node(newDescStr);
            newNode.Expanded = true;
            newNode.Font = new Font(newNode.Font, FontStyle.Bold | FontStyle.Underline);
            newNode.Key = strNodeKey;
            if ((Boolean)theZone.getIsSource())
                newNode.ImageIndex = 0;
            else
                newNode.ImageIndex = 1;
            //
            if (blnRefreshTree || selectNodeAfterAdd)
                refreshTree();
            //
            if (selectNodeAfterAdd)
            {
                selectNodeFromKeyString(strNodeKey);
            }//end if we are selecting the node after the add...
        }//end handleNodeAdd...

        private void smartTreeView1_ItemClick(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {

        }

        private void smartTreeView1_SelectedItemChanged(object sender, EventArgs e)
        {

            handleNodeSelect((Xceed.SmartUI.Controls.TreeView.Node)
                smartTreeView1.SelectedItem,true);
        }

        private void frmFlowZones_Load(object sender, EventArgs e)
        {
            refreshTree();
        }

        private void tool8_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {

            handleNodeDelete((Xceed.SmartUI.Controls.TreeView.Node)
                smartTreeView1.SelectedItem,true);
        }

        private void tool9_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            handleNodeSave((Xceed.SmartUI.Controls.TreeView.Node)
                smartTreeView1.SelectedItem, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit =
                (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem;

            comboBox1.Items.Clear();
            try
            {
                ArrayList theList;
                // With the root selected the list holds all zones; otherwise it holds the selected
                // zone and its children.
                if (currentNodeUnderEdit.Key.Equals("rootNode"))
                {
                    theList = Db_FlowZones.getAllFlowZonesInOrder( null);
                }
                else
                {
                    theList = Db_FlowZones.getFlowZoneAndChildren(Int32.Parse(currentNodeUnderEdit.Key), null);
                }

                foreach (Db_FlowZones theZone in
                    theList)
                {
                    comboBox1.Items.Add(theZone);
                }
            }
            catch { 
               
            }
            //
        }//end flow zone goto search button

        //-----------------------------------------------
        /// <summary>
        /// Selects a node in the tree representing the zone id...
        /// </summary>
        /// <param name="keyString"></param>
        private Boolean selectNodeFromKeyString(String keyString) {
            Xceed.SmartUI.Controls.TreeView.Node n = getNodeFromKeystring(keyString);
            // Returns false when no node carries the key, and leaves the selection unchanged.
            if (n != null)
            {
                smartTreeView1.SelectedItem = n;
                return true;
            }
            else
                return false;
        }//end selectNodeFromKeyString
        //
        private void button2_Click(object sender, EventArgs e)
        {
            String selectedKey=null;
            //
            if (comboBox1.SelectedItem != null)
            {
                Db_FlowZones theZone = (Db_FlowZones)comboBox1.SelectedItem;
                // The ID text matches the node keys built in refreshTree, so the combo box
                // selection maps onto a tree node.
                selectedKey = theZone.getFlowZoneID().ToString();
            }//end if non null selection
            //
            if (selectedKey != null)
                selectNodeFromKeyString(selectedKey);
        }

        private void tool10_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            
        }

        private void button3_Click(object sender, EventArgs e)
        {
            lbl_SelectedNodeDesc.ReadOnly = false;
            lbl_SelectedNodeMaxFlow.ReadOnly = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            handleNodeSave((Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem, true);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            handleNodeDelete((Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem, true);
        }

        
        private void button7_Click(object sender, EventArgs e)
        {
            // Selecting the root first makes handleNodeAdd create a source. The selection change
            // also runs handleNodeSelect, which may prompt to save edits to the previously
            // selected zone.
            selectNodeFromKeyString("rootNode");
            handleNodeAdd((Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem, true, true);

        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Adds a branch under the selected zone, or a source when the root is selected.
            handleNodeAdd((Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem,true,false);
        }
    }
}
