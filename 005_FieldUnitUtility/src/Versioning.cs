using System;

namespace FieldUnitUtility
{
    /// <summary>
    /// Maps a firmware version to a per-feature answer. All checks compare decimal values
    /// numerically, so 4.1 counts as higher than 4.0359 and trailing zeros do not matter (3.1
    /// equals 3.10).
    /// </summary>
    public class Versioning
    {
        public Versioning()
        {
        }

        /// <summary>
        /// Returns YES/NO or a feature-specific VType for the given discriminator. Any
        /// discriminator without a case here gets NoVersionInfo.
        /// </summary>
        public static VType getVType(decimal version, VersionDiscriminator VD)
        {
            switch (VD)
            {
                case VersionDiscriminator.Schedule:
                    // The three ranges cover every decimal value, so one of these returns always
                    // fires. For example, 1.29 gives the X4 layout, 1.41 gives Len42 and 1.42
                    // gives Len48.
                    if (version < 1.3m)
                        return VType.Sched_6WeekX4;
                    else if (version >= 1.3m && version < 1.42m)
                        return VType.Sched_6WeekX16Len42;
                    else if (version >= 1.42m)
                        return VType.Sched_6WeekX16Len48;
                    // Needed so the case does not fall through. Because the branches above cover
                    // all values, control never reaches it.
                    break;
                case VersionDiscriminator.HasMaxET:
                    // YES only in the band 1.38 <= version < 3.09. 3.09 is also where
                    // supportsMonthlyAndEnhancedETs turns on, so the two answers never overlap.
                    if (version < 1.38m)
                        return VType.NO; //Versions less than 1.38 always have max ET == 0.00 despite not having a place to set it
                    else if (version >= 3.09m)
                        return VType.NO;
                    else
                        return VType.YES;
                // Newer firmware gets the variant without startup tags or user repeats, so the
                // YES/NO sense is reversed compared with most cases.
                case VersionDiscriminator.SemiAutoStart: /*semi-auto start user-repeatable tags and use of startup tags*/
                    if (version >= 1.42m)
                        return VType.SAS_NOSTARTTAGS_NOUSERREPEATS;
                    else if (version < 1.42m)
                        return VType.SAS_STARTUPTAGS_USERREPEATS;
                    // The two branches are complementary, so this break is never reached.
                    break;
                case VersionDiscriminator.PScale_Calc:
                    // Two version lines are handled here. The 1.x line truncates below 1.43. The
                    // 2.x line truncates only strictly above 2.00 and below 2.43, so 2.00 itself
                    // rounds. Examples: 1.42 truncates, 1.50 rounds, 2.00 rounds, 2.42 truncates,
                    // 2.43 rounds.
                    if ((version < 1.43m) || (version > 2.00m && version < 2.43m))
                        return VType.PSCALE_TRUNCATE;
                    else
                        return VType.PSCALE_ROUND;
                case VersionDiscriminator.StnType:
                    // Strict comparison: 1.40 gives NO and 1.41 gives YES.
                    if (version > 1.40m)
                        return VType.STNTYPE_YES;
                    return VType.STNTYPE_NO;
                case VersionDiscriminator.MappedPrecode:
                    // Strict comparison: 1.41 gives NO and 1.42 gives YES. The next case uses the
                    // same cutoff.
                    if (version > 1.41m)
                        return VType.MAPPEDPRECODE_YES;
                    return VType.MAPPEDPRECODE_NO;
                case VersionDiscriminator.Current:
                    if (version > 1.41m)
                        return VType.CURRENT_YES;
                    return VType.CURRENT_NO;
                case VersionDiscriminator.StnBasedMinFlow:
                    // Same two-line pattern as PScale_Calc. The feature is present from 1.43 to
                    // 1.99 and from 2.43 up. A version such as 1.995 lies between the lines and
                    // gets NO, and so does 2.00–2.42.
                    if ((version >= 2.43m) || (version >= 1.43m && version <= 1.99m))
                        return VType.STNMINFLOW_YES;
                    return VType.STNMINFLOW_NO;
                case VersionDiscriminator.PumpType:
                    // Cutoffs are one step later than StnBasedMinFlow: 1.44–1.99 or 2.44 and up.
                    if ((version >= 2.44m) || (version >= 1.44m && version <= 1.99m))
                        return VType.PUMPTYPE_YES;
                    return VType.PUMPTYPE_NO;
                case VersionDiscriminator.VolumetricShutdown:
                    //Either 2.44+ or 1.44-1.99
                    if ((version >= 2.44m) || (version >= 1.44m && version <= 1.99m))
                        return VType.VOLUMETRIC_YES;
                    return VType.VOLUMETRIC_NO;
                case VersionDiscriminator.LowBattery:
                    // Unlike the cases below, there is no 1.x range here, so 1.50 gives NO.
                    if (version >= 2.42m)       // Available only for TIP versions 2.42 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.BadPowerReset:
                    if ((version >= 2.42m) || (version >= 1.42m && version <= 1.99m))       // Available only for TIP versions 1.42 to 1.99 and 2.42 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.SampleFlowCommand:
                    if ((version >= 2.42m) || (version >= 1.42m && version <= 1.99m))       // Available only for TIP versions 1.42 to 1.99 and 2.42 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.versionSupportsGlobalAlarmFlagRefreshCmd13:
                    if ((version >= 2.42m) || (version >= 1.42m && version <= 1.99m))       // Available only for TIP versions 1.42 to 1.99 and 2.42 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.versionSupportsGlobalRainFlagRefreshCmd15:
                    // The 1.x range starts at 1.42 but the 2.x range starts at 2.43, so 2.42 gives
                    // NO here while it gives YES for Cmd13.
                    if ((version >= 2.43m) || (version >= 1.42m && version <= 1.99m))       // Available only for TIP versions 1.42 to 1.99 and 2.43 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsMapAddress:
                    if (version >= 2.44m)       // Available for TIP versions 2.44 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.Is204Capable:
                    if (version >= 2.45m)       // Available for TIP versions 2.45 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsOutputTypePortAssignments:
                    if (version >= 2.44m)       // Available for TIP versions 2.44 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsExtendedFlowAlarmEscalationOptions:
                    if (version >= 2.46m)       // Available for TIP versions 2.46 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsSingleInstanceAlarmTimestamps:
                    if (version >= 2.46m)       // Available for TIP versions 2.46 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.ARMChip:
                    if (version >= 3.00m)       // Available for TIP versions 3.00 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsSoilSensing:
                    if (version >= 3.05m)       // Available for TIP versions 3.05 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsPortFunctions:
                    if (version >= 3.06m)       // Available for TIP versions 3.06 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsHHCMAndWOBAlarmClear:
                    if (version >= 3.07m)       // Available for TIP versions 3.07 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsHydroReportDate:
                    if (version >= 3.08m)       // Available for TIP versions 3.08 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsMonthlyAndEnhancedETs:
                    if (version >= 3.09m)       // Available for TIP versions 3.09 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsRaveonOptions:
                    if (version >= 3.10m)       // Available for TIP versions 3.10 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supporsFlowMeterNoiseFilter:
                    if (version >= 3.11m)       // Available for TIP versions 3.11 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsAdvancedGraphRetrieval:
                    if (version >= 3.12m)       // Available for TIP versions 3.12 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsStationGroups:
                    if (version >= 3.13m)       // Available for TIP versions 3.13 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsFlowSources:
                    if (version >= 3.17m)       // Available for TIP versions 3.17 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsAdvancedSoilSensing:
                    if (version >= 3.28m)       // Available for TIP versions 3.28 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsFlowSourcesWithCommParamters:
                    if (version >= 3.29m)       // Available for TIP versions 3.29 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsFlowSourceAndSoilCommAlarms:
                    if (version >= 3.30m)       // Available for TIP versions 3.30 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsEthernetSRTADisable:
                    if (version >= 3.32m)       // Available for TIP versions 3.32 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsGranularSensors:
                    if (version >= 3.34m)       // Available for TIP versions 3.34 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsUserData:
                    if (version >= 3.51m)       // Available for TIP versions 3.51 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsSensorProgramPause:
                    if (version >= 3.53m)       // Available for TIP versions 3.53 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.isV4:
                    // The cutoff is higher than supportsDXiPortSettings (4.01), so 4.01 gives YES
                    // for DXi ports but NO for isV4.
                    if (version >= 4.02m)       // Available for TIP versions 4.02 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsDXiPortSettings:
                    if (version >= 4.01m)       // Available for TIP versions 4.01 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.isV4Tip:
                    // Four decimal places matter. 4.0359 lies between 4.03 and 4.04, so 4.03 gives
                    // NO and 4.04 gives YES.
                    if (version >= 4.0359m)       // Available for TIP versions 4.0359 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.TimeZone:
                    // 4.03 equals 4.0300, which is below 4.0301, so it gives NO. 4.0301 and
                    // anything above gives YES.
                    if (version >= 4.0301m)       // Available for TIP versions 4.0301 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.isV4SupportingMasterTypePumpStart:
                    // 4.0307 is above the TimeZone cutoff, so every version with this feature also
                    // gets YES for TimeZone.
                    if (version >= 4.0307m)       // Available for TIP versions 4.0307 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.isv3andUp:
                    // Same threshold as ARMChip, so the two always give the same answer.
                    if (version >= 3.00m)       // Available for TIP versions 3.00 and up
                        return VType.YES;
                    return VType.NO;
                case VersionDiscriminator.supportsPacketComm:
                    // Same ranges as StnBasedMinFlow: 1.43–1.99 or 2.43 and up.
                    if ((version >= 2.43m) || (version >= 1.43m && version <= 1.99m))       // Available only for TIP versions 1.43 to 1.99 and 2.43 and up
                        return VType.YES;
                    return VType.NO;
            }

            // Reached only for a discriminator that has no case above, since every handled case
            // returns before this point.
            return VType.NoVersionInfo;
        }
    }
}
