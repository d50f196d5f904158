/*
 * Shows a table of notes as a scrolling list of OneNote controls and lets the user view, add, edit
 * and delete them. SetNotes rebuilds the list and wires each note's click, edit and delete events.
 * A click copies the note's details into the right-hand pane, records its ID in selectedNote and
 * widens the form with a timer animation. Add and edit open a modal AddNote dialog and then reload
 * every note from Program.DataBroker. Delete asks for confirmation, removes the note by ID from
 * the database and the list, and narrows the form if that note was on display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    public class Notes : Form
    {
        //hides notes and time/date popups during animations
        private Timer m_Timer;
        /// <summary>
        /// Direction of the width animation: true widens the form to show the detail pane, false
        /// narrows it back to the list.
        /// </summary>
        private bool m_Grow;
        /// <summary>
        /// The Edit and Delete buttons act only when this is above zero.
        /// </summary>
        int selectedNote = -1;//to indicate no note has been selected

        public Notes()
        {
            InitializeComponent();
            m_Timer = new Timer();
            m_Grow = true;
            m_Timer.Tick += new EventHandler(slider_OnTimer);
            // Each tick changes the width by 30 pixels, so this interval sets the pace of the
            // animation.
            m_Timer.Interval = 1;
            // A 270-pixel width shows only the list, which ends near x 254, and hides the detail
            // pane that starts near x 272.
            this.Width = 270;
            this.CenterToParent();
        }


        //populates note display area with notes from the database
        public void SetNotes(LordeTroData.notesDataTable temp)
        {
            OneNote temp_note;
            // Clearing first means each call shows exactly the rows of the given table, each with
            // freshly wired handlers.
            this.NoteArea.Controls.Clear();
            //read note from the database
            foreach (LordeTroData.notesRow row in temp.Rows)
            {
                temp_note = new OneNote(row, Program.TableGroups);
                temp_note.NoteClick += new OneNote.NoteClickHandler(note_OneNoteClick);
                temp_note.NoteEdit += new OneNote.NoteEditHandler(note_NoteEdit);
                temp_note.NoteDelete += new OneNote.NoteDeleteHandler(note_NoteDelete);
                //add note to notearea
                this.NoteArea.Controls.Add(temp_note);
            }
        }


        //a note has been selected, expand notes window, display note data
        private void note_OneNoteClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //update notes window accordingly
            labelTimeDate.Text = ((OneNote)sender).GetTime();
            labelTimeDate.Visible = true;
            labelHoles.Text = ((OneNote)sender).GetHole();
            labelHoles.Visible = true;
            labelType.Text = ((OneNote)sender).GetNoteType();
            labelType.Visible = true;
            textBoxNotes.Text = ((OneNote)sender).GetNote();
            // The ID kept here is what the Edit and Delete buttons act on.
            selectedNote = ((OneNote)sender).GetNID();

            this.Cursor = Cursors.Default;

            //grow notes window
            m_Grow = true;
            // Starting the timer with m_Grow true widens the form until slider_OnTimer stops it.
            m_Timer.Enabled = true;
        }


        //a note is being edited, pass selected noteID to addnote
        private void note_NoteEdit(object sender, EventArgs e)
        {
            OneNote temp = (OneNote)sender;
            AddNote addnote = new AddNote(Program.TableSensorInfo,Program.TableGroups);
            // Hands the note's row to the dialog before it opens; ShowDialog blocks until the user
            // closes it, so the reload below sees any saved change.
            addnote.IsUpdate(temp.m_Row);
            addnote.ShowDialog();
            //repopulate note area with updated values from db
            SetNotes(Program.DataBroker.GetNotes());
        }

        //a note is being deleted, remove it from the database and the display
        private void note_NoteDelete(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you would like to delete this note?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                OneNote temp = (OneNote)sender;
                // The note is deleted from the database first, and then the matching control is
                // found by comparing note IDs.
                Program.DataBroker.DeleteNote(temp.GetNID());

                //remove one note from notes display area
                foreach (Control C in this.NoteArea.Controls)
                {
                    // The cast relies on NoteArea holding only OneNote controls, as SetNotes fills
                    // it.
                    OneNote temp1 = (OneNote)C;
                    int tempid = temp1.GetNID();
                    if (tempid == temp.GetNID())
                    {
                        this.NoteArea.Controls.Remove(C);
                    }
                }

                // The selection is cleared and the pane closed only when the deleted note is the
                // one on display; deleting any other note leaves the detail view as it is.
                if (selectedNote == temp.GetNID())
                {
                    //remove note from pane
                    selectedNote = -1;
                    m_Grow = false;
                    m_Timer.Enabled = true;
                }
            }
        }

        //close note window
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //adding a new note
        private void buttonAddNote_Click(object sender, EventArgs e)
        {
            AddNote addnote = new AddNote(Program.TableSensorInfo, Program.TableGroups);
            addnote.ShowDialog();
            //repopulate note area with updated values from db
            SetNotes(Program.DataBroker.GetNotes());

        }

        //editing a note
        private void buttonEditNote_Click(object sender, EventArgs e)
        {
            // Only a note chosen by a click is edited; with -1 nothing happens.
            if (selectedNote > 0)
            {
                foreach (object ctr in this.NoteArea.Controls)
                {
                    if (ctr is Control)
                    {
                        Control c = (Control)ctr;
                        OneNote temp = (OneNote)c;
                        if (selectedNote == temp.GetNID())
                        {
                            AddNote addnote = new AddNote(Program.TableSensorInfo, Program.TableGroups);
                            addnote.IsUpdate(temp.m_Row);
                            addnote.ShowDialog();
                            //repopulate note area with updated values from db
                            SetNotes(Program.DataBroker.GetNotes());
                        }
                    }
                }
                // SetNotes has rebuilt the list, so this pass finds the same ID among the new
                // controls and refreshes the detail pane with the edited values.
                foreach (object ctr in this.NoteArea.Controls)
                {
                    if (ctr is Control)
                    {
                        Control c = (Control)ctr;
                        OneNote temp = (OneNote)c;
                        if (selectedNote == temp.GetNID())
                        {

                            labelTimeDate.Text = temp.GetTime();
                            labelTimeDate.Visible = true;
                            labelHoles.Text = temp.GetHole();
                            labelHoles.Visible = true;
                            labelType.Text = temp.GetNoteType();
                            labelType.Visible = true;
                            textBoxNotes.Text = temp.GetNote();
                            selectedNote = temp.GetNID();
                        }
                    }
                }
            }
        }

        //deleting a note, backup if delete button on bar fails
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you would like to delete this note?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The confirmation comes first, so answering Yes with no selection does nothing.
                if (selectedNote > 0)
                {
                    Program.DataBroker.DeleteNote(selectedNote);

                    //remove note from pane
                    m_Grow = false;
                    // The pane is closed before the control is removed, and the ID is reset only
                    // after the loop because the loop still matches on it.
                    m_Timer.Enabled = true;

                    //remove one note from notes display area
                    foreach (Control C in this.NoteArea.Controls)
                    {
                        OneNote temp = (OneNote)C;
                        int tempid = temp.GetNID();
                        if (tempid == selectedNote)
                        {
                            this.NoteArea.Controls.Remove(C);
                        }
                    }

                    selectedNote = -1;
                }
            }
        }


        /*Converts a time string of "MM/DD/YYYY HH:MM:SS [AM/PM]"
         * to a string of "YYYY-MM-DD HH:MM:SS" for mysql date field
        */
        private string getTime(string time)
        {
            // The character class splits on slash, space or colon, giving month, day, year, hour,
            // minute, second and the AM/PM marker; fewer than seven pieces throws on the indexing
            // below.
            string[] pieces = System.Text.RegularExpressions.Regex.Split(time, "[/  :]");
            //pad month and day incase they are single digit
            for (int i = 0; i < 6; i++)
            {
                // Pads the first six pieces to two digits, so a month of '3' becomes '03' and an
                // hour of '2' becomes '02'.
                if (pieces[i].Length < 2)
                {
                    pieces[i] = "0" + pieces[i];
                }
            }
            //convert to 24 hour time
            if (pieces[6] == "PM")
            {
                int hour = Convert.ToInt32(pieces[3]);
                // PM adds 12 except at 12 PM: '02' PM becomes 14 and 12 PM stays 12, while 12 AM
                // becomes '00' below.
                if (hour < 12) hour += 12;
                pieces[3] = hour.ToString();
            }
            else if (pieces[6] == "AM" && pieces[3] == "12")
            {
                pieces[3] = "00";
            }
            // Reorders the pieces into year-month-day followed by the 24-hour time.
            string date = pieces[2] + "-" + pieces[0] + "-" + pieces[1] +
                " " + pieces[3] + ":" + pieces[4] + ":" + pieces[5];
            return date;
        }
        //slider animation for opening and closing bar
        private void slider_OnTimer(Object sender, EventArgs e)
        {
            // Growing from 270 in 30-pixel steps, the width still fails the test at 540, so it
            // reaches 570 before the timer stops. Shrinking from 570, the timer stops once the
            // width falls to 270, below 280.
            if (m_Grow == true)
            {
                //if done growing, stop timer
                if (this.Width > 540)
                {
                    m_Timer.Enabled = false;
                }
                //grow bar and reposition bar centered, repaint
                else
                {
                    // Recenters before the width changes, so each tick centers the previous size.
                    this.CenterToScreen();
                    this.Width = this.Width + 30;
                }
            }

            else
            {
                //if done shrinking, stop timer
                if (this.Width < 280)
                {
                    m_Timer.Enabled = false;
                }
                //shrink size of bar and reposition center screen
                else
                {
                    this.CenterToScreen();
                    this.Width = this.Width - 30;
                }
            }
        }

        //user has closed notes popup window
        private void hideButton_Click(object sender, EventArgs e)
        {
            //shrinks bar
            m_Grow = false;
            // Narrows the form back to the list-only width without closing it, unlike buttonClose.
            m_Timer.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NoteArea = new System.Windows.Forms.FlowLayoutPanel();
            this.labelTimeDate = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.buttonAddNote = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelHoles = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.buttonEditNote = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.hideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NoteArea
            // 
            this.NoteArea.AutoScroll = true;
            this.NoteArea.BackColor = System.Drawing.SystemColors.Control;
            this.NoteArea.Location = new System.Drawing.Point(-3, 0);
            this.NoteArea.Name = "NoteArea";
            this.NoteArea.Size = new System.Drawing.Size(257, 432);
            this.NoteArea.TabIndex = 9;
            // 
            // labelTimeDate
            // 
            this.labelTimeDate.AutoSize = true;
            this.labelTimeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTimeDate.Location = new System.Drawing.Point(313, 29);
            this.labelTimeDate.Name = "labelTimeDate";
            this.labelTimeDate.Size = new System.Drawing.Size(92, 17);
            this.labelTimeDate.TabIndex = 10;
            this.labelTimeDate.Text = "Time / Date";
            this.labelTimeDate.Visible = false;
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNotes.Location = new System.Drawing.Point(316, 107);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ReadOnly = true;
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(219, 325);
            this.textBoxNotes.TabIndex = 11;
            // 
            // buttonAddNote
            // 
            this.buttonAddNote.Location = new System.Drawing.Point(167, 438);
            this.buttonAddNote.Name = "buttonAddNote";
            this.buttonAddNote.Size = new System.Drawing.Size(75, 23);
            this.buttonAddNote.TabIndex = 12;
            this.buttonAddNote.Text = "Add Note";
            this.buttonAddNote.UseVisualStyleBackColor = true;
            this.buttonAddNote.Click += new System.EventHandler(this.buttonAddNote_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(12, 438);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelHoles
            // 
            this.labelHoles.AutoSize = true;
            this.labelHoles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHoles.Location = new System.Drawing.Point(313, 56);
            this.labelHoles.Name = "labelHoles";
            this.labelHoles.Size = new System.Drawing.Size(34, 13);
            this.labelHoles.TabIndex = 14;
            this.labelHoles.Text = "Holes";
            this.labelHoles.Visible = false;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelType.Location = new System.Drawing.Point(313, 80);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(36, 13);
            this.labelType.TabIndex = 15;
            this.labelType.Text = "Types";
            this.labelType.Visible = false;
            // 
            // buttonEditNote
            // 
            this.buttonEditNote.Location = new System.Drawing.Point(316, 438);
            this.buttonEditNote.Name = "buttonEditNote";
            this.buttonEditNote.Size = new System.Drawing.Size(75, 23);
            this.buttonEditNote.TabIndex = 16;
            this.buttonEditNote.Text = "Edit Note";
            this.buttonEditNote.UseVisualStyleBackColor = true;
            this.buttonEditNote.Click += new System.EventHandler(this.buttonEditNote_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(460, 438);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 17;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // hideButton
            // 
            this.hideButton.Location = new System.Drawing.Point(272, 28);
            this.hideButton.Name = "hideButton";
            this.hideButton.Size = new System.Drawing.Size(32, 25);
            this.hideButton.TabIndex = 18;
            this.hideButton.Text = "<<";
            this.hideButton.UseVisualStyleBackColor = true;
            this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
            // 
            // Notes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(561, 470);
            this.Controls.Add(this.hideButton);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEditNote);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelHoles);
            this.Controls.Add(this.NoteArea);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonAddNote);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.labelTimeDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Notes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notes";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds the OneNote controls; the handlers above cast every child to OneNote.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel NoteArea;
        private System.Windows.Forms.Label labelTimeDate;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Button buttonAddNote;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelHoles;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Button buttonEditNote;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button hideButton;
        private System.ComponentModel.IContainer components = null;
    }
}
