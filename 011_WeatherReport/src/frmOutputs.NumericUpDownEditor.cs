using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Grid.Reporting; 

using Xceed.Editors; 
using CommHelpers;

using FieldDataItemLibrary;
using FormUtility;
using Utility;
using SatComm;

namespace WeatherReport
{
  /// <summary>
  /// Summary description for frmOutputs.
  /// </summary>
  public partial class frmOutputs : System.Windows.Forms.Form, ICommunication, IGroupCommunication, ILocatable  
  {
    /// <summary>
    /// Resizes the up and down buttons to fill the grid cell, so they are laid out from the row
    /// height rather than the control's default size.
    /// </summary>
    private void NumericUpDownEditorManager_QueryEditorBounds(
      object sender, 
      QueryEditorBoundsEventArgs e)
    {
      // This routine determines the bounds (location and size) of the 
      // NumericUpDown control, and ensures that the user-interface
      // elements of the control are always displyed properly. 

      // Get a reference to the panel that holds the user-interface
      // elements of the NumericUpDown.
      WinPanel panel = 
        (WinPanel)(e.Control.Controls[2]);

      // Local panel will hold the two button elelemts.
      WinButton up = (WinButton)(panel.Controls[0]);
      WinButton down = (WinButton)(panel.Controls[1]);

      Row parenRow = e.Cell.ParentRow;

      //this is the height the cell would be normally
      int fullCellHt = (parenRow.Height
        - e.Cell.Borders.Top - e.Cell.Borders.Bottom);
      int ht = fullCellHt;

      // divide the height by two, one half for each button.
      ht /= 2;

      // Each button gets half the inner cell height, with integer division dropping any odd pixel.
      // For example, a 21-pixel row with 1-pixel top and bottom borders gives 19, so each button
      // is 9 high.
      up.Height = ht;
      down.Height = ht;
    }

    private void NumericDown_Click(object sender, EventArgs e)
    {
      // This routine handles the decrease of the Numeric 'value' when the 
      // user clicks the 'down arrow' button of the NumericUpDown element. 

      WinButton down = (WinButton)sender;
      WinPanel panel = (WinPanel)(down.Parent);
      WinNumericTextBox nt = (WinNumericTextBox)(panel.Parent);

      if (nt.Value == null)
      {
        // An empty value is set to 30 rather than stepped, so the first click on an empty cell
        // shows 30.
        nt.Value = 30;
      }
      else
      {
        int val = (int)nt.Value;

        // Stops at MinValue: the decrement runs only while val is at least MinValue + 1, so 1 with
        // a min of 0 becomes 0, and 0 stays unchanged.
        if (!(val < (Int32)(nt.MinValue) + 1))
          nt.Value = val - 1;
      }
    }

    private void NumericUp_Click(object sender, EventArgs e)
    {
      // This routine handles the increase of the Numeric 'value' when the 
      // user clicks the 'up arrow' button of the NumericUpDown element. 

      WinButton down = (WinButton)sender;
      WinPanel panel = (WinPanel)(down.Parent);
      WinNumericTextBox nt = (WinNumericTextBox)(panel.Parent);

      if (nt.Value == null)
      {
        nt.Value = 30;
      }
      else
      {
        int val = (int)nt.Value;

        // Stops at MaxValue: the increment runs only while val is at most MaxValue - 1, so 99 with
        // a max of 100 becomes 100, and 100 stays unchanged.
        if (!(val > (Int32)(nt.MaxValue) - 1))
          nt.Value = val + 1;
      }
    }
  }
}
