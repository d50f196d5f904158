/*
 * Lays out the alarm form's numbered check boxes in rows 24 pixels apart, a hidden comm-linked
 * field box, and the current-alarms tab, whose alarm boxes all share one click handler.
 */
namespace WeatherReport
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CommHelpers;
    using FieldDataItemLibrary;

    public partial class frmAlarms : Form, ICommunication, IGroupCommunication
    {

        /// <summary>
        /// Only sets properties on existing fields, so every control must be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            cbmca30.TabIndex = 421;
            cbmca30.Text = "30";
            cbmca30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca28*/
            cbmca28.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca28.Location = new System.Drawing.Point(128, 120);
            cbmca28.Name = "cbmca28";
            cbmca28.Size = new System.Drawing.Size(39, 16);
            cbmca28.TabIndex = 420;
            cbmca28.Text = "28";
            cbmca28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca26*/
            cbmca26.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca26.Location = new System.Drawing.Point(48, 120);
            cbmca26.Name = "cbmca26";
            cbmca26.Size = new System.Drawing.Size(39, 16);
            cbmca26.TabIndex = 419;
            cbmca26.Text = "26";
            cbmca26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca27*/
            cbmca27.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca27.Location = new System.Drawing.Point(88, 120);
            cbmca27.Name = "cbmca27";
            cbmca27.Size = new System.Drawing.Size(39, 16);
            cbmca27.TabIndex = 418;
            cbmca27.Text = "27";
            cbmca27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca25*/
            cbmca25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca25.Location = new System.Drawing.Point(8, 120);
            cbmca25.Name = "cbmca25";
            cbmca25.Size = new System.Drawing.Size(39, 16);
            cbmca25.TabIndex = 417;
            cbmca25.Text = "25";
            cbmca25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca23*/
            cbmca23.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca23.Location = new System.Drawing.Point(406, 96);
            cbmca23.Name = "cbmca23";
            cbmca23.Size = new System.Drawing.Size(39, 16);
            cbmca23.TabIndex = 416;
            cbmca23.Text = "23";
            cbmca23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca24*/
            cbmca24.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca24.Location = new System.Drawing.Point(448, 96);
            cbmca24.Name = "cbmca24";
            cbmca24.Size = new System.Drawing.Size(39, 16);
            cbmca24.TabIndex = 415;
            cbmca24.Text = "24";
            cbmca24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca22*/
            cbmca22.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca22.Location = new System.Drawing.Point(367, 96);
            cbmca22.Name = "cbmca22";
            cbmca22.Size = new System.Drawing.Size(39, 16);
            cbmca22.TabIndex = 414;
            cbmca22.Text = "22";
            cbmca22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca20*/
            cbmca20.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca20.Location = new System.Drawing.Point(289, 96);
            cbmca20.Name = "cbmca20";
            cbmca20.Size = new System.Drawing.Size(39, 16);
            cbmca20.TabIndex = 413;
            cbmca20.Text = "20";
            cbmca20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca21*/
            cbmca21.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca21.Location = new System.Drawing.Point(328, 96);
            cbmca21.Name = "cbmca21";
            cbmca21.Size = new System.Drawing.Size(39, 16);
            cbmca21.TabIndex = 412;
            cbmca21.Text = "21";
            cbmca21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca19*/
            cbmca19.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca19.Location = new System.Drawing.Point(248, 96);
            cbmca19.Name = "cbmca19";
            cbmca19.Size = new System.Drawing.Size(39, 16);
            cbmca19.TabIndex = 411;
            cbmca19.Text = "19";
            cbmca19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca17*/
            cbmca17.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca17.Location = new System.Drawing.Point(168, 96);
            cbmca17.Name = "cbmca17";
            cbmca17.Size = new System.Drawing.Size(39, 16);
            cbmca17.TabIndex = 410;
            cbmca17.Text = "17";
            cbmca17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca18*/
            cbmca18.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca18.Location = new System.Drawing.Point(208, 96);
            cbmca18.Name = "cbmca18";
            cbmca18.Size = new System.Drawing.Size(39, 16);
            cbmca18.TabIndex = 409;
            cbmca18.Text = "18";
            cbmca18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca16*/
            cbmca16.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca16.Location = new System.Drawing.Point(128, 96);
            cbmca16.Name = "cbmca16";
            cbmca16.Size = new System.Drawing.Size(39, 16);
            cbmca16.TabIndex = 408;
            cbmca16.Text = "16";
            cbmca16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca14*/
            cbmca14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca14.Location = new System.Drawing.Point(48, 96);
            cbmca14.Name = "cbmca14";
            cbmca14.Size = new System.Drawing.Size(39, 16);
            cbmca14.TabIndex = 407;
            cbmca14.Text = "14";
            cbmca14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca15*/
            cbmca15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca15.Location = new System.Drawing.Point(88, 96);
            cbmca15.Name = "cbmca15";
            cbmca15.Size = new System.Drawing.Size(39, 16);
            cbmca15.TabIndex = 406;
            cbmca15.Text = "15";
            cbmca15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca13*/
            cbmca13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca13.Location = new System.Drawing.Point(8, 96);
            cbmca13.Name = "cbmca13";
            cbmca13.Size = new System.Drawing.Size(39, 16);
            cbmca13.TabIndex = 405;
            cbmca13.Text = "13";
            cbmca13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca11*/
            cbmca11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca11.Location = new System.Drawing.Point(408, 72);
            cbmca11.Name = "cbmca11";
            cbmca11.Size = new System.Drawing.Size(39, 16);
            cbmca11.TabIndex = 404;
            cbmca11.Text = "11";
            cbmca11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca12*/
            cbmca12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca12.Location = new System.Drawing.Point(448, 72);
            cbmca12.Name = "cbmca12";
            cbmca12.Size = new System.Drawing.Size(39, 16);
            cbmca12.TabIndex = 403;
            cbmca12.Text = "12";
            cbmca12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca10*/
            cbmca10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca10.Location = new System.Drawing.Point(368, 72);
            cbmca10.Name = "cbmca10";
            cbmca10.Size = new System.Drawing.Size(39, 16);
            cbmca10.TabIndex = 402;
            cbmca10.Text = "10";
            cbmca10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca8*/
            cbmca8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca8.Location = new System.Drawing.Point(288, 72);
            cbmca8.Name = "cbmca8";
            cbmca8.Size = new System.Drawing.Size(39, 16);
            cbmca8.TabIndex = 401;
            cbmca8.Text = "8";
            cbmca8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca9*/
            cbmca9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca9.Location = new System.Drawing.Point(328, 72);
            cbmca9.Name = "cbmca9";
            cbmca9.Size = new System.Drawing.Size(39, 16);
            cbmca9.TabIndex = 400;
            cbmca9.Text = "9";
            cbmca9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca7*/
            cbmca7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca7.Location = new System.Drawing.Point(248, 72);
            cbmca7.Name = "cbmca7";
            cbmca7.Size = new System.Drawing.Size(39, 16);
            cbmca7.TabIndex = 399;
            cbmca7.Text = "7";
            cbmca7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca5*/
            cbmca5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca5.Location = new System.Drawing.Point(168, 72);
            cbmca5.Name = "cbmca5";
            cbmca5.Size = new System.Drawing.Size(39, 16);
            cbmca5.TabIndex = 398;
            cbmca5.Text = "5";
            cbmca5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca6*/
            cbmca6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca6.Location = new System.Drawing.Point(208, 72);
            cbmca6.Name = "cbmca6";
            cbmca6.Size = new System.Drawing.Size(39, 16);
            cbmca6.TabIndex = 397;
            cbmca6.Text = "6";
            cbmca6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca4*/
            cbmca4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca4.Location = new System.Drawing.Point(128, 72);
            cbmca4.Name = "cbmca4";
            cbmca4.Size = new System.Drawing.Size(39, 16);
            cbmca4.TabIndex = 396;
            cbmca4.Text = "4";
            cbmca4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca2*/
            cbmca2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca2.Location = new System.Drawing.Point(48, 72);
            cbmca2.Name = "cbmca2";
            cbmca2.Size = new System.Drawing.Size(39, 16);
            cbmca2.TabIndex = 395;
            cbmca2.Text = "2";
            cbmca2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca3*/
            cbmca3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca3.Location = new System.Drawing.Point(88, 72);
            cbmca3.Name = "cbmca3";
            cbmca3.Size = new System.Drawing.Size(39, 16);
            cbmca3.TabIndex = 394;
            cbmca3.Text = "3";
            cbmca3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*Check Box mca1*/
            cbmca1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbmca1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbmca1.Location = new System.Drawing.Point(8, 72);
            cbmca1.Name = "cbmca1";
            cbmca1.Size = new System.Drawing.Size(39, 16);
            cbmca1.TabIndex = 393;
            cbmca1.Text = "1";
            cbmca1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            /*--------------------------------------Button 3--------------------------------------*/
            button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button3.Location = new System.Drawing.Point(226, 40);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(261, 24);
            button3.TabIndex = 392;
            button3.Text = "Send clear remote output alarms";
            button3.Click += new System.EventHandler(button3_Click);
            /*---------------------Mapped Comm Alarms Text Box---------------------*/
            /*Field Parameter Specifier Mapped Comm Alarms 1-96*/
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier28 = new CommHelpers.FieldParameterSpecifier(0, 15, 1, 0, 0, 97);
            fdiTextBox2.BlockType = CommHelpers.BlockTypeInput.Exception;
            fdiTextBox2.CommAction = CommHelpers.CommAction.SyncLM;
            fdiTextBox2.CommSelection = CommHelpers.CommSelection.LVPipe;
            fieldParameterSpecifier28.Description = "Mapped Comm Alarms 1-96";
            fieldParameterSpecifier28.BlockId = 0;
            fieldParameterSpecifier28.BlockLength = 0;
            fieldParameterSpecifier28.DataStartPosition = 0;
            fieldParameterSpecifier28.DataNibbleLength = 0;
            fieldParameterSpecifier28.DataType = CommHelpers.DataTypeConstant.Uint64;
            fieldParameterSpecifier28.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier28.Encoding1 = CommHelpers.ParameterEncoding.unsigned;
            fieldParameterSpecifier28.Encoding2 = CommHelpers.ParameterEncoding.Hex;
            fieldParameterSpecifier28.Encoding3 = CommHelpers.ParameterEncoding.Hex;
            fieldParameterSpecifier28.Encoding4 = CommHelpers.ParameterEncoding.Hex;
            fieldParameterSpecifier28.Encoding5 = CommHelpers.ParameterEncoding.Hex;
            fieldParameterSpecifier28.Iof = null;
            fieldParameterSpecifier28.KeyName = "";
            fieldParameterSpecifier28.PipeOffsetReceive = 0;
            fieldParameterSpecifier28.PipeOffsetSend = 0;
            fieldParameterSpecifier28.RawData = null;
            fieldParameterSpecifier28.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            fdiTextBox2.FieldParms.Add(fieldParameterSpecifier28);
            fdiTextBox2.IncludeInComm = true;
            fdiTextBox2.IncludeInLoad = false;
            fdiTextBox2.IncludeInStore = false;
            fdiTextBox2.Location = new System.Drawing.Point(130, 40);
            fdiTextBox2.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            fdiTextBox2.Name = "fdiTextBox2";
            fdiTextBox2.PipeByteCount = 0;
            fdiTextBox2.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            fdiTextBox2.PipeCrcLength = 0;
            fdiTextBox2.PipeCrcStart = 0;
            fdiTextBox2.PipeCrcType = CommHelpers.PipeCrcType.None;
            fdiTextBox2.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            fdiTextBox2.PipeName = null;
            fdiTextBox2.PipeQuery = null;
            fdiTextBox2.PipeQueryRetry = 0;
            fdiTextBox2.PipeQueryType = CommHelpers.PipeQueryType.Literal;
            fdiTextBox2.PipeResponseValidationMethod = null;
            fdiTextBox2.PipeTimeOut = 0;
            fdiTextBox2.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UnsignedInteger;
            fdiTextBox2.PresentationMethod_WriteIn = null;
            fdiTextBox2.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            fdiTextBox2.Size = new System.Drawing.Size(48, 20);
            fdiTextBox2.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            fdiTextBox2.TabIndex = 391;
            fdiTextBox2.Visible = false;
            /*Tab Page 1*/
            /*---------------------Current & User Set Alarms---------------------*/
            tabCurrentAlarms.Controls.Add(button5);
            tabCurrentAlarms.Controls.Add(groupBox1);
            tabCurrentAlarms.Controls.Add(cbca0);
            tabCurrentAlarms.Controls.Add(cbca95);
            tabCurrentAlarms.Controls.Add(cbca96);
            tabCurrentAlarms.Controls.Add(cbca94);
            tabCurrentAlarms.Controls.Add(cbca92);
            tabCurrentAlarms.Controls.Add(cbca93);
            tabCurrentAlarms.Controls.Add(cbca91);
            tabCurrentAlarms.Controls.Add(cbca89);
            tabCurrentAlarms.Controls.Add(cbca90);
            tabCurrentAlarms.Controls.Add(cbca88);
            tabCurrentAlarms.Controls.Add(cbca86);
            tabCurrentAlarms.Controls.Add(cbca87);
            tabCurrentAlarms.Controls.Add(cbca85);
            tabCurrentAlarms.Controls.Add(cbca83);
            tabCurrentAlarms.Controls.Add(cbca84);
            tabCurrentAlarms.Controls.Add(cbca82);
            tabCurrentAlarms.Controls.Add(cbca80);
            tabCurrentAlarms.Controls.Add(cbca81);
            tabCurrentAlarms.Controls.Add(cbca79);
            tabCurrentAlarms.Controls.Add(cbca77);
            tabCurrentAlarms.Controls.Add(cbca78);
            tabCurrentAlarms.Controls.Add(cbca76);
            tabCurrentAlarms.Controls.Add(cbca74);
            tabCurrentAlarms.Controls.Add(cbca75);
            tabCurrentAlarms.Controls.Add(cbca73);
            tabCurrentAlarms.Controls.Add(cbca71);
            tabCurrentAlarms.Controls.Add(cbca72);
            tabCurrentAlarms.Controls.Add(cbca70);
            tabCurrentAlarms.Controls.Add(cbca68);
            tabCurrentAlarms.Controls.Add(cbca69);
            tabCurrentAlarms.Controls.Add(cbca67);
            tabCurrentAlarms.Controls.Add(cbca65);
            tabCurrentAlarms.Controls.Add(cbca66);
            tabCurrentAlarms.Controls.Add(cbca64);
            tabCurrentAlarms.Controls.Add(cbca62);
            tabCurrentAlarms.Controls.Add(cbca63);
            tabCurrentAlarms.Controls.Add(cbca61);
            tabCurrentAlarms.Controls.Add(cbca59);
            tabCurrentAlarms.Controls.Add(cbca60);
            tabCurrentAlarms.Controls.Add(cbca58);
            tabCurrentAlarms.Controls.Add(cbca56);
            tabCurrentAlarms.Controls.Add(cbca57);
            tabCurrentAlarms.Controls.Add(cbca55);
            tabCurrentAlarms.Controls.Add(cbca53);
            tabCurrentAlarms.Controls.Add(cbca54);
            tabCurrentAlarms.Controls.Add(cbca52);
            tabCurrentAlarms.Controls.Add(cbca50);
            tabCurrentAlarms.Controls.Add(cbca51);
            tabCurrentAlarms.Controls.Add(cbca49);
            tabCurrentAlarms.Controls.Add(cbca47);
            tabCurrentAlarms.Controls.Add(cbca48);
            tabCurrentAlarms.Controls.Add(cbca46);
            tabCurrentAlarms.Controls.Add(cbca44);
            tabCurrentAlarms.Controls.Add(cbca45);
            tabCurrentAlarms.Controls.Add(cbca43);
            tabCurrentAlarms.Controls.Add(cbca41);
            tabCurrentAlarms.Controls.Add(cbca42);
            tabCurrentAlarms.Controls.Add(cbca40);
            tabCurrentAlarms.Controls.Add(cbca38);
            tabCurrentAlarms.Controls.Add(cbca39);
            tabCurrentAlarms.Controls.Add(cbca37);
            tabCurrentAlarms.Controls.Add(cbca35);
            tabCurrentAlarms.Controls.Add(cbca36);
            tabCurrentAlarms.Controls.Add(cbca34);
            tabCurrentAlarms.Controls.Add(cbca32);
            tabCurrentAlarms.Controls.Add(cbca33);
            tabCurrentAlarms.Controls.Add(cbca31);
            tabCurrentAlarms.Controls.Add(cbca29);
            tabCurrentAlarms.Controls.Add(cbca30);
            tabCurrentAlarms.Controls.Add(cbca28);
            tabCurrentAlarms.Controls.Add(cbca26);
            tabCurrentAlarms.Controls.Add(cbca27);
            tabCurrentAlarms.Controls.Add(cbca25);
            tabCurrentAlarms.Controls.Add(cbca23);
            tabCurrentAlarms.Controls.Add(cbca24);
            tabCurrentAlarms.Controls.Add(cbca22);
            tabCurrentAlarms.Controls.Add(cbca20);
            tabCurrentAlarms.Controls.Add(cbca21);
            tabCurrentAlarms.Controls.Add(cbca19);
            tabCurrentAlarms.Controls.Add(cbca17);
            tabCurrentAlarms.Controls.Add(cbca18);
            tabCurrentAlarms.Controls.Add(cbca16);
            tabCurrentAlarms.Controls.Add(cbca14);
            tabCurrentAlarms.Controls.Add(cbca15);
            tabCurrentAlarms.Controls.Add(cbca13);
            tabCurrentAlarms.Controls.Add(cbca11);
            tabCurrentAlarms.Controls.Add(cbca12);
            tabCurrentAlarms.Controls.Add(cbca10);
            tabCurrentAlarms.Controls.Add(cbca8);
            tabCurrentAlarms.Controls.Add(cbca9);
            tabCurrentAlarms.Controls.Add(cbca7);
            tabCurrentAlarms.Controls.Add(cbca5);
            tabCurrentAlarms.Controls.Add(cbca6);
            tabCurrentAlarms.Controls.Add(cbca4);
            tabCurrentAlarms.Controls.Add(cbca2);
            tabCurrentAlarms.Controls.Add(cbca3);
            tabCurrentAlarms.Controls.Add(cbca1);
            tabCurrentAlarms.Controls.Add(button2);
            tabCurrentAlarms.Controls.Add(fdiTextBox1);
            tabCurrentAlarms.Location = new System.Drawing.Point(4, 23);
            tabCurrentAlarms.Name = "tabCurrentAlarms";
            tabCurrentAlarms.Size = new System.Drawing.Size(594, 312);
            tabCurrentAlarms.TabIndex = 1;
            tabCurrentAlarms.Text = "Current & User Set Alarms";
            /*Button 5*/
            button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button5.Location = new System.Drawing.Point(115, 90);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(231, 23);
            button5.TabIndex = 0;
            button5.Text = "Clear all current && user alarms";
            button5.Click += new System.EventHandler(button5_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Group Box 1*/
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(cbOWSample);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(cbOCWSample);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(cBUserSetSample);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cbOFSample);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cbGOSample);
            groupBox1.Location = new System.Drawing.Point(8, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(578, 84);
            groupBox1.TabIndex = 492;
            groupBox1.TabStop = false;
            groupBox1.Text = "Key";
            /*Label 11*/
            label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(335, 38);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(227, 16);
            label11.TabIndex = 500;
            label11.Text = "Output Warning";
            /*Check Box OW*/
            cbOWSample.BackColor = System.Drawing.Color.Salmon;
            cbOWSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbOWSample.Enabled = false;
            cbOWSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbOWSample.Location = new System.Drawing.Point(291, 37);
            cbOWSample.Name = "cbOWSample";
            cbOWSample.Size = new System.Drawing.Size(38, 16);
            cbOWSample.TabIndex = 499;
            cbOWSample.UseVisualStyleBackColor = false;
            /*Label 10*/
            label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(47, 37);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(238, 16);
            label10.TabIndex = 498;
            label10.Text = "Open Circuit Warning";
            /*Check Box OCW*/
            cbOCWSample.BackColor = System.Drawing.Color.Orange;
            cbOCWSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbOCWSample.Enabled = false;
            cbOCWSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbOCWSample.Location = new System.Drawing.Point(4, 37);
            cbOCWSample.Name = "cbOCWSample";
            cbOCWSample.Size = new System.Drawing.Size(37, 16);
            cbOCWSample.TabIndex = 497;
            cbOCWSample.UseVisualStyleBackColor = false;
            /*Label 8*/
            label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(48, 59);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(237, 16);
            label8.TabIndex = 496;
            label8.Text = "User Set";
            /*Check Box OWUser Set*/
            cBUserSetSample.BackColor = System.Drawing.Color.Blue;
            cBUserSetSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cBUserSetSample.Enabled = false;
            cBUserSetSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cBUserSetSample.Location = new System.Drawing.Point(4, 58);
            cBUserSetSample.Name = "cBUserSetSample";
            cBUserSetSample.Size = new System.Drawing.Size(38, 16);
            cBUserSetSample.TabIndex = 495;
            cBUserSetSample.UseVisualStyleBackColor = false;
            /*Label 2*/
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(335, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(227, 16);
            label2.TabIndex = 494;
            label2.Text = "Output Fault";
            /*Check Box OF*/
            cbOFSample.BackColor = System.Drawing.Color.Red;
            cbOFSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbOFSample.Enabled = false;
            cbOFSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbOFSample.Location = new System.Drawing.Point(291, 16);
            cbOFSample.Name = "cbOFSample";
            cbOFSample.Size = new System.Drawing.Size(38, 16);
            cbOFSample.TabIndex = 493;
            cbOFSample.UseVisualStyleBackColor = false;
            /*Label 1*/
            label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(47, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(238, 16);
            label1.TabIndex = 492;
            label1.Text = "General Overload";
            /*Check Box GO*/
            cbGOSample.BackColor = System.Drawing.Color.White;
            cbGOSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbGOSample.Enabled = false;
            cbGOSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbGOSample.Location = new System.Drawing.Point(4, 16);
            cbGOSample.Name = "cbGOSample";
            cbGOSample.Size = new System.Drawing.Size(37, 16);
            cbGOSample.TabIndex = 491;
            cbGOSample.UseVisualStyleBackColor = false;

            /*Check Box ca0*/
            cbca0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca0.Location = new System.Drawing.Point(3, 97);
            cbca0.Name = "cbca0";
            cbca0.Size = new System.Drawing.Size(106, 16);
            cbca0.TabIndex = 490;
            cbca0.Text = "Master";
            cbca0.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca95*/
            cbca95.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca95.Location = new System.Drawing.Point(403, 289);
            cbca95.Name = "cbca95";
            cbca95.Size = new System.Drawing.Size(39, 16);
            cbca95.TabIndex = 96;
            cbca95.Text = "95";
            cbca95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca95.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca96*/
            cbca96.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca96.Location = new System.Drawing.Point(443, 289);
            cbca96.Name = "cbca96";
            cbca96.Size = new System.Drawing.Size(39, 16);
            cbca96.TabIndex = 97;
            cbca96.Text = "96";
            cbca96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca96.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca94*/
            cbca94.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca94.Location = new System.Drawing.Point(363, 289);
            cbca94.Name = "cbca94";
            cbca94.Size = new System.Drawing.Size(39, 16);
            cbca94.TabIndex = 95;
            cbca94.Text = "94";
            cbca94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca94.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca92*/
            cbca92.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca92.Location = new System.Drawing.Point(283, 289);
            cbca92.Name = "cbca92";
            cbca92.Size = new System.Drawing.Size(39, 16);
            cbca92.TabIndex = 93;
            cbca92.Text = "92";
            cbca92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca92.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca93*/
            cbca93.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca93.Location = new System.Drawing.Point(323, 289);
            cbca93.Name = "cbca93";
            cbca93.Size = new System.Drawing.Size(39, 16);
            cbca93.TabIndex = 94;
            cbca93.Text = "93";
            cbca93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca93.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca91*/
            cbca91.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca91.Location = new System.Drawing.Point(243, 289);
            cbca91.Name = "cbca91";
            cbca91.Size = new System.Drawing.Size(39, 16);
            cbca91.TabIndex = 92;
            cbca91.Text = "91";
            cbca91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca91.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca89*/
            cbca89.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca89.Location = new System.Drawing.Point(163, 289);
            cbca89.Name = "cbca89";
            cbca89.Size = new System.Drawing.Size(39, 16);
            cbca89.TabIndex = 90;
            cbca89.Text = "89";
            cbca89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca89.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca90*/
            cbca90.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca90.Location = new System.Drawing.Point(203, 289);
            cbca90.Name = "cbca90";
            cbca90.Size = new System.Drawing.Size(39, 16);
            cbca90.TabIndex = 91;
            cbca90.Text = "90";
            cbca90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca90.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca88*/
            cbca88.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca88.Location = new System.Drawing.Point(123, 289);
            cbca88.Name = "cbca88";
            cbca88.Size = new System.Drawing.Size(39, 16);
            cbca88.TabIndex = 89;
            cbca88.Text = "88";
            cbca88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca88.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca86*/
            cbca86.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca86.Location = new System.Drawing.Point(43, 289);
            cbca86.Name = "cbca86";
            cbca86.Size = new System.Drawing.Size(39, 16);
            cbca86.TabIndex = 87;
            cbca86.Text = "86";
            cbca86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca86.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca87*/
            cbca87.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca87.Location = new System.Drawing.Point(83, 289);
            cbca87.Name = "cbca87";
            cbca87.Size = new System.Drawing.Size(39, 16);
            cbca87.TabIndex = 88;
            cbca87.Text = "87";
            cbca87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca87.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca85*/
            cbca85.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca85.Location = new System.Drawing.Point(3, 289);
            cbca85.Name = "cbca85";
            cbca85.Size = new System.Drawing.Size(39, 16);
            cbca85.TabIndex = 86;
            cbca85.Text = "85";
            cbca85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca85.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca83*/
            cbca83.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca83.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca83.Location = new System.Drawing.Point(403, 265);
            cbca83.Name = "cbca83";
            cbca83.Size = new System.Drawing.Size(39, 16);
            cbca83.TabIndex = 84;
            cbca83.Text = "83";
            cbca83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca83.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca84*/
            cbca84.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca84.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca84.Location = new System.Drawing.Point(443, 265);
            cbca84.Name = "cbca84";
            cbca84.Size = new System.Drawing.Size(39, 16);
            cbca84.TabIndex = 85;
            cbca84.Text = "84";
            cbca84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca84.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca82*/
            cbca82.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca82.Location = new System.Drawing.Point(363, 265);
            cbca82.Name = "cbca82";
            cbca82.Size = new System.Drawing.Size(39, 16);
            cbca82.TabIndex = 83;
            cbca82.Text = "82";
            cbca82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca82.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca80*/
            cbca80.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca80.Location = new System.Drawing.Point(283, 265);
            cbca80.Name = "cbca80";
            cbca80.Size = new System.Drawing.Size(39, 16);
            cbca80.TabIndex = 81;
            cbca80.Text = "80";
            cbca80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca80.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca81*/
            cbca81.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca81.Location = new System.Drawing.Point(323, 265);
            cbca81.Name = "cbca81";
            cbca81.Size = new System.Drawing.Size(39, 16);
            cbca81.TabIndex = 82;
            cbca81.Text = "81";
            cbca81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca81.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca79*/
            cbca79.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca79.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca79.Location = new System.Drawing.Point(243, 265);
            cbca79.Name = "cbca79";
            cbca79.Size = new System.Drawing.Size(39, 16);
            cbca79.TabIndex = 80;
            cbca79.Text = "79";
            cbca79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca79.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca77*/
            cbca77.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca77.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca77.Location = new System.Drawing.Point(163, 265);
            cbca77.Name = "cbca77";
            cbca77.Size = new System.Drawing.Size(39, 16);
            cbca77.TabIndex = 78;
            cbca77.Text = "77";
            cbca77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca77.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca78*/
            cbca78.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca78.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca78.Location = new System.Drawing.Point(203, 265);
            cbca78.Name = "cbca78";
            cbca78.Size = new System.Drawing.Size(39, 16);
            cbca78.TabIndex = 79;
            cbca78.Text = "78";
            cbca78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca78.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca76*/
            cbca76.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca76.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca76.Location = new System.Drawing.Point(123, 265);
            cbca76.Name = "cbca76";
            cbca76.Size = new System.Drawing.Size(39, 16);
            cbca76.TabIndex = 77;
            cbca76.Text = "76";
            cbca76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca76.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca74*/
            cbca74.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca74.Location = new System.Drawing.Point(43, 265);
            cbca74.Name = "cbca74";
            cbca74.Size = new System.Drawing.Size(39, 16);
            cbca74.TabIndex = 75;
            cbca74.Text = "74";
            cbca74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca74.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca75*/
            cbca75.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca75.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca75.Location = new System.Drawing.Point(83, 265);
            cbca75.Name = "cbca75";
            cbca75.Size = new System.Drawing.Size(39, 16);
            cbca75.TabIndex = 76;
            cbca75.Text = "75";
            cbca75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca75.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca73*/
            cbca73.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca73.Location = new System.Drawing.Point(3, 265);
            cbca73.Name = "cbca73";
            cbca73.Size = new System.Drawing.Size(39, 16);
            cbca73.TabIndex = 74;
            cbca73.Text = "73";
            cbca73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca73.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca71*/
            cbca71.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca71.Location = new System.Drawing.Point(403, 241);
            cbca71.Name = "cbca71";
            cbca71.Size = new System.Drawing.Size(39, 16);
            cbca71.TabIndex = 72;
            cbca71.Text = "71";
            cbca71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca71.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca72*/
            cbca72.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca72.Location = new System.Drawing.Point(443, 241);
            cbca72.Name = "cbca72";
            cbca72.Size = new System.Drawing.Size(39, 16);
            cbca72.TabIndex = 73;
            cbca72.Text = "72";
            cbca72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca72.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca70*/
            cbca70.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca70.Location = new System.Drawing.Point(363, 241);
            cbca70.Name = "cbca70";
            cbca70.Size = new System.Drawing.Size(39, 16);
            cbca70.TabIndex = 71;
            cbca70.Text = "70";
            cbca70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca70.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca68*/
            cbca68.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca68.Location = new System.Drawing.Point(283, 241);
            cbca68.Name = "cbca68";
            cbca68.Size = new System.Drawing.Size(39, 16);
            cbca68.TabIndex = 69;
            cbca68.Text = "68";
            cbca68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca68.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca69*/
            cbca69.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca69.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca69.Location = new System.Drawing.Point(323, 241);
            cbca69.Name = "cbca69";
            cbca69.Size = new System.Drawing.Size(39, 16);
            cbca69.TabIndex = 70;
            cbca69.Text = "69";
            cbca69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca69.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca67*/
            cbca67.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca67.Location = new System.Drawing.Point(243, 241);
            cbca67.Name = "cbca67";
            cbca67.Size = new System.Drawing.Size(39, 16);
            cbca67.TabIndex = 68;
            cbca67.Text = "67";
            cbca67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca67.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca65*/
            cbca65.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca65.Location = new System.Drawing.Point(163, 241);
            cbca65.Name = "cbca65";
            cbca65.Size = new System.Drawing.Size(39, 16);
            cbca65.TabIndex = 66;
            cbca65.Text = "65";
            cbca65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca65.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca66*/
            cbca66.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca66.Location = new System.Drawing.Point(203, 241);
            cbca66.Name = "cbca66";
            cbca66.Size = new System.Drawing.Size(39, 16);
            cbca66.TabIndex = 67;
            cbca66.Text = "66";
            cbca66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca66.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca64*/
            cbca64.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca64.Location = new System.Drawing.Point(123, 241);
            cbca64.Name = "cbca64";
            cbca64.Size = new System.Drawing.Size(39, 16);
            cbca64.TabIndex = 65;
            cbca64.Text = "64";
            cbca64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca64.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca62*/
            cbca62.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca62.Location = new System.Drawing.Point(43, 241);
            cbca62.Name = "cbca62";
            cbca62.Size = new System.Drawing.Size(39, 16);
            cbca62.TabIndex = 63;
            cbca62.Text = "62";
            cbca62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca62.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca63*/
            cbca63.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca63.Location = new System.Drawing.Point(83, 241);
            cbca63.Name = "cbca63";
            cbca63.Size = new System.Drawing.Size(39, 16);
            cbca63.TabIndex = 64;
            cbca63.Text = "63";
            cbca63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca63.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca61*/
            cbca61.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca61.Location = new System.Drawing.Point(3, 241);
            cbca61.Name = "cbca61";
            cbca61.Size = new System.Drawing.Size(39, 16);
            cbca61.TabIndex = 62;
            cbca61.Text = "61";
            cbca61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca61.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca59*/
            cbca59.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca59.Location = new System.Drawing.Point(403, 217);
            cbca59.Name = "cbca59";
            cbca59.Size = new System.Drawing.Size(39, 16);
            cbca59.TabIndex = 60;
            cbca59.Text = "59";
            cbca59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca59.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca60*/
            cbca60.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca60.Location = new System.Drawing.Point(443, 217);
            cbca60.Name = "cbca60";
            cbca60.Size = new System.Drawing.Size(39, 16);
            cbca60.TabIndex = 61;
            cbca60.Text = "60";
            cbca60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca60.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca58*/
            cbca58.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca58.Location = new System.Drawing.Point(363, 217);
            cbca58.Name = "cbca58";
            cbca58.Size = new System.Drawing.Size(39, 16);
            cbca58.TabIndex = 59;
            cbca58.Text = "58";
            cbca58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca58.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca56*/
            cbca56.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca56.Location = new System.Drawing.Point(283, 217);
            cbca56.Name = "cbca56";
            cbca56.Size = new System.Drawing.Size(39, 16);
            cbca56.TabIndex = 57;
            cbca56.Text = "56";
            cbca56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca56.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca57*/
            cbca57.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca57.Location = new System.Drawing.Point(323, 217);
            cbca57.Name = "cbca57";
            cbca57.Size = new System.Drawing.Size(39, 16);
            cbca57.TabIndex = 58;
            cbca57.Text = "57";
            cbca57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca57.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca55*/
            cbca55.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca55.Location = new System.Drawing.Point(243, 217);
            cbca55.Name = "cbca55";
            cbca55.Size = new System.Drawing.Size(39, 16);
            cbca55.TabIndex = 56;
            cbca55.Text = "55";
            cbca55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca55.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca53*/
            cbca53.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca53.Location = new System.Drawing.Point(163, 217);
            cbca53.Name = "cbca53";
            cbca53.Size = new System.Drawing.Size(39, 16);
            cbca53.TabIndex = 54;
            cbca53.Text = "53";
            cbca53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca53.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca54*/
            cbca54.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca54.Location = new System.Drawing.Point(203, 217);
            cbca54.Name = "cbca54";
            cbca54.Size = new System.Drawing.Size(39, 16);
            cbca54.TabIndex = 55;
            cbca54.Text = "54";
            cbca54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca54.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca52*/
            cbca52.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca52.Location = new System.Drawing.Point(123, 217);
            cbca52.Name = "cbca52";
            cbca52.Size = new System.Drawing.Size(39, 16);
            cbca52.TabIndex = 53;
            cbca52.Text = "52";
            cbca52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca52.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca50*/
            cbca50.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca50.Location = new System.Drawing.Point(43, 217);
            cbca50.Name = "cbca50";
            cbca50.Size = new System.Drawing.Size(39, 16);
            cbca50.TabIndex = 51;
            cbca50.Text = "50";
            cbca50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca50.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca51*/
            cbca51.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca51.Location = new System.Drawing.Point(83, 217);
            cbca51.Name = "cbca51";
            cbca51.Size = new System.Drawing.Size(39, 16);
            cbca51.TabIndex = 52;
            cbca51.Text = "51";
            cbca51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca51.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca49*/
            cbca49.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca49.Location = new System.Drawing.Point(3, 217);
            cbca49.Name = "cbca49";
            cbca49.Size = new System.Drawing.Size(39, 16);
            cbca49.TabIndex = 50;
            cbca49.Text = "49";
            cbca49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca49.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca47*/
            cbca47.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca47.Location = new System.Drawing.Point(403, 193);
            cbca47.Name = "cbca47";
            cbca47.Size = new System.Drawing.Size(39, 16);
            cbca47.TabIndex = 48;
            cbca47.Text = "47";
            cbca47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca47.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca48*/
            cbca48.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca48.Location = new System.Drawing.Point(443, 193);
            cbca48.Name = "cbca48";
            cbca48.Size = new System.Drawing.Size(39, 16);
            cbca48.TabIndex = 49;
            cbca48.Text = "48";
            cbca48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca48.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca46*/
            cbca46.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca46.Location = new System.Drawing.Point(363, 193);
            cbca46.Name = "cbca46";
            cbca46.Size = new System.Drawing.Size(39, 16);
            cbca46.TabIndex = 47;
            cbca46.Text = "46";
            cbca46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca46.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca44*/
            cbca44.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca44.Location = new System.Drawing.Point(283, 193);
            cbca44.Name = "cbca44";
            cbca44.Size = new System.Drawing.Size(39, 16);
            cbca44.TabIndex = 45;
            cbca44.Text = "44";
            cbca44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca44.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca45*/
            cbca45.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca45.Location = new System.Drawing.Point(323, 193);
            cbca45.Name = "cbca45";
            cbca45.Size = new System.Drawing.Size(39, 16);
            cbca45.TabIndex = 46;
            cbca45.Text = "45";
            cbca45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca45.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca43*/
            cbca43.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca43.Location = new System.Drawing.Point(243, 193);
            cbca43.Name = "cbca43";
            cbca43.Size = new System.Drawing.Size(39, 16);
            cbca43.TabIndex = 44;
            cbca43.Text = "43";
            cbca43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca43.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca41*/
            cbca41.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca41.Location = new System.Drawing.Point(163, 193);
            cbca41.Name = "cbca41";
            cbca41.Size = new System.Drawing.Size(39, 16);
            cbca41.TabIndex = 42;
            cbca41.Text = "41";
            cbca41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca41.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca42*/
            cbca42.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca42.Location = new System.Drawing.Point(203, 193);
            cbca42.Name = "cbca42";
            cbca42.Size = new System.Drawing.Size(39, 16);
            cbca42.TabIndex = 43;
            cbca42.Text = "42";
            cbca42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca42.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca40*/
            cbca40.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca40.Location = new System.Drawing.Point(123, 193);
            cbca40.Name = "cbca40";
            cbca40.Size = new System.Drawing.Size(39, 16);
            cbca40.TabIndex = 41;
            cbca40.Text = "40";
            cbca40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca40.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca38*/
            cbca38.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cbca38.Location = new System.Drawing.Point(43, 193);
            cbca38.Name = "cbca38";
            cbca38.Size = new System.Drawing.Size(39, 16);
            cbca38.TabIndex = 39;
            cbca38.Text = "38";
            cbca38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbca38.Click += new System.EventHandler(cbca6_Click);

            /*--------------------------------------Current & User Set Alarms--------------------------------------*/
            /*Check Box ca39*/
            cbca39.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
