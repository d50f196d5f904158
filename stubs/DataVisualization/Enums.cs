// Stands in for the enumerations of System.Windows.Forms.DataVisualization.Charting (the framework's
// chart control, which Mono ships only as a shell). Only the values GolfVision (007) names, plus
// the defaults the stand-in starts from.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Point, Line, FastLine, Range }

    public enum MarkerStyle { None, Circle }

    public enum ChartValueType { Auto, DateTime }

    public enum AxisType { Primary, Secondary }

    /// <summary>Interval unit of DataManipulator.Group.</summary>
    public enum IntervalType { Days }

    /// <summary>Interval unit of axes and cursors; Auto and Number read the values as plain numbers.</summary>
    public enum DateTimeIntervalType { Auto, Number, Minutes, Hours, Days }

    public enum ChartDashStyle { NotSet, Solid, Dash, DashDot, Dot }

    public enum Docking { Top, Right, Bottom, Left }

    public enum AxisEnabled { Auto, True, False }

    /// <summary>All: an area lines its plot up with, and zooms with, the area named in AlignWithChartArea.</summary>
    public enum AreaAlignmentStyles { None = 0, All = 15 }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8,
        LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64
    }

    public enum ChartColorPalette { None, Pastel }

    public enum BorderSkinStyle { None, Emboss }

    public enum LegendTableStyle { Auto, Wide }

    public enum LegendStyle { Table, Row }

    public enum ChartElementType { Nothing, DataPoint, AxisLabels, PlottingArea, ChartArea, StripLines }
}
