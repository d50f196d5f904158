/*
 * Builds a tree of program selections that the user can tag with numeric values, then turns those
 * tags into program parameters for a unit. loadTreeList fills the tree either by fixed position
 * (four clusters of four programs) or by primary and secondary descriptions read through the
 * description beans, and Refresh or the expand radio button rebuilds it. Clicking a child node
 * hides it and puts an inline text box in its place. When that box loses selection, the typed
 * digits are written back into the node text as a "[value] " prefix, with currentNodeUnderEdit
 * carrying the node between the two handlers. button1_Click reads those prefixes back, collects
 * them into a parameter collection and prints both the collection and the parameter strings built
 * for the unit typed in textBox1.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using Xceed.SmartUI.Controls.ToolBar;
using Xceed.SmartUI.Controls.TreeView;
using Xceed.SmartUI;

using DataBeans;
using FormUtility;

#endregion

namespace WeatherReport {
	/// <summary>
	/// Summary description for frmProgramDescriptionSelect.
	/// </summary>
	public class frmProgramDescriptionSelect : System.Windows.Forms.Form {
		private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
		private System.Windows.Forms.ImageList imageList1;
		private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
		private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
		private Xceed.SmartUI.Controls.TreeView.SmartTreeView smartTreeView1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
        private System.ComponentModel.IContainer components;
        private string currentUnit;
        /// <summary>
        /// Zero-based program number; the title adds one, so 0 is shown as "Program 1".
        /// </summary>
        private int progNum0_15;
		private System.Windows.Forms.Panel panel1;
		private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.TextBox textBox1;
		
		/// <summary>
		/// The node hidden behind the inline text box; Item_Click sets it and
		/// curtextBoxTool_SelectedChanged writes the edited value back into it.
		/// </summary>
		Node currentNodeUnderEdit = null;

		public frmProgramDescriptionSelect() {
			InitializeComponent();

		}

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the title is set.
        /// </summary>
        public frmProgramDescriptionSelect(string currentUnit, int progNum0_15) : this() {
            this.currentUnit = currentUnit;
            this.progNum0_15 = progNum0_15;

            // edit the title to include the unit and program num being edited
            this.Text = String.Format("Description Editor - Unit {0} Program {1} ",this.currentUnit, this.progNum0_15 + 1);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgramDescriptionSelect));
			this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save",3);
			this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh",4);
			this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Delete",5);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.smartTreeView1 = new Xceed.SmartUI.Controls.TreeView.SmartTreeView(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).BeginInit();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// smartToolBar1
			// 
			this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.smartToolBar1.Items.AddRange(new object[] {
															   this.tool3,
															   this.tool4,
															   this.tool1});
			this.smartToolBar1.ItemsImageList = this.imageList1;
			this.smartToolBar1.Location = new System.Drawing.Point(0, 0);
			this.smartToolBar1.Name = "smartToolBar1";
			this.smartToolBar1.Size = new System.Drawing.Size(424, 26);
			this.smartToolBar1.TabIndex = 0;
			this.smartToolBar1.Text = "smartToolBar1";
			this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Professional;
			// 
			// tool3
			// 
			this.tool3.ImageIndex = 3;
			this.tool3.Text = "Save";
			this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
			// 
			// tool4
			// 
			this.tool4.ImageIndex = 4;
			this.tool4.Text = "Refresh";
			this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
			// 
			// tool1
			// 
			this.tool1.ImageIndex = 5;
			this.tool1.Text = "Delete";
			this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// smartTreeView1
			// 
			this.smartTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartTreeView1.Location = new System.Drawing.Point(0, 0);
			this.smartTreeView1.Name = "smartTreeView1";
			this.smartTreeView1.Size = new System.Drawing.Size(424, 440);
			this.smartTreeView1.TabIndex = 1;
			this.smartTreeView1.Text = "smartTreeView1";
			this.smartTreeView1.ItemClick += new Xceed.SmartUI.SmartItemClickEventHandler(this.Item_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "Click On the node to edit the shutdown value";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(8, 120);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(104, 16);
			this.radioButton1.TabIndex = 6;
			this.radioButton1.Text = "expand tree";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(112, 120);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(88, 16);
			this.radioButton2.TabIndex = 7;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "collapse tree";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel1.Controls.Add(this.smartTreeView1);
			this.panel1.Location = new System.Drawing.Point(0, 272);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(424, 440);
			this.panel1.TabIndex = 8;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(0, 144);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(424, 120);
			this.richTextBox1.TabIndex = 9;
			this.richTextBox1.Text = "";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(224, 112);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(56, 24);
			this.button1.TabIndex = 10;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBox2);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Location = new System.Drawing.Point(8, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 56);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select desired program selection options";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(16, 32);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(376, 16);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "Select by descriptions (program primary and secondary descriptions)";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(16, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(376, 16);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Select by position (program cluster && number)";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(296, 112);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(80, 20);
			this.textBox1.TabIndex = 12;
			this.textBox1.Text = "textBox1";
			// 
			// frmProgramDescriptionSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(424, 709);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.smartToolBar1);
			this.Name = "frmProgramDescriptionSelect";
			this.Text = "Description Based Parameter Input";
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion

		/// <summary>
		/// The method that populates the SmartTreeView with nodes
		/// </summary>
		/// <param name="expandNodes">Specifies if the nodes should be expanded/collapsed</param>
		public void loadTreeList(bool expandNodes) {
			//Clear the TreeView and suspend its updates.
			smartTreeView1.Items.Clear();
			smartTreeView1.SuspendUpdate();
			
			Node aNode;
			ArrayList sdesArray;
			Node aNode1;


			int indx;
			int cIndx;
			int pIndx;
			int ndx;
			int kk;

			//Check if the CheckBox "Select by position" is checked.
			if(checkBox1.Checked == true)
			{
				// kk is the key base for each cluster: clusters get keys 0, 4, 8 and 12, and their
				// programs get base+1 to base+4, so Cluster C's programs have keys 9 to 12.
				kk = 0;
				aNode = new Node("Position");
				// The root node starts collapsed whatever expandNodes is; only the cluster and
				// description nodes follow the flag.
				aNode.Expanded = false;
				indx = smartTreeView1.Items.Add(aNode);
				cIndx = smartTreeView1.Items[indx].Items.Add("Cluster A");
				aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx];
				aNode1.Key = kk.ToString();
				aNode1.Expanded = expandNodes;

        for (int i = 1; i <= 4; i++)
				{
					pIndx = smartTreeView1.Items[indx].Items[cIndx].Items.Add("Program A"+i.ToString());
					aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx].Items[pIndx];
					aNode1.Key = (kk + i).ToString();
				}

				kk = kk + 4;
				cIndx = smartTreeView1.Items[indx].Items.Add("Cluster B");
				aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx];
				aNode1.Key = kk.ToString();
				aNode1.Expanded = expandNodes;
				for (int i = 1; i <= 4; i++)
				{
					pIndx = smartTreeView1.Items[indx].Items[cIndx].Items.Add("Program B"+i.ToString());
					aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx].Items[pIndx];
					aNode1.Key = (kk + i).ToString();
				}
				
				kk = kk + 4;
				cIndx = smartTreeView1.Items[indx].Items.Add("Cluster C");
				aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx];
				aNode1.Key = kk.ToString();
				aNode1.Expanded = expandNodes;
				for (int i = 1; i <= 4; i++)
				{
					pIndx = smartTreeView1.Items[indx].Items[cIndx].Items.Add("Program C"+i.ToString());
					aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx].Items[pIndx];
					aNode1.Key = (kk + i).ToString();
				}

				kk = kk + 4;
				cIndx = smartTreeView1.Items[indx].Items.Add("Cluster D");
				aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx];
				aNode1.Key = kk.ToString();
				aNode1.Expanded = expandNodes;
				for (int i = 1; i <= 4; i++)
				{
					pIndx = smartTreeView1.Items[indx].Items[cIndx].Items.Add("Program D"+i.ToString());
					aNode1 = (Node)smartTreeView1.Items[indx].Items[cIndx].Items[pIndx];
					aNode1.Key = (kk + i).ToString();
				}
			}

			//Check if the CheckBox "Select by descriptions" is checked.
			if(checkBox2.Checked == true) {
				aNode = new Node("Description");
				aNode.Expanded = false;
				indx = smartTreeView1.Items.Add(aNode);
				// Any exception from loading descriptions is shown in a message box, and the
				// Description root keeps whatever children were added before it.
				try {
					ArrayList pdesArray = Db_PrimaryDes.getAllPrimaryDescriptions();
					foreach (Db_PrimaryDes pdesBean in pdesArray) {
						if (pdesBean != null) {
							// Empty descriptions are shown as "<blank>" so the node has visible
							// text; the key holds the primary description id, which the button
							// handler later parses as an integer.
							ndx = smartTreeView1.Items[indx].Items.Add(pdesBean.getDescrip().Equals("") ? "<blank>" : pdesBean.getDescrip(),0);
							aNode1 = (Node)smartTreeView1.Items[indx].Items[ndx];
							aNode1.Key = pdesBean.getPdId().ToString();
							aNode1.Expanded = expandNodes;
							// Secondary descriptions are fetched separately for each primary
							// description id and become its children.
							sdesArray = Db_SecondaryDes.getSecondaryDescriptions(pdesBean.getPdId());
							foreach (Db_SecondaryDes sdesBean in sdesArray) {
								pIndx = smartTreeView1.Items[indx].Items[ndx].Items.Add(sdesBean.getDescrip().Equals("") ? "<blank>" : sdesBean.getDescrip());
								aNode1 = (Node)smartTreeView1.Items[indx].Items[ndx].Items[pIndx];
								aNode1.Key = sdesBean.getSdId().ToString();
							}
						}
					}
				} catch (Exception ex) {
					MessageBox.Show(String.Format("Error attempting to load program descriptions: {0}",ex.ToString()));
				}
			}

			//Resume the updates of SmartTreeView.
			smartTreeView1.ResumeUpdate();
		}

		/// <summary>
		/// Matches a leading "[digits] " prefix, the form written by
		/// curtextBoxTool_SelectedChanged. For "[12] Cluster A" the match is "[12] " with Length 5
		/// and Index 0, so Substring(Length) gives "Cluster A" and Substring(1, Length - 3) gives
		/// "12". "[] " also matches, with an empty value.
		/// </summary>
		private System.Text.RegularExpressions.Match getStringMatch(string inputString) {
			Regex r = new Regex(@"^\[\d*\] ",RegexOptions.Compiled | RegexOptions.IgnoreCase);
			Match theMatch = r.Match(inputString);
			return theMatch;
		}

		/// <summary>
		/// Root nodes have no parent and only toggle their expansion; any other node is hidden and
		/// replaced in place by a TextBoxTool that starts with the node's current value.
		/// </summary>
		private void Item_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
			if(e.Item.ParentItem == null) {
				((Node)e.Item).Expanded = !((Node)e.Item).Expanded;
			} else {
				try {
					currentNodeUnderEdit = (Node)e.Item;
					Xceed.SmartUI.Controls.ToolBar.TextBoxTool curtextBoxTool;
					int indx = currentNodeUnderEdit.Index;
					currentNodeUnderEdit.Visible = false;
					Match m = getStringMatch(e.Item.Text);
					// The tool's caption is the label without the prefix, so "[7] Program A1"
					// shows "Program A1".
					if(m.Success) curtextBoxTool = new TextBoxTool(e.Item.Text.Substring(m.Index+m.Length));
					else curtextBoxTool = new TextBoxTool(e.Item.Text);
					if(m.Success) {
						// The match starts at 0, so Index + 1 skips the '[' and Length - 3 drops
						// "] " and the '['; "[7] " gives "7". The whole value is selected so
						// typing replaces it.
						curtextBoxTool.VirtualTextBox.Text = e.Item.Text.Substring(m.Index + 1, m.Length - 3);
						curtextBoxTool.VirtualTextBox.SelectionStart = 0;
						curtextBoxTool.VirtualTextBox.SelectionLength = curtextBoxTool.VirtualTextBox.Text.Length;
					} else curtextBoxTool.VirtualTextBox.Text = "";
					// Inserting at the hidden node's index puts the box exactly where the node
					// was.
					e.Item.ParentItem.Items.Insert(indx,curtextBoxTool);
					curtextBoxTool.Select();
					curtextBoxTool.KeyPress += new KeyPressEventHandler(this.curtextBoxTool_KeyPress);
					curtextBoxTool.SelectedChanged += new EventHandler(curtextBoxTool_SelectedChanged);
				} catch {}
			}
		}

		private void load() {
			// Expansion follows the "expand tree" radio button.
			loadTreeList(radioButton1.Checked);
		} 

		private void tool4_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
			load();
		}

		/// <summary>
		/// This fires both when this button is checked and when choosing "collapse tree" clears it,
		/// so either choice rebuilds the tree.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e) {
			load();
		}
		
		private void save() {
		}

		private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
			save();
		}	

		private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
		}

		private void smartTreeView1_Leave(object sender, EventArgs e) {
			MessageBox.Show(e.ToString());
		}

		private void curtextBoxTool_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter (character 13) deselects the box, which curtextBoxTool_SelectedChanged reacts
			// to by committing the value.
			if(e.KeyChar == (char)13) {
				((Xceed.SmartUI.SmartItem)sender).Selected = false;
			}
		}

		/// <summary>
		/// Acts only when the box has lost selection: it recovers the node's label without any old
		/// prefix, removes the box from its parent, and then lets the typed value decide the node's
		/// new text.
		/// </summary>
		private void curtextBoxTool_SelectedChanged(object sender, EventArgs e) {
			Font fnt = new Font(this.Font, FontStyle.Bold);
			if(!((Xceed.SmartUI.SmartItem)sender).IsSelected) {
				String orgString;
				String nValue = ((TextBoxTool)sender).VirtualTextBox.Text;
				Match m = getStringMatch(currentNodeUnderEdit.Text);
				if(!m.Success) orgString = currentNodeUnderEdit.Text;
				else orgString = currentNodeUnderEdit.Text.Substring(m.Length);

				((TextBoxTool)sender).VirtualTextBox.Text = "";
				((Xceed.SmartUI.SmartItem)(TextBoxTool)sender).Visible = false;
				((TextBoxTool)sender).Dispose();
				((Xceed.SmartUI.SmartItem)(TextBoxTool)sender).ParentItem.Items.Remove((Xceed.SmartUI.SmartItem)sender);
				if(!Regex.IsMatch(nValue, @"^\d*$")) {
					// A value that is not only digits is not taken, and the node keeps its text.
				} else if(!nValue.Equals("")) {
					// A value such as 15 turns "Program A1" into "[15] Program A1", shown in bold
					// green.
					currentNodeUnderEdit.Text = "["+nValue+"] " + orgString;
					currentNodeUnderEdit.ForeColor = Color.Green;
					currentNodeUnderEdit.Font = fnt;
				} else {
					// An empty box removes any prefix and restores regular black text.
					currentNodeUnderEdit.Text = orgString;
					currentNodeUnderEdit.ForeColor = Color.Black;
					Font fnt1 = new Font(this.Font, FontStyle.Regular);
					currentNodeUnderEdit.Font = fnt1;
				}
				// The node is shown again in every case, since Item_Click hid it.
				currentNodeUnderEdit.Visible = true;
			}
		}

		/// <summary>
		/// Walks the two levels below each root, printing every node with its key and value, and
		/// adds a parameter only for nodes that carry a "[n] " prefix.
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
			string k;
			string k1;
			int val;
			int val1;
			string sVal;
			Match m;
			FieldUnitUtility.ProgramDescriptionParameterCollection pdpc = new FieldUnitUtility.ProgramDescriptionParameterCollection();
			FieldUnitUtility.ProgramSelectionType pst;

			richTextBox1.Text = "";
			richTextBox1.Clear();

			foreach(Node nodeL00 in this.smartTreeView1.Items) {
				// Any root other than "Position" is treated as description selection.
				if(nodeL00.Text.Equals("Position")) pst = FieldUnitUtility.ProgramSelectionType.positional;
				else pst = FieldUnitUtility.ProgramSelectionType.description;
				foreach(Node nodeL10 in nodeL00.Items) {
					if(nodeL10 != null) {
						m = this.getStringMatch(nodeL10.Text);
						// loadTreeList sets every key as an integer string, and this parse depends
						// on that.
						val = int.Parse(nodeL10.Key);
						if(!m.Success) {
							k = nodeL10.Text;
							sVal = "";
						} else {
							k = nodeL10.Text.Substring(m.Length);
							sVal = nodeL10.Text.Substring(1,m.Length-3);
							// A first-level entry passes null and -1 for the second-level label
							// and key it does not have.
							pdpc.Add(new FieldUnitUtility.ProgramDescriptionParameter(pst,k,val,null,-1,sVal));
						}
						richTextBox1.AppendText(String.Format("{0} k({1}) = {2}\n",k,nodeL10.Key,sVal));
						foreach(Node nodeL20 in nodeL10.Items) {
							m = this.getStringMatch(nodeL20.Text);
							val1 = int.Parse(nodeL20.Key);
							if(!m.Success) {
								k1 = nodeL20.Text;
								sVal = "";
							} else {
								k1 = nodeL20.Text.Substring(m.Length);
								sVal = nodeL20.Text.Substring(1,m.Length-3);
								// Second-level entries carry their parent's label k and key val as
								// well as their own, even when the parent has no value.
								pdpc.Add(new FieldUnitUtility.ProgramDescriptionParameter(pst,k,val,k1,val1,sVal));
							}
							richTextBox1.AppendText(String.Format("   {0} k({1}) = {2}\n",k1,nodeL20.Key,sVal));
						}
					}
				}
			}
			richTextBox1.AppendText("\n\n");

			foreach(FieldUnitUtility.ProgramDescriptionParameter pdp in pdpc) {
				richTextBox1.AppendText(pdp.toString());
			}
			richTextBox1.AppendText(String.Format("Binding choices to unit {0}\n\n",textBox1.Text));
			// Builds the parameter strings for the unit typed into textBox1 from the collected
			// parameters.
			string [] programParms = FieldUnitUtility.ProgramDescriptionParameterCollection.getProgParmsArray(textBox1.Text,pdpc);
			StringBuilder text = new StringBuilder();
			foreach(string s in programParms) {
				text.Append(s+",");
			}
			// Drops the comma left after the last string, so "a,b," is printed as "a,b".
			richTextBox1.AppendText(text.ToString().Substring(0,text.ToString().Length - 1)+"\n");
		}
	}
}
