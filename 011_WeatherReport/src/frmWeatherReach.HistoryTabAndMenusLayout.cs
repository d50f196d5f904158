/*
 * Configures the form's remaining controls from resources, including the comm-linked text boxes,
 * history grid, toolbar and menus, then wires their handlers and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using DataBeans;
using CommHelpers;
using FieldDataItemLibrary;

using Utility;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.SmartUI.Controls;
using Xceed.SmartUI;
using Xceed.SmartUI.UIStyle;
using FormUtility;

namespace WeatherReport
{
  public partial class frmWeatherReach : System.Windows.Forms.Form, ICommunication
  {

    /// <summary>
    /// Its ResumeLayout and EndInit calls come last, after every control listed has its settings.
    /// </summary>
    private void InitializeComponentPart6()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeatherReach));
      // 
      // groWeatherFdiTextBox52
      // 

      FieldParameterSpecifier fieldParameterSpecifier55 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 1);

      fieldParameterSpecifier55.BlockId = 0;

      fieldParameterSpecifier55.BlockLength = 0;

      fieldParameterSpecifier55.CoalesceAcross = CommHelpers.CoalesceType.None;

      fieldParameterSpecifier55.DataNibbleLength = 0;

      fieldParameterSpecifier55.DataStartPosition = 0;

      fieldParameterSpecifier55.DataType = CommHelpers.DataTypeConstant.Float;

      fieldParameterSpecifier55.Description = "local crop coefficient";

      fieldParameterSpecifier55.Encoding1 = ParameterEncoding.Raw_8_Bit;

      fieldParameterSpecifier55.Encoding2 = ParameterEncoding.None;

      fieldParameterSpecifier55.Encoding3 = ParameterEncoding.None;

      fieldParameterSpecifier55.Encoding4 = ParameterEncoding.None;

      fieldParameterSpecifier55.Encoding5 = ParameterEncoding.None;

      fieldParameterSpecifier55.Iof = null;

      fieldParameterSpecifier55.KeyName = null;

      fieldParameterSpecifier55.PipeOffsetReceive = 2;

      fieldParameterSpecifier55.PipeOffsetSend = 0;

      fieldParameterSpecifier55.RawData = null;

      fieldParameterSpecifier55.ValidateMethod = ParmameterValidateMethod.Blank;

      this.groWeatherFdiTextBox52.FieldParms.Add(fieldParameterSpecifier55);

      this.groWeatherFdiTextBox52.HumidityOffset = 0;

      this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox52, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox52.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox52, ((int)(resources.GetObject("groWeatherFdiTextBox52.IconPadding"))));

      this.groWeatherFdiTextBox52.IncludeInComm = true;

      this.groWeatherFdiTextBox52.IncludeInLoad = false;

      this.groWeatherFdiTextBox52.IncludeInStore = false;

      this.groWeatherFdiTextBox52.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;

      this.groWeatherFdiTextBox52.Name = "groWeatherFdiTextBox52";

      this.groWeatherFdiTextBox52.PipeByteCount = 0;

      this.groWeatherFdiTextBox52.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;

      this.groWeatherFdiTextBox52.PipeCrcLength = 0;

      this.groWeatherFdiTextBox52.PipeCrcStart = 0;

      this.groWeatherFdiTextBox52.PipeCrcType = CommHelpers.PipeCrcType.None;

      this.groWeatherFdiTextBox52.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;

      this.groWeatherFdiTextBox52.PipeName = "wrEtSetup,wrLocalCoefficients";

      this.groWeatherFdiTextBox52.PipeQuery = null;

      this.groWeatherFdiTextBox52.PipeQueryRetry = 0;

      this.groWeatherFdiTextBox52.PipeQueryType = CommHelpers.PipeQueryType.None;

      this.groWeatherFdiTextBox52.PipeResponseValidationMethod = null;

      this.groWeatherFdiTextBox52.PipeTimeOut = 0;

      this.groWeatherFdiTextBox52.PresentationMethod = PresentationMethod.FLOAT_NO_COMMAS_WITH_1_DECIMAL;

      this.groWeatherFdiTextBox52.PresentationMethod_WriteIn = "";

      this.groWeatherFdiTextBox52.RainClickFactor = 0;

      this.groWeatherFdiTextBox52.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;

      this.groWeatherFdiTextBox52.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;

      this.groWeatherFdiTextBox52.TempOffset = 0;

      // 
      // label57
      // 

      resources.ApplyResources(this.label57, "label57");

      this.errorProvider1.SetError(this.label57, ((string)(resources.GetObject("label57.Error"))));

      this.errorProvider1.SetIconAlignment(this.label57, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label57.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.label57, ((int)(resources.GetObject("label57.IconPadding"))));

      this.label57.Name = "label57";

      // 
      // label60
      // 

      resources.ApplyResources(this.label60, "label60");

      this.errorProvider1.SetError(this.label60, ((string)(resources.GetObject("label60.Error"))));

      this.errorProvider1.SetIconAlignment(this.label60, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label60.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.label60, ((int)(resources.GetObject("label60.IconPadding"))));

      this.label60.Name = "label60";

      // 
      // fdiTextBox20
      // 

      resources.ApplyResources(this.fdiTextBox20, "fdiTextBox20");

      this.fdiTextBox20.BlockType = CommHelpers.BlockTypeInput.FdiTextBox;

      this.fdiTextBox20.CommAction = CommHelpers.CommAction.None;

      this.fdiTextBox20.CommSelection = CommHelpers.CommSelection.None;

      this.errorProvider1.SetError(this.fdiTextBox20, ((string)(resources.GetObject("fdiTextBox20.Error"))));

      FieldParameterSpecifier fieldParameterSpecifier56 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 12);

      fieldParameterSpecifier56.BlockId = 0;

      fieldParameterSpecifier56.BlockLength = 0;

      fieldParameterSpecifier56.CoalesceAcross = CommHelpers.CoalesceType.None;

      fieldParameterSpecifier56.DataNibbleLength = 0;

      fieldParameterSpecifier56.DataStartPosition = 0;

      fieldParameterSpecifier56.DataType = CommHelpers.DataTypeConstant.Ascii;

      fieldParameterSpecifier56.Description = "";

      fieldParameterSpecifier56.Encoding1 = ParameterEncoding.Ascii_Decimal;

      fieldParameterSpecifier56.Encoding2 = ParameterEncoding.None;

      fieldParameterSpecifier56.Encoding3 = ParameterEncoding.None;

      fieldParameterSpecifier56.Encoding4 = ParameterEncoding.None;

      fieldParameterSpecifier56.Encoding5 = ParameterEncoding.None;

      fieldParameterSpecifier56.Iof = null;

      fieldParameterSpecifier56.KeyName = null;

      fieldParameterSpecifier56.PipeOffsetReceive = 0;

      fieldParameterSpecifier56.PipeOffsetSend = 0;

      fieldParameterSpecifier56.RawData = null;

      fieldParameterSpecifier56.ValidateMethod = ParmameterValidateMethod.Blank;

      this.fdiTextBox20.FieldParms.Add(fieldParameterSpecifier56);

      this.errorProvider1.SetIconAlignment(this.fdiTextBox20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox20.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.fdiTextBox20, ((int)(resources.GetObject("fdiTextBox20.IconPadding"))));

      this.fdiTextBox20.IncludeInComm = true;

      this.fdiTextBox20.IncludeInLoad = false;

      this.fdiTextBox20.IncludeInStore = false;

      this.fdiTextBox20.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;

      this.fdiTextBox20.Name = "fdiTextBox20";

      this.fdiTextBox20.PipeByteCount = 12;

      this.fdiTextBox20.PipeChildDirection = CommHelpers.PipeChildDirection.Incoming;

      this.fdiTextBox20.PipeCrcLength = 0;

      this.fdiTextBox20.PipeCrcStart = 0;

      this.fdiTextBox20.PipeCrcType = CommHelpers.PipeCrcType.StandardCCITT;

      this.fdiTextBox20.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;

      this.fdiTextBox20.PipeName = "wrEtSetup";

      this.fdiTextBox20.PipeQuery = "";

      this.fdiTextBox20.PipeQueryRetry = 0;

      this.fdiTextBox20.PipeQueryType = CommHelpers.PipeQueryType.Timer;

      this.fdiTextBox20.PipeResponseValidationMethod = "validateWeatherReach";

      this.fdiTextBox20.PipeTimeOut = 10;

      this.fdiTextBox20.PresentationMethod = PresentationMethod.S32_NO_COMMAS;

      this.fdiTextBox20.PresentationMethod_WriteIn = null;

      this.fdiTextBox20.ReadOnly = true;

      this.fdiTextBox20.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;

      this.fdiTextBox20.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;

      // 
      // tabPage1
      // 
      resources.ApplyResources(this.tabPage1, "tabPage1");

      this.tabPage1.Controls.Add(this.gridControl1);

      // No error icon settings for tabPage1: Mono's ErrorProvider puts a control's icon window in
      // its parent, and the tab control refuses anything but pages.



      this.tabPage1.Name = "tabPage1";

      this.tabPage1.UseVisualStyleBackColor = true;

      // 
      // gridControl1
      // 
      resources.ApplyResources(this.gridControl1, "gridControl1");

      this.gridControl1.DataRowTemplate = this.dataRowTemplate1;

      this.errorProvider1.SetError(this.gridControl1, ((string)(resources.GetObject("gridControl1.Error"))));

      this.gridControl1.ErrorVisualStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage")));

      this.gridControl1.ErrorVisualStyle.BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.BackgroundImageAlignment")));

      this.gridControl1.ErrorVisualStyle.BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("resource.BackgroundImageStyle")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("resource.HorizontalAlignment")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("resource.VerticalAlignment")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.FixedColumnSplitter)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.FixedColumnSplitter.BackgroundImage")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.FixedColumnSplitter)).BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("gridControl1.FixedColumnSplitter.BackgroundImageAlignment")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.FixedColumnSplitter)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("gridControl1.FixedColumnSplitter.BackgroundImageStyle")));

      ((Xceed.Grid.GridElement)(this.gridControl1.FixedColumnSplitter)).Font = ((System.Drawing.Font)(resources.GetObject("gridControl1.FixedColumnSplitter.Font")));

      ((Xceed.Grid.GridElement)(this.gridControl1.FixedColumnSplitter)).HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("gridControl1.FixedColumnSplitter.HorizontalAlignment")));

      ((Xceed.Grid.GridElement)(this.gridControl1.FixedColumnSplitter)).VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("gridControl1.FixedColumnSplitter.VerticalAlignment")));

      this.gridControl1.FixedColumnSplitter.Width = ((int)(resources.GetObject("gridControl1.FixedColumnSplitter.Width")));
      this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
      this.errorProvider1.SetIconAlignment(this.gridControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gridControl1.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.gridControl1, ((int)(resources.GetObject("gridControl1.IconPadding"))));

      this.gridControl1.InactiveSelectionVisualStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage1")));

      this.gridControl1.InactiveSelectionVisualStyle.BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.BackgroundImageAlignment1")));

      this.gridControl1.InactiveSelectionVisualStyle.BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("resource.BackgroundImageStyle1")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("resource.HorizontalAlignment1")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("resource.VerticalAlignment1")));

      this.gridControl1.Name = "gridControl1";

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.RowSelectorPane.BackgroundImage")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("gridControl1.RowSelectorPane.BackgroundImageAlignment")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("gridControl1.RowSelectorPane.BackgroundImageStyle")));

      this.gridControl1.RowSelectorPane.CurrentImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.CurrentImageIndex")));

      this.gridControl1.RowSelectorPane.DefaultImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.DefaultImageIndex")));

      this.gridControl1.RowSelectorPane.EditImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.EditImageIndex")));

      this.gridControl1.RowSelectorPane.ErrorImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.ErrorImageIndex")));

      this.gridControl1.RowSelectorPane.InsertImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.InsertImageIndex")));

      this.gridControl1.RowSelectorPane.SelectedImageIndex = ((int)(resources.GetObject("gridControl1.RowSelectorPane.SelectedImageIndex")));

      ((Xceed.Grid.GroupMargin)(this.gridControl1.RowSelectorPane)).Width = ((int)(resources.GetObject("gridControl1.RowSelectorPane.Width")));

      this.gridControl1.SelectionVisualStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage2")));

      this.gridControl1.SelectionVisualStyle.BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.BackgroundImageAlignment2")));

      this.gridControl1.SelectionVisualStyle.BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("resource.BackgroundImageStyle2")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).HorizontalAlignment = ((Xceed.Grid.HorizontalAlignment)(resources.GetObject("resource.HorizontalAlignment2")));

      ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).VerticalAlignment = ((Xceed.Grid.VerticalAlignment)(resources.GetObject("resource.VerticalAlignment2")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.SideMargin)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.SideMargin.BackgroundImage")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.SideMargin)).BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("gridControl1.SideMargin.BackgroundImageAlignment")));

      ((Xceed.Grid.VisualGridElement)(this.gridControl1.SideMargin)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("gridControl1.SideMargin.BackgroundImageStyle")));

      this.gridControl1.SideMargin.Width = ((int)(resources.GetObject("gridControl1.SideMargin.Width")));

      this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
      // 
      // dataRowTemplate1
      // 
      resources.ApplyResources(this.dataRowTemplate1, "dataRowTemplate1");

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.AccessibleDefaultActionDescription = ((string)(resources.GetObject("dataRowTemplate1.RowSelector.AccessibleDefaultActionDescription")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.AccessibleDescription = ((string)(resources.GetObject("dataRowTemplate1.RowSelector.AccessibleDescription")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.AccessibleName = ((string)(resources.GetObject("dataRowTemplate1.RowSelector.AccessibleName")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dataRowTemplate1.RowSelector.BackgroundImage")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector)).BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dataRowTemplate1.RowSelector.BackgroundImageAlignment")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("dataRowTemplate1.RowSelector.BackgroundImageStyle")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.CurrentImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.CurrentImageIndex")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.DefaultImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.DefaultImageIndex")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.EditImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.EditImageIndex")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.ErrorImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.ErrorImageIndex")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.InsertImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.InsertImageIndex")));

      ((Xceed.Grid.Row)(this.dataRowTemplate1)).RowSelector.SelectedImageIndex = ((int)(resources.GetObject("dataRowTemplate1.RowSelector.SelectedImageIndex")));

      // 
      // columnManagerRow1
      // 
      resources.ApplyResources(this.columnManagerRow1, "columnManagerRow1");

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.AccessibleDefaultActionDescription = ((string)(resources.GetObject("columnManagerRow1.RowSelector.AccessibleDefaultActionDescription")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.AccessibleDescription = ((string)(resources.GetObject("columnManagerRow1.RowSelector.AccessibleDescription")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.AccessibleName = ((string)(resources.GetObject("columnManagerRow1.RowSelector.AccessibleName")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnManagerRow1.RowSelector.BackgroundImage")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector)).BackgroundImageAlignment = ((System.Drawing.ContentAlignment)(resources.GetObject("columnManagerRow1.RowSelector.BackgroundImageAlignment")));

      ((Xceed.Grid.VisualGridElement)(((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector)).BackgroundImageStyle = ((Xceed.Grid.ImageStyle)(resources.GetObject("columnManagerRow1.RowSelector.BackgroundImageStyle")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.CurrentImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.CurrentImageIndex")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.DefaultImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.DefaultImageIndex")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.EditImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.EditImageIndex")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.ErrorImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.ErrorImageIndex")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.InsertImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.InsertImageIndex")));

      ((Xceed.Grid.Row)(this.columnManagerRow1)).RowSelector.SelectedImageIndex = ((int)(resources.GetObject("columnManagerRow1.RowSelector.SelectedImageIndex")));

      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;

      resources.ApplyResources(this.errorProvider1, "errorProvider1");

      // 
      // smartToolBar1
      // 
      resources.ApplyResources(this.smartToolBar1, "smartToolBar1");

      this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;

      this.errorProvider1.SetError(this.smartToolBar1, ((string)(resources.GetObject("smartToolBar1.Error"))));

      this.errorProvider1.SetIconAlignment(this.smartToolBar1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("smartToolBar1.IconAlignment"))));

      this.errorProvider1.SetIconPadding(this.smartToolBar1, ((int)(resources.GetObject("smartToolBar1.IconPadding"))));

      this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
        this.tool1,
        this.tool2});

      this.smartToolBar1.ItemsImageList = this.imageList1;

      this.smartToolBar1.Name = "smartToolBar1";

      this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Office2003;

      // 
      // tool1
      // 
      resources.ApplyResources(this.tool1, "tool1");

      this.tool1.Name = "tool1";

      this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
      // 
      // tool2
      // 
      resources.ApplyResources(this.tool2, "tool2");

      this.tool2.Name = "tool2";

      this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));

      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

      this.imageList1.Images.SetKeyName(0, "");

      this.imageList1.Images.SetKeyName(1, "");

      this.imageList1.Images.SetKeyName(2, "");

      this.imageList1.Images.SetKeyName(3, "");
      // 
      // mainMenu1
      // 
      this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.menuItem1});

      resources.ApplyResources(this.mainMenu1, "mainMenu1");

      // 
      // menuItem1
      // 
      this.menuItem1.Index = 0;

      resources.ApplyResources(this.menuItem1, "menuItem1");

      this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.menuItem2,
        this.menuItem3});

      this.menuItem1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;

      // 
      // menuItem2
      // 
      this.menuItem2.Index = 0;

      resources.ApplyResources(this.menuItem2, "menuItem2");

      this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
      // 
      // menuItem3
      // 
      this.menuItem3.Index = 1;

      resources.ApplyResources(this.menuItem3, "menuItem3");

      // 
      // frmWeatherReach
      // 
      resources.ApplyResources(this, "$this");

      this.Controls.Add(this.tabControl2);

      this.Controls.Add(this.smartToolBar1);

      this.MaximizeBox = false;

      this.Menu = this.mainMenu1;

      this.Name = "frmWeatherReach";

      this.tabControl2.ResumeLayout(false);

      this.tabPage7.ResumeLayout(false);

      this.panel2.ResumeLayout(false);

      this.panel2.PerformLayout();

      this.groupBox18.ResumeLayout(false);

      this.groupBox5.ResumeLayout(false);

      this.groupBox5.PerformLayout();

      this.groupBox2.ResumeLayout(false);

      this.groupBox2.PerformLayout();

      this.groupBox1.ResumeLayout(false);

      this.groupBox1.PerformLayout();

      this.groupBox4.ResumeLayout(false);

      this.groupBox4.PerformLayout();

      this.groupBox14.ResumeLayout(false);

      this.groupBox14.PerformLayout();

      this.groupBox11.ResumeLayout(false);

      this.groupBox11.PerformLayout();

      this.groupBox6.ResumeLayout(false);

      this.groupBox3.ResumeLayout(false);

      this.groupBox3.PerformLayout();

      (
        (System.ComponentModel.ISupportInitialize)
        (this.pictureBox1)
      ).EndInit();

      this.tabPage8.ResumeLayout(false);

      this.tabPage8.PerformLayout();

      this.groupBox13.ResumeLayout(false);

      this.panelStationSetup.ResumeLayout(false);

      this.panelStationSetup.PerformLayout();

      this.groupBox17.ResumeLayout(false);

      this.groupBox16.ResumeLayout(false);

      this.groupBox15.ResumeLayout(false);

      this.groupBox12.ResumeLayout(false);

      this.groupBox12.PerformLayout();

      this.panelEnglish.ResumeLayout(false);

      this.panelEnglish.PerformLayout();

      this.panelMetric.ResumeLayout(false);

      this.panelMetric.PerformLayout();

      this.tabPage1.ResumeLayout(false);

      (
        (System.ComponentModel.ISupportInitialize)
        (this.gridControl1)
      ).EndInit();

      (
        (System.ComponentModel.ISupportInitialize)
        (this.dataRowTemplate1)
      ).EndInit();

      (
        (System.ComponentModel.ISupportInitialize)
        (this.columnManagerRow1)
      ).EndInit();

      (
        (System.ComponentModel.ISupportInitialize)
        (this.errorProvider1)
      ).EndInit();

      (
        (System.ComponentModel.ISupportInitialize)
        (this.smartToolBar1)
      ).EndInit();

      this.ResumeLayout(false);
    }

  }

}
