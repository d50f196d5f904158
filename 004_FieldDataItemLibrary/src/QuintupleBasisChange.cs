/*
 * Holds a BasisChange event and raises it through onBasisChange, which passes the sender and
 * arguments on unchanged and does nothing when no handler is attached.
 */
using System.Windows.Forms;
using CommHelpers;

namespace FieldDataItemLibrary
{
    public delegate void BasisChangeEventHandler(object sender, BasisChangeArgs e);

    public class QuintupleBasisChange
    {
        public event BasisChangeEventHandler BasisChange;

        public void onBasisChange(object sender, BasisChangeArgs e)
        {
            if (BasisChange != null)
                BasisChange(sender, e);
        }
    }
}
