/*
 * Puts ITransportable items into communication order for non-generic sorts such as Array.Sort or
 * ArrayList.Sort, casting each object argument. The mode passed to the constructor or to setSort
 * selects the rule. Mode 0 ranks by CommAction, mode 1 ranks by the first field parameter's
 * DataStartPosition, and any other mode treats all items as equal. The mode is stored state, so
 * calling setSort between sorts changes how the next sort orders the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CommHelpers;

namespace FieldDataItemLibrary
{
    public class OrderIntoCommSequence : System.Collections.IComparer
    {
        /// <summary>
        /// Mode read on every Compare call; only 0 and 1 produce an ordering.
        /// </summary>
        int intCompType;
        public OrderIntoCommSequence(int sortOrder)
        {
            intCompType = sortOrder;
        }
        public void setSort(int sortOrder)
        {
            intCompType = sortOrder;
        }
        public int Compare(object x, object y)
        {
            // Either cast throws InvalidCastException when an item is not an ITransportable.
            ITransportable fdX = (ITransportable)x;
            ITransportable fdY = (ITransportable)y;
            int retVal;
            switch (intCompType)
            {
                // Resulting order is DeleteAllRecords, DeleteCurrentLogger, Update and Mark first,
                // with Select always last. Reset and any action not listed compare equal to each
                // other, except when both items are Reset.
                case 0:
                    //to insure that downloading process gets updated to cpu in proper order
                    if (fdX.CommAction == fdY.CommAction)
                    {
                        // Matching actions are ties, except Reset, which falls through to the pipe
                        // tie-break below.
                        if (fdX.CommAction != CommHelpers.CommAction.Reset)
                            return 0;
                    }
                    // Select is tested before the delete actions, so x=Select and
                    // y=DeleteAllRecords returns 1 and Select sorts after.
                    if (fdX.CommAction == CommHelpers.CommAction.Select)
                    {
                        return 1;
                    }
                    else if (fdY.CommAction == CommHelpers.CommAction.Select)
                    {
                        return -1;
                    }
                    else if (fdX.CommAction == CommHelpers.CommAction.DeleteAllRecords)
                    {
                        return -1;
                    }
                    else if (fdY.CommAction == CommHelpers.CommAction.DeleteAllRecords)
                    {
                        return 1;
                    }
                    else if (fdX.CommAction == CommHelpers.CommAction.DeleteCurrentLogger)
                    {
                        return -1;
                    }
                    else if (fdY.CommAction == CommHelpers.CommAction.DeleteCurrentLogger)
                    {
                        return 1;
                    }
                    else if (fdX.CommAction == CommHelpers.CommAction.Update)
                    {
                        return -1;
                    }
                    else if (fdY.CommAction == CommHelpers.CommAction.Update)
                    {
                        return 1;
                    }
                    else if (fdX.CommAction == CommHelpers.CommAction.Mark)
                    {
                        return -1;
                    }
                    else if (fdY.CommAction == CommHelpers.CommAction.Mark)
                    {
                        return 1;
                    }
                    // Two Resets are ordered by PipeName. If either name is null they tie. With
                    // equal names, the one with a non-empty PipeQuery sorts first.
                    if (fdX.CommAction == CommHelpers.CommAction.Reset && fdY.CommAction == CommHelpers.CommAction.Reset)
                    {
                        if (fdX.PipeName == null || fdY.PipeName == null)
                            return 0;
                        retVal = fdX.PipeName.CompareTo(fdY.PipeName);
                        if (retVal != 0)
                            return retVal;
                        if ((fdX.PipeQuery != null && fdX.PipeQuery != "") && (fdY.PipeQuery == null || fdY.PipeQuery == ""))
                        {
                            return -1;
                        }
                        if ((fdY.PipeQuery != null && fdY.PipeQuery != "") && (fdX.PipeQuery == null || fdX.PipeQuery == ""))
                        {
                            return 1;
                        }
                        return 0;
                    }
                    // Reached when neither action is ranked, such as Reset against an unlisted
                    // action; it ends at the return 0 after the switch.
                    break;
                case 1:
                    // An item with no field parameters ties with every other item.
                    if (fdX.FieldParms.Count > 0 && fdY.FieldParms.Count > 0)
                    {
                        if (fdX.FieldParms[0].DataStartPosition < fdY.FieldParms[0].DataStartPosition)
                            return -1;
                        else if (fdX.FieldParms[0].DataStartPosition == fdY.FieldParms[0].DataStartPosition)
                            return 0;
                        return 1;
                    }
                    return 0;
                default:
                    return 0;
            }

            return 0;

        }

    }
}
