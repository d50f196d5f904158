/*
 * Builds and manages the sensor tree views, the dashboard alert list and zone buttons, and the
 * chart-axis popup menu for the main control. LoadTree rebuilds a tree from the sensor and group
 * tables, either as hole, type, sensor or as type, hole, sensor. It keeps checked sensors across
 * the rebuild by collecting their NodeIDs first and re-checking them by key afterwards. Clicks on
 * a node's image go through SensorCheck, which toggles the node, sends the sensor to the chart
 * manager, trends manager or tabular list that owns that tree, and can propagate the state to
 * children and parents. Data-update events refill the alert list, and an alert item can be clicked
 * to check its sensor in sensorTree.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using Valnetra.LordeTro.SiteVision.DAL;
using System.Xml.XPath;

namespace GolfVision
{
    public partial class MainForm_GV : UserControl
    {
        #region Event Handlers
        private void PopUp_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Handles the chart's axis popup: the clicked item's Text picks the action, and
                // any exception thrown while doing it is swallowed so the menu never breaks the
                // UI.
                string Menu_Item_Title = ((MenuItem)sender).Text;
                if (Menu_Item_Title.Equals("Set Maximum Value"))
                {
                    float temp = get_axis_limit();
                    // A "P1" label format multiplies by 100 for display, so an entered 75 is
                    // stored as 0.75 and shows as 75.0%.
                    if (sensorAxis_menu_target.LabelStyle.Format.Equals("P1"))
                        temp = (float)(temp / 100.0);
                    sensorAxis_menu_target.Maximum = temp;
                } else if (Menu_Item_Title.Equals("Set Minimum Value"))
                {
                    float temp = get_axis_limit();
                    if (sensorAxis_menu_target.LabelStyle.Format.Equals("P1"))
                        temp = (float)(temp / 100.0);
                    sensorAxis_menu_target.Minimum = temp;
                } else if (Menu_Item_Title.Equals("Allow Auto Scale"))
                {
                    // Swapping in a freshly built axis with no Minimum or Maximum set discards any
                    // manual limits, while copying the old LabelStyle keeps percentage formatting.
                    sensorChart_menu_target.AxisY2 = new_Axis();
                    sensorChart_menu_target.AxisY2.LabelStyle = sensorAxis_menu_target.LabelStyle;
                    sensorChart_menu_target.AxisY2.IsStartedFromZero = false;
                }
                else if (Menu_Item_Title.Equals("Start From Zero"))
                {
                    // Only sets the flag on the current secondary axis; any limits already set on
                    // it are left as they are.
                    sensorChart_menu_target.AxisY2.IsStartedFromZero = true;
                }
            }
            catch (Exception)
            {
                //Swallow the exception and let the process continue.
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The sensor-click handler is attached here, when the control is first shown, rather
            // than at construction.
            mapControl.SensorClick += new MapControl.SensorClickHandler(mapControl_SensorClick);
            // The weather panel is pointed at the course's zip code and refreshed; its Loaded
            // event later fills labelWeather and pictureBoxWeather.
            weatherControl.LocationId = GetCourseInfo().zipcode;
            weatherControl.Refresh();

            // The seasonal chart loads only when the control is not running standalone.
            if(!IsStandAlone)
                m_SeasonalChartManager.DisplayData();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any seasonal chart load still in progress so it does not keep working after
            // the form closes.
            m_SeasonalChartManager.CancelLoading();   
        }

        private void m_DataUpdateManager_DataUpdated(object sender, UpdateEventArgs e)
        {
            // The alert list is rebuilt from scratch on every update, so the list only ever shows
            // the sender's current exceptions.
            listViewDashboard.Items.Clear();

            DataUpdateManager _sender = (DataUpdateManager)sender;

            if(_sender.ExceptionList.Count != 0)
            {
                LordeTroData.sensorinfoRow sensor;
                string text;

                foreach (RangeException entry in _sender.ExceptionList) // Loop through List.
                {
                    sensor = Program.TableSensorInfo.FindByNodeID(entry.NodeID);
                    // Item text is location name, sensor description and the exceeded height,
                    // joined as "Hole | Description (Height)".
                    text =  Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber) + " | "  + sensor.Description + " (" + entry.Height + ")";

                    // Image index packs two images per exception type: Type cast to 2 with
                    // RangeExceeded cast to 1 gives 2 * 2 + 1 = 5. The group is picked by the same
                    // Type value, so the list's groups must be in Type order.
                    ListViewItem Li = new ListViewItem(text, 
                        (int)entry.Type * 2 + (sbyte)entry.RangeExceeded, 
                        listViewDashboard.Groups[(int)entry.Type]);

                    // The key is the sensor's NodeID as text, which listViewDashboard_MouseClick
                    // later passes to Nodes.Find to locate the matching node in sensorTree.
                    Li.Name = entry.NodeID.ToString();

                    listViewDashboard.Items.Add(Li);
                }
                pictureBoxStatus.Image = GolfVision.Properties.Resources.Alert;
                pictureBoxAlert.Show();
            }
            else
            {
                pictureBoxAlert.Hide();
                pictureBoxStatus.Image = GolfVision.Properties.Resources.OK;
            }
            
            // Chart managers are refreshed after the alert list regardless of whether any
            // exceptions were present.
            m_SensorChartManager.UpdateData();
            m_TrendsChartManager.UpdateData();        
        }

        #endregion

        #region Tree Methods

        /// <summary>
        /// Convenience overload that leaves the sensors excluded by the filter in LoadTree out of
        /// the tree.
        /// </summary>
        public void LoadTree(ref TreeView tree, bool isByHole) { LoadTree(ref tree, isByHole, false); }
        /// <summary>
        /// Rebuilds the given tree, by hole when isByHole is true and by type otherwise. A sensor
        /// is shown when its NodeID is non-zero and its LocationType is neither 3 nor 4, or always
        /// when include_repeaters is true. Empty top-level groups are pruned and previous checks
        /// restored at the end.
        /// </summary>
        public void LoadTree(ref TreeView tree, bool isByHole, bool include_repeaters)
        {

            //remember which sensors were checked before clearing them
            List<int> checkedList = GetChecks(ref tree);

            // Clearing discards the old nodes, so the checked IDs must be captured before this
            // line.
            tree.Nodes.Clear();

            #region by hole
            if (isByHole)
            {
                // Sorting by HoleNumber groups each hole's sensors together, which lets the loop
                // below compare against only the last hole node added.
                LordeTroData.sensorinfoRow[] sensorMatch = (LordeTroData.sensorinfoRow[])Program.TableSensorInfo.Select("", "HoleNumber ASC");
                // Groups are sorted by ID, and holeMatch is later indexed directly by
                // LocationType, so this branch relies on group IDs running 0, 1, 2 and so on
                // without gaps.
                LordeTroData.groupsRow[] holeMatch = (LordeTroData.groupsRow[])Program.TableGroups.Select("", "ID ASC");


                try
                {
                    foreach (LordeTroData.sensorinfoRow sensorRow in sensorMatch)
                    {
                        //bind to the SensorNode object
                        SensorNode sensor = new SensorNode();
                        //bind the row to the node
                        LordeTroData.sensorinfoRow sensorInfoRow = (LordeTroData.sensorinfoRow)sensorRow;
                        // The sensor row is bound into the node before filtering, so NodeID,
                        // LocationType, HoleNumber and Description below all come from the row.
                        sensor.DataBind(ref sensorInfoRow);

                        // With include_repeaters false, a sensor with NodeID 5 and LocationType 3
                        // is skipped; with it true, every row is placed.
                        if ((sensor.NodeID != 0 && sensor.LocationType != 3 && sensor.LocationType != 4) || include_repeaters)
                        {
                            //text and image for the tree
                            sensor.Text = sensor.Description;
                            sensor.SelectedImageIndex = sensor.ImageIndex = 0;

                            //find/add the hole node, use the name of the last created node to check for the existence of the hole node
                            //since the order is based on ascending hole number
                            if (tree.Nodes.Count < 1)
                            {
                                // The very first sensor seeds a hole node, so the comparison on
                                // the next line then takes the "already exists" branch.
                                tree.Nodes.Add(new SensorNodeGroup(Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber), sensor.HoleNumber, -1));
                            }
                            // Hole identity is decided by display name, so two hole numbers with
                            // the same location name share a single node.
                            if (tree.Nodes[tree.Nodes.Count - 1].Text == Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber))
                            {
                                //hole already exists, find/add the type node, the children of the hole node are groups
                                int Match = -1;
                                for (int i = 0; i < tree.Nodes[tree.Nodes.Count - 1].Nodes.Count; i++)
                                {
                                    // Column 1 of the group row is the label used for the type
                                    // node's text, and matching is by that text.
                                    if (tree.Nodes[tree.Nodes.Count - 1].Nodes[i].Text == ((LordeTroData.groupsRow)holeMatch[sensor.LocationType])[1].ToString())
                                    {
                                        Match = i;
                                        break;
                                    }
                                }
                                // No type node for this group under the current hole yet, so one
                                // is added and the sensor is placed under it.
                                if (Match == -1)
                                {
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes.Add(new SensorNodeGroup(((LordeTroData.groupsRow)holeMatch[sensor.LocationType])[1].ToString(), sensor.HoleNumber, sensor.LocationType));
                                    int count = tree.Nodes[tree.Nodes.Count - 1].Nodes.Count;
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes[count - 1].Nodes.Add(sensor);
                                }
                                else
                                {
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes[Match].Nodes.Add(sensor);
                                }
                            }
                            else
                            {
                                //hole doesn't already exist, add a new hole node to the tree
                                tree.Nodes.Add(new SensorNodeGroup(Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber), sensor.HoleNumber, sensor.LocationType));
                                //find/add the type node, the children of the hole node are groups
                                int Match = -1;
                                // The hole node was just created and has no children, so this
                                // search finds nothing and the Match == -1 branch below always
                                // runs.
                                for (int i = 0; i < tree.Nodes[tree.Nodes.Count - 1].Nodes.Count; i++)
                                {
                                    if (tree.Nodes[tree.Nodes.Count - 1].Nodes[i].Text == ((LordeTroData.groupsRow)holeMatch[sensor.LocationType])[1].ToString())
                                    {
                                        Match = i;
                                        break;
                                    }
                                }
                                if (Match == -1)
                                {
                                    // Unlike the branch above, this looks the group up by ID
                                    // instead of by array position.
                                    LordeTroData.groupsRow group = Program.TableGroups.FindByID(sensor.LocationType);
                                                                                         
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes.Add(new SensorNodeGroup(group[1].ToString(), sensor.HoleNumber, sensor.LocationType));
                                    int count = tree.Nodes[tree.Nodes.Count - 1].Nodes.Count;
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes[count - 1].Nodes.Add(sensor);
                                }
                                else
                                {
                                    tree.Nodes[tree.Nodes.Count - 1].Nodes[Match].Nodes.Add(sensor);
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Reports the failure and falls through; the partly built tree is still pruned
                    // and re-checked below.
                    MessageBox.Show("Unexpected Exception in Load_tree by hole:\n" + exception.Message + exception.StackTrace);
                    //the node hiearchy will not be correct
                }
            }
            #endregion

            #region by type
            else
            {
                // In by-type mode every group becomes a top-level node in ID order, and empty ones
                // are removed later by Cleanup.
                DataRow[] groupsMatch = Program.TableGroups.Select("", "ID ASC");
                DataRow[] sensorMatch = Program.TableSensorInfo.Select("", "HoleNumber ASC");

                List<string> types = new List<string>();
                foreach (LordeTroData.groupsRow typeRow in groupsMatch)
                {
                    types.Add(typeRow.Name);
                    // Type nodes carry -1 as the hole number because they span all holes.
                    tree.Nodes.Add(new SensorNodeGroup(typeRow.Name, -1, typeRow.ID));
                }

                try
                {
                    // Sensors again arrive in ascending HoleNumber order, so within each type node
                    // the hole nodes are appended in order and only the last one needs checking.
                    foreach (LordeTroData.sensorinfoRow sensorRow in sensorMatch)
                    {

                        //bind to the SensorNode object
                        SensorNode sensor = new SensorNode();
                        //bind the row to the node
                        LordeTroData.sensorinfoRow sensorInfoRow = (LordeTroData.sensorinfoRow)sensorRow;
                        sensor.DataBind(ref sensorInfoRow);

                        sensor.Text = sensor.Description;

                        sensor.SelectedImageIndex = sensor.ImageIndex = 0;

                        if ((sensor.NodeID != 0 && sensor.LocationType != 3 && sensor.LocationType != 4) || include_repeaters)
                        {
                            if (tree.Nodes.Count < 1)
                            {
                                MessageBox.Show("There are no groups to put sensors in");
                                // Returning here skips Cleanup and CheckTree, so the tree stays
                                // empty and earlier checks are not restored.
                                return;
                            }

                            //parse location
                            int Match = -1;
                            // Compares every top-level node against the sensor's group name; if
                            // several match, the last one wins because the loop does not stop on
                            // the first match.
                            for (int i = 0; i < tree.Nodes.Count; i++)
                            {
                                
                                LordeTroData.groupsRow group = Program.TableGroups.FindByID(sensor.LocationType);
                                // A LocationType with no group row leaves Match at -1, and that
                                // sensor is left out of the tree.
                                if (group != null)
                                {
                                    if (tree.Nodes[i].Text == group[1].ToString())
                                    {
                                        Match = i;
                                    }
                                }
                            }

                            //fix the problem where a valid repeater type exists that isn't in the location list
                            if (Match != -1)
                            {
                                // by location type: type nodes are under the tree, hole nodes are in the type nodes
                                // type->hole->sensor
                                int count = tree.Nodes[Match].Nodes.Count;
                                if (tree.Nodes[Match].Nodes.Count > 0)
                                {
                                    // Reuses the last hole node under this type when its name
                                    // matches the sensor's location; otherwise a new hole node is
                                    // appended.
                                    if (tree.Nodes[Match].Nodes[count - 1].Text == Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber))
                                    {
                                        tree.Nodes[Match].Nodes[count - 1].Nodes.Add(sensor);
                                    }
                                    else
                                    {
                                        tree.Nodes[Match].Nodes.Add(new SensorNodeGroup(Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber), sensor.HoleNumber, sensor.LocationType));
                                        tree.Nodes[Match].Nodes[tree.Nodes[Match].Nodes.Count - 1].Nodes.Add(sensor);
                                    }
                                }
                                else
                                {
                                    // The first sensor for this type starts its first hole node.
                                    tree.Nodes[Match].Nodes.Add(new SensorNodeGroup(Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber), sensor.HoleNumber, sensor.LocationType));
                                    tree.Nodes[Match].Nodes[tree.Nodes[Match].Nodes.Count - 1].Nodes.Add(sensor);
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Unexpected Exception in Load_tree\n" + exception.Message + exception.StackTrace);
                    //the node hiearchy will not be correct
                }
            }
            #endregion

            // Pruning runs before re-checking so that restored checks only land on nodes that
            // remain.
            Cleanup(ref tree);
            // Restores the checks captured at the start, matching each saved NodeID against node
            // keys anywhere in the new tree.
            CheckTree(ref tree, ref checkedList);
        }

        /// <summary>
        /// Re-checks sensors by NodeID key and sets their image to the checked icon (index 1). Only
        /// the first node found for each ID is touched, and IDs no longer present are ignored.
        /// </summary>
        private void CheckTree(ref TreeView tree, ref List<int> checkedList)
        {
            foreach (int node in checkedList)
            {
                TreeNode[] nodesFound = tree.Nodes.Find(node.ToString(), true);
                if (nodesFound.Length > 0 && nodesFound[0] != null)
                {
                    nodesFound[0].Checked = true;
                    nodesFound[0].ImageIndex = nodesFound[0].SelectedImageIndex = 1;                    
                }
            }
        }

        /// <summary>
        /// Marks stale sensors in red and bubbles the mark up two levels. A sensor whose LastReport
        /// is more than 5 hours old is flagged; for example, one that last reported 6 hours ago
        /// turns red, as do its parent group and top-level node.
        /// </summary>
        private void ColorTree(ref TreeView tree)
        {
            foreach (TreeNode holeNode in tree.Nodes)
            {
                bool isHoleColored = false;
                foreach(TreeNode typeNode in holeNode.Nodes)
                {
                    bool isTypeColored = false;
                    foreach (TreeNode sensorNode in typeNode.Nodes)
                    {
                        // Every third-level node is cast to SensorNode, so the tree must hold
                        // sensors only at that depth.
                        if(DateTime.Now.Subtract(((SensorNode)sensorNode).LastReport).TotalHours > 5)
                        {
                            sensorNode.ForeColor = Color.Red;
                            sensorNode.ToolTipText = "Last Report: " + ((SensorNode)sensorNode).LastReport.ToString();
                            sensorNode.ToolTipText = "Not Reporting";
                            isTypeColored = true;
                        }
                    }
                    if(isTypeColored)
                    {
                        typeNode.ForeColor = Color.Red;
                        typeNode.ToolTipText = "Some Sensors Not Reporting";
                        isHoleColored = true;
                    }
                }
                if(isHoleColored)
                {
                    holeNode.ForeColor = Color.Red;
                    holeNode.ToolTipText = "Some Sensors Not Reporting";
                }
            }
        }

        /// <summary>
        /// Clears Checked at all three levels, starting with the sensors. Only the Checked flag
        /// changes; image indexes are left as they are.
        /// </summary>
        private List<int> ClearChecks(ref TreeView tree)
        {
            List<int> nodes = new List<int>();
            foreach (TreeNode typeNode in tree.Nodes)
            {
                foreach (TreeNode holeNode in typeNode.Nodes)
                {
                    foreach (TreeNode sensorNode in holeNode.Nodes)
                    {
                        sensorNode.Checked = false;
                    }
                    holeNode.Checked = false;
                }
                typeNode.Checked = false;
            }
            
            return nodes;
        }

        /// <summary>
        /// Collects the NodeIDs of checked third-level nodes. Sensors sit at depth three in both
        /// layouts, so this works for either orientation despite the loop variable names.
        /// </summary>
        private List<int> GetChecks(ref TreeView tree){

            List<int> nodes = new List<int>();
            foreach (TreeNode typeNode in tree.Nodes)
            {
                foreach (TreeNode holeNode in typeNode.Nodes)
                {
                    foreach (TreeNode sensorNode in holeNode.Nodes)
                    {
                        if (sensorNode.Checked) nodes.Add(((SensorNode)sensorNode).NodeID);
                    }
                }
            }
            return nodes;
        }

        /// <summary>
        /// Removes top-level nodes that have no children. After any removal it calls itself again
        /// to rescan, and stops once a full pass removes nothing. Deeper levels are not pruned.
        /// </summary>
        private void Cleanup(ref TreeView tree)
        {
            bool removed = false;
            foreach (TreeNode type_node in tree.Nodes)
            {
                //if they don't have any child nodes remove them
                if (type_node.Nodes.Count < 1)
                {
                    type_node.Remove();
                    removed = true;
                }
            }

            if (removed) Cleanup(ref tree);
        }

        /// <summary>
        /// Left clicks only: a hit on the node's image toggles its check, and a hit anywhere else
        /// except the expand box toggles expansion. The expand box itself is left to the TreeView's
        /// own handling.
        /// </summary>
        private void treeClicked(ref TreeView tree, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeViewHitTestInfo info = tree.HitTest(e.Location);
                if (info.Node != null)
                {
                    System.Windows.Forms.TreeNode selectedNode = info.Node;

                    if (info.Location == TreeViewHitTestLocations.Image)
                    {
                        // Propagation to children and parents is enabled for every tree except
                        // sensorTree.
                        bool walkUpTree = (tree != sensorTree);
                        SensorCheck(selectedNode, walkUpTree);
                    }
                    else if (info.Location != TreeViewHitTestLocations.PlusMinus)
                    {
                        //toggle expanded
                        if (selectedNode.IsExpanded) selectedNode.Collapse();
                        else selectedNode.Expand();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the UI and sets the checked state for a sensor.
        /// </summary>
        /// <param name="selectedNode">Node to toggle checked</param>
        /// <param name="walk_up_tree">If true, recursively sets the parent nodes.</param>
        private void SensorCheck(TreeNode selectedNode, bool walk_up_tree)
        {
           // The check state is kept in both Checked and the image index (0 unchecked, 1 checked),
           // because CheckParent reads image indexes, not Checked.
           if (!selectedNode.Checked)
           {
               selectedNode.Checked = true;
               selectedNode.ImageIndex = selectedNode.SelectedImageIndex = 1;
           }
           else
           {
               selectedNode.Checked = false;
               selectedNode.ImageIndex = selectedNode.SelectedImageIndex = 0;
           }

            //if group was clicked
            if (selectedNode.Nodes.Count > 0)
            {
                // Children are brought to the group's new state by recursion, and only those that
                // differ are toggled, since each recursive call flips its node. Each leaf reached
                // this way then runs CheckParent.
                bool isChecked = selectedNode.Checked;

                if (walk_up_tree)
                {
                    foreach (TreeNode child in selectedNode.Nodes)
                    {
                        if (child.Checked != isChecked) SensorCheck(child, walk_up_tree);
                    }
                }

                //verify this is not a supplemental tree (ie. it is the is main tree)
                if (!selectedNode.TreeView.Equals(treeViewTrends) && !selectedNode.TreeView.Equals(tabularTreeView))
                {
                    //add or remove all sensors under this group
                    SensorNode node = (SensorNode)selectedNode;

                    if (selectedNode.Checked)
                    {
                        m_SensorChartManager.AddSensor(ref node);
                    }
                    else
                    {
                        m_SensorChartManager.RemoveSensor(ref node);
                    }
                }
            }
            // leaf is clicked
            else
            {
                // Leaf clicks are routed by owning tree: the trends tree goes to the trends
                // manager, the tabular tree to the list of active NodeIDs, and any other tree to
                // the sensor chart manager.
                SensorNode node = (SensorNode)selectedNode;

                if (node.Checked)
                {
                    if (selectedNode.TreeView.Equals(treeViewTrends))
                        m_TrendsChartManager.AddSensor(ref node);
                    else if(selectedNode.TreeView.Equals(tabularTreeView))
                        m_ActiveTabularSensors.Add(node.NodeID);
                    else 
                        m_SensorChartManager.AddSensor(ref node);
                }
                else
                {
                    if (selectedNode.TreeView.Equals(treeViewTrends))
                        m_TrendsChartManager.RemoveSensor(ref node);
                    else if(selectedNode.TreeView.Equals(tabularTreeView))
                        m_ActiveTabularSensors.Remove(node.NodeID);
                    else 
                        m_SensorChartManager.RemoveSensor(ref node);
                }

                // After a leaf changes, the parent images are recomputed all the way to the root.
                if (walk_up_tree) CheckParent(selectedNode);
            }
        }

        /// <summary>
        /// Sets each ancestor from its children's image indexes, not their Checked flags. All 1
        /// gives TRUE, none above 0 gives FALSE, and anything else gives INDETERMINATE. For
        /// example, siblings with images 1, 0, 0 make the parent INDETERMINATE and unchecked. The
        /// parent is marked Checked only in the all-checked case.
        /// </summary>
        private void CheckParent(TreeNode Node)
        {
            //recursively check the parents to see if they have to be checked or unchecked as well
            if (Node.Parent != null)
            {
                bool All_Checked = true;
                bool None_Checked = true;
                foreach (TreeNode Sibling in Node.Parent.Nodes)
                {
                    // A sibling with any image above 0, including a partial state, means at least
                    // one sibling is not fully unchecked.
                    if (Sibling.ImageIndex > 0) None_Checked = false;
                    if (Sibling.ImageIndex != 1) All_Checked = false;
                }
                if (All_Checked)
                {
                    Node.Parent.Checked = true;
                    Node.Parent.SelectedImageIndex = Node.Parent.ImageIndex = (int)ImageStates.TRUE;
                }
                else if (None_Checked)
                {
                    Node.Parent.Checked = false;
                    Node.Parent.SelectedImageIndex = Node.Parent.ImageIndex = (int)ImageStates.FALSE;
                }
                else
                {
                    Node.Parent.Checked = false;
                    Node.Parent.SelectedImageIndex = Node.Parent.ImageIndex = (int)ImageStates.INDETERMINATE;
                }
                // Moves up one level; the recursion ends at a top-level node, whose Parent is
                // null.
                CheckParent(Node.Parent);
            }

        }

        /// <summary>
        /// Records the FullPath of every expanded node in the first two levels into expNodes,
        /// clearing the list first. Paths are built from node text, so they still match after the
        /// tree is rebuilt with the same names.
        /// </summary>
        private void saveTreeState(TreeView tree, ref List<string> expNodes)
        {
            expNodes.Clear();

            TreeNodeCollection nodes = tree.Nodes;

            foreach (TreeNode node in nodes)
            {

                if (node.IsExpanded)
                {
                    expNodes.Add(node.FullPath);
                }

                foreach (TreeNode childNode in node.Nodes)
                {
                    if (childNode.IsExpanded)
                    {
                        expNodes.Add(childNode.FullPath);
                    }
                }

            }

        }

        /// <summary>
        /// Expands first- and second-level nodes whose FullPath is in the saved list. Restoring a
        /// top-level node without its children simply leaves the children collapsed.
        /// </summary>
        private void restoreTreeState(TreeView tree, List<string> expNodes)
        {

            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (expNodes.Contains(tree.Nodes[i].FullPath))
                {
                    tree.Nodes[i].Expand();
                }

                for (int j = 0; j < tree.Nodes[i].Nodes.Count; j++)
                {
                    if (expNodes.Contains(tree.Nodes[i].Nodes[j].FullPath))
                    {
                        tree.Nodes[i].Nodes[j].Expand();
                    }

                }
            }

        }
        #endregion

        #region Dashboard
        /// <summary>
        /// Creates one toggle-style radio button per group, skipping group IDs 3 and 4, and adds
        /// each to flowLayoutDashboard. The array is sized for all groups, so its trailing slots
        /// stay null when groups are skipped. buttonIndex advances only after a button is fully
        /// built and added.
        /// </summary>
        private void DisplayDashboardButtons()
        {
            RadioButton[] radioButtonZone = new RadioButton[Program.TableGroups.Count];
            int buttonIndex = 0;
            foreach (LordeTroData.groupsRow groupsRow in Program.TableGroups)
            {
                if (groupsRow.ID != 3 && groupsRow.ID != 4)
                {
                    try
                    {
                        radioButtonZone[buttonIndex] = new RadioButton();
                        // The group ID is appended to the name so radioButtonZone_CheckedChanged
                        // can recover it; group 5 gives "radioButtonZone5".
                        radioButtonZone[buttonIndex].Name = "radioButtonZone" + groupsRow.ID.ToString();
                        radioButtonZone[buttonIndex].Text = groupsRow.Name;
                        radioButtonZone[buttonIndex].Appearance = Appearance.Button;
                        radioButtonZone[buttonIndex].BackColor = Color.Gray;
                        // Group 0 starts selected. Checked is set before the handler is attached
                        // on a later line, so this initial selection raises no CheckedChanged.
                        radioButtonZone[buttonIndex].Checked = (groupsRow.ID == 0);
                        radioButtonZone[buttonIndex].FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
                        radioButtonZone[buttonIndex].FlatAppearance.BorderSize = 0;
                        radioButtonZone[buttonIndex].FlatStyle = FlatStyle.Flat;
                        radioButtonZone[buttonIndex].ForeColor = Color.Black;
                        radioButtonZone[buttonIndex].Size = new Size(104, 24);
                        radioButtonZone[buttonIndex].TextAlign = ContentAlignment.MiddleCenter;
                        radioButtonZone[buttonIndex].UseVisualStyleBackColor = false;
                        radioButtonZone[buttonIndex].CheckedChanged += new EventHandler(radioButtonZone_CheckedChanged);
                        radioButtonZone[buttonIndex].Cursor = Cursors.Hand;
                        // Buttons sharing this container act as one radio group, so checking one
                        // unchecks the others and each raises CheckedChanged.
                        flowLayoutDashboard.Controls.Add(radioButtonZone[buttonIndex]);    
                        buttonIndex++;                    
                    }
                    catch(Exception)
                    {
                        //Process exception gracefully.
                    }
                }
            }
        }
        #endregion

        #region Dashboard Controls        
        private void pictureBoxWeather_Click(object sender, EventArgs e)
        {
            // Clicking the weather icon jumps to the weather tab.
            tabControl.SelectedTab = tabWeather;
        }

        private void radioButtonZone_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radiobutton = (RadioButton)sender;
            // Both the newly checked and the unchecked button raise this event; only the checked
            // one updates the dashboard.
            if (radiobutton.Checked)
            {
                // The text after the last 'e' of the name is the group ID ("radioButtonZone5"
                // gives 5). Convert.ToSByte throws for IDs outside -128 to 127.
                m_DashboardManager.ZoneDisplayed = Convert.ToSByte(radiobutton.Name.Substring(radiobutton.Name.LastIndexOf('e') + 1));
                m_DashboardManager.DisplayData();
            }
        }

        #endregion

        #region Dashboard Events
        private void comboDashHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's item order must match the Heights enum, because the selected index is
            // cast straight to it.
            m_DashboardManager.HeightDisplayed = (Heights)comboDashHeight.SelectedIndex;
            m_DashboardManager.DisplayData();
        }

        private void weatherControl_Loaded(object sender, EventArgs e)
        {
            // Builds text like "Condition  :  72°F" from the weather control's current condition
            // and unit.
            string weatherCondition = weatherControl.Condition.Text + "  :  " + weatherControl.Condition.Temperature +  "°" + weatherControl.TemperatureUnit;

            // The Loaded event can arrive off the UI thread, so each control update is marshalled
            // with Invoke when required.
            if (labelWeather.InvokeRequired)
                labelWeather.Invoke(new MethodInvoker(() => { labelWeather.Text = weatherCondition; }));  
            else
                labelWeather.Text = weatherCondition;

            // Image file name is the condition code as an integer plus "d.png"; code 32 loads
            // WEATHER_IMAGE_DIRECTORY + "32d.png".
            if (pictureBoxWeather.InvokeRequired)
                pictureBoxWeather.Invoke(new MethodInvoker(() => { pictureBoxWeather.ImageLocation = WEATHER_IMAGE_DIRECTORY + (int)weatherControl.Condition.Code + "d.png"; }));
            else
                pictureBoxWeather.ImageLocation = WEATHER_IMAGE_DIRECTORY + (int)weatherControl.Condition.Code + "d.png";
           
            pictureBoxWeather.Refresh();
        }

        private void pictureBoxAlert_Click(object sender, EventArgs e)
        {
            // Clicking the alert icon opens the dashboard tab, where the alert list is shown.
            tabControl.SelectedTab = tabDashBoard;
        }

        private void listViewDashboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking an alert switches to the sensor view and checks that sensor, found by the
            // NodeID key set when the item was created.
            ListViewHitTestInfo info = listViewDashboard.HitTest(e.Location);

            if (info.Item != null)
            {
                tabControl.SelectedTab = tabSensorView;
                TreeNode[] nodesFound = sensorTree.Nodes.Find(info.Item.Name, true);
                TreeNode node = nodesFound.Length > 0 ? nodesFound[0] : null;
                // Only an unchecked sensor is toggled, so a click on an alert always adds the
                // sensor and never removes it; parents are not updated.
                if (node != null && !node.Checked)
                    SensorCheck(node, false);
            }
        }

        private void chartManager_SensorLoaded(object sender, EventArgs e)
        {
            // Refresh repaints at once, so the loading image disappears without waiting for the
            // message loop.
            pictureBoxLoading.Hide();
            pictureBoxLoading.Refresh();
            sensorChart.Cursor = Cursors.Default;
        }

        private void chartManager_SensorLoading(object sender, EventArgs e)
        {
            // Shows the wait cursor and loading image, repainting immediately, while the sensor
            // chart manager loads data.
            sensorChart.Cursor = Cursors.WaitCursor;
            pictureBoxLoading.Show();
            pictureBoxLoading.Refresh();
        }

        private void comboBoxSensors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's item order must match Heights, as the selected index is cast straight to
            // it.
            m_SensorChartManager.HeightDisplayed = (Heights)comboBoxSensors.SelectedIndex;
            m_SensorChartManager.Refresh();
        }

        private void buttonDisplay_Click(object sender, EventArgs e)
        {
            // An end earlier than the start is pulled up to the start, so the range is never
            // negative.
            if (dateTimeEnd.Value < dateTimeStart.Value)
                dateTimeEnd.Value = dateTimeStart.Value;
            
            // Adding 24 hours to the end date includes the whole end day: start and end on the
            // same day D give D 00:00 to D+1 00:00.
            m_SensorChartManager.View_Changed(dateTimeStart.Value.Date, dateTimeEnd.Value.Date + TimeSpan.FromHours(24));
            // The zoom history is reset so that this range is the only, outermost entry before
            // zoom button visibility is recalculated.
            m_ZoomStack.Clear();
            m_ZoomStack.Push(dateTimeStart.Value.Date, dateTimeEnd.Value.Date + TimeSpan.FromHours(24));
            CheckZoomButtonVisibility();
        }

        private void radioButtonHole_CheckedChanged(object sender, EventArgs e)
        {
            // When Hole becomes checked, the tree still shows the by-type layout, so its expansion
            // is saved to the type list, and the reverse holds when it is unchecked.
            if (radioButtonHole.Checked)
            {
                // save the closing state of the nodes of each tree view (based on type) to a list
                saveTreeState(sensorTree, ref m_StateSensorTreeType);
            }
            else
            {
                // save the closing state of the nodes of each tree view (based on hole) to a list
                saveTreeState(sensorTree, ref m_StateSensorTreeHole);
            }

            // Rebuilding clears the tree, so expansion state has to be saved before this call and
            // restored after it.
            LoadTree(ref sensorTree, radioButtonHole.Checked);

            if (radioButtonHole.Checked)
            {
                // The expansion saved the last time this layout was left is reapplied after the
                // rebuild.
                restoreTreeState(sensorTree, m_StateSensorTreeHole);
            }
            else
            {
                restoreTreeState(sensorTree, m_StateSensorTreeType);
            }

        }

        #endregion Dashboard Events

        #region ChartManager Methods
        /// <summary>
        /// Builds a styled chart axis with no limits set, used when the popup menu re-enables auto
        /// scaling. Where a property is set twice, the later value is the one in effect: the axis
        /// line is DimGray and the major grid is enabled as dotted DimGray lines.
        /// </summary>
        Axis new_Axis()
        {
            Axis axis = new Axis();
            axis.IsInterlaced = true;
            axis.LabelStyle.ForeColor = Color.Gainsboro;
            axis.LineColor = Color.Gainsboro;
            axis.MajorGrid.Enabled = false;
            
            axis.IsInterlaced = true;
            axis.LabelStyle.ForeColor = Color.Gainsboro;
            axis.LineColor = Color.DimGray;
            axis.MajorGrid.Enabled = true;
            axis.MajorTickMark.LineColor = Color.Gainsboro;
            axis.TitleFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            axis.TitleForeColor = Color.Gainsboro;
            axis.MajorGrid.LineColor = Color.DimGray;
            axis.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            axis.MajorTickMark.LineColor = Color.DimGray;

            return axis;
        }
        #endregion ChartManager Methods
    }
}
