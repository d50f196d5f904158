/*
 * Builds a window of 96 check boxes labelled 1 to 96, in a grid of 8 rows by 12 columns, each box
 * 38 by 16 pixels, on a 784 by 453 client area. The constructor runs InitializeComponent. That
 * method creates every box, sets its place and label, and adds all of them to Controls between
 * SuspendLayout and ResumeLayout, so no layout pass runs while they are added. Box n sits at
 * column (n-1)%12 and row (n-1)/12, at x = 164 + 38·column and y = 134 + 24·row; for n = 95 that
 * is column 10, row 7, giving (544, 302). The class attaches no event handlers and never reads a
 * box's Checked state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WeatherReport {
    public class Form4 : System.Windows.Forms.Form {
        /// <summary>
        /// The boxes are declared row by row from the bottom row (85 to 96) upward, and within a
        /// row not in numeric order. Controls.Add uses the same order, but the boxes do not
        /// overlap, so that order changes nothing visible. TabIndex falls from 203 to 108 in this
        /// order, so tabbing starts at box 1 and crosses each row left to right with every second
        /// pair swapped: 1, 3, 2, 4, 6, 5, and so on.
        /// </summary>
        private System.Windows.Forms.CheckBox cbmca95;
        private System.Windows.Forms.CheckBox cbmca96;
        private System.Windows.Forms.CheckBox cbmca94;
        private System.Windows.Forms.CheckBox cbmca92;
        private System.Windows.Forms.CheckBox cbmca93;
        private System.Windows.Forms.CheckBox cbmca91;
        private System.Windows.Forms.CheckBox cbmca89;
        private System.Windows.Forms.CheckBox cbmca90;
        private System.Windows.Forms.CheckBox cbmca88;
        private System.Windows.Forms.CheckBox cbmca86;
        private System.Windows.Forms.CheckBox cbmca87;
        private System.Windows.Forms.CheckBox cbmca85;
        private System.Windows.Forms.CheckBox cbmca83;
        private System.Windows.Forms.CheckBox cbmca84;
        private System.Windows.Forms.CheckBox cbmca82;
        private System.Windows.Forms.CheckBox cbmca80;
        private System.Windows.Forms.CheckBox cbmca81;
        private System.Windows.Forms.CheckBox cbmca79;
        private System.Windows.Forms.CheckBox cbmca77;
        private System.Windows.Forms.CheckBox cbmca78;
        private System.Windows.Forms.CheckBox cbmca76;
        private System.Windows.Forms.CheckBox cbmca74;
        private System.Windows.Forms.CheckBox cbmca75;
        private System.Windows.Forms.CheckBox cbmca73;
        private System.Windows.Forms.CheckBox cbmca71;
        private System.Windows.Forms.CheckBox cbmca72;
        private System.Windows.Forms.CheckBox cbmca70;
        private System.Windows.Forms.CheckBox cbmca68;
        private System.Windows.Forms.CheckBox cbmca69;
        private System.Windows.Forms.CheckBox cbmca67;
        private System.Windows.Forms.CheckBox cbmca65;
        private System.Windows.Forms.CheckBox cbmca66;
        private System.Windows.Forms.CheckBox cbmca64;
        private System.Windows.Forms.CheckBox cbmca62;
        private System.Windows.Forms.CheckBox cbmca63;
        private System.Windows.Forms.CheckBox cbmca61;
        private System.Windows.Forms.CheckBox cbmca59;
        private System.Windows.Forms.CheckBox cbmca60;
        private System.Windows.Forms.CheckBox cbmca58;
        private System.Windows.Forms.CheckBox cbmca56;
        private System.Windows.Forms.CheckBox cbmca57;
        private System.Windows.Forms.CheckBox cbmca55;
        private System.Windows.Forms.CheckBox cbmca53;
        private System.Windows.Forms.CheckBox cbmca54;
        private System.Windows.Forms.CheckBox cbmca52;
        private System.Windows.Forms.CheckBox cbmca50;
        private System.Windows.Forms.CheckBox cbmca51;
        private System.Windows.Forms.CheckBox cbmca49;
        private System.Windows.Forms.CheckBox cbmca47;
        private System.Windows.Forms.CheckBox cbmca48;
        private System.Windows.Forms.CheckBox cbmca46;
        private System.Windows.Forms.CheckBox cbmca44;
        private System.Windows.Forms.CheckBox cbmca45;
        private System.Windows.Forms.CheckBox cbmca43;
        private System.Windows.Forms.CheckBox cbmca41;
        private System.Windows.Forms.CheckBox cbmca42;
        private System.Windows.Forms.CheckBox cbmca40;
        private System.Windows.Forms.CheckBox cbmca38;
        private System.Windows.Forms.CheckBox cbmca39;
        private System.Windows.Forms.CheckBox cbmca37;
        private System.Windows.Forms.CheckBox cbmca35;
        private System.Windows.Forms.CheckBox cbmca36;
        private System.Windows.Forms.CheckBox cbmca34;
        private System.Windows.Forms.CheckBox cbmca32;
        private System.Windows.Forms.CheckBox cbmca33;
        private System.Windows.Forms.CheckBox cbmca31;
        private System.Windows.Forms.CheckBox cbmca29;
        private System.Windows.Forms.CheckBox cbmca30;
        private System.Windows.Forms.CheckBox cbmca28;
        private System.Windows.Forms.CheckBox cbmca26;
        private System.Windows.Forms.CheckBox cbmca27;
        private System.Windows.Forms.CheckBox cbmca25;
        private System.Windows.Forms.CheckBox cbmca23;
        private System.Windows.Forms.CheckBox cbmca24;
        private System.Windows.Forms.CheckBox cbmca22;
        private System.Windows.Forms.CheckBox cbmca20;
        private System.Windows.Forms.CheckBox cbmca21;
        private System.Windows.Forms.CheckBox cbmca19;
        private System.Windows.Forms.CheckBox cbmca17;
        private System.Windows.Forms.CheckBox cbmca18;
        private System.Windows.Forms.CheckBox cbmca16;
        private System.Windows.Forms.CheckBox cbmca14;
        private System.Windows.Forms.CheckBox cbmca15;
        private System.Windows.Forms.CheckBox cbmca13;
        private System.Windows.Forms.CheckBox cbmca11;
        private System.Windows.Forms.CheckBox cbmca12;
        private System.Windows.Forms.CheckBox cbmca10;
        private System.Windows.Forms.CheckBox cbmca8;
        private System.Windows.Forms.CheckBox cbmca9;
        private System.Windows.Forms.CheckBox cbmca7;
        private System.Windows.Forms.CheckBox cbmca5;
        private System.Windows.Forms.CheckBox cbmca6;
        private System.Windows.Forms.CheckBox cbmca4;
        private System.Windows.Forms.CheckBox cbmca2;
        private System.Windows.Forms.CheckBox cbmca3;
        /// <summary>
        /// Top-left box at (164, 134), holding the lowest TabIndex, 108, so tabbing reaches it
        /// first among these boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox cbmca1;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null; Dispose checks for
        /// null before using it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Every check box field is null until InitializeComponent runs, so this call must come
        /// first.
        /// </summary>
        public Form4() {
            InitializeComponent();
        }

        /// <summary>
        /// The boxes sit in Controls, and Form's own Dispose releases child controls, so this
        /// override only has to handle the component container.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                // The container is disposed only on an explicit Dispose (disposing true), not when
                // called from the finalizer.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Kept outside the if so that the base form releases its resources on both paths.
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cbmca95 = new System.Windows.Forms.CheckBox();
            this.cbmca96 = new System.Windows.Forms.CheckBox();
            this.cbmca94 = new System.Windows.Forms.CheckBox();
            this.cbmca92 = new System.Windows.Forms.CheckBox();
            this.cbmca93 = new System.Windows.Forms.CheckBox();
            this.cbmca91 = new System.Windows.Forms.CheckBox();
            this.cbmca89 = new System.Windows.Forms.CheckBox();
            this.cbmca90 = new System.Windows.Forms.CheckBox();
            this.cbmca88 = new System.Windows.Forms.CheckBox();
            this.cbmca86 = new System.Windows.Forms.CheckBox();
            this.cbmca87 = new System.Windows.Forms.CheckBox();
            this.cbmca85 = new System.Windows.Forms.CheckBox();
            this.cbmca83 = new System.Windows.Forms.CheckBox();
            this.cbmca84 = new System.Windows.Forms.CheckBox();
            this.cbmca82 = new System.Windows.Forms.CheckBox();
            this.cbmca80 = new System.Windows.Forms.CheckBox();
            this.cbmca81 = new System.Windows.Forms.CheckBox();
            this.cbmca79 = new System.Windows.Forms.CheckBox();
            this.cbmca77 = new System.Windows.Forms.CheckBox();
            this.cbmca78 = new System.Windows.Forms.CheckBox();
            this.cbmca76 = new System.Windows.Forms.CheckBox();
            this.cbmca74 = new System.Windows.Forms.CheckBox();
            this.cbmca75 = new System.Windows.Forms.CheckBox();
            this.cbmca73 = new System.Windows.Forms.CheckBox();
            this.cbmca71 = new System.Windows.Forms.CheckBox();
            this.cbmca72 = new System.Windows.Forms.CheckBox();
            this.cbmca70 = new System.Windows.Forms.CheckBox();
            this.cbmca68 = new System.Windows.Forms.CheckBox();
            this.cbmca69 = new System.Windows.Forms.CheckBox();
            this.cbmca67 = new System.Windows.Forms.CheckBox();
            this.cbmca65 = new System.Windows.Forms.CheckBox();
            this.cbmca66 = new System.Windows.Forms.CheckBox();
            this.cbmca64 = new System.Windows.Forms.CheckBox();
            this.cbmca62 = new System.Windows.Forms.CheckBox();
            this.cbmca63 = new System.Windows.Forms.CheckBox();
            this.cbmca61 = new System.Windows.Forms.CheckBox();
            this.cbmca59 = new System.Windows.Forms.CheckBox();
            this.cbmca60 = new System.Windows.Forms.CheckBox();
            this.cbmca58 = new System.Windows.Forms.CheckBox();
            this.cbmca56 = new System.Windows.Forms.CheckBox();
            this.cbmca57 = new System.Windows.Forms.CheckBox();
            this.cbmca55 = new System.Windows.Forms.CheckBox();
            this.cbmca53 = new System.Windows.Forms.CheckBox();
            this.cbmca54 = new System.Windows.Forms.CheckBox();
            this.cbmca52 = new System.Windows.Forms.CheckBox();
            this.cbmca50 = new System.Windows.Forms.CheckBox();
            this.cbmca51 = new System.Windows.Forms.CheckBox();
            this.cbmca49 = new System.Windows.Forms.CheckBox();
            this.cbmca47 = new System.Windows.Forms.CheckBox();
            this.cbmca48 = new System.Windows.Forms.CheckBox();
            this.cbmca46 = new System.Windows.Forms.CheckBox();
            this.cbmca44 = new System.Windows.Forms.CheckBox();
            this.cbmca45 = new System.Windows.Forms.CheckBox();
            this.cbmca43 = new System.Windows.Forms.CheckBox();
            this.cbmca41 = new System.Windows.Forms.CheckBox();
            this.cbmca42 = new System.Windows.Forms.CheckBox();
            this.cbmca40 = new System.Windows.Forms.CheckBox();
            this.cbmca38 = new System.Windows.Forms.CheckBox();
            this.cbmca39 = new System.Windows.Forms.CheckBox();
            this.cbmca37 = new System.Windows.Forms.CheckBox();
            this.cbmca35 = new System.Windows.Forms.CheckBox();
            this.cbmca36 = new System.Windows.Forms.CheckBox();
            this.cbmca34 = new System.Windows.Forms.CheckBox();
            this.cbmca32 = new System.Windows.Forms.CheckBox();
            this.cbmca33 = new System.Windows.Forms.CheckBox();
            this.cbmca31 = new System.Windows.Forms.CheckBox();
            this.cbmca29 = new System.Windows.Forms.CheckBox();
            this.cbmca30 = new System.Windows.Forms.CheckBox();
            this.cbmca28 = new System.Windows.Forms.CheckBox();
            this.cbmca26 = new System.Windows.Forms.CheckBox();
            this.cbmca27 = new System.Windows.Forms.CheckBox();
            this.cbmca25 = new System.Windows.Forms.CheckBox();
            this.cbmca23 = new System.Windows.Forms.CheckBox();
            this.cbmca24 = new System.Windows.Forms.CheckBox();
            this.cbmca22 = new System.Windows.Forms.CheckBox();
            this.cbmca20 = new System.Windows.Forms.CheckBox();
            this.cbmca21 = new System.Windows.Forms.CheckBox();
            this.cbmca19 = new System.Windows.Forms.CheckBox();
            this.cbmca17 = new System.Windows.Forms.CheckBox();
            this.cbmca18 = new System.Windows.Forms.CheckBox();
            this.cbmca16 = new System.Windows.Forms.CheckBox();
            this.cbmca14 = new System.Windows.Forms.CheckBox();
            this.cbmca15 = new System.Windows.Forms.CheckBox();
            this.cbmca13 = new System.Windows.Forms.CheckBox();
            this.cbmca11 = new System.Windows.Forms.CheckBox();
            this.cbmca12 = new System.Windows.Forms.CheckBox();
            this.cbmca10 = new System.Windows.Forms.CheckBox();
            this.cbmca8 = new System.Windows.Forms.CheckBox();
            this.cbmca9 = new System.Windows.Forms.CheckBox();
            this.cbmca7 = new System.Windows.Forms.CheckBox();
            this.cbmca5 = new System.Windows.Forms.CheckBox();
            this.cbmca6 = new System.Windows.Forms.CheckBox();
            this.cbmca4 = new System.Windows.Forms.CheckBox();
            this.cbmca2 = new System.Windows.Forms.CheckBox();
            this.cbmca3 = new System.Windows.Forms.CheckBox();
            this.cbmca1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbmca95
            // 
            this.cbmca95.Location = new System.Drawing.Point(544, 302);
            this.cbmca95.Name = "cbmca95";
            this.cbmca95.Size = new System.Drawing.Size(38, 16);
            this.cbmca95.TabIndex = 203;
            this.cbmca95.Text = "95";
            // 
            // cbmca96
            // 
            this.cbmca96.Location = new System.Drawing.Point(582, 302);
            this.cbmca96.Name = "cbmca96";
            this.cbmca96.Size = new System.Drawing.Size(38, 16);
            this.cbmca96.TabIndex = 202;
            this.cbmca96.Text = "96";
            // 
            // cbmca94
            // 
            this.cbmca94.Location = new System.Drawing.Point(506, 302);
            this.cbmca94.Name = "cbmca94";
            this.cbmca94.Size = new System.Drawing.Size(38, 16);
            this.cbmca94.TabIndex = 201;
            this.cbmca94.Text = "94";
            // 
            // cbmca92
            // 
            this.cbmca92.Location = new System.Drawing.Point(430, 302);
            this.cbmca92.Name = "cbmca92";
            this.cbmca92.Size = new System.Drawing.Size(38, 16);
            this.cbmca92.TabIndex = 200;
            this.cbmca92.Text = "92";
            // 
            // cbmca93
            // 
            this.cbmca93.Location = new System.Drawing.Point(468, 302);
            this.cbmca93.Name = "cbmca93";
            this.cbmca93.Size = new System.Drawing.Size(38, 16);
            this.cbmca93.TabIndex = 199;
            this.cbmca93.Text = "93";
            // 
            // cbmca91
            // 
            this.cbmca91.Location = new System.Drawing.Point(392, 302);
            this.cbmca91.Name = "cbmca91";
            this.cbmca91.Size = new System.Drawing.Size(38, 16);
            this.cbmca91.TabIndex = 198;
            this.cbmca91.Text = "91";
            // 
            // cbmca89
            // 
            this.cbmca89.Location = new System.Drawing.Point(316, 302);
            this.cbmca89.Name = "cbmca89";
            this.cbmca89.Size = new System.Drawing.Size(38, 16);
            this.cbmca89.TabIndex = 197;
            this.cbmca89.Text = "89";
            // 
            // cbmca90
            // 
            this.cbmca90.Location = new System.Drawing.Point(354, 302);
            this.cbmca90.Name = "cbmca90";
            this.cbmca90.Size = new System.Drawing.Size(38, 16);
            this.cbmca90.TabIndex = 196;
            this.cbmca90.Text = "90";
            // 
            // cbmca88
            // 
            this.cbmca88.Location = new System.Drawing.Point(278, 302);
            this.cbmca88.Name = "cbmca88";
            this.cbmca88.Size = new System.Drawing.Size(38, 16);
            this.cbmca88.TabIndex = 195;
            this.cbmca88.Text = "88";
            // 
            // cbmca86
            // 
            this.cbmca86.Location = new System.Drawing.Point(202, 302);
            this.cbmca86.Name = "cbmca86";
            this.cbmca86.Size = new System.Drawing.Size(38, 16);
            this.cbmca86.TabIndex = 194;
            this.cbmca86.Text = "86";
            // 
            // cbmca87
            // 
            this.cbmca87.Location = new System.Drawing.Point(240, 302);
            this.cbmca87.Name = "cbmca87";
            this.cbmca87.Size = new System.Drawing.Size(38, 16);
            this.cbmca87.TabIndex = 193;
            this.cbmca87.Text = "87";
            // 
            // cbmca85
            // 
            this.cbmca85.Location = new System.Drawing.Point(164, 302);
            this.cbmca85.Name = "cbmca85";
            this.cbmca85.Size = new System.Drawing.Size(38, 16);
            this.cbmca85.TabIndex = 192;
            this.cbmca85.Text = "85";
            // 
            // cbmca83
            // 
            this.cbmca83.Location = new System.Drawing.Point(544, 278);
            this.cbmca83.Name = "cbmca83";
            this.cbmca83.Size = new System.Drawing.Size(38, 16);
            this.cbmca83.TabIndex = 191;
            this.cbmca83.Text = "83";
            // 
            // cbmca84
            // 
            this.cbmca84.Location = new System.Drawing.Point(582, 278);
            this.cbmca84.Name = "cbmca84";
            this.cbmca84.Size = new System.Drawing.Size(38, 16);
            this.cbmca84.TabIndex = 190;
            this.cbmca84.Text = "84";
            // 
            // cbmca82
            // 
            this.cbmca82.Location = new System.Drawing.Point(506, 278);
            this.cbmca82.Name = "cbmca82";
            this.cbmca82.Size = new System.Drawing.Size(38, 16);
            this.cbmca82.TabIndex = 189;
            this.cbmca82.Text = "82";
            // 
            // cbmca80
            // 
            this.cbmca80.Location = new System.Drawing.Point(430, 278);
            this.cbmca80.Name = "cbmca80";
            this.cbmca80.Size = new System.Drawing.Size(38, 16);
            this.cbmca80.TabIndex = 188;
            this.cbmca80.Text = "80";
            // 
            // cbmca81
            // 
            this.cbmca81.Location = new System.Drawing.Point(468, 278);
            this.cbmca81.Name = "cbmca81";
            this.cbmca81.Size = new System.Drawing.Size(38, 16);
            this.cbmca81.TabIndex = 187;
            this.cbmca81.Text = "81";
            // 
            // cbmca79
            // 
            this.cbmca79.Location = new System.Drawing.Point(392, 278);
            this.cbmca79.Name = "cbmca79";
            this.cbmca79.Size = new System.Drawing.Size(38, 16);
            this.cbmca79.TabIndex = 186;
            this.cbmca79.Text = "79";
            // 
            // cbmca77
            // 
            this.cbmca77.Location = new System.Drawing.Point(316, 278);
            this.cbmca77.Name = "cbmca77";
            this.cbmca77.Size = new System.Drawing.Size(38, 16);
            this.cbmca77.TabIndex = 185;
            this.cbmca77.Text = "77";
            // 
            // cbmca78
            // 
            this.cbmca78.Location = new System.Drawing.Point(354, 278);
            this.cbmca78.Name = "cbmca78";
            this.cbmca78.Size = new System.Drawing.Size(38, 16);
            this.cbmca78.TabIndex = 184;
            this.cbmca78.Text = "78";
            // 
            // cbmca76
            // 
            this.cbmca76.Location = new System.Drawing.Point(278, 278);
            this.cbmca76.Name = "cbmca76";
            this.cbmca76.Size = new System.Drawing.Size(38, 16);
            this.cbmca76.TabIndex = 183;
            this.cbmca76.Text = "76";
            // 
            // cbmca74
            // 
            this.cbmca74.Location = new System.Drawing.Point(202, 278);
            this.cbmca74.Name = "cbmca74";
            this.cbmca74.Size = new System.Drawing.Size(38, 16);
            this.cbmca74.TabIndex = 182;
            this.cbmca74.Text = "74";
            // 
            // cbmca75
            // 
            this.cbmca75.Location = new System.Drawing.Point(240, 278);
            this.cbmca75.Name = "cbmca75";
            this.cbmca75.Size = new System.Drawing.Size(38, 16);
            this.cbmca75.TabIndex = 181;
            this.cbmca75.Text = "75";
            // 
            // cbmca73
            // 
            this.cbmca73.Location = new System.Drawing.Point(164, 278);
            this.cbmca73.Name = "cbmca73";
            this.cbmca73.Size = new System.Drawing.Size(38, 16);
            this.cbmca73.TabIndex = 180;
            this.cbmca73.Text = "73";
            // 
            // cbmca71
            // 
            this.cbmca71.Location = new System.Drawing.Point(544, 254);
            this.cbmca71.Name = "cbmca71";
            this.cbmca71.Size = new System.Drawing.Size(38, 16);
            this.cbmca71.TabIndex = 179;
            this.cbmca71.Text = "71";
            // 
            // cbmca72
            // 
            this.cbmca72.Location = new System.Drawing.Point(582, 254);
            this.cbmca72.Name = "cbmca72";
            this.cbmca72.Size = new System.Drawing.Size(38, 16);
            this.cbmca72.TabIndex = 178;
            this.cbmca72.Text = "72";
            // 
            // cbmca70
            // 
            this.cbmca70.Location = new System.Drawing.Point(506, 254);
            this.cbmca70.Name = "cbmca70";
            this.cbmca70.Size = new System.Drawing.Size(38, 16);
            this.cbmca70.TabIndex = 177;
            this.cbmca70.Text = "70";
            // 
            // cbmca68
            // 
            this.cbmca68.Location = new System.Drawing.Point(430, 254);
            this.cbmca68.Name = "cbmca68";
            this.cbmca68.Size = new System.Drawing.Size(38, 16);
            this.cbmca68.TabIndex = 176;
            this.cbmca68.Text = "68";
            // 
            // cbmca69
            // 
            this.cbmca69.Location = new System.Drawing.Point(468, 254);
            this.cbmca69.Name = "cbmca69";
            this.cbmca69.Size = new System.Drawing.Size(38, 16);
            this.cbmca69.TabIndex = 175;
            this.cbmca69.Text = "69";
            // 
            // cbmca67
            // 
            this.cbmca67.Location = new System.Drawing.Point(392, 254);
            this.cbmca67.Name = "cbmca67";
            this.cbmca67.Size = new System.Drawing.Size(38, 16);
            this.cbmca67.TabIndex = 174;
            this.cbmca67.Text = "67";
            // 
            // cbmca65
            // 
            this.cbmca65.Location = new System.Drawing.Point(316, 254);
            this.cbmca65.Name = "cbmca65";
            this.cbmca65.Size = new System.Drawing.Size(38, 16);
            this.cbmca65.TabIndex = 173;
            this.cbmca65.Text = "65";
            // 
            // cbmca66
            // 
            this.cbmca66.Location = new System.Drawing.Point(354, 254);
            this.cbmca66.Name = "cbmca66";
            this.cbmca66.Size = new System.Drawing.Size(38, 16);
            this.cbmca66.TabIndex = 172;
            this.cbmca66.Text = "66";
            // 
            // cbmca64
            // 
            this.cbmca64.Location = new System.Drawing.Point(278, 254);
            this.cbmca64.Name = "cbmca64";
            this.cbmca64.Size = new System.Drawing.Size(38, 16);
            this.cbmca64.TabIndex = 171;
            this.cbmca64.Text = "64";
            // 
            // cbmca62
            // 
            this.cbmca62.Location = new System.Drawing.Point(202, 254);
            this.cbmca62.Name = "cbmca62";
            this.cbmca62.Size = new System.Drawing.Size(38, 16);
            this.cbmca62.TabIndex = 170;
            this.cbmca62.Text = "62";
            // 
            // cbmca63
            // 
            this.cbmca63.Location = new System.Drawing.Point(240, 254);
            this.cbmca63.Name = "cbmca63";
            this.cbmca63.Size = new System.Drawing.Size(38, 16);
            this.cbmca63.TabIndex = 169;
            this.cbmca63.Text = "63";
            // 
            // cbmca61
            // 
            this.cbmca61.Location = new System.Drawing.Point(164, 254);
            this.cbmca61.Name = "cbmca61";
            this.cbmca61.Size = new System.Drawing.Size(38, 16);
            this.cbmca61.TabIndex = 168;
            this.cbmca61.Text = "61";
            // 
            // cbmca59
            // 
            this.cbmca59.Location = new System.Drawing.Point(544, 230);
            this.cbmca59.Name = "cbmca59";
            this.cbmca59.Size = new System.Drawing.Size(38, 16);
            this.cbmca59.TabIndex = 167;
            this.cbmca59.Text = "59";
            // 
            // cbmca60
            // 
            this.cbmca60.Location = new System.Drawing.Point(582, 230);
            this.cbmca60.Name = "cbmca60";
            this.cbmca60.Size = new System.Drawing.Size(38, 16);
            this.cbmca60.TabIndex = 166;
            this.cbmca60.Text = "60";
            // 
            // cbmca58
            // 
            this.cbmca58.Location = new System.Drawing.Point(506, 230);
            this.cbmca58.Name = "cbmca58";
            this.cbmca58.Size = new System.Drawing.Size(38, 16);
            this.cbmca58.TabIndex = 165;
            this.cbmca58.Text = "58";
            // 
            // cbmca56
            // 
            this.cbmca56.Location = new System.Drawing.Point(430, 230);
            this.cbmca56.Name = "cbmca56";
            this.cbmca56.Size = new System.Drawing.Size(38, 16);
            this.cbmca56.TabIndex = 164;
            this.cbmca56.Text = "56";
            // 
            // cbmca57
            // 
            this.cbmca57.Location = new System.Drawing.Point(468, 230);
            this.cbmca57.Name = "cbmca57";
            this.cbmca57.Size = new System.Drawing.Size(38, 16);
            this.cbmca57.TabIndex = 163;
            this.cbmca57.Text = "57";
            // 
            // cbmca55
            // 
            this.cbmca55.Location = new System.Drawing.Point(392, 230);
            this.cbmca55.Name = "cbmca55";
            this.cbmca55.Size = new System.Drawing.Size(38, 16);
            this.cbmca55.TabIndex = 162;
            this.cbmca55.Text = "55";
            // 
            // cbmca53
            // 
            this.cbmca53.Location = new System.Drawing.Point(316, 230);
            this.cbmca53.Name = "cbmca53";
            this.cbmca53.Size = new System.Drawing.Size(38, 16);
            this.cbmca53.TabIndex = 161;
            this.cbmca53.Text = "53";
            // 
            // cbmca54
            // 
            this.cbmca54.Location = new System.Drawing.Point(354, 230);
            this.cbmca54.Name = "cbmca54";
            this.cbmca54.Size = new System.Drawing.Size(38, 16);
            this.cbmca54.TabIndex = 160;
            this.cbmca54.Text = "54";
            // 
            // cbmca52
            // 
            this.cbmca52.Location = new System.Drawing.Point(278, 230);
            this.cbmca52.Name = "cbmca52";
            this.cbmca52.Size = new System.Drawing.Size(38, 16);
            this.cbmca52.TabIndex = 159;
            this.cbmca52.Text = "52";
            // 
            // cbmca50
            // 
            this.cbmca50.Location = new System.Drawing.Point(202, 230);
            this.cbmca50.Name = "cbmca50";
            this.cbmca50.Size = new System.Drawing.Size(38, 16);
            this.cbmca50.TabIndex = 158;
            this.cbmca50.Text = "50";
            // 
            // cbmca51
            // 
            this.cbmca51.Location = new System.Drawing.Point(240, 230);
            this.cbmca51.Name = "cbmca51";
            this.cbmca51.Size = new System.Drawing.Size(38, 16);
            this.cbmca51.TabIndex = 157;
            this.cbmca51.Text = "51";
            // 
            // cbmca49
            // 
            this.cbmca49.Location = new System.Drawing.Point(164, 230);
            this.cbmca49.Name = "cbmca49";
            this.cbmca49.Size = new System.Drawing.Size(38, 16);
            this.cbmca49.TabIndex = 156;
            this.cbmca49.Text = "49";
            // 
            // cbmca47
            // 
            this.cbmca47.Location = new System.Drawing.Point(544, 206);
            this.cbmca47.Name = "cbmca47";
            this.cbmca47.Size = new System.Drawing.Size(38, 16);
            this.cbmca47.TabIndex = 155;
            this.cbmca47.Text = "47";
            // 
            // cbmca48
            // 
            this.cbmca48.Location = new System.Drawing.Point(582, 206);
            this.cbmca48.Name = "cbmca48";
            this.cbmca48.Size = new System.Drawing.Size(38, 16);
            this.cbmca48.TabIndex = 154;
            this.cbmca48.Text = "48";
            // 
            // cbmca46
            // 
            this.cbmca46.Location = new System.Drawing.Point(506, 206);
            this.cbmca46.Name = "cbmca46";
            this.cbmca46.Size = new System.Drawing.Size(38, 16);
            this.cbmca46.TabIndex = 153;
            this.cbmca46.Text = "46";
            // 
            // cbmca44
            // 
            this.cbmca44.Location = new System.Drawing.Point(430, 206);
            this.cbmca44.Name = "cbmca44";
            this.cbmca44.Size = new System.Drawing.Size(38, 16);
            this.cbmca44.TabIndex = 152;
            this.cbmca44.Text = "44";
            // 
            // cbmca45
            // 
            this.cbmca45.Location = new System.Drawing.Point(468, 206);
            this.cbmca45.Name = "cbmca45";
            this.cbmca45.Size = new System.Drawing.Size(38, 16);
            this.cbmca45.TabIndex = 151;
            this.cbmca45.Text = "45";
            // 
            // cbmca43
            // 
            this.cbmca43.Location = new System.Drawing.Point(392, 206);
            this.cbmca43.Name = "cbmca43";
            this.cbmca43.Size = new System.Drawing.Size(38, 16);
            this.cbmca43.TabIndex = 150;
            this.cbmca43.Text = "43";
            // 
            // cbmca41
            // 
            this.cbmca41.Location = new System.Drawing.Point(316, 206);
            this.cbmca41.Name = "cbmca41";
            this.cbmca41.Size = new System.Drawing.Size(38, 16);
            this.cbmca41.TabIndex = 149;
            this.cbmca41.Text = "41";
            // 
            // cbmca42
            // 
            this.cbmca42.Location = new System.Drawing.Point(354, 206);
            this.cbmca42.Name = "cbmca42";
            this.cbmca42.Size = new System.Drawing.Size(38, 16);
            this.cbmca42.TabIndex = 148;
            this.cbmca42.Text = "42";
            // 
            // cbmca40
            // 
            this.cbmca40.Location = new System.Drawing.Point(278, 206);
            this.cbmca40.Name = "cbmca40";
            this.cbmca40.Size = new System.Drawing.Size(38, 16);
            this.cbmca40.TabIndex = 147;
            this.cbmca40.Text = "40";
            // 
            // cbmca38
            // 
            this.cbmca38.Location = new System.Drawing.Point(202, 206);
            this.cbmca38.Name = "cbmca38";
            this.cbmca38.Size = new System.Drawing.Size(38, 16);
            this.cbmca38.TabIndex = 146;
            this.cbmca38.Text = "38";
            // 
            // cbmca39
            // 
            this.cbmca39.Location = new System.Drawing.Point(240, 206);
            this.cbmca39.Name = "cbmca39";
            this.cbmca39.Size = new System.Drawing.Size(38, 16);
            this.cbmca39.TabIndex = 145;
            this.cbmca39.Text = "39";
            // 
            // cbmca37
            // 
            this.cbmca37.Location = new System.Drawing.Point(164, 206);
            this.cbmca37.Name = "cbmca37";
            this.cbmca37.Size = new System.Drawing.Size(38, 16);
            this.cbmca37.TabIndex = 144;
            this.cbmca37.Text = "37";
            // 
            // cbmca35
            // 
            this.cbmca35.Location = new System.Drawing.Point(544, 182);
            this.cbmca35.Name = "cbmca35";
            this.cbmca35.Size = new System.Drawing.Size(38, 16);
            this.cbmca35.TabIndex = 143;
            this.cbmca35.Text = "35";
            // 
            // cbmca36
            // 
            this.cbmca36.Location = new System.Drawing.Point(582, 182);
            this.cbmca36.Name = "cbmca36";
            this.cbmca36.Size = new System.Drawing.Size(38, 16);
            this.cbmca36.TabIndex = 142;
            this.cbmca36.Text = "36";
            // 
            // cbmca34
            // 
            this.cbmca34.Location = new System.Drawing.Point(506, 182);
            this.cbmca34.Name = "cbmca34";
            this.cbmca34.Size = new System.Drawing.Size(38, 16);
            this.cbmca34.TabIndex = 141;
            this.cbmca34.Text = "34";
            // 
            // cbmca32
            // 
            this.cbmca32.Location = new System.Drawing.Point(430, 182);
            this.cbmca32.Name = "cbmca32";
            this.cbmca32.Size = new System.Drawing.Size(38, 16);
            this.cbmca32.TabIndex = 140;
            this.cbmca32.Text = "32";
            // 
            // cbmca33
            // 
            this.cbmca33.Location = new System.Drawing.Point(468, 182);
            this.cbmca33.Name = "cbmca33";
            this.cbmca33.Size = new System.Drawing.Size(38, 16);
            this.cbmca33.TabIndex = 139;
            this.cbmca33.Text = "33";
            // 
            // cbmca31
            // 
            this.cbmca31.Location = new System.Drawing.Point(392, 182);
            this.cbmca31.Name = "cbmca31";
            this.cbmca31.Size = new System.Drawing.Size(38, 16);
            this.cbmca31.TabIndex = 138;
            this.cbmca31.Text = "31";
            // 
            // cbmca29
            // 
            this.cbmca29.Location = new System.Drawing.Point(316, 182);
            this.cbmca29.Name = "cbmca29";
            this.cbmca29.Size = new System.Drawing.Size(38, 16);
            this.cbmca29.TabIndex = 137;
            this.cbmca29.Text = "29";
            // 
            // cbmca30
            // 
            this.cbmca30.Location = new System.Drawing.Point(354, 182);
            this.cbmca30.Name = "cbmca30";
            this.cbmca30.Size = new System.Drawing.Size(38, 16);
            this.cbmca30.TabIndex = 136;
            this.cbmca30.Text = "30";
            // 
            // cbmca28
            // 
            this.cbmca28.Location = new System.Drawing.Point(278, 182);
            this.cbmca28.Name = "cbmca28";
            this.cbmca28.Size = new System.Drawing.Size(38, 16);
            this.cbmca28.TabIndex = 135;
            this.cbmca28.Text = "28";
            // 
            // cbmca26
            // 
            this.cbmca26.Location = new System.Drawing.Point(202, 182);
            this.cbmca26.Name = "cbmca26";
            this.cbmca26.Size = new System.Drawing.Size(38, 16);
            this.cbmca26.TabIndex = 134;
            this.cbmca26.Text = "26";
            // 
            // cbmca27
            // 
            this.cbmca27.Location = new System.Drawing.Point(240, 182);
            this.cbmca27.Name = "cbmca27";
            this.cbmca27.Size = new System.Drawing.Size(38, 16);
            this.cbmca27.TabIndex = 133;
            this.cbmca27.Text = "27";
            // 
            // cbmca25
            // 
            this.cbmca25.Location = new System.Drawing.Point(164, 182);
            this.cbmca25.Name = "cbmca25";
            this.cbmca25.Size = new System.Drawing.Size(38, 16);
            this.cbmca25.TabIndex = 132;
            this.cbmca25.Text = "25";
            // 
            // cbmca23
            // 
            this.cbmca23.Location = new System.Drawing.Point(544, 158);
            this.cbmca23.Name = "cbmca23";
            this.cbmca23.Size = new System.Drawing.Size(38, 16);
            this.cbmca23.TabIndex = 131;
            this.cbmca23.Text = "23";
            // 
            // cbmca24
            // 
            this.cbmca24.Location = new System.Drawing.Point(582, 158);
            this.cbmca24.Name = "cbmca24";
            this.cbmca24.Size = new System.Drawing.Size(38, 16);
            this.cbmca24.TabIndex = 130;
            this.cbmca24.Text = "24";
            // 
            // cbmca22
            // 
            this.cbmca22.Location = new System.Drawing.Point(506, 158);
            this.cbmca22.Name = "cbmca22";
            this.cbmca22.Size = new System.Drawing.Size(38, 16);
            this.cbmca22.TabIndex = 129;
            this.cbmca22.Text = "22";
            // 
            // cbmca20
            // 
            this.cbmca20.Location = new System.Drawing.Point(430, 158);
            this.cbmca20.Name = "cbmca20";
            this.cbmca20.Size = new System.Drawing.Size(38, 16);
            this.cbmca20.TabIndex = 128;
            this.cbmca20.Text = "20";
            // 
            // cbmca21
            // 
            this.cbmca21.Location = new System.Drawing.Point(468, 158);
            this.cbmca21.Name = "cbmca21";
            this.cbmca21.Size = new System.Drawing.Size(38, 16);
            this.cbmca21.TabIndex = 127;
            this.cbmca21.Text = "21";
            // 
            // cbmca19
            // 
            this.cbmca19.Location = new System.Drawing.Point(392, 158);
            this.cbmca19.Name = "cbmca19";
            this.cbmca19.Size = new System.Drawing.Size(38, 16);
            this.cbmca19.TabIndex = 126;
            this.cbmca19.Text = "19";
            // 
            // cbmca17
            // 
            this.cbmca17.Location = new System.Drawing.Point(316, 158);
            this.cbmca17.Name = "cbmca17";
            this.cbmca17.Size = new System.Drawing.Size(38, 16);
            this.cbmca17.TabIndex = 125;
            this.cbmca17.Text = "17";
            // 
            // cbmca18
            // 
            this.cbmca18.Location = new System.Drawing.Point(354, 158);
            this.cbmca18.Name = "cbmca18";
            this.cbmca18.Size = new System.Drawing.Size(38, 16);
            this.cbmca18.TabIndex = 124;
            this.cbmca18.Text = "18";
            // 
            // cbmca16
            // 
            this.cbmca16.Location = new System.Drawing.Point(278, 158);
            this.cbmca16.Name = "cbmca16";
            this.cbmca16.Size = new System.Drawing.Size(38, 16);
            this.cbmca16.TabIndex = 123;
            this.cbmca16.Text = "16";
            // 
            // cbmca14
            // 
            this.cbmca14.Location = new System.Drawing.Point(202, 158);
            this.cbmca14.Name = "cbmca14";
            this.cbmca14.Size = new System.Drawing.Size(38, 16);
            this.cbmca14.TabIndex = 122;
            this.cbmca14.Text = "14";
            // 
            // cbmca15
            // 
            this.cbmca15.Location = new System.Drawing.Point(240, 158);
            this.cbmca15.Name = "cbmca15";
            this.cbmca15.Size = new System.Drawing.Size(38, 16);
            this.cbmca15.TabIndex = 121;
            this.cbmca15.Text = "15";
            // 
            // cbmca13
            // 
            this.cbmca13.Location = new System.Drawing.Point(164, 158);
            this.cbmca13.Name = "cbmca13";
            this.cbmca13.Size = new System.Drawing.Size(38, 16);
            this.cbmca13.TabIndex = 120;
            this.cbmca13.Text = "13";
            // 
            // cbmca11
            // 
            this.cbmca11.Location = new System.Drawing.Point(544, 134);
            this.cbmca11.Name = "cbmca11";
            this.cbmca11.Size = new System.Drawing.Size(38, 16);
            this.cbmca11.TabIndex = 119;
            this.cbmca11.Text = "11";
            // 
            // cbmca12
            // 
            this.cbmca12.Location = new System.Drawing.Point(582, 134);
            this.cbmca12.Name = "cbmca12";
            this.cbmca12.Size = new System.Drawing.Size(38, 16);
            this.cbmca12.TabIndex = 118;
            this.cbmca12.Text = "12";
            // 
            // cbmca10
            // 
            this.cbmca10.Location = new System.Drawing.Point(506, 134);
            this.cbmca10.Name = "cbmca10";
            this.cbmca10.Size = new System.Drawing.Size(38, 16);
            this.cbmca10.TabIndex = 117;
            this.cbmca10.Text = "10";
            // 
            // cbmca8
            // 
            this.cbmca8.Location = new System.Drawing.Point(430, 134);
            this.cbmca8.Name = "cbmca8";
            this.cbmca8.Size = new System.Drawing.Size(38, 16);
            this.cbmca8.TabIndex = 116;
            this.cbmca8.Text = "8";
            // 
            // cbmca9
            // 
            this.cbmca9.Location = new System.Drawing.Point(468, 134);
            this.cbmca9.Name = "cbmca9";
            this.cbmca9.Size = new System.Drawing.Size(38, 16);
            this.cbmca9.TabIndex = 115;
            this.cbmca9.Text = "9";
            // 
            // cbmca7
            // 
            this.cbmca7.Location = new System.Drawing.Point(392, 134);
            this.cbmca7.Name = "cbmca7";
            this.cbmca7.Size = new System.Drawing.Size(38, 16);
            this.cbmca7.TabIndex = 114;
            this.cbmca7.Text = "7";
            // 
            // cbmca5
            // 
            this.cbmca5.Location = new System.Drawing.Point(316, 134);
            this.cbmca5.Name = "cbmca5";
            this.cbmca5.Size = new System.Drawing.Size(38, 16);
            this.cbmca5.TabIndex = 113;
            this.cbmca5.Text = "5";
            // 
            // cbmca6
            // 
            this.cbmca6.Location = new System.Drawing.Point(354, 134);
            this.cbmca6.Name = "cbmca6";
            this.cbmca6.Size = new System.Drawing.Size(38, 16);
            this.cbmca6.TabIndex = 112;
            this.cbmca6.Text = "6";
            // 
            // cbmca4
            // 
            this.cbmca4.Location = new System.Drawing.Point(278, 134);
            this.cbmca4.Name = "cbmca4";
            this.cbmca4.Size = new System.Drawing.Size(38, 16);
            this.cbmca4.TabIndex = 111;
            this.cbmca4.Text = "4";
            // 
            // cbmca2
            // 
            this.cbmca2.Location = new System.Drawing.Point(202, 134);
            this.cbmca2.Name = "cbmca2";
            this.cbmca2.Size = new System.Drawing.Size(38, 16);
            this.cbmca2.TabIndex = 110;
            this.cbmca2.Text = "2";
            // 
            // cbmca3
            // 
            this.cbmca3.Location = new System.Drawing.Point(240, 134);
            this.cbmca3.Name = "cbmca3";
            this.cbmca3.Size = new System.Drawing.Size(38, 16);
            this.cbmca3.TabIndex = 109;
            this.cbmca3.Text = "3";
            // 
            // cbmca1
            // 
            this.cbmca1.Location = new System.Drawing.Point(164, 134);
            this.cbmca1.Name = "cbmca1";
            this.cbmca1.Size = new System.Drawing.Size(38, 16);
            this.cbmca1.TabIndex = 108;
            this.cbmca1.Text = "1";
            // 
            // Form4
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(784, 453);
            this.Controls.Add(this.cbmca95);
            this.Controls.Add(this.cbmca96);
            this.Controls.Add(this.cbmca94);
            this.Controls.Add(this.cbmca92);
            this.Controls.Add(this.cbmca93);
            this.Controls.Add(this.cbmca91);
            this.Controls.Add(this.cbmca89);
            this.Controls.Add(this.cbmca90);
            this.Controls.Add(this.cbmca88);
            this.Controls.Add(this.cbmca86);
            this.Controls.Add(this.cbmca87);
            this.Controls.Add(this.cbmca85);
            this.Controls.Add(this.cbmca83);
            this.Controls.Add(this.cbmca84);
            this.Controls.Add(this.cbmca82);
            this.Controls.Add(this.cbmca80);
            this.Controls.Add(this.cbmca81);
            this.Controls.Add(this.cbmca79);
            this.Controls.Add(this.cbmca77);
            this.Controls.Add(this.cbmca78);
            this.Controls.Add(this.cbmca76);
            this.Controls.Add(this.cbmca74);
            this.Controls.Add(this.cbmca75);
            this.Controls.Add(this.cbmca73);
            this.Controls.Add(this.cbmca71);
            this.Controls.Add(this.cbmca72);
            this.Controls.Add(this.cbmca70);
            this.Controls.Add(this.cbmca68);
            this.Controls.Add(this.cbmca69);
            this.Controls.Add(this.cbmca67);
            this.Controls.Add(this.cbmca65);
            this.Controls.Add(this.cbmca66);
            this.Controls.Add(this.cbmca64);
            this.Controls.Add(this.cbmca62);
            this.Controls.Add(this.cbmca63);
            this.Controls.Add(this.cbmca61);
            this.Controls.Add(this.cbmca59);
            this.Controls.Add(this.cbmca60);
            this.Controls.Add(this.cbmca58);
            this.Controls.Add(this.cbmca56);
            this.Controls.Add(this.cbmca57);
            this.Controls.Add(this.cbmca55);
            this.Controls.Add(this.cbmca53);
            this.Controls.Add(this.cbmca54);
            this.Controls.Add(this.cbmca52);
            this.Controls.Add(this.cbmca50);
            this.Controls.Add(this.cbmca51);
            this.Controls.Add(this.cbmca49);
            this.Controls.Add(this.cbmca47);
            this.Controls.Add(this.cbmca48);
            this.Controls.Add(this.cbmca46);
            this.Controls.Add(this.cbmca44);
            this.Controls.Add(this.cbmca45);
            this.Controls.Add(this.cbmca43);
            this.Controls.Add(this.cbmca41);
            this.Controls.Add(this.cbmca42);
            this.Controls.Add(this.cbmca40);
            this.Controls.Add(this.cbmca38);
            this.Controls.Add(this.cbmca39);
            this.Controls.Add(this.cbmca37);
            this.Controls.Add(this.cbmca35);
            this.Controls.Add(this.cbmca36);
            this.Controls.Add(this.cbmca34);
            this.Controls.Add(this.cbmca32);
            this.Controls.Add(this.cbmca33);
            this.Controls.Add(this.cbmca31);
            this.Controls.Add(this.cbmca29);
            this.Controls.Add(this.cbmca30);
            this.Controls.Add(this.cbmca28);
            this.Controls.Add(this.cbmca26);
            this.Controls.Add(this.cbmca27);
            this.Controls.Add(this.cbmca25);
            this.Controls.Add(this.cbmca23);
            this.Controls.Add(this.cbmca24);
            this.Controls.Add(this.cbmca22);
            this.Controls.Add(this.cbmca20);
            this.Controls.Add(this.cbmca21);
            this.Controls.Add(this.cbmca19);
            this.Controls.Add(this.cbmca17);
            this.Controls.Add(this.cbmca18);
            this.Controls.Add(this.cbmca16);
            this.Controls.Add(this.cbmca14);
            this.Controls.Add(this.cbmca15);
            this.Controls.Add(this.cbmca13);
            this.Controls.Add(this.cbmca11);
            this.Controls.Add(this.cbmca12);
            this.Controls.Add(this.cbmca10);
            this.Controls.Add(this.cbmca8);
            this.Controls.Add(this.cbmca9);
            this.Controls.Add(this.cbmca7);
            this.Controls.Add(this.cbmca5);
            this.Controls.Add(this.cbmca6);
            this.Controls.Add(this.cbmca4);
            this.Controls.Add(this.cbmca2);
            this.Controls.Add(this.cbmca3);
            this.Controls.Add(this.cbmca1);
            this.Name = "Form4";
            this.Text = "Form4";
            this.ResumeLayout(false);

        }
    #endregion
    }
}
