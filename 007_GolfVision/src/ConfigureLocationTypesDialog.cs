/*
 * Edits the location-type and area-name tables that Program shares. The constructor binds each
 * grid to Program.TableGroups or Program.TableLocationNames, and each cell change passes the
 * grid's current row to Program.DataBroker to store. Each add button collects a new ID and name
 * from a small dialog and inserts them through the broker. It then reloads the whole table from
 * the broker and rebinds the grid so the new row appears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GolfVision
{
    public partial class ConfigureLocationTypesDialog : Form
    {
        public ConfigureLocationTypesDialog()
        {
            InitializeComponent();
			// Setting DataSource here replaces the designer's typed binding sources with the
			// program-wide tables, so edits change those shared rows.
			AreaNameGrid.DataSource = Program.TableLocationNames;
			ZoneNameGrid.DataSource = Program.TableGroups;
			
        }

        private void AreaNameGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
 
        }

        private void AreaNameGrid_CurrentCellChanged(object sender, EventArgs e)
        {
  
        }

        private void AreaNameGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string str = AreaNameGrid.CurrentCell.Value.ToString();
        }

        private void AreaNameGrid_Validating(object sender, CancelEventArgs e)
        {

        }

        private void AreaNameGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

		
		private void ZoneNameGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (ZoneNameGrid.CurrentRow != null)
			{
				// The row saved is the grid's current row, which is not necessarily the row given
				// in e. The cast needs the bound item to be a DataRowView wrapping a groupsRow.
				Valnetra.LordeTro.SiteVision.DAL.LordeTroData.groupsRow m_Row = (Valnetra.LordeTro.SiteVision.DAL.LordeTroData.groupsRow)((DataRowView)ZoneNameGrid.CurrentRow.DataBoundItem).Row;
				Program.DataBroker.SetGroupsInfo(m_Row);
			}
		}

		private void AreaNameGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (AreaNameGrid.CurrentRow != null)
			{
				// Same pattern as the type grid: the current row must wrap a LocationNamesRow, and
				// it is passed whole to the broker.
				Valnetra.LordeTro.SiteVision.DAL.LordeTroData.LocationNamesRow m_Row = (Valnetra.LordeTro.SiteVision.DAL.LordeTroData.LocationNamesRow)((DataRowView)AreaNameGrid.CurrentRow.DataBoundItem).Row;
				Program.DataBroker.SetLocationNamesInfo(m_Row);
			}
		}

		private void AddArea_Click(object sender, EventArgs e)
		{
			NewLocationID newLocation = new NewLocationID();
			// Nothing is inserted unless the dialog was accepted with an ID from -32768 to 32767.
			short a;
			if (newLocation.ShowDialog() != DialogResult.OK || !short.TryParse(newLocation.locationID.Text, out a))
				return;
			string b = newLocation.name.Text;
			string c = newLocation.abbrev.Text;
			Program.DataBroker.InsertNewLocationNamesInfo(a, b, c);
			// After the insert, the table is reloaded and rebound so the grid shows the row as the
			// broker now holds it.
			Program.TableLocationNames = Program.DataBroker.GetLocationNames();
			AreaNameGrid.DataSource = Program.TableLocationNames;
		}

		private void addGroup_Click(object sender, EventArgs e)
		{
			NewGroupID newgroup = new NewGroupID();
			short a;
			if (newgroup.ShowDialog() != DialogResult.OK || !short.TryParse(newgroup.locationID.Text, out a))
				return;
			string b = newgroup.name.Text;
			Program.DataBroker.InsertNewGroupsInfo(a, b);
			Program.TableGroups = Program.DataBroker.GetGroups();
			ZoneNameGrid.DataSource = Program.TableGroups;
		}
    }

}
