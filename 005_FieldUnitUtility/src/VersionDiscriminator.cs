/*
 * Names version-dependent features and capability checks as a byte-backed enumeration whose values
 * run from 0 upward in declaration order.
 */
using System;

namespace FieldUnitUtility
{
    /// <summary>
    /// An enumeration of handled version discriminator types.
    /// </summary>
    public enum VersionDiscriminator : byte
    {
        /// <summary>
        /// Only this member has an explicit value, and each later one is the previous plus one, so
        /// PScale_Calc is 2. Inserting or reordering members changes the numbers of all that
        /// follow.
        /// </summary>
        Schedule = 0,
        SemiAutoStart,
        PScale_Calc,
        StnType,
        MappedPrecode,
        Current,
        StnBasedMinFlow,
        HasMaxET,
        PumpType,
        VolumetricShutdown,
        SampleFlowCommand,
        Is204Capable,
        LowBattery,
        BadPowerReset,
        versionSupportsGlobalAlarmFlagRefreshCmd13,
        versionSupportsGlobalRainFlagRefreshCmd15,
        supportsMapAddress,
        supportsOutputTypePortAssignments,
        supportsExtendedFlowAlarmEscalationOptions,
        supportsSingleInstanceAlarmTimestamps,
        ARMChip,
        supportsSoilSensing,
        supportsPortFunctions,
        supportsHHCMAndWOBAlarmClear,
        supportsHydroReportDate, 
        supportsMonthlyAndEnhancedETs, 
        supportsRaveonOptions,
        supporsFlowMeterNoiseFilter, 
        supportsAdvancedGraphRetrieval,
        supportsStationGroups,
        supportsFlowSources,
        supportsAdvancedSoilSensing,
        supportsFlowSourcesWithCommParamters,
        supportsFlowSourceAndSoilCommAlarms,
        supportsEthernetSRTADisable,
        supportsGranularSensors,
        supportsUserData,
        supportsSensorProgramPause,
        isV4,
        supportsDXiPortSettings,
        isV4Tip,
        TimeZone,
        isV4SupportingMasterTypePumpStart,
        isv3andUp,
        /// <summary>
        /// As the last member, this takes the value 44, well inside the byte range of 0 to 255.
        /// </summary>
        supportsPacketComm
    }

}
