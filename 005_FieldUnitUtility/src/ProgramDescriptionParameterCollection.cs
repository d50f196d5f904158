using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;

using DataBeans;

namespace FieldUnitUtility
{
    /// <summary>Collection of program descriptions and parameters.</summary>
    public class ProgramDescriptionParameterCollection : CollectionBase
    {
        /// <summary>
        /// Initializes a new instance of ProgramDescriptionParameterCollection.
        /// </summary>
        public ProgramDescriptionParameterCollection()
        {
        }

        /// <summary>Add a new program description parameter to the collection.</summary>
        /// <param name="pdp">The ProgramDescriptionParameter to add.</param>
        public void Add(ProgramDescriptionParameter pdp)
        {
            List.Add(pdp);
        }

        /// <summary>
        /// Default accessor for a ProgramDescriptionParameterCollection item at the
        /// specified index.
        /// </summary>
        /// <param name="Index">The index of the item to retrieve.</param>
        /// <returns>the ProgramDescriptionParameter at the specified index.</returns>
        public ProgramDescriptionParameter this[int Index]
        {
            get { return (ProgramDescriptionParameter)List[Index]; }
        }

        /// <summary>
        /// Builds an array of string values containing the argument values for all program
        /// parameters which have been selected for the specified unit.
        /// </summary>
        /// <param name="unitCode">The code of the unit for which argument values are to
        /// be retrieved.</param>
        /// <param name="pdpc">The ProgramDescriptionParameterCollection of user selected program
        /// parameters.</param>
        /// <returns>An array of string arguments for the specified unit.</returns>
        public static string[] getProgParmsArray(string unitCode, ProgramDescriptionParameterCollection pdpc)
        {
            //take the unit, description, position, and program parameters from the PDPC
            //and build an array of program parameters to be used in the piping of post-compute
            //programs.

            Db_UnitDesPrg unitProgRow = new Db_UnitDesPrg();

            //will contain null for any parameters not yet specified
            //will contain each parameter string for the specific unit to process otherwise
            string[] returnValues = new string[16];
            //bring back the Unit specific information
            Db_UnitTable unitRow = new Db_UnitTable();
            unitRow.setUnitCode(unitCode);
            unitRow.load();

            unitProgRow.setUnitId(unitRow.getUnitId());

            //This will do all of the work of setting up the collection

            //first check for unit specific program options.  This happens no matter what, since
            //unit specific arguments overrides everything else
            //next, if these the unit id and primary/secondary description match a saved
            //argument, that argument is the new argument for the program.
            //next if these the unit id, primary description, and a secondary description id of -1 matches
            //a program and property, then it is the new argument
            //lastly, the position based programs are overridden
            //this way, the final argument for a given program is the one which is most
            //descriptive to the current program, and thus inserted into the string array
            //Since it is always possible that more than one new program to process may have been
            //added since the last run of the model, we must loop through to be sure
            //each time.
            for (int i = 1; i <= 16; i++)
            {
                unitProgRow.setUnitId(unitRow.getUnitId());
                unitProgRow.setProgNum(i);
                // Loads the primary and secondary description ids of program i for this unit,
                // which the description pass compares against.
                unitProgRow.load();

                // A unit choice does not depend on the program, so the first unit entry in the
                // collection goes to all sixteen programs and later unit entries are never used.
                foreach (ProgramDescriptionParameter pdrow in pdpc)
                {
                    if (pdrow.selectionType == ProgramSelectionType.unit)
                    {
                        returnValues[i - 1] = pdrow.parameterValue;
                        break;
                    }
                }

                // Description choices run after unit choices, so a match overwrites the unit-wide
                // value. An exact primary and secondary match wins and stops the scan. A primary
                // match with secondary key -1 acts as a wildcard: it holds only until a later
                // exact match, and a later wildcard replaces an earlier one.
                foreach (ProgramDescriptionParameter pdrow in pdpc)
                {
                    if (pdrow.selectionType == ProgramSelectionType.description)
                    {
                        if (unitProgRow.getPrimaryId() == pdrow.primaryDescKey &&
                            unitProgRow.getSecondaryId() == pdrow.secondaryDescKey)
                        {
                            returnValues[i - 1] = pdrow.parameterValue;
                            break;
                        }
                        else if (unitProgRow.getPrimaryId() == pdrow.primaryDescKey &&
                                 pdrow.secondaryDescKey == -1)
                        {
                            returnValues[i - 1] = pdrow.parameterValue;
                        }
                    }
                }

                // Positional choices run last, so they override both earlier passes. For these
                // entries primaryDescKey holds the 1-based program number, so a key of 3 sets
                // returnValues[2] for program 3.
                foreach (ProgramDescriptionParameter pdrow in pdpc)
                {
                    if (pdrow.selectionType == ProgramSelectionType.positional)
                    {
                        int index = i - 1;
                        //in order to account for the arrayindex starting at 1
                        if (index == pdrow.primaryDescKey - 1)
                        {
                            returnValues[index] = pdrow.parameterValue;
                            break;
                        }
                    }
                }
            }//end for

            // A slot that no choice matched stays null.
            return returnValues;
        }

        /// <summary>
        /// Write the ProgramDescriptionParameterCollection dataset to an xml file.
        /// </summary>
        /// <param name="pathToWeatherFiles">The directory in which the xml file is written.</param>
        public void pdpcToXmlFile(string pathToWeatherFiles, string fileName)
        {
            //open file

            DirectoryInfo dloc = new DirectoryInfo(pathToWeatherFiles);
            if (!dloc.Exists)
            {
                dloc.Create();
            }

            //save the file
            string file_name = (dloc.ToString() + "\\" + fileName + ".rsd");

            ProgramSelection progselect = new ProgramSelection();

            foreach (ProgramDescriptionParameter pd in this.List)
            {
                ProgramSelection.pDescCollectionRow newRow = progselect.pDescCollection.NewpDescCollectionRow();

                // A selection type outside these three leaves SelectionType unset in the row.
                if (pd.selectionType == ProgramSelectionType.description)
                {
                    newRow.SelectionType = "Description";
                }
                if (pd.selectionType == ProgramSelectionType.positional)
                {
                    newRow.SelectionType = "Position";
                }
                if (pd.selectionType == ProgramSelectionType.unit)
                {
                    newRow.SelectionType = "Unit";
                }
                if (pd.primaryDesc != null)
                {
                    newRow.PrimaryDesc = pd.primaryDesc.Trim();
                    // In the default unchecked context a key of -1 is written as ulong.MaxValue
                    // and casts back to -1 on load, so the wildcard survives the round trip.
                    newRow.PrimaryDescKey = (ulong)pd.primaryDescKey;
                }
                if (pd.secondaryDesc != null)
                {
                    newRow.SecondaryDesc = pd.secondaryDesc.Trim();
                    newRow.SecondaryDescKey = (ulong)pd.secondaryDescKey;
                }
                if (pd.parameterValue != null)
                {
                    // The argument must be unsigned integer text, or ulong.Parse throws and no
                    // file is written, since WriteXml only runs after the loop.
                    newRow.ArgAsInt = ulong.Parse(pd.parameterValue.Trim());
                }
                progselect.pDescCollection.AddpDescCollectionRow(newRow);
            }
            // IgnoreSchema writes only the rows. loadFromXmlFile reads them back into the same
            // ProgramSelection schema.
            progselect.WriteXml(file_name, XmlWriteMode.IgnoreSchema);

        }

        /// <summary>
        /// Loads a ProgramDescriptionParameterCollection from an xml file, and returns it.
        /// </summary>
        /// <param name="pathToWeatherFiles">The path to the xml file.</param>
        /// <returns>A programDescriptionParameterCollection.</returns>
        public static ProgramDescriptionParameterCollection loadFromXmlFile(string pathToWeatherFiles, string fileName)
        {
            ProgramDescriptionParameterCollection pdpc =
                new ProgramDescriptionParameterCollection();

            DirectoryInfo dloc = new DirectoryInfo(pathToWeatherFiles);
            // The folder is created even though this method only reads from it.
            if (!dloc.Exists)
            {
                dloc.Create();
            }

            string file_name = (dloc.ToString() + "\\" + fileName + ".rsd");

            // A missing file gives an empty collection, not an error.
            if (File.Exists(file_name))
            {
                ProgramSelection progselect = new ProgramSelection();

                progselect.ReadXml(file_name, XmlReadMode.IgnoreSchema);

                for (int i = 0; i < progselect.pDescCollection.Rows.Count; i++)
                {
                    ProgramSelection.pDescCollectionRow csrow = progselect.pDescCollection[i];
                    ProgramDescriptionParameter pdp = new ProgramDescriptionParameter();

                    // An unrecognised SelectionType string leaves pdp with its default selection
                    // type.
                    if (csrow.SelectionType.Equals("Unit"))
                        pdp.selectionType = ProgramSelectionType.unit;
                    else if (csrow.SelectionType.Equals("Position"))
                        pdp.selectionType = ProgramSelectionType.positional;
                    else if (csrow.SelectionType.Equals("Description"))
                        pdp.selectionType = ProgramSelectionType.description;
                    pdp.primaryDesc = csrow.PrimaryDesc;
                    pdp.primaryDescKey = (int)csrow.PrimaryDescKey;
                    // A typed row throws when its secondary columns are null, as in rows saved
                    // without a secondary description. The empty catch keeps the defaults for
                    // those rows.
                    try
                    {
                        pdp.secondaryDesc = csrow.SecondaryDesc;
                        pdp.secondaryDescKey = (int)csrow.SecondaryDescKey;
                    }
                    catch
                    { }
                    // Arguments come back as integer text, so leading zeros or padding in the
                    // saved value are not restored.
                    pdp.parameterValue = csrow.ArgAsInt.ToString();
                    pdpc.Add(pdp);
                }
            }
            return pdpc;
        }
    }
}
