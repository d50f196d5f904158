using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataBeans;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Management;

namespace WeatherReport
{
	/// <summary>
	/// Palette of station markers that can be dragged onto the main map image.
	/// </summary>
	public class frmShadow : System.Windows.Forms.Form
	{
		[DllImport("gdi32.dll")]
		private static extern bool BitBlt(IntPtr hdcDest, // target DC
			int nXDest, // x-coord of destination upper-left corner
			int nYDest, // y-coord of destination upper-left corner
			int nWidth, // width of destination rectangle
			int nHeight, // height of destination rectangle
			IntPtr hdcSrc, // source DC
			int nXSrc, // x-coordinate of source upper-left corner
			int nYSrc, // y-coordinate of source upper-left corner
			int dwRop // raster operation code
			);
		/// <summary>
		/// Raster operation that copies the source pixels unchanged.
		/// </summary>
		private const int SRCCOPY = 0x00CC0020;

		[DllImport("gdi32.dll")]
		private static extern IntPtr CreateDC(String driverName, String deviceName,
			String output, IntPtr lpInitData);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteDC(IntPtr dc);

		[DllImport("user32.dll")]
		private static extern unsafe bool ClientToScreen(IntPtr hWnd, Point* lpPoint);

		private Point dragMePosition;
		private Point mouseDelta;
		private Bitmap backingStore;
		private Point backingStorePos;
		private int dragStation;
		private Graphics backingStoreGraphics;
		private IntPtr backingStoreDC;
		private Graphics displayGraphics;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private IntPtr displayDC;
		private int mouseOverStn;
		private RectangleF[] stnHotSpots = new RectangleF[205];
		private frmChoices parentProgramWindow;

		private bool mouseDown = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The mouse handlers dereference parentProgramWindow, and the parameterless constructor
		/// leaves it null.
		/// </summary>
		public frmShadow(frmChoices ppw)
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeComponent();
			parentProgramWindow = ppw;
		}

		public frmShadow()
		{
			//
			// Required for Windows Form Designer support.
			//

			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		unsafe private void getDisplayDC()
		{
			// Use a DC for the whole screen so the dragged marker can be drawn over the main
			// window, outside this form. Anything drawn this way disappears when a window under it
			// repaints.
			displayDC = CreateDC("DISPLAY",null,null,(IntPtr)0);
			displayGraphics = Graphics.FromHdc(displayDC);
		}

		private void disposeDisplayDC()
		{
			displayGraphics.Dispose();
			DeleteDC(displayDC);
		}

		public unsafe Point controlToScreen(int x, int y)
		{
			Point localPnt = new Point(x,y);
			Point* p = &localPnt;
			// Point is two ints, the same layout as the Win32 POINT, so its address can be passed
			// directly. It is converted in place.
			ClientToScreen(this.Handle,p);
			return(localPnt);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShadow));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(16, 8);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(248, 20);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "textBox1";
			this.textBox1.Visible = false;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(16, 32);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(248, 20);
			this.textBox2.TabIndex = 1;
			this.textBox2.Text = "textBox2";
			this.textBox2.Visible = false;
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(16, 56);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(248, 20);
			this.textBox3.TabIndex = 2;
			this.textBox3.Text = "textBox3";
			this.textBox3.Visible = false;
			// 
			// frmShadow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(295, 342);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShadow";
			this.Text = "Shadow Box";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.SystemColors.Control;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmShadow_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmShadow_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmShadow_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmShadow_MouseUp);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void frmShadow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Point stnle = new Point();
			int fntsz = 10;
			int stnSpacingX = 20;
			int stnSpacingY = 20;
			int stnNum = 0;
			string thisStnNum;
			Font fontThisStation = this.Font;
			int fontHeightInPix = fontThisStation.Height;
			SizeF measuredString;
			// 17 rows of 12 give stations 1 to 204, so slot 0 of stnHotSpots stays unused. Hot
			// spots are set only here, so until the first paint every rectangle is empty and no
			// hit test matches.
			for(int m =1;m <= 17;m++)
			{
				// Station 13, for example, is row 2 column 1, with its top-left at (20*1-10,
				// 20*2-10) = (10, 30).
				stnle.Y = stnSpacingY*m-fntsz;
				for(int n=1;n<=12;n++)
				{
					stnle.X = stnSpacingX*n-fntsz;
					stnNum++;
					thisStnNum = stnNum.ToString();
					measuredString = e.Graphics.MeasureString(thisStnNum, fontThisStation, Int32.MaxValue, System.Drawing.StringFormat.GenericDefault);
					RectangleF boxAroundThisNumber = new RectangleF(stnle.X,stnle.Y,measuredString.Width,fontHeightInPix);
					// Store the hot spot before drawing, because the draw method takes the
					// marker's width and height from stnHotSpots.
					stnHotSpots[stnNum] = boxAroundThisNumber;
					drawSingleStnIndicatorAtLocationSpecified(false, false, stnle.X, stnle.Y, e.Graphics, stnNum);
				}
			}
		}

		private void drawSingleStnIndicatorAtLocationSpecified(bool alphaBlend, bool scaleFont, float X, float Y, Graphics g, int stnNum)
		{
			Pen outlinePen = System.Drawing.Pens.Blue;
			Brush centerBrush = System.Drawing.Brushes.Blue;
			Brush fontBrush = System.Drawing.Brushes.White;
			RectangleF stationIndicatorNumberRec;
			RectangleF stationIndicatorRectangle;
			float scaleTo;
			if (scaleFont)
				scaleTo = this.Font.SizeInPoints; 
			else
				scaleTo = this.Font.SizeInPoints;
			Font scaleFont2 = new Font(this.Font.FontFamily, scaleTo,this.Font.Style);
			stationIndicatorNumberRec = stnHotSpots[stnNum];
			stationIndicatorRectangle = new RectangleF(X, Y, stationIndicatorNumberRec.Width, stationIndicatorNumberRec.Height);
			g.DrawEllipse(outlinePen, stationIndicatorRectangle.Left, stationIndicatorRectangle.Top, stationIndicatorRectangle.Width, stationIndicatorRectangle.Height);
			g.FillEllipse(centerBrush, stationIndicatorRectangle);
			g.DrawString(stnNum.ToString(),scaleFont2,fontBrush,stationIndicatorRectangle.X,stationIndicatorRectangle.Y);
		}

		#region MOUSE EVENTS
		private void frmShadow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//if the main form is not in pic mode, exit
			if(parentProgramWindow.showImage == false)
				return;

			//pretend that the form and the image are the same, then
			//correct for the image zoom ratio when translating
			//but leave the offset in the image coordinates alone.
			Point p = new Point(e.X, e.Y);
			Point screenPnt = new Point(e.X, e.Y);
			float frmperisrc = 1;
			Point srcorigin = new Point(0, 0);
			RectangleF r;
			PointF srclogical = new PointF(e.X*frmperisrc - srcorigin.X, e.Y*frmperisrc - srcorigin.Y);
			unsafe{screenPnt = this.controlToScreen(screenPnt.X, screenPnt.Y);}
			textBox1.Text="ai:"+p.ToString();
			textBox2.Text="si:"+srclogical.ToString();
			textBox3.Text="ascr:"+screenPnt.ToString();
			if(mouseDown)
			{
                if (parentProgramWindow.isMouseOverImageGivenSRC(screenPnt))
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.No;
                }
				// Shift from the cursor back to the marker's top-left by the grab offset, so the
				// same point of the marker stays under the cursor. The old background must be put
				// back before the new one is saved, or the saved copy would hold the marker drawn
				// on the previous move.
				screenPnt.X -= mouseDelta.X;
				screenPnt.Y -= mouseDelta.Y;

				//put back the old
				BitBlt(displayDC, backingStorePos.X, backingStorePos.Y, backingStore.Width, backingStore.Height, backingStoreDC, 0, 0, SRCCOPY);
				//save the behind
				BitBlt(backingStoreDC, 0, 0, backingStore.Width, backingStore.Height, displayDC, screenPnt.X, screenPnt.Y, SRCCOPY);
				//remember where this is stored
				backingStorePos = new Point(screenPnt.X, screenPnt.Y);
				drawSingleStnIndicatorAtLocationSpecified(false, true, screenPnt.X, screenPnt.Y, displayGraphics, dragStation);
				// No station is hot-tracked while a drag is under way.
				mouseOverStn = -1;
			}
			else
			{
				// The first hot spot that contains the cursor wins.
				for(int i=1;i<=204;i++)
				{
					r = new RectangleF(stnHotSpots[i].X,stnHotSpots[i].Y, stnHotSpots[i].Width, stnHotSpots[i].Height);
					if(r.Contains(p))
					{
						this.Cursor=Cursors.Hand;
						this.mouseOverStn =  i;
						return;
					}
				}
				this.mouseOverStn = -1;
				this.Cursor = Cursors.Default;
			}
		}

		private void frmShadow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//if the main form is not in pic mode, exit
			if(parentProgramWindow.showImage == false)
				return;
			RectangleF r;
			//desired behavior:  if this(s) station is hottracked, look it up
			//and record current position.  then allow it to be dragged
			//until released

			//pretend that the form and the image are the same, then
			//correct for the image zoom ratio when translating
			//but leave the offset in the image coordinates alone.
			float frmperisrc = 1;
			Point srcorigin = new Point(0, 0);
			Point p = new Point(e.X, e.Y);

			PointF srclogical = new PointF(e.X*frmperisrc - srcorigin.X, e.Y*frmperisrc - srcorigin.Y);

			Point screenPnt;
			unsafe{screenPnt = this.controlToScreen(e.X, e.Y);}

			for(int i=1;i<=204;i++)
			{
				r = new RectangleF(stnHotSpots[i].X,stnHotSpots[i].Y, stnHotSpots[i].Width, stnHotSpots[i].Height);
				if(r.Contains(p))
				{
					if(e.Button == MouseButtons.Right)
					{
						// A right click scrolls the main view and never starts a drag.
						parentProgramWindow.scrollToStation(i);
						return;
					}
					if(e.Button == MouseButtons.Left)
					{
						dragMePosition=new Point((int)((r.X+srcorigin.X)/frmperisrc), (int)((r.Y + srcorigin.Y)/frmperisrc));
						dragStation = i;
						mouseDown = true;
						// The grab offset is the cursor's position inside the marker. Move and
						// release subtract it again.
						mouseDelta = new Point((int)(e.X - r.X), (int)(e.Y - r.Y));
						screenPnt.X -= mouseDelta.X;
						screenPnt.Y -= mouseDelta.Y;
						getDisplayDC();
						// The buffer is two pixels larger than the hot spot so it also covers the
						// ellipse outline, which extends past the filled area.
						backingStore = new Bitmap((int)(r.Width + 2), (int)(r.Height + 2));
						//get a graphics object associated with the image buffer
						backingStoreGraphics = Graphics.FromImage(backingStore);
						//get the DC the graphics object uses (backed by a memory bitmap)
						backingStoreDC = backingStoreGraphics.GetHdc();
						//put behind in image buffer
						BitBlt(backingStoreDC, 0, 0, backingStore.Width, backingStore.Height, displayDC, screenPnt.X, screenPnt.Y, SRCCOPY);
						backingStorePos = new Point(screenPnt.X, screenPnt.Y);
						//found one, no need to continue.
						return;
					}
				}
			}
		}

		private void frmShadow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//if the main form is not in pic mode, exit
			if(parentProgramWindow.showImage == false)
				return;

			//recall the picture of background

			//move the station to proper coords
			//need to know current scale too.
			Point p = new Point(e.X, e.Y);
			float frmperisrc = parentProgramWindow.scaleRatio;
			Point srcorigin = new Point(0, 0);

			PointF srclogical = new PointF(e.X*frmperisrc - srcorigin.X, e.Y*frmperisrc - srcorigin.Y);

			Point screenPnt;
			unsafe {screenPnt = controlToScreen(p.X, p.Y);}

			if(mouseDown)
			{
				// Only a left-button release ends the drag. Other releases leave mouseDown set and
				// the buffers alive.
				if(e.Button == MouseButtons.Left)
				{
					// Put the background back while the display DC still exists, since the marker
					// was drawn straight onto the screen.
					BitBlt(displayDC, backingStorePos.X, backingStorePos.Y, backingStore.Width, backingStore.Height, backingStoreDC, 0, 0, SRCCOPY);
					disposeDisplayDC();
					// Release the HDC before disposing the Graphics that gave it out.
					backingStoreGraphics.ReleaseHdc(backingStoreDC);
					backingStoreGraphics.Dispose();
					backingStore.Dispose();
					backingStore = null;
					// A drop outside the image takes the station off the map and saves it as
					// deleted.
					if(parentProgramWindow.isMouseOverImageGivenSRC(screenPnt)==false)
					{
						this.Cursor = Cursors.Default;
						//take it off the chart
						parentProgramWindow.setstnHotSpotToNotVisible(dragStation);
                        //save deleted to database
                        parentProgramWindow.saveStnLocation(dragStation, true);
                        //redraw from database
						parentProgramWindow.paintFromDatabase = true;
						parentProgramWindow.Invalidate();
					}
					else
					{
						//snap undo
						screenPnt.X -= mouseDelta.X;
						screenPnt.Y -= mouseDelta.Y;
						screenPnt = parentProgramWindow.srcTofrc(screenPnt);
						//permanantly change
						Point imagept = parentProgramWindow.imagePointFromFormPoint(screenPnt);
						parentProgramWindow.stnHotSpots[dragStation].X = imagept.X;
						parentProgramWindow.stnHotSpots[dragStation].Y = imagept.Y;
						parentProgramWindow.saveStnLocation(dragStation, false);
                        parentProgramWindow.paintFromDatabase = true;
						//redraw the display
						parentProgramWindow.Invalidate();
					}
					mouseDown = false;
				}
			}
		}
		#endregion
	}
}
