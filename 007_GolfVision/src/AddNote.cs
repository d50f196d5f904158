using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    /// <summary>
    /// Writes a new note, or rewrites the one given to IsUpdate, through Program.DataBroker: its
    /// time, area (hole 0 = all areas), type (-1 = all types) and text.
    /// </summary>
    public class AddNote : Form
    {
        private LordeTroData.notesRow m_Row;
        private DateTimePicker dateTimeNote;
        private ComboBox comboBoxHole, comboBoxType;
        private TextBox textBoxNote;
        private Button buttonSave, buttonCancel;
        private List<int> m_Holes = new List<int>();
        private List<int> m_Types = new List<int>();

        public AddNote(LordeTroData.sensorinfoDataTable sensors, LordeTroData.groupsDataTable groups)
        {
            InitializeComponent();

            comboBoxHole.Items.Add("All Areas");
            m_Holes.Add(0);
            foreach (LordeTroData.sensorinfoRow sensor in sensors)
            {
                if (sensor.HoleNumber != 0 && !m_Holes.Contains(sensor.HoleNumber))
                {
                    m_Holes.Add(sensor.HoleNumber);
                    comboBoxHole.Items.Add(Program.TableLocationNames.GetLocationName((short)sensor.HoleNumber));
                }
            }
            comboBoxType.Items.Add("All Types");
            m_Types.Add(-1);
            foreach (LordeTroData.groupsRow group in groups)
            {
                m_Types.Add(group.ID);
                comboBoxType.Items.Add(group.Name);
            }
            comboBoxHole.SelectedIndex = 0;
            comboBoxType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the fields from an existing note; Save then edits that note instead of adding one.
        /// </summary>
        public void IsUpdate(LordeTroData.notesRow row)
        {
            m_Row = row;
            dateTimeNote.Value = row.Time;
            comboBoxHole.SelectedIndex = Math.Max(0, m_Holes.IndexOf(row.HoleNumber));
            comboBoxType.SelectedIndex = Math.Max(0, m_Types.IndexOf(row.LocationType));
            textBoxNote.Text = row.Note;
            Text = "Edit Note";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Every broker takes this text, WsBroker too (its FormatTimeToString is not supported).
            string time = dateTimeNote.Value.ToString("yyyy-MM-dd HH:mm:ss");
            string hole = m_Holes[comboBoxHole.SelectedIndex].ToString();
            int type = m_Types[comboBoxType.SelectedIndex];
            if (m_Row == null)
                Program.DataBroker.InsertNote(time, hole, type, textBoxNote.Text);
            else
                Program.DataBroker.EditNote(time, hole, type, textBoxNote.Text, m_Row.NID);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            dateTimeNote = new DateTimePicker();
            dateTimeNote.Name = "dateTimeNote";
            dateTimeNote.Format = DateTimePickerFormat.Custom;
            dateTimeNote.CustomFormat = "yyyy-MM-dd HH:mm";
            dateTimeNote.Location = new Point(12, 12);
            dateTimeNote.Size = new Size(200, 20);
            comboBoxHole = new ComboBox();
            comboBoxHole.Name = "comboBoxHole";
            comboBoxHole.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxHole.Location = new Point(12, 40);
            comboBoxHole.Size = new Size(150, 21);
            comboBoxType = new ComboBox();
            comboBoxType.Name = "comboBoxType";
            comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxType.Location = new Point(172, 40);
            comboBoxType.Size = new Size(150, 21);
            textBoxNote = new TextBox();
            textBoxNote.Name = "textBoxNote";
            textBoxNote.Multiline = true;
            textBoxNote.ScrollBars = ScrollBars.Vertical;
            textBoxNote.Location = new Point(12, 70);
            textBoxNote.Size = new Size(310, 150);
            buttonSave = new Button();
            buttonSave.Name = "buttonSave";
            buttonSave.Text = "Save";
            buttonSave.Location = new Point(166, 228);
            buttonSave.Size = new Size(75, 25);
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(247, 228);
            buttonCancel.Size = new Size(75, 25);
            Controls.Add(dateTimeNote);
            Controls.Add(comboBoxHole);
            Controls.Add(comboBoxType);
            Controls.Add(textBoxNote);
            Controls.Add(buttonSave);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
            ClientSize = new Size(334, 264);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Note";
        }
    }
}
