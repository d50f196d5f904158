using System;
using System.Collections;

namespace FieldUnitUtility
{
    /// <summary>
    /// Container class for holding programs based on unit, description, or positional description
    /// </summary>
    public class ProgramDescriptionParameter : CollectionBase
    {
        /// <summary>
        /// describes the nature of the selection
        /// <para>u -> unit</para>
        /// <para>d -> description</para>
        /// <para>p -> positional</para>
        /// </summary>
        public ProgramSelectionType selectionType;
        /// <summary>
        /// The primary description
        /// <para>for desc -> description for description</para>
        /// <para>for unit -> unit number</para>
        /// <para>for positional -> basic positional type "p_1, p_2" etc</para>
        /// </summary>
        public string primaryDesc;
        /// <summary>
        /// Additional description item
        /// <para>for desc -> description</para>
        /// <para>for unit -> indexer or literal */"all"</para>
        /// <para>for positional -> null (used when season and program filters descriptions </para>
        /// </summary>
        public string secondaryDesc;

        /// <summary>
        /// Keys paired with the descriptions above. Nothing in this class fills or checks them, and
        /// a default instance leaves them at zero.
        /// </summary>
        public int primaryDescKey;
        public int secondaryDescKey;

        /// <summary>
        /// The value is kept as the raw string; no parsing or range check happens here.
        /// </summary>
        public string parameterValue;

        /// <summary>
        /// Every field stays at its default, so selectionType reads as description (0) and the
        /// strings are null until set.
        /// </summary>
        public ProgramDescriptionParameter()
        {
        }

        /// <summary>
        /// Lower-case name, so this does not override Object.ToString. A null string field prints
        /// as empty, and the result always ends with a newline.
        /// </summary>
        public string toString()
        {
            return String.Format("Type {0}:(Primary {1}({2})), Secondary {3}({4}) = {5}\n",
                selectionType.ToString(), primaryDesc, primaryDescKey.ToString(), secondaryDesc, secondaryDescKey.ToString(), parameterValue);
        }

        /// <summary>
        /// Copies the arguments into the fields with no validation, so null descriptions and any
        /// key values are accepted as given.
        /// </summary>
        public ProgramDescriptionParameter(ProgramSelectionType selectionType, string primaryDesc, int primaryDescKey, string secondaryDesc, int secondaryDescKey, string parameterValue)
        {
            this.selectionType = selectionType;
            this.primaryDesc = primaryDesc;
            this.primaryDescKey = primaryDescKey;
            this.secondaryDesc = secondaryDesc;
            this.secondaryDescKey = secondaryDescKey;
            this.parameterValue = parameterValue;
        }
    }

    /// <summary>
    /// Stored as a byte. The numbers are fixed, so the order here must not change if they are saved
    /// or compared as values.
    /// </summary>
    public enum ProgramSelectionType : byte
    {
        description = 0,
        positional = 1,
        unit = 2
    }
}
