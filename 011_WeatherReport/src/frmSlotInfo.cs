/*
 * Provides a top-most tool window, owned by a frmPrograms parent, for editing the station and run
 * time of one of slots 1 to 48, or the run time of several selected slots at once, and for viewing
 * and storing the properties of the selected stations. Setting SlotsToEdit or SlotNumber picks the
 * mode. For a single slot, the stnUpDn ValueChanged event reaches refresh, which reads the station
 * row and then calls updateFieldsBasedOnStationAndRuntime; for several slots the boxes show a
 * shared value or the 'values vary' marker. Typing in any run-time, depth or volume box goes
 * through aValueChanged, which rebuilds the other eight boxes from a Station object at per-slot,
 * per-start and per-program scope, while ignoreChangeEvents keeps the TextChanged handlers from
 * re-entering. The Apply tool sends slot changes back to the parent, button2 validates and stores
 * station properties, and the parent's slot highlights are kept in step and switched off on close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using Xceed.SmartUI;
using CommHelpers;
using DataBeans;
using EventsLibrary;
using FormUtility;
using AppControls;

namespace WeatherReport
{
    /// <summary>
    /// Shown with a fixed border, no minimize or maximize boxes and KeyPreview on, as set in
    /// InitializeComponent; unitCode is only assigned in the constructor, so one instance serves
    /// one unit.
    /// </summary>
    public class frmSlotInfo : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Unit identifier passed by the parent; used in every Db_Stations load and store, in
        /// Station lookups and in the form title.
        /// </summary>
        private string unitCode;
        /// <summary>
        /// Station picker; its ValueChanged event drives refresh, and its Maximum comes from
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.NumericUpDown stnUpDn;
        private System.Windows.Forms.TextBox txtStnWaterHoldCap;
        private System.Windows.Forms.TextBox txtStnSoilInfilRate;
        private System.Windows.Forms.TextBox txtStnFlowRate;
        private System.Windows.Forms.TextBox txtStnPlantFactor;
        private System.Windows.Forms.TextBox txtStnAppRate;
        private System.Windows.Forms.TextBox txtStnDesc;
        private System.Windows.Forms.TextBox txtStnTime;
        private System.Windows.Forms.TextBox txtAppliedPrecip;
        private System.Windows.Forms.TextBox txtAppliedVolume;
        private System.Windows.Forms.TextBox txtStnTimePerProg;
        private System.Windows.Forms.TextBox txtAppliedPrecipPerProg;
        private System.Windows.Forms.TextBox txtAppliedVolumePerProg;
        private System.Windows.Forms.TextBox txtStnType;
        private System.Windows.Forms.Button button2;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Station whose values drive aValueChanged: in single mode it is fetched for the picker's
        /// number, in multi mode it becomes the first station of the selected collection.
        /// </summary>
        private Station boStat;
        private GroupBox groupBox2;
        private TextBox txtStnTimePerStart;
        private TextBox txtAppliedPrecipPerStart;
        private TextBox txtAppliedVolumePerStart;
        /// <summary>
        /// Slot numbers as boxed ints, set through SlotsToEdit; every reader casts each element
        /// with (int), so any other element type throws InvalidCastException.
        /// </summary>
        private ArrayList slotsToEdit;
        /// <summary>
        /// True when edits target every slot in slotsToEdit; only assigned inside
        /// updateMultiSlotEdit, which also refreshes the boxes and the parent highlight.
        /// </summary>
        private bool multiSlotEdit;
        /// <summary>
        /// True when more than one slot was handed in; it enables the multi-edit radio button and
        /// restricts previous/next navigation to listed slots.
        /// </summary>
        private bool multiSlotPoolAvailable;
        /// <summary>
        /// Stays -1 until a slot is assigned, so no slot in 1 to 48 matches it in
        /// updateParentSlotEditorCursor; navigation from -1 wraps to 48 going back and to 1 going
        /// forward.
        /// </summary>
        private int slotNumber = -1;
        private Label lblVV;
        private RadioButton rbSingleEditMode;
        private RadioButton rbMultiEditMode;
        /// <summary>
        /// Set while aValueChanged writes into the boxes so their TextChanged handlers return early
        /// instead of starting another recalculation.
        /// </summary>
        bool ignoreChangeEvents = false;
        private Label lblStation;
        /// <summary>
        /// Second ErrorProvider, set to never blink, used to attach a message to the applied depth
        /// and volume boxes when they are disabled.
        /// </summary>
        private ErrorProvider infoProvider1;
        /// <summary>
        /// Owning program window: it supplies slot stations, run times, selected stations and
        /// repeat counts, and receives slot updates and highlight state. Only the two-argument
        /// constructor sets it.
        /// </summary>
        frmPrograms parentProgramWindow;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private Xceed.SmartUI.Controls.ToolBar.SeparatorTool separatorTool1;
        private ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar tRefresh;
        private Xceed.SmartUI.Controls.ToolBar.Tool tClose;
        private Xceed.SmartUI.Controls.ToolBar.SeparatorTool separatorTool3;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbhS;
        private Panel panel1;

        /// <summary>
        /// Builds the controls, hides the station information group and sizes the panel to match;
        /// the group can be shown again through the tbhS tool.
        /// </summary>
        public frmSlotInfo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must come before resizeForm, which reads groupBox1.Visible to choose the panel
            // height.
            groupBox1.Visible = false;
            resizeForm();
        }

        /// <summary>
        /// Records the parent and unit code before anything reads them, sets the title from a
        /// resource format that receives the unit code, then forces single-slot mode. multiSlotEdit
        /// starts false, so that last call changes no mode and does not reach the parent.
        /// </summary>
        public frmSlotInfo(frmPrograms ppw, string unitCode) : this()
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
            // capture the parent window
            this.parentProgramWindow = ppw;
            
            // capture the unitcode
            this.unitCode = unitCode;

            // Update the form title
            this.Text = System.String.Format(manager.GetString("fse_1"), unitCode);
            
            // Default to a single station edit
            this.updateMultiSlotPoolAvailable(false);
        }

        /// <summary>
        /// Populates the station edit fields with the values that relate to the present
        /// station number.
        /// </summary>
        void updateFieldsBasedOnStationAndRuntime()
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
            // Selected stations from the parent; in multi mode both the shared-or-varies display
            // and the depth and volume permissions come from this collection.
            StationCollection sc = parentProgramWindow.getSelectedStationsCollection(false);
            // Resource text shown in a box whose value differs across the selected stations;
            // button2_Click, applyChanges and aValueChanged compare box text against the same
            // string to tell the marker from a typed value.
            string sz_values_vary = manager.GetString("valuesVaryAbrev");
            
            // Clears any run-time error icon left by an earlier apply before the boxes are
            // rewritten.
            errorProvider1.SetError(txtStnTime, "");
            
            if (multiSlotEdit)
            {
                // Each property shows the first station's value only when the collection reports
                // every station equal. For example, app rates 1.5 and 1.5 show "1.50", while 1.5
                // and 2.0 show the varies marker. Rates and capacity use two decimals, matching
                // the text button2_Click compares against.
                txtStnDesc.Text = sc.areDescriptionsEqual() ? sc[0].Description : sz_values_vary;
                txtStnType.Text = sc.areTypesEqual() ? sc[0].Type : sz_values_vary;
                txtStnAppRate.Text = sc.areAppRatesEqual() ? String.Format("{0:f2}", sc[0].AppRate) : sz_values_vary;
                txtStnPlantFactor.Text = sc.arePlantFactorsEqual() ? sc[0].PlantFactor.ToString() : sz_values_vary;
                txtStnFlowRate.Text = sc.areFlowRatesEqual() ? sc[0].FlowRate.ToString() : sz_values_vary;
                txtStnSoilInfilRate.Text = sc.areSoilInfiltrationRatesEqual() ? String.Format("{0:f2}", sc[0].SoilInfiltrationRate) : sz_values_vary;
                txtStnWaterHoldCap.Text = sc.areWaterHoldingCapacitiesEqual() ? String.Format("{0:f2}", sc[0].WaterHoldingCapacity) : sz_values_vary;
                
                // One station number can't describe several slots, so the picker and its label are
                // hidden in multi mode.
                lblStation.Visible = false;
                stnUpDn.Visible = false;
                
                // Depth and volume boxes are enabled only when the collection allows it; the
                // disable path also clears their text.
                allowAppliedPrecipInput(sc.isPrecipInputOk());
                allowAppliedVolumeInput(sc.isVolumeInputOk());
                
                // Rebuilds every derived box from txtStnTime as it stands, with a per-slot basis
                // of 1, as if run time had just been typed.
                aValueChanged(txtStnTime, 1, Station.InputVariable.runTime);
            }
            else
            {
                // Reloads the station for the picker's value; the decimal is turned into text and
                // parsed back to an int.
                boStat = Station.GetStation(unitCode, int.Parse(stnUpDn.Value.ToString()) );
                // Runs before the permission calls below, so boxes filled here are then cleared
                // again if their input is not allowed.
                aValueChanged(txtStnTime, 1, Station.InputVariable.runTime);

                lblStation.Visible = true;
                stnUpDn.Visible = true;

                allowAppliedPrecipInput(boStat.isPrecipInputOk());
                allowAppliedVolumeInput(boStat.isVolumeInputOk());
            }
        }
        
        /// <summary>
        /// Allows (or disallows) event entry for the applied precip fields
        /// </summary>
        void allowAppliedPrecipInput(bool allow)
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Disabling clears the three depth boxes and attaches an info message to
            // txtAppliedPrecip; enabling removes the message but leaves the text as it was.
            if(!allow) 
            {
                txtAppliedPrecip.Enabled = false;
                txtAppliedPrecipPerStart.Enabled = false;
                txtAppliedPrecipPerProg.Enabled = false;
                infoProvider1.SetError(this.txtAppliedPrecip, manager.GetString("fse_2"));
                txtAppliedPrecip.Text = "";
                txtAppliedPrecipPerStart.Text = "";
                txtAppliedPrecipPerProg.Text = "";
            }
            else
            {
                // An empty message removes the provider's icon from the box.
                infoProvider1.SetError(this.txtAppliedPrecip, "");
                txtAppliedPrecip.Enabled = true;
                txtAppliedPrecipPerStart.Enabled = true;
                txtAppliedPrecipPerProg.Enabled = true;
            }
        }
        /// <summary>
        /// Allows (or disallows) event entry for the applied volume fields
        /// </summary>
        void allowAppliedVolumeInput(bool allow)
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Same pattern as allowAppliedPrecipInput, with Enabled taken straight from allow in
            // both branches and the message placed on txtAppliedVolume.
            if(!allow) 
            {
                txtAppliedVolume.Enabled = allow;
                txtAppliedVolumePerStart.Enabled = allow;
                txtAppliedVolumePerProg.Enabled = allow;
                infoProvider1.SetError(this.txtAppliedVolume, manager.GetString("fse_3"));
                txtAppliedVolume.Text = "";
                txtAppliedVolumePerStart.Text = "";
                txtAppliedVolumePerProg.Text = "";
            }
            else
            {
                infoProvider1.SetError(this.txtAppliedVolume, "");
                txtAppliedVolume.Enabled = allow;
                txtAppliedVolumePerStart.Enabled = allow;
                txtAppliedVolumePerProg.Enabled = allow;
            }
        }
        
        /// <summary>
        /// Set/Get the slots selected to edit at once.
        /// </summary>
        public ArrayList SlotsToEdit
        {
            get { return slotsToEdit; }
            set 
            { 
                slotsToEdit = value;
                // A one-element list switches to single mode on that slot; any other count, zero
                // included, opens the pool and requests multi mode. A null list throws on Count.
                if (slotsToEdit.Count == 1)
                {
                    // The pool is closed before SlotNumber is set, so the slot loads in single
                    // mode.
                    this.updateMultiSlotPoolAvailable(false);
                    this.updateMultiSlotEdit(false);
                    this.SlotNumber = (int)slotsToEdit[0];
                }
                else
                {
                    // The pool has to be opened first, because updateMultiSlotEdit(true) falls
                    // back to single mode while multiSlotPoolAvailable is false.
                    this.updateMultiSlotPoolAvailable(true);
                    this.updateMultiSlotEdit(true);
                }
            }
        }
        
        /// <summary>
        /// Sets whether the station edit focus will effect the group of stations selected to edit at once.
        /// </summary>
        void updateMultiSlotEdit(bool newVal) 
        {
            // A request for multi mode is turned into single when no pool exists. When the
            // matching radio button was not already checked, checking it raises CheckedChanged,
            // which re-enters this method with the same value; that inner call does the switch,
            // and the outer call then finds multiSlotEdit already equal and stops.
            if (newVal) 
            {
                if(!multiSlotPoolAvailable)
                {
                    newVal = false;
                }
                else
                {
                    rbMultiEditMode.Checked = true;
                }
            }
            if (!newVal) 
            {
                rbSingleEditMode.Checked = true;
            }

            // Only a real change of mode updates the parent highlight and then reloads the boxes
            // for the new mode.
            if (newVal != multiSlotEdit)
            {
                multiSlotEdit = newVal;
                updateParentSlotEditorCursor();
                updateFieldsBasedOnStationAndRuntime();
            }
        }

        /// <summary>
        /// Sets whether the station edit processing allows multiple slot edit.
        /// </summary>
        void updateMultiSlotPoolAvailable(bool newVal)
        {
            // Closing the pool forces single mode first and then disables the multi radio button.
            // The flag is stored last, so during updateMultiSlotEdit(false) it still holds its old
            // value, which a false request never reads.
            if (!newVal)
            {
                updateMultiSlotEdit(false);
                rbSingleEditMode.Checked = true;
                rbMultiEditMode.Enabled = false;
            }
            else
            {
                rbMultiEditMode.Enabled = true;
            }
            multiSlotPoolAvailable = newVal;
        }

        /// <summary>
        /// Notify the parent about our edit selection focuses
        /// </summary>
        void updateParentSlotEditorCursor()
        {
            bool hasFocus;
            // Sends one call per slot from 1 to 48, so earlier highlights are switched off as
            // well. In multi mode every slot listed in slotsToEdit is in focus, otherwise only
            // slotNumber; for example, with {3, 7} in multi mode, slots 3 and 7 get true and the
            // other 46 get false.
            for (int i = 1; i <= 48; i++)
            {
                hasFocus = false;
                if (multiSlotEdit)
                {
                    for (int j = 0; j < slotsToEdit.Count; j++)
                    {
                        if ((int)slotsToEdit[j] == i)
                        {
                            hasFocus = true;
                            break;
                        }
                    }
                }
                else
                {
                    if (i == slotNumber) hasFocus = true;
                }

                parentProgramWindow.setSlotEditorFocus(i, hasFocus);
            }
        }

        /// <summary>
        /// Sends false for all 48 slots; called from the Closing handler so no highlight outlives
        /// the form.
        /// </summary>
        void updateParentSlotEditorCursorsToOff()
        {
            bool hasFocus;
            for (int i = 1; i <= 48; i++)
            {
                hasFocus = false;
                parentProgramWindow.setSlotEditorFocus(i, hasFocus);
            }
        }

        /// <summary>
        /// Determines whether this slot belongs to the current edit/selection focus.
        /// </summary>
        bool isSlotInSlotList(int slotNumber)
        {
            // Linear scan comparing each boxed entry cast to int; the parameter hides the
            // slotNumber field, so only the argument is compared, and an empty list gives false.
            for (int i = 0; i < slotsToEdit.Count; i++)
            {
                if ((int)slotsToEdit[i] == slotNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the slot list as a csv string of ints
        /// </summary>
        string getSlotList()
        {
            // An empty list gives an empty string.
            if (slotsToEdit.Count == 0)
            {
                return "";
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Joins with commas and no spaces, appending the last element after the loop so no
                // comma trails; {3, 7, 12} gives "3,7,12" and {5} gives "5".
                for (int i = 0; i < (slotsToEdit.Count - 1); i++)
                {
                    sb.Append(slotsToEdit[i].ToString());
                    sb.Append(",");
                }
                sb.Append(slotsToEdit[slotsToEdit.Count - 1].ToString());
                return sb.ToString();
            }
        }

        /// <summary>
        /// Sets the current focus slot of this edit form.
        /// </summary>
        public int SlotNumber
        {
            get { return slotNumber; }
            set
            {
                // Any slot assignment leaves multi mode first, so the boxes load for one slot.
                System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                
                this.updateMultiSlotEdit(false);
                slotNumber = value;
                
                // The title now carries both the unit code and the slot number through a resource
                // format.
                this.Text = System.String.Format(manager.GetString("fse_4"), unitCode, slotNumber);

                string station;
                string runtime;

                // Station and run time come from the parent's slot grid as strings.
                station = parentProgramWindow.getSlotStation(slotNumber);
                runtime = parentProgramWindow.getSlotTime(slotNumber);

                // Written before the picker moves, so both paths below (the direct call, or
                // refresh through ValueChanged) recalculate from this slot's run time.
                txtStnTime.Text = runtime;
                // "0" is prefixed so that an empty station string from the parent parses as 0
                // instead of throwing. For example, "" gives 0 and "12" gives "012", which is 12.
                // If the value actually changes, stnUpDn raises ValueChanged, which reloads the
                // station through refresh; for the same station, the boxes are recalculated here
                // from the new run time.
                if (stnUpDn.Value == int.Parse("0" + station)) updateFieldsBasedOnStationAndRuntime();
                // A station number above the picker's Maximum makes this assignment throw
                // ArgumentOutOfRangeException, as NumericUpDown does for out-of-range values.
                stnUpDn.Value = int.Parse("0" + station);

                // The highlight is updated last, once slotNumber holds the new slot.
                updateParentSlotEditorCursor();
            }
        }

        /// <summary>
        /// Move the current slot edit focus to the previous slot
        /// </summary>
        void goToPreviousSlot()
        {
            bool hasFoundTheSlot = false;
            do
            {
                // Steps down one slot, wrapping to 48 from 1 or from any value outside 1 to 48,
                // such as the initial -1. Each step goes through the SlotNumber setter, so every
                // slot passed over is loaded and highlighted on the way.
                if (slotNumber > 1 && slotNumber <= 48) SlotNumber = SlotNumber - 1; else SlotNumber = 48;
                // With a pool, slots missing from slotsToEdit are skipped; from 3 with {3, 7}, the
                // loop visits 2, 1, 48 and down to 8, then stops at 7. Without a pool the first
                // step ends the loop. The loop ends only on a listed slot, so a pool's list needs
                // at least one number in 1 to 48.
                if (multiSlotPoolAvailable && !this.isSlotInSlotList(slotNumber)) hasFoundTheSlot = false; else hasFoundTheSlot = true;
            }
            while (!hasFoundTheSlot);
            // Leaves navigation in single mode; the setter has already done so on each step.
            this.updateMultiSlotEdit(false);
        }

        /// <summary>
        /// Move the current slot edit focus to the next slot
        /// </summary>
        void goToNextSlot()
        {
            bool hasFoundTheSlot = false;
            do
            {
                // Mirror of goToPreviousSlot: steps up one slot, wrapping to 1 from 48 or from any
                // value outside 1 to 47, including -1, and skipping unlisted slots when a pool
                // exists.
                if (SlotNumber >= 1 && SlotNumber < 48) SlotNumber = SlotNumber + 1; else SlotNumber = 1;
                if (multiSlotPoolAvailable && !this.isSlotInSlotList(slotNumber)) hasFoundTheSlot = false; else hasFoundTheSlot = true;
            }
            while (!hasFoundTheSlot);
            this.updateMultiSlotEdit(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container holds both error providers, both toolbars and the image list,
            // so disposing it releases them before the base form cleanup.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlotInfo));
            this.lblStation = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStnWaterHoldCap = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtStnSoilInfilRate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtStnFlowRate = new System.Windows.Forms.TextBox();
            this.txtStnPlantFactor = new System.Windows.Forms.TextBox();
            this.txtStnAppRate = new System.Windows.Forms.TextBox();
            this.lblVV = new System.Windows.Forms.Label();
            this.txtStnType = new System.Windows.Forms.TextBox();
            this.txtStnDesc = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.txtStnTime = new System.Windows.Forms.TextBox();
            this.txtAppliedPrecip = new System.Windows.Forms.TextBox();
            this.txtAppliedVolume = new System.Windows.Forms.TextBox();
            this.txtStnTimePerProg = new System.Windows.Forms.TextBox();
            this.txtAppliedPrecipPerProg = new System.Windows.Forms.TextBox();
            this.txtAppliedVolumePerProg = new System.Windows.Forms.TextBox();
            this.stnUpDn = new System.Windows.Forms.NumericUpDown();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAppliedVolumePerStart = new System.Windows.Forms.TextBox();
            this.txtAppliedPrecipPerStart = new System.Windows.Forms.TextBox();
            this.txtStnTimePerStart = new System.Windows.Forms.TextBox();
            this.rbSingleEditMode = new System.Windows.Forms.RadioButton();
            this.rbMultiEditMode = new System.Windows.Forms.RadioButton();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Previous Slot", 0);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Next Slot", 1);
            this.separatorTool1 = new Xceed.SmartUI.Controls.ToolBar.SeparatorTool();
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Apply Changes");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tRefresh = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tbhS = new Xceed.SmartUI.Controls.ToolBar.Tool("Hide/Show Station Information");
            this.separatorTool3 = new Xceed.SmartUI.Controls.ToolBar.SeparatorTool();
            this.tClose = new Xceed.SmartUI.Controls.ToolBar.Tool("Close", 2);
            this.panel1 = new System.Windows.Forms.Panel();
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stnUpDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRefresh)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStation
            // 
            resources.ApplyResources(this.lblStation, "lblStation");
            this.lblStation.Name = "lblStation";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.txtStnWaterHoldCap);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtStnSoilInfilRate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtStnFlowRate);
            this.groupBox1.Controls.Add(this.txtStnPlantFactor);
            this.groupBox1.Controls.Add(this.txtStnAppRate);
            this.groupBox1.Controls.Add(this.lblVV);
            this.groupBox1.Controls.Add(this.txtStnType);
            this.groupBox1.Controls.Add(this.txtStnDesc);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.button2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtStnWaterHoldCap
            // 
            resources.ApplyResources(this.txtStnWaterHoldCap, "txtStnWaterHoldCap");
            this.txtStnWaterHoldCap.Name = "txtStnWaterHoldCap";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtStnSoilInfilRate
            // 
            resources.ApplyResources(this.txtStnSoilInfilRate, "txtStnSoilInfilRate");
            this.txtStnSoilInfilRate.Name = "txtStnSoilInfilRate";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtStnFlowRate
            // 
            resources.ApplyResources(this.txtStnFlowRate, "txtStnFlowRate");
            this.txtStnFlowRate.Name = "txtStnFlowRate";
            // 
            // txtStnPlantFactor
            // 
            resources.ApplyResources(this.txtStnPlantFactor, "txtStnPlantFactor");
            this.txtStnPlantFactor.Name = "txtStnPlantFactor";
            // 
            // txtStnAppRate
            // 
            resources.ApplyResources(this.txtStnAppRate, "txtStnAppRate");
            this.txtStnAppRate.Name = "txtStnAppRate";
            // 
            // lblVV
            // 
            resources.ApplyResources(this.lblVV, "lblVV");
            this.lblVV.Name = "lblVV";
            // 
            // txtStnType
            // 
            resources.ApplyResources(this.txtStnType, "txtStnType");
            this.txtStnType.Name = "txtStnType";
            // 
            // txtStnDesc
            // 
            resources.ApplyResources(this.txtStnDesc, "txtStnDesc");
            this.txtStnDesc.Name = "txtStnDesc";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtStnTime
            // 
            this.txtStnTime.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.txtStnTime, "txtStnTime");
            this.txtStnTime.Name = "txtStnTime";
            this.txtStnTime.TextChanged += new System.EventHandler(this.txtStnTime_TextChanged);
            // 
            // txtAppliedPrecip
            // 
            this.infoProvider1.SetIconAlignment(this.txtAppliedPrecip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtAppliedPrecip.IconAlignment"))));
            resources.ApplyResources(this.txtAppliedPrecip, "txtAppliedPrecip");
            this.txtAppliedPrecip.Name = "txtAppliedPrecip";
            this.txtAppliedPrecip.TextChanged += new System.EventHandler(this.txtAppliedPrecip_TextChanged);
            // 
            // txtAppliedVolume
            // 
            this.infoProvider1.SetIconAlignment(this.txtAppliedVolume, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtAppliedVolume.IconAlignment"))));
            this.errorProvider1.SetIconAlignment(this.txtAppliedVolume, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtAppliedVolume.IconAlignment1"))));
            resources.ApplyResources(this.txtAppliedVolume, "txtAppliedVolume");
            this.txtAppliedVolume.Name = "txtAppliedVolume";
            this.txtAppliedVolume.TextChanged += new System.EventHandler(this.txtAppliedVolume_TextChanged);
            // 
            // txtStnTimePerProg
            // 
            resources.ApplyResources(this.txtStnTimePerProg, "txtStnTimePerProg");
            this.txtStnTimePerProg.Name = "txtStnTimePerProg";
            this.txtStnTimePerProg.TextChanged += new System.EventHandler(this.txtStnTimePerProg_TextChanged);
            // 
            // txtAppliedPrecipPerProg
            // 
            resources.ApplyResources(this.txtAppliedPrecipPerProg, "txtAppliedPrecipPerProg");
            this.txtAppliedPrecipPerProg.Name = "txtAppliedPrecipPerProg";
            this.txtAppliedPrecipPerProg.TextChanged += new System.EventHandler(this.txtAppliedPrecipPerProg_TextChanged);
            // 
            // txtAppliedVolumePerProg
            // 
            resources.ApplyResources(this.txtAppliedVolumePerProg, "txtAppliedVolumePerProg");
            this.txtAppliedVolumePerProg.Name = "txtAppliedVolumePerProg";
            this.txtAppliedVolumePerProg.TextChanged += new System.EventHandler(this.txtAppliedVolumePerProg_TextChanged);
            // 
            // stnUpDn
            // 
            resources.ApplyResources(this.stnUpDn, "stnUpDn");
            this.stnUpDn.Maximum = new decimal(new int[] {
            204,
            0,
            0,
            0});
            this.stnUpDn.Name = "stnUpDn";
            this.stnUpDn.ValueChanged += new System.EventHandler(this.stnUpDn_ValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAppliedVolumePerStart);
            this.groupBox2.Controls.Add(this.txtAppliedPrecipPerStart);
            this.groupBox2.Controls.Add(this.txtStnTimePerStart);
            this.groupBox2.Controls.Add(this.txtAppliedVolume);
            this.groupBox2.Controls.Add(this.txtStnTimePerProg);
            this.groupBox2.Controls.Add(this.txtAppliedPrecipPerProg);
            this.groupBox2.Controls.Add(this.txtAppliedVolumePerProg);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtStnTime);
            this.groupBox2.Controls.Add(this.txtAppliedPrecip);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtAppliedVolumePerStart
            // 
            resources.ApplyResources(this.txtAppliedVolumePerStart, "txtAppliedVolumePerStart");
            this.txtAppliedVolumePerStart.Name = "txtAppliedVolumePerStart";
            this.txtAppliedVolumePerStart.TextChanged += new System.EventHandler(this.txtAppliedVolumePerStart_TextChanged);
            // 
            // txtAppliedPrecipPerStart
            // 
            resources.ApplyResources(this.txtAppliedPrecipPerStart, "txtAppliedPrecipPerStart");
            this.txtAppliedPrecipPerStart.Name = "txtAppliedPrecipPerStart";
            this.txtAppliedPrecipPerStart.TextChanged += new System.EventHandler(this.txtAppliedPrecipPerStart_TextChanged);
            // 
            // txtStnTimePerStart
            // 
            resources.ApplyResources(this.txtStnTimePerStart, "txtStnTimePerStart");
            this.txtStnTimePerStart.Name = "txtStnTimePerStart";
            this.txtStnTimePerStart.TextChanged += new System.EventHandler(this.txtStnTimePerStart_TextChanged);
            // 
            // rbSingleEditMode
            // 
            resources.ApplyResources(this.rbSingleEditMode, "rbSingleEditMode");
            this.rbSingleEditMode.Name = "rbSingleEditMode";
            this.rbSingleEditMode.CheckedChanged += new System.EventHandler(this.rbSingleEditMode_CheckedChanged);
            // 
            // rbMultiEditMode
            // 
            resources.ApplyResources(this.rbMultiEditMode, "rbMultiEditMode");
            this.rbMultiEditMode.Name = "rbMultiEditMode";
            this.rbMultiEditMode.CheckedChanged += new System.EventHandler(this.rbMultiEditMode_CheckedChanged);
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool1,
            this.tool2,
            this.separatorTool1,
            this.tool3});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Flat;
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
            // separatorTool1
            // 
            this.separatorTool1.Name = "separatorTool1";
            // 
            // tool3
            // 
            resources.ApplyResources(this.tool3, "tool3");
            this.tool3.Name = "tool3";
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // tRefresh
            // 
            this.tRefresh.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tbhS,
            this.separatorTool3,
            this.tClose});
            this.tRefresh.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.tRefresh, "tRefresh");
            this.tRefresh.Name = "tRefresh";
            // 
            // tbhS
            // 
            this.tbhS.Name = "tbhS";
            resources.ApplyResources(this.tbhS, "tbhS");
            this.tbhS.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbhS_Click);
            // 
            // separatorTool3
            // 
            this.separatorTool3.Name = "separatorTool3";
            // 
            // tClose
            // 
            resources.ApplyResources(this.tClose, "tClose");
            this.tClose.Name = "tClose";
            this.tClose.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblStation);
            this.panel1.Controls.Add(this.stnUpDn);
            this.panel1.Controls.Add(this.rbMultiEditMode);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.rbSingleEditMode);
            this.panel1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // infoProvider1
            // 
            this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.infoProvider1.ContainerControl = this;
            resources.ApplyResources(this.infoProvider1, "infoProvider1");
            // 
            // frmSlotInfo
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tRefresh);
            this.Controls.Add(this.smartToolBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSlotInfo";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSlotInfo_Closing);
            this.Load += new System.EventHandler(this.frmSlotInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stnUpDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRefresh)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void refresh()
        {
            // Loads one station row for the picker's number into a new Db_Stations and copies its
            // fields into the information boxes.
            Db_Stations fs = new Db_Stations();
            fs.setUnitCode(unitCode);
            fs.setStation(int.Parse(stnUpDn.Value.ToString()));
            fs.load();

            txtStnDesc.Text = fs.getStnDesc();
            txtStnType.Text = fs.getStnType();
            // Each numeric getter is checked for null, so a missing value shows as an empty box;
            // values are written with plain ToString, not the two-decimal format used in multi
            // mode.
            txtStnAppRate.Text = (fs.getAppRate() == null) ? "" : (fs.getAppRate()).ToString();
            txtStnPlantFactor.Text = (fs.getPlantFactor() == null) ? "" : (fs.getPlantFactor()).ToString();
            txtStnFlowRate.Text = (fs.getExpFlow() == null) ? "" : (fs.getExpFlow()).ToString();
            txtStnSoilInfilRate.Text = (fs.getSoilInfilRate() == null) ? "" : (fs.getSoilInfilRate()).ToString();
            txtStnWaterHoldCap.Text = (fs.getWaterHoldingCap() == null) ? "" : (fs.getWaterHoldingCap()).ToString();

            // Then rebuilds the run-time derived boxes and the depth and volume permissions for
            // the same station, which in multi mode replaces the information boxes with collection
            // values.
            updateFieldsBasedOnStationAndRuntime();
        }

        /// <summary>
        /// Validates the station information boxes, then stores them for the picker's station or
        /// for every selected station. Each test returns an empty string when the text is valid, or
        /// else a message, which is set as that box's error (empty clears it). Any message blocks
        /// the store and shows one summary message.
        /// </summary>
        private void button2_Click(Object sender, System.EventArgs e)
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            string errorMsg = "";
            string updateMsg;
            bool hasError = false;
            // Both stay true in this method, so the failure message is always passed the parent's
            // fHist.
            bool tohistory = true;
            bool tomonitor = true;
            string sz_values_vary = manager.GetString("valuesVaryAbrev");
            bool actualChangesMade;
            
            // validate the data entry fields
            if (!multiSlotEdit)
            {
                // The station number is only tested in single mode, where it picks the row that
                // gets stored.
                errorMsg = Db_Stations.testStation(stnUpDn.Value);
                if (!errorMsg.Equals("")) hasError = true;
                errorProvider1.SetError(stnUpDn, errorMsg);
            }

            // In multi mode a box still showing the varies marker is not validated, and the change
            // check below treats it as unchanged, so each station keeps its own value.
            if (!multiSlotEdit || !txtStnAppRate.Text.Equals(sz_values_vary))
            {
                // Metric and English ranges have separate validators, chosen from the global unit
                // system option.
                if(frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                    errorMsg = Db_Stations.testAppRateMetric(txtStnAppRate.Text);
                else
                    errorMsg = Db_Stations.testAppRateEnglish(txtStnAppRate.Text);
                if (!errorMsg.Equals("")) hasError = true;
                errorProvider1.SetError(txtStnAppRate, errorMsg);
            }

            if (!multiSlotEdit || !txtStnPlantFactor.Text.Equals(sz_values_vary))
            {
                errorMsg = Db_Stations.testPlantFactor(txtStnPlantFactor.Text);
                if (!errorMsg.Equals("")) hasError = true;
                errorProvider1.SetError(txtStnPlantFactor, errorMsg);
            }

            if (!multiSlotEdit || !txtStnFlowRate.Text.Equals(sz_values_vary))
            {
                errorMsg = Db_Stations.testExpFlow(txtStnFlowRate.Text);
                if (!errorMsg.Equals("")) hasError = true;
                errorProvider1.SetError(txtStnFlowRate, errorMsg);
            }

            if (!multiSlotEdit || !txtStnSoilInfilRate.Text.Equals(sz_values_vary))
            {
                // Same metric or English choice for the soil infiltration rate.
                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                    errorMsg = Db_Stations.testSoilInfilRateMetric(txtStnSoilInfilRate.Text);
                else
                    errorMsg = Db_Stations.testSoilInfilRateEnglish(txtStnSoilInfilRate.Text);
            if (!errorMsg.Equals("")) hasError = true;
            errorProvider1.SetError(txtStnSoilInfilRate, errorMsg);
            }

            if (!multiSlotEdit || !txtStnWaterHoldCap.Text.Equals(sz_values_vary))
            {
                // Same metric or English choice for the water holding capacity.
                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                    errorMsg = Db_Stations.testWaterHoldingCapMetric(txtStnWaterHoldCap.Text);
                else
                    errorMsg = Db_Stations.testWaterHoldingCapEnglish(txtStnWaterHoldCap.Text);
                if (!errorMsg.Equals("")) hasError = true;
                errorProvider1.SetError(txtStnWaterHoldCap, errorMsg);
            }


            // push changes if all of the field data validates
            if (hasError)
            {
                // MdiParent is cast to frmWeatherData, so the form has to be shown as an MDI child
                // of such a window for this message and the store messages below.
                CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, manager.GetString("fse_5"), false, tohistory, tomonitor ? ((frmWeatherData)this.MdiParent).fHist : null, MessageBoxIcon.Hand);
            }
            else
            {
                if(this.multiSlotEdit)
                {
                    // Reads a fresh collection for the parent's selected stations, rather than the
                    // parent's collection used for the display.
                    StationCollection sc = StationCollection.getStations(unitCode, parentProgramWindow.getSelectedStations());

                    bool descriptionChanged = false;
                    bool typeChanged = false;
                    bool appRateChanged = false;
                    bool plantFactorChanged = false;
                    bool expFlowChanged = false;
                    bool soilInfilRateChanged = false;
                    bool waterHoldingChanged = false;

                    // A field counts as changed when its text differs from what
                    // updateFieldsBasedOnStationAndRuntime shows for the same collection, so the
                    // formats must match: two decimals for app rate, soil rate and capacity, plain
                    // ToString for plant factor and flow. Retyping the shared value counts as
                    // unchanged.
                    if (!txtStnDesc.Text.Equals(sc.areDescriptionsEqual() ? sc[0].Description : sz_values_vary)) descriptionChanged = true;
                    if (!txtStnType.Text.Equals(sc.areTypesEqual() ? sc[0].Type : sz_values_vary)) typeChanged = true;
                    if (!txtStnAppRate.Text.Equals(sc.areAppRatesEqual() ? String.Format("{0:f2}", sc[0].AppRate) : sz_values_vary)) appRateChanged = true;
                    if (!txtStnPlantFactor.Text.Equals(sc.arePlantFactorsEqual() ? sc[0].PlantFactor.ToString() : sz_values_vary)) plantFactorChanged = true;
                    if (!txtStnFlowRate.Text.Equals(sc.areFlowRatesEqual() ? sc[0].FlowRate.ToString() : sz_values_vary)) expFlowChanged = true;
                    if (!txtStnSoilInfilRate.Text.Equals(sc.areSoilInfiltrationRatesEqual() ? String.Format("{0:f2}", sc[0].SoilInfiltrationRate) : sz_values_vary)) soilInfilRateChanged = true;
                    if (!txtStnWaterHoldCap.Text.Equals(sc.areWaterHoldingCapacitiesEqual() ? String.Format("{0:f2}", sc[0].WaterHoldingCapacity) : sz_values_vary)) waterHoldingChanged = true;

                    // Nothing is opened or stored when no field changed.
                    if (descriptionChanged || typeChanged || appRateChanged || plantFactorChanged || expFlowChanged || soilInfilRateChanged || waterHoldingChanged)
                    {
                        // One connection and one Db_Stations object serve every station, pointed
                        // at each with setStation and reloaded; the finally block closes the
                        // connection whether or not the loop throws.
                        OleDbConnection bCon = DBUtil.GetConnection();
                        Db_Stations fs = new Db_Stations(bCon);
                        fs.setUnitCode(unitCode);
                        try
                        {
                            foreach (Station stn in sc)
                            {
                                // Prepared per station, so a failure reports the station that was
                                // being processed.
                                errorMsg = System.String.Format(manager.GetString("fse_6"), unitCode, stn.StationNumber);
                                updateMsg = System.String.Format(manager.GetString("fse_7"), unitCode, stn.StationNumber);

                                // A station numbered 0 gets no store and no message.
                                if (stn.StationNumber != 0)
                                {
                                    // actualChangesMade tracks only app rate, plant factor and
                                    // flow. Description, type, soil rate and capacity are written
                                    // without touching it, and the flag goes to
                                    // setFieldDataChanged and picks the message suffix.
                                    actualChangesMade = false;
                                    fs.setStation(stn.StationNumber);
                                    fs.load();
                                    if (descriptionChanged) fs.setStnDesc(txtStnDesc.Text);
                                    if (typeChanged) fs.setStnType(txtStnType.Text);
                                    if (appRateChanged)
                                    {
                                        // The stored value is compared as text, so any formatting
                                        // of the same number that differs from the stored text,
                                        // such as "1.50" against "1.5", counts as a change.
                                        if (fs.getAppRate() == null || !((fs.getAppRate()).ToString()).Equals(txtStnAppRate.Text))
                                        {
                                            actualChangesMade = true;
                                            fs.setAppRate(txtStnAppRate.Text);
                                        }
                                    }
                                    if (plantFactorChanged)
                                    {
                                        if (fs.getPlantFactor() == null || !((fs.getPlantFactor()).ToString()).Equals(txtStnPlantFactor.Text))
                                        {
                                            actualChangesMade = true;
                                            fs.setPlantFactor(txtStnPlantFactor.Text);
                                        }
                                    }
                                    if (expFlowChanged)
                                    {
                                        if (fs.getExpFlow() == null || !((fs.getExpFlow()).ToString()).Equals(txtStnFlowRate.Text))
                                        {
                                            actualChangesMade = true;
                                            fs.setExpFlow(txtStnFlowRate.Text);
                                        }
                                    }
                                    if (soilInfilRateChanged) fs.setSoilInfilRate(txtStnSoilInfilRate.Text);
                                    if (waterHoldingChanged) fs.setWaterHoldingCap(txtStnWaterHoldCap.Text);
                                    fs.setFieldDataChanged(actualChangesMade);
                                    fs.store();
                                    
                                    // The suffix depends on whether a tracked field changed; the
                                    // joined resource format receives the unit code and station
                                    // number.
                                    if (actualChangesMade) 
                                        updateMsg = System.String.Format(
                                            manager.GetString("fse_7") + 
                                            manager.GetString("gm_12"), unitCode, stn.StationNumber);
                                    else 
                                        updateMsg = System.String.Format(
                                            manager.GetString("fse_7") + 
                                            manager.GetString("gm_13"), unitCode, stn.StationNumber);
                                    
                                    CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, updateMsg, false, false, ((frmWeatherData)this.MdiParent).fHist, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception text is appended to the station message and rethrown
                            // as a plain Exception, which carries only that text.
                            errorMsg += System.String.Format("{0}", ex.ToString());
                            throw new Exception(errorMsg);
                        }
                        finally
                        {
                            bCon.Close();
                        }
                    }
                }
                else
                {
                    // Single mode writes every box to the loaded row and tracks only app rate,
                    // plant factor and flow for the change flag.
                    OleDbConnection bCon = DBUtil.GetConnection();
                    actualChangesMade = false;
                    try
                    {
                        Db_Stations fs = new Db_Stations(bCon);
                        fs.setUnitCode(unitCode);
                        fs.setStation(int.Parse(stnUpDn.Value.ToString()));
                        fs.load();
                        fs.setStnDesc(txtStnDesc.Text);
                        fs.setStnType(txtStnType.Text);
                        if (fs.getAppRate() == null || !((fs.getAppRate()).ToString()).Equals(txtStnAppRate.Text))
                        {
                            actualChangesMade = true;
                            fs.setAppRate(txtStnAppRate.Text);
                        }
                        if (fs.getPlantFactor() == null || !((fs.getPlantFactor()).ToString()).Equals(txtStnPlantFactor.Text))
                        {
                            actualChangesMade = true;
                            fs.setPlantFactor(txtStnPlantFactor.Text);
                        }
                        if (fs.getExpFlow() == null || !((fs.getExpFlow()).ToString()).Equals(txtStnFlowRate.Text))
                        {
                            actualChangesMade = true;
                            fs.setExpFlow(txtStnFlowRate.Text);
                        }
                        fs.setSoilInfilRate(txtStnSoilInfilRate.Text);
                        fs.setWaterHoldingCap(txtStnWaterHoldCap.Text);
                        fs.setFieldDataChanged(actualChangesMade);
                        fs.store();

                        if (actualChangesMade)
                            updateMsg = System.String.Format(
                                manager.GetString("fse_7") +
                                manager.GetString("gm_12"), unitCode, int.Parse(stnUpDn.Value.ToString()));
                        else
                            updateMsg = System.String.Format(
                                manager.GetString("fse_7")+
                                manager.GetString("gm_13"), unitCode, int.Parse(stnUpDn.Value.ToString()));

                        CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, updateMsg, false, false, ((frmWeatherData)this.MdiParent).fHist, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // The failure message is built from a resource format with the unit code
                        // and exception text, then rethrown.
                        errorMsg = System.String.Format(manager.GetString("fse_8"), unitCode, ex.ToString());
                        throw new Exception(errorMsg);
                    }
                    finally
                    {
                        bCon.Close();
                    }
                }

                // Reached only when validation passed and no store threw; reloads the boxes so
                // they show what storage now holds.
                this.refresh();
            } 
        }
        private void frmSlotInfo_Load(System.Object sender, System.EventArgs e)
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
            // Suffixes start empty, so an option value not matched below leaves the labels as
            // designed.
            string strFlowUnits = "";
            string precipUnitsShort = "";
            string precipRateUnitsLong = "";
            string volumeUnitsLong = "";

            // The flow suffix follows the flow unit option; depth, rate and volume suffixes follow
            // the English/Metric system option.
            if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.GPM)
                strFlowUnits = " " + manager.GetString("gm_gal_rate");
            else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.LPM)
                strFlowUnits = " " + manager.GetString("gm_liters_rate");
            else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.M3PH)
                strFlowUnits = " " + manager.GetString("gm_cubicMeters_rate");

            if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.English)
            {
                precipRateUnitsLong = " " + manager.GetString("gm_precipOverTime_English");
                precipUnitsShort = " (" + 
                    manager.GetString("gm_inches") +
                    ")";
                volumeUnitsLong = " " +
                    manager.GetString("gm_gal");
            }
            else if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
            {
                precipRateUnitsLong = " " + manager.GetString("gm_precipOverTime_Metric");
                precipUnitsShort = " (" + 
                    manager.GetString("gm_mm") + 
                    ")";
                volumeUnitsLong = " " +
                    manager.GetString("gm_liters");
            }

            // Appended to the designer text: label3 and label14 get the short depth unit, label10
            // and label13 the rate unit, label4 the volume unit, and label12 the flow unit.
            label3.Text += precipUnitsShort;
            label4.Text += volumeUnitsLong;
            label10.Text += precipRateUnitsLong;
            label12.Text += strFlowUnits;
            label14.Text += precipUnitsShort;
            label13.Text += precipRateUnitsLong;
        }
        /// <summary>
        /// Fires only when the picker's value actually changes, whether typed or set by SlotNumber,
        /// and reloads the station through refresh.
        /// </summary>
        private void stnUpDn_ValueChanged(System.Object sender, System.EventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Next-slot action, matching tool2_Click.
        /// </summary>
        private void button5_Click(System.Object sender, System.EventArgs e)
        {
            goToNextSlot();
        }
        
        /// <summary>
        /// Previous-slot action, matching tool1_Click.
        /// </summary>
        private void button4_Click(System.Object sender, System.EventArgs e)
        {
            goToPreviousSlot();
        }

        /// <summary>
        /// Close action; closing raises Closing, which switches off the parent's highlights.
        /// </summary>
        private void button3_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Apply the changes entered int he form to either one or several stations.
        /// </summary>
        void applyChanges()
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
            string sz_values_vary = manager.GetString("valuesVaryAbrev");
            bool tohistory = true;
            // Run time is checked as an integer within byte range before the branch, but only
            // single mode uses the result.
            string error = CommHelpers.ParameterValidator.validateIntegerWByteRange(txtStnTime.Text);

            if (!multiSlotEdit)
            {
                // Sets the icon (an empty result clears it) and, only if valid, writes the
                // picker's station and the run time into this slot of the parent.
                errorProvider1.SetError(txtStnTime, error);
                if (!error.Equals(""))
                {
                    CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, manager.GetString("fse_9"), false, true, tohistory ? ((frmWeatherData)parentProgramWindow.MdiParent).fHist : null, MessageBoxIcon.Hand);
                }
                else
                {
                    parentProgramWindow.setSlotStation(slotNumber, stnUpDn.Value.ToString());
                    // A run time of "0" is stored as an empty string, so a zero-time slot is
                    // blanked rather than saved as 0.
                    parentProgramWindow.setSlotTime(slotNumber, txtStnTime.Text.Equals("0") ? "" : txtStnTime.Text);
                }
            }
            else
            {
                // In multi-slot mode, one source is applied in fixed priority: run time first,
                // then depth, then volume. A box showing "values vary", left empty or disabled falls
                // through to the next source, and an error is reported if none is usable.
                if (!txtStnTime.Text.Equals(sz_values_vary) && !txtStnTime.Text.Equals(""))
                    parentProgramWindow.setSlotTimeForSelectedSlots(txtStnTime.Text);
                else if (txtAppliedPrecip.Enabled && !txtAppliedPrecip.Text.Equals(sz_values_vary) && !txtAppliedPrecip.Text.Equals(""))
                    parentProgramWindow.setSlotTimeFromAppliedPrecipForSelectedSlots(txtAppliedPrecip.Text);
                else if (txtAppliedVolume.Enabled && !txtAppliedVolume.Text.Equals(sz_values_vary) && !txtAppliedVolume.Text.Equals(""))
                    parentProgramWindow.setSlotTimeFromAppliedVolumeForSelectedSlots(txtAppliedVolume.Text);
                else
                {
                    // Reached when no box holds a usable value; nothing is sent to the parent.
                    CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, manager.GetString("fse_10"), false, true, tohistory ? ((frmWeatherData)parentProgramWindow.MdiParent).fHist : null, MessageBoxIcon.Hand);
                }
            }
            
        }

        /// <summary>
        /// Switches off every slot highlight in the parent; the close is never cancelled here.
        /// </summary>
        private void frmSlotInfo_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            updateParentSlotEditorCursorsToOff();
        }

        /// <summary>
        /// CheckedChanged fires on both buttons of the pair, so only the newly checked one acts.
        /// </summary>
        private void rbSingleEditMode_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) this.updateMultiSlotEdit(false);
        }

        /// <summary>
        /// Checking multi mode while no pool exists is turned back to single by
        /// updateMultiSlotEdit.
        /// </summary>
        private void rbMultiEditMode_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) this.updateMultiSlotEdit(true);
        }

        /// <summary>
        /// Respond to the previous slot tool button
        /// </summary>
        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Moves to the previous slot, skipping unlisted slots when several were handed in.
            goToPreviousSlot();
        }

        /// <summary>
        /// Respond to the next slot tool button
        /// </summary>
        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Moves to the next slot, skipping unlisted slots when several were handed in.
            goToNextSlot();
        }

        /// <summary>
        /// Respond to the Apply button tool button
        /// </summary>
        private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Sends only slot stations and run times to the parent; station properties are stored
            // by button2_Click.
            this.applyChanges();
        }
        
        /// <summary>
        /// Respond to the close tool button
        /// </summary>
        private void tool4_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Close action; Closing then switches off the parent's highlights.
            this.Close();
        }
        
        /// <summary>
        /// Rebuilds run time, applied depth and applied volume at three scopes from whichever box
        /// was edited. Each pass rereads the sender's text into boStat, sets the sender's
        /// occurrence basis and the target scope's repeat count, and lets recalcApplication derive
        /// the other quantities from iv. The sender box itself is never overwritten. For example,
        /// typing in txtStnTimePerStart reads run time with the repeats-only basis and rewrites the
        /// other eight boxes.
        /// </summary>
        private void aValueChanged (object sender, int occuranceCounterBasisOfSender, Station.InputVariable iv)
        {
            // Rip the locale data
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
            string sz_values_vary = manager.GetString("valuesVaryAbrev");
            
            // Blocks the TextChanged handlers while the boxes below are written, and is cleared
            // again at the end.
            ignoreChangeEvents = true;
            
            StationCollection sc = null;
            if(multiSlotEdit)
            {
                // Every selected station gets the typed value and is recalculated at per-slot
                // scope, so the equality checks below compare per-slot results; the first station
                // then supplies the numbers shown.
                sc = parentProgramWindow.getSelectedStationsCollection(false);
                foreach(Station stn in sc)
                {
                    readTextInputIntoStation(stn, sender, iv);
                    stn.OccuranceCounterBasis = occuranceCounterBasisOfSender;
                    stn.OccuranceCounterResult = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeNothing);
                    stn.recalcApplication(iv);
                }
                boStat = sc[0];
            }

            bool sumsEqual = false;
          
            // First pass: the result count includes starts and repeats and fills the per-program
            // boxes.
            readTextInputIntoStation(this.boStat, sender, iv);
            this.boStat.OccuranceCounterBasis = occuranceCounterBasisOfSender;
            this.boStat.OccuranceCounterResult = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeStartsAndRepeats);
            boStat.recalcApplication(iv);
            
            // Run time and volume are shown with no decimals, depth with three.
            if (sender != txtStnTimePerProg) txtStnTimePerProg.Text = String.Format("{0:f0}", boStat.RunTime);
            if (sender != txtAppliedPrecipPerProg) txtAppliedPrecipPerProg.Text = String.Format("{0:f3}", boStat.PrecipAmount);
            if (sender != txtAppliedVolumePerProg) txtAppliedVolumePerProg.Text = String.Format("{0:f0}", boStat.RunVolume);
            
            // Second pass: the same input, recalculated with repeats only, fills the per-start
            // boxes.
            readTextInputIntoStation(this.boStat, sender, iv);
            this.boStat.OccuranceCounterBasis = occuranceCounterBasisOfSender;
            this.boStat.OccuranceCounterResult = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeRepeats);
            boStat.recalcApplication(iv);
            
            if (sender != txtStnTimePerStart) txtStnTimePerStart.Text = String.Format("{0:f0}", boStat.RunTime);
            if (sender != txtAppliedPrecipPerStart) txtAppliedPrecipPerStart.Text = String.Format("{0:f3}", boStat.PrecipAmount);
            if (sender != txtAppliedVolumePerStart) txtAppliedVolumePerStart.Text = String.Format("{0:f0}", boStat.RunVolume);
            
            // Last pass adds no extra occurrences and fills the per-slot boxes; running it last
            // leaves boStat holding per-slot values.
            readTextInputIntoStation(this.boStat, sender, iv);
            this.boStat.OccuranceCounterBasis = occuranceCounterBasisOfSender;
            this.boStat.OccuranceCounterResult = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeNothing);
            boStat.recalcApplication(iv);
            
            if (sender != txtStnTime) txtStnTime.Text = String.Format("{0:f0}", boStat.RunTime);
            if (sender != txtAppliedPrecip) txtAppliedPrecip.Text = String.Format("{0:f3}", boStat.PrecipAmount);
            if (sender != txtAppliedVolume) txtAppliedVolume.Text = String.Format("{0:f0}", boStat.RunVolume);
            
            // Quantities that differ across stations show the varies marker in all three scopes
            // instead of the first station's numbers.
            if (multiSlotEdit)
            {
                if(!sc.areRunTimesEqual())
                {
                    txtStnTime.Text = sz_values_vary;
                    txtStnTimePerStart.Text = sz_values_vary;
                    txtStnTimePerProg.Text = sz_values_vary;
                }

                if (!sc.arePrecipAmountsEqual())
                {
                    txtAppliedPrecip.Text = sz_values_vary;
                    txtAppliedPrecipPerStart.Text = sz_values_vary;
                    txtAppliedPrecipPerProg.Text = sz_values_vary;
                }

                // Depth boxes become read-only when app rates differ, and volume boxes when flow
                // rates differ; they stay enabled either way.
                if(!sc.areAppRatesEqual())
                {
                    txtAppliedPrecip.ReadOnly = true;
                    txtAppliedPrecipPerStart.ReadOnly = true;
                    txtAppliedPrecipPerProg.ReadOnly = true;
                }
                else
                {
                    txtAppliedPrecip.ReadOnly = false;
                    txtAppliedPrecipPerStart.ReadOnly = false;
                    txtAppliedPrecipPerProg.ReadOnly = false;
                }

                if(!sc.areRunVolumesEqual())
                {
                    txtAppliedVolume.Text = sz_values_vary;
                    txtAppliedVolumePerStart.Text = sz_values_vary;
                    txtAppliedVolumePerProg.Text = sz_values_vary;
                }

                if(!sc.areFlowRatesEqual())
                {
                    txtAppliedVolume.ReadOnly = true;
                    txtAppliedVolumePerStart.ReadOnly = true;
                    txtAppliedVolumePerProg.ReadOnly = true;
                }
                else
                {
                    txtAppliedVolume.ReadOnly = false;
                    txtAppliedVolumePerStart.ReadOnly = false;
                    txtAppliedVolumePerProg.ReadOnly = false;
                }
            }

            ignoreChangeEvents = false;
        }

        /// <summary>
        /// Parses the sender's text into the field that iv names, so sender has to be a TextBox.
        /// Any parse failure, including empty text or the varies marker, stores 0. Depth accepts
        /// decimals through Single.Parse under the current culture, while volume is parsed as an
        /// int and then converted, so "12.5" fails and becomes 0.
        /// </summary>
        private void readTextInputIntoStation(Station stn, object sender, Station.InputVariable iv)
        {
            if (iv == Station.InputVariable.runTime)
            {
                try
                {
                    stn.RunTime = int.Parse(((System.Windows.Forms.TextBox)sender).Text);
                }
                catch
                {
                    stn.RunTime = 0;
                }
            }
            else if (iv == Station.InputVariable.precip)
            {
                try
                {
                    stn.PrecipAmount = Single.Parse(((System.Windows.Forms.TextBox)sender).Text);
                }
                catch
                {
                    stn.PrecipAmount = 0;
                }
            }
            else if (iv == Station.InputVariable.volume)
            {
                try
                {
                    stn.RunVolume = (Single)int.Parse(((System.Windows.Forms.TextBox)sender).Text);
                }
                catch
                {
                    stn.RunVolume = 0;
                }
            }
        }

        /// <summary>
        /// Acts only on the user's own typing: text set in code while another control has focus,
        /// writes made during aValueChanged and disabled boxes are ignored. The per-slot boxes pass
        /// the count with nothing extra as their basis.
        /// </summary>
        private void txtStnTime_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtStnTime) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeNothing);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.runTime);
        }

        /// <summary>
        /// Same guards as the run-time box, with the typed text read as depth.
        /// </summary>
        private void txtAppliedPrecip_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedPrecip) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeNothing);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.precip);
        }

        /// <summary>
        /// Same guards as the run-time box, with the typed text read as volume.
        /// </summary>
        private void txtAppliedVolume_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedVolume) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeNothing);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.volume);
        }

        /// <summary>
        /// Per-start boxes pass the repeats-only count as their basis.
        /// </summary>
        private void txtStnTimePerStart_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtStnTimePerStart) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeRepeats);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.runTime);
        }

        /// <summary>
        /// Per-program boxes pass the count with starts and repeats as their basis.
        /// </summary>
        private void txtStnTimePerProg_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtStnTimePerProg) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeStartsAndRepeats);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.runTime);
        }

        /// <summary>
        /// Per-start depth entry, with the repeats-only basis.
        /// </summary>
        private void txtAppliedPrecipPerStart_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedPrecipPerStart) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeRepeats);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.precip);
        }
        
        /// <summary>
        /// Per-program depth entry, with the starts-and-repeats basis.
        /// </summary>
        private void txtAppliedPrecipPerProg_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedPrecipPerProg) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeStartsAndRepeats);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.precip);
        }

        /// <summary>
        /// Per-start volume entry, with the repeats-only basis.
        /// </summary>
        private void txtAppliedVolumePerStart_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedVolumePerStart) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeRepeats);
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.volume);
        }

        /// <summary>
        /// Per-program volume entry, with the starts-and-repeats basis.
        /// </summary>
        private void txtAppliedVolumePerProg_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtAppliedVolumePerProg) return;
            if (ignoreChangeEvents) return;
            if (!((TextBox)sender).Enabled) return;
            int basisOfOccuranceCounter = parentProgramWindow.getTotalSlotRepeats(frmPrograms.OccurancesRequested.includeStartsAndRepeats);
            Station.InputVariable runVolume = Station.InputVariable.volume;
            aValueChanged(sender, basisOfOccuranceCounter, Station.InputVariable.volume);
        }

        /// <summary>
        /// Reloads the station from storage, replacing any unsaved text in the information boxes.
        /// </summary>
        private void toolRefresh_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Same reload as toolRefresh_Click.
        /// </summary>
        private void tool5_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Close action; Closing then switches off the parent's highlights.
        /// </summary>
        private void tClose_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resizes the form based on whether the station information group control is visible
        /// </summary>
        void resizeForm()
        {
            // Panel height is groupBox2's height plus a fixed margin, plus groupBox1's height and
            // a further gap when the station group is visible; with groupBox2 at 200 and groupBox1
            // at 150, hidden gives 237 and visible gives 394.
            int hiddenGroupboxHeight = groupBox2.Height + 37;
            if (groupBox1.Visible)
            {
                panel1.Height = hiddenGroupboxHeight + groupBox1.Height + 7;
            }
            else
            {
                panel1.Height = hiddenGroupboxHeight;
            }
        }

        private void tbhS_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Toggles the station information group and resizes the panel to match.
            this.groupBox1.Visible = !this.groupBox1.Visible;
            this.resizeForm();
        }

        /// <summary>
        /// Wired to label12's Click in InitializeComponent and does nothing.
        /// </summary>
        private void label12_Click(object sender, EventArgs e)
        {

        }
    }
}
