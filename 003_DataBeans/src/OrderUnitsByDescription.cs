using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb; 
using System.Collections.Generic;


namespace DataBeans
{
	/** Order unit table beans by their unit description.
	 * 
	 * @param
	 * x
	 * y
	 * */
	public class OrderUnitsByDescription :IComparer
    {
        public int Compare(Object x, Object y)
        {
            // Both arguments must be Db_UnitTable beans; any other type throws
            // InvalidCastException, and a null description on x throws NullReferenceException.
            Db_UnitTable bean1 = (Db_UnitTable)x;
            Db_UnitTable bean2 = (Db_UnitTable)y;   
            int compare1 = bean1.getUnitDescription().CompareTo(bean2.getUnitDescription());
            return compare1;
        }

    }
}
