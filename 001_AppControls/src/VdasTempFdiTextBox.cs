using System;
using System.ComponentModel;
using FieldDataItemLibrary;
using CommHelpers;

namespace AppControls
{
	/// <summary>
	/// Summary description for VdasTempFdiTextBox.
	/// </summary>

	public class VdasTempFdiTextBox : FdiTextBox
	{
		/// <summary>
		/// This is read at display time; left at zero, every shown temperature is 0.00.
		/// </summary>
		public double vref;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VdasTempFdiTextBox(IContainer container)
		{
			///
			/// Required for Winforms Controls Designer Support
			///
			container.Add(this);
			//
			// Required for designer support.
			//
			InitializeComponent();
		}
		[Category("Calibration Factors"), Description("Used in formulas from raw data values to presentation data values.")]
		public double Vref
		{
			get { return vref; }
			set {vref = value;}
		}

		public VdasTempFdiTextBox()
		{
			//
			// Required for designer support.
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		public void presentVdasTemp(PresentationDirection presentationDirection)
		{
			// Displays the VDAS air temperature with a custom conversion
			// from the raw sensor value using the reference voltage.

			if (presentationDirection == PresentationDirection.ToDisplay)
			{
				FieldParameterSpecifier tfp;
				// Text is cleared first so a stale reading never survives when no parameter
				// carries a value.
				this.Text = "";
				// Each parameter with a value overwrites Text, so only the last one found is
				// shown; if none has a value the box stays empty.
				foreach (Object parm in FieldParms) {
					tfp = (FieldParameterSpecifier) parm; 
					if (tfp.Iof != null)
					{
						// The cast to int truncates the raw value before scaling; with vref 5.0 a
						// raw 100 gives 100 * 5.0 / 2.56 = 195.31.
						double tempdbl = (int)tfp.Iof * vref / 2.56;

						this.Text = String.Format("{0:F}", tempdbl);
					}
				}
			}
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
