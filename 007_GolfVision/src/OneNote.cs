/*
 * Shows one note row as a small card with its time, area name, type name and text. Every child
 * control sends its clicks and hover to the same handlers, so the whole card highlights and shows
 * its Edit and Delete links while the cursor is anywhere over it. Clicks are passed on through the
 * NoteClick, NoteEdit and NoteDelete events with the card as sender, so subscribers can read the
 * note through the getter methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    public partial class OneNote: UserControl
    {
        public LordeTroData.notesRow m_Row;
        #region CUSTOM_CLICK_EVENTS

        public delegate void NoteClickHandler(object sender, EventArgs e);
        public delegate void NoteEditHandler(object sender, EventArgs e);
        public delegate void NoteDeleteHandler(object sender, EventArgs e);

        public event NoteClickHandler NoteClick;
        public event NoteEditHandler NoteEdit;
        public event NoteDeleteHandler NoteDelete;
        #endregion


        /// <summary>
        /// Stops the hover styling from being applied again as the cursor moves between child
        /// controls, since each child raises its own MouseEnter.
        /// </summary>
        private bool m_ContainsMouse = false;
        #region FUNCTIONS
        public OneNote()
        {
            InitializeComponent();

            // Edit and Delete stay hidden until the cursor is over the card.
            EditLabel.Hide();
            DeleteLabel.Hide();
        }

        public OneNote(LordeTroData.notesRow row, LordeTroData.groupsDataTable Groups)
        {
            InitializeComponent();

            EditLabel.Hide();
            DeleteLabel.Hide();

            m_Row = row;
            Time.Text = m_Row.Time.ToString();
            //if null show "All Areas"
            if(m_Row.HoleNumber == 0)
                Hole.Text = "All Areas";
            else
                Hole.Text = Program.TableLocationNames.GetLocationName((short)m_Row.HoleNumber);
            //if null show "All Types"
            if (m_Row.LocationType == -1)
                Type.Text = "All Types";
            else
            {
                // Scans every group. If several groups share the ID, the last one wins; if none
                // matches, the label keeps its designer text.
                foreach(LordeTroData.groupsRow groupRow in Groups.Rows)
                {
                    if(row.LocationType == groupRow.ID)
                    {
                        Type.Text = groupRow.Name;
                    }
                }
            }
            textBoxNote.Text = m_Row.Note;
        }

        public string GetTime()
        {
            return Time.Text;
        }

        public string GetHole()
        {
            return Hole.Text;
        }

        public string GetNoteType()
        {
            return Type.Text;
        }

        public string GetNote()
        {
            // Reads the row rather than the text box; both hold the same text after construction.
            return m_Row.Note;
        }

        public int GetNID()
        {
            return m_Row.NID;
        }

        #endregion

        #region CONTROL_EVENTS
        private void OneNote_MouseEnter(object sender, EventArgs e)
        {
            if (!m_ContainsMouse)
            {
                this.BorderStyle = BorderStyle.FixedSingle;
                this.BackColor = SystemColors.ButtonHighlight;
                textBoxNote.BackColor = SystemColors.ButtonHighlight;

                this.EditLabel.Show();
                this.DeleteLabel.Show();

                m_ContainsMouse = true;
            }
        }

        private void NoteNode_Click(object sender, EventArgs e)
        {
            NoteClick(this, e);

            // Checks the cursor again after subscribers have run, so the highlight is cleared if
            // the cursor is no longer over the card.
            this.OneNote_MouseLeave(sender, e);
        }

        private void OneNote_MouseLeave(object sender, EventArgs e)
        {
            // Leaving one child for another part of the card also reaches this handler, so the
            // highlight is cleared only when the cursor is outside the card's client area.
            Point mousePosition = this.PointToClient(Control.MousePosition);

            if (!this.ClientRectangle.Contains(mousePosition))
            {
                this.BorderStyle = BorderStyle.None;
                this.BackColor = SystemColors.ButtonFace;
                textBoxNote.BackColor = SystemColors.ButtonFace;

                this.EditLabel.Hide();
                this.DeleteLabel.Hide();

                m_ContainsMouse = false;
            }
        }
        #endregion

        private void EditLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NoteEdit(this, e);
        }

        private void DeleteLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NoteDelete(this, e);
        }
    }
}
