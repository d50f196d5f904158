namespace FieldDataItemLibrary
{
    /// <summary>
    /// Display format for an item; byte sized, and members take implicit values, so reordering
    /// changes stored numbers.
    /// </summary>
    public enum PresentationMethod : byte
    {
        Diagnostic,
        Numeric,
        NumericSingle,
        NumericLong,
        H_M_AMPM,
        WriteIn,
        Whole_Frac,
        String,
        NullTerminatedString,
        Raw,
        H_AMPM,
        H_CS,
        MMDDYY,
        NumericWBlank,
        H_M_S_AMPM,
        NumericDivBy100,
        NumericDivByMetricRainTipsPerMM,
        NumericHex,
        NumericLongDivBy100WBlank,
        NumericDivByMetricRainTipsPerMMWBlank,
        YMDHM,
        NullTerminatedStringChain
    }
}
