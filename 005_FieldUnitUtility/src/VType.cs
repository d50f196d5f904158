using DataBeans;


namespace FieldUnitUtility
{
    /// <summary>
    /// possible versions
    /// </summary>
    public enum VType : byte
    {
        /// <summary>
        /// Values are assigned implicitly from zero, so inserting or reordering a member shifts
        /// every later value. Append new members at the end if these numbers are stored or sent.
        /// </summary>
        NoVersionInfo = 0,       // version info is not available
        Sched_6WeekX4,           // schedule five version -- does not support shifting between 6 week cycles
        Sched_6WeekX16Len42,     // schedule  sevenletter version -- does not support shifting between  6 week cycles
        Sched_CalOr6Week,        // schedule  eight version - supports shifting of the 6 week cycle starts and calendar date yearly shifting with interval concepts
        Sched_6WeekX16Len48,     // schedule nine version - does not support less than 6 weeks cycles as interval value            
        /// <summary>
        /// From here on the members come in YES/NO-style pairs, one pair per feature, with no gap
        /// in the numbering.
        /// </summary>
        SAS_NOSTARTTAGS_NOUSERREPEATS,      // V5 start time not included in repeats, no user defined repeats
        SAS_STARTUPTAGS_USERREPEATS,        // new version with xcn html change and user repeats and repeats in start times
        PSCALE_ROUND,
        PSCALE_TRUNCATE,
        STNTYPE_YES,
        STNTYPE_NO,
        MAPPEDPRECODE_YES,
        MAPPEDPRECODE_NO,
        CURRENT_YES,
        CURRENT_NO,
        STNMINFLOW_YES,
        STNMINFLOW_NO,
        PUMPTYPE_YES,
        PUMPTYPE_NO,
        VOLUMETRIC_YES,
        VOLUMETRIC_NO,
        /// <summary>
        /// Generic answers for features that have no pair of their own.
        /// </summary>
        YES,
        NO,
        /// <summary>
        /// Percent scale of firmware whose slots take their stations' run times.
        /// </summary>
        AdvancedHybridET
    };





}
