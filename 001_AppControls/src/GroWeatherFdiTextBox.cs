/*
 * Shows the raw values of weather station fields as formatted text in an FdiTextBox, and for a few
 * fields turns typed text back into a raw value. Public settings (the ConversionMethod in cm,
 * three offsets and a rain click factor) are shared by every present* method and pick the unit
 * conversion and correction. Each present* method acts only for the direction it handles. For
 * RawToWindow it clears Text, loops over FieldParms and rewrites Text for each parameter whose Iof
 * is not null, so the last such parameter decides what is shown and Text stays empty if there is
 * none. The WindowToRaw branches parse Text and write the inverse-scaled value into Iof.
 */
using System;

using System.ComponentModel;
using CommHelpers;
using FieldDataItemLibrary;

namespace AppControls
{
	public class GroWeatherFdiTextBox : FdiTextBox
	{
		/// <summary>
		/// Chosen unit conversion, shared by all present* methods; the ConversionMethod property
		/// reads and writes this same field, so either one can set it.
		/// </summary>
		public ConversionMethod cm;
		/// <summary>
		/// Each offset starts at 0.0, so readings are uncorrected until the designer or code sets
		/// them.
		/// </summary>
		public double tempOffset=0.0;
		public double humidityOffset=0.0;
		public double barometerOffset=0.0;
		/// <summary>
		/// Left at the double default of 0 unless set, so the click-based rain methods show 0.00
		/// for any click count until a factor is given.
		/// </summary>
		public double rainClickFactor;

		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Adding the control to the container lets the container dispose it together with its
		/// other components.
		/// </summary>
		public GroWeatherFdiTextBox(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();
		}
		[CategoryAttribute("Calibration Factors"),Description("Specify modifier for units converison to be used within the presentation method")] 
		public ConversionMethod ConversionMethod
		{
			get{return cm;}
			set{cm=value;}
		}
		[Description("Added to raw data value.")] 
		[CategoryAttribute("Calibration Factors")]
		public double TempOffset
		{
			set{
				tempOffset=value;}
			get{			
				return(tempOffset);}
		}
		[Description("Added to raw data value.")] 
		[CategoryAttribute("Calibration Factors")]
		public double HumidityOffset
		{
			set{
				humidityOffset=value;}
			get{			
				return(humidityOffset);}
		}
		[Description("Added to raw data value.")] 
		[CategoryAttribute("Calibration Factors")]
		public double BarometerOffset
		{
			set{
				barometerOffset=value;}
			get{			
				return(barometerOffset);}
		}
		[Description("Amount of rain per click, multiplied by raw click value.")] 
		[CategoryAttribute("Calibration Factors")]
		public double RainClickFactor
		{
			set{
				rainClickFactor=value;}
			get{			
				return(rainClickFactor);}
		}

		public GroWeatherFdiTextBox()

		{

			///

			/// This call is required by the Windows.Forms Designer.

			///

			InitializeComponent();

		}

		/// Additional Presentation Methods

		public void presentGroWeatherTemp(PresentationDirection presentationDirection)

		{
			// Raw value is in tenths of a degree, and the raw values 2047 and -2048 are shown as
			// n.c. instead of a reading. Example: 725 becomes 72.5, and with FarenheitToCelcius
			// (72.5-32)*0.5555 gives about 22.5; tempOffset is added after the conversion, so it
			// is in the shown unit.
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						// ERROR RESULT
						if (((int)fps.Iof==2047)|((int)fps.Iof==-2048))
						{
							this.Text="n.c.";
						}
							// NORMAL RESULT
						else
						{
							double value=((int)fps.Iof)/10.0;
							if (cm==ConversionMethod.FarenheitToCelcius)
							{
								value=(value-32)*0.5555;
							}
							value=value+tempOffset;
							this.Text=string.Format("{0:F1}",value)+"°";						
						}
					}			
				}
			}
		}

		/// <summary>
		/// Raw value is in tenths of a degree Celsius. Here tempOffset is added before the
		/// Fahrenheit conversion, so an offset of 1 moves the shown Fahrenheit value by 1.8.
		/// Example: 215 becomes 21.5, and 1.8*21.5+32 gives "70.7°F".
		/// </summary>
		public void presentWeatherReachTemp(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{

				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if(cm==ConversionMethod.CelciusToFarenheit)
						{

							double value=((int)fps.Iof)/10.0+tempOffset;

							value=1.8*value+32;

							this.Text=string.Format("{0:F1}",value )+"°F";

						}

						else
						{
							double value=((int)fps.Iof)/10.0+tempOffset;
							this.Text=string.Format("{0:F1}",value )+"°C";

						}

					}

				}
			}

		}
		/// <summary>
		/// Raw value is a count of seconds added to the fixed reference date built below. The {0:F}
		/// format gives the culture's full date and long time pattern.
		/// </summary>
		public void presentCampbellDate(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{	this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						DateTime referenceDate= new DateTime(1990, 1, 1);
						DateTime timestamp=referenceDate.AddSeconds((long)fps.Iof);
						this.Text=string.Format("{0:F}",timestamp);											
					}			
				}
			}
		}
		/// <summary>
		/// Shows the value with two decimals and a fixed W/m^2 label; no scaling and no use of cm.
		/// </summary>
		public void presentCampbellSolarRad(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						double value=(float) fps.Iof;							
						this.Text=string.Format("{0:F2}",value)+" W/m^2";						
					}			
				}
			}
		}
		/// <summary>
		/// Same as presentCampbellSolarRad with a KW/m^2 label; the number itself is not divided.
		/// </summary>
		public void presentCampbellSolarRadKW(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						double value=(float) fps.Iof;							
						this.Text=string.Format("{0:F2}",value)+" KW/m^2";						
					}			
				}
			}
		}
		/// <summary>
		/// Shows the value with two decimals and a V suffix, for example 12.5 becomes "12.50V".
		/// </summary>
		public void presentCampbellVoltage(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						double value=(float) fps.Iof;							
						this.Text=string.Format("{0:F2}V",value);						
					}			
				}
			}

		}
		/// <summary>
		/// Raw value is in meters per second. With MetersPerSecondToMPH it is multiplied by 3600
		/// and divided by 1609.35: 10 m/s gives 22.37, shown as "22.4 mph". Any other cm shows it
		/// unchanged in m/s.
		/// </summary>
		public void presentCampbellWindSpeedFromMetersPerSecBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						if(cm==ConversionMethod.MetersPerSecondToMPH)
						{
							double value=((float)fps.Iof)*3600.0/1609.35;							
							this.Text=string.Format("{0:F1} mph",value);
						}
						else
						{

							
							double value=(float)fps.Iof;							
							this.Text=string.Format("{0:F1} m/s",value);
	
						}
					}
				}
				
			}
		}
		/// <summary>
		/// Raw value is in mph. The cm test is made before the null check, but both branches skip
		/// null values. Dividing by 2.2369 turns mph into m/s: 10 mph gives "4.5 m/sec".
		/// </summary>
		public void presentCampbellET106WindSpeedFromMPHBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(cm==ConversionMethod.MphToMetersPerSecond)
					{
						if (fps.Iof!=null)
						{
							double value=(float)fps.Iof;
							value=value/2.2369;
							this.Text=string.Format("{0:F1} m/sec",value);
						}								
					}
					else
					{
						if (fps.Iof!=null)
						{
							double value=(float)fps.Iof;							
							this.Text=string.Format("{0:F1} mph",value);						
						}
					}
				}
			}
		}
		/// <summary>
		/// Percentage shown with one decimal and a space before the sign, with no offset or
		/// clamping, unlike presentGroWeatherHumidity.
		/// </summary>
		public void presentCampbellHumidity(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{		
				this.Text="";
				foreach (FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						float value=(float)fps.Iof;
						this.Text=string.Format("{0:F1} %",value);
					}
				}

			}
		}
		/// <summary>
		/// Raw value is already in degrees Celsius. In both branches tempOffset is added after any
		/// conversion, so it is in the shown unit. Example: 20 with CelciusToFarenheit gives
		/// 1.8*20+32 = 68, shown as "68.0°".
		/// </summary>
		public void presentCampbellTempFromCelciusBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach (FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						if(cm==ConversionMethod.CelciusToFarenheit)
						{
							double value=(float)fps.Iof;								
							value=1.8*value+32;
							value=value+tempOffset;
							this.Text=string.Format("{0:F1}",value)+"°";
						
						}
						else
						{
							double value=(float)fps.Iof;
							value=value+tempOffset;
							this.Text=string.Format("{0:F1}",value)+"°";
						}
					}
				}
			}
		}
		/// <summary>
		/// Raw value is in degrees Fahrenheit. With FarenheitToCelcius, (5/9)*(value-32) is used,
		/// so 212 gives "100.0°". tempOffset is added after the conversion.
		/// </summary>
		public void presentEt106TempFromFarenheitBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(cm==ConversionMethod.FarenheitToCelcius)
					{
						if (fps.Iof!=null)
						{
							double value=(float)fps.Iof;								
							value=(5.0/9.0)*(value-32);
							value=value+tempOffset;
							this.Text=string.Format("{0:F1}",value)+"°";
						}
					}
					else
					{
						if (fps.Iof!=null)
						{
							double value=((float)fps.Iof)+tempOffset;
							this.Text=string.Format("{0:F1}",value)+"°";
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Whole number formatted with D, so 152 shows "152 days".
		/// </summary>
		public void presentGroWeatherDegreeDays(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{					
					if (fps.Iof!=null)
					{
						int value=(int) fps.Iof;							
						this.Text=string.Format("{0:D} days",value);						
					}
				}
			}
		}
		/// <summary>
		/// Raw value is a whole number of degrees. The fractional bounds split the circle into 16
		/// sectors of 22.5 degrees. Because the first test catches everything above 348.25 or at
		/// most 11.25 (negatives included), any integer lands in some branch: 200 gives SSW and 350
		/// gives N. Any other cm shows the plain number, for example "200°".
		/// </summary>
		public void presentGroWeatherWindDirection(PresentationDirection presentationDirection)
		{						
				if(presentationDirection==PresentationDirection.RawToWindow)
				{
					this.Text="";
					foreach(FieldParameterSpecifier fps in this.FieldParms)
					{
						if(fps.Iof!=null)
						{
							int windDirection=(int)fps.Iof;

							if(cm==ConversionMethod.WindDegreesToDirection)
							{
								if(windDirection>348.25 || windDirection <=11.25)
									this.Text="N";

								else if(windDirection >11.25 && windDirection <=33.37)
									this.Text="NNE";

								else if(windDirection > 33.75 && windDirection <= 56.25 )
									this.Text="NE";

								else if(windDirection >56.25 && windDirection <=78.75 )
									this.Text="ENE";

								else if(windDirection >78.75 && windDirection <=101.25 )
									this.Text="E";			
								
								else if(windDirection >101.25 && windDirection <=123.75 )
									this.Text="ESE";			
								
								else if(windDirection >123.75 && windDirection <=146.25 )
									this.Text="SE";			
								
								else if(windDirection > 146.25 && windDirection <=168.75 )
									this.Text="SSE";			
								
								else if(windDirection >168.75 && windDirection <=191.25 )
									this.Text="S";			
								
								else if(windDirection > 191.25 && windDirection <=213.75 )
									this.Text="SSW";			
								
								else if(windDirection > 213.75 && windDirection <=236.25 )
									this.Text="SW";			
								
								else if(windDirection > 236.25 && windDirection <=258.75 )
									this.Text="WSW";			
								
								else if(windDirection >258.75 && windDirection <= 281.25 )
									this.Text="W";			
								
								else if(windDirection >281.25 && windDirection <=303.75 )
									this.Text="WNW";			
								
								else if(windDirection >303.75 && windDirection <=326.25 )
									this.Text="NW";			
								
								else if(windDirection >326.25 && windDirection <=348.75 )
									this.Text="NNW";									
							}
							else
								this.Text=string.Format("{0:D}",windDirection)+"°";
						
						}
					}
				}
		}
		/// <summary>
		/// {0:F} with no precision uses the culture's default number of decimal digits.
		/// </summary>
		public void presentCampbellWindDirection(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						double value=(float) fps.Iof;							
						this.Text=string.Format("{0:F}",value)+"°";						
					}			
				}
			}
		}

		/// <summary>
		/// Raw value is in millimetres. MMToInches divides by 25.4, so 50.8 shows "2.00". No unit
		/// label is added in either case.
		/// </summary>
		public void presentCampbellTotalRainOrETFromMMBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if (fps.Iof!=null)
					{
						double value=(float) fps.Iof;
						if(cm==ConversionMethod.MMToInches)
						{
							value=value/25.4;
						}
						this.Text=string.Format("{0:F2}",value);
					}					
				}
			}
		}
		/// <summary>
		/// Raw value is in inches. InchesToMM multiplies it by 25.38, and any other cm shows the
		/// inches as they are. There is no unit label.
		/// </summary>
		public void presentEt106TotalRainorETfromInchesBase(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(cm==ConversionMethod.InchesToMM)
					{
						if (fps.Iof!=null)
						{
							double value=(float) fps.Iof;
							value*=25.38;
							this.Text=string.Format("{0:F2}",value);
						}
					}
					else
					{
						if (fps.Iof!=null)
						{
							double value=(float) fps.Iof;
							this.Text=string.Format("{0:F2}",value);
						}						
					}
				}
			}
		}
		/// <summary>
		/// Raw value is in kPa. kPaToInchesHg divides by 3.386, so 101.3 gives "29.92 in.".
		/// kPaToMMHg multiplies by 7.5, so 101.3 gives "759.75 mm.". Any other cm shows kPa.
		/// </summary>
		public void presentCampbellBarometerInInches(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if(cm==ConversionMethod.kPaToInchesHg)
						{
							double value=((float)fps.Iof)/3.386;
							this.Text=string.Format("{0:F2} in.",value);
						}
						else if(cm==ConversionMethod.kPaToMMHg)
						{
							double value=((float)fps.Iof)*7.5;
							this.Text=string.Format("{0:F2} mm.",value);
						}
						else //do nothing
						{
							double value=((float)fps.Iof);
							this.Text=string.Format("{0:F2} kPa.",value);
						}
					}
				}

			}
			else if(presentationDirection==PresentationDirection.WindowToRaw)
			{
				// Reverses the display math. Text is trimmed and split on spaces, and only the
				// first token, the number before the unit, is parsed. float.Parse uses the current
				// culture and throws a FormatException on non-numeric text. Example: "29.92 in."
				// with kPaToInchesHg stores 29.92*3.386, about 101.31. Every parameter gets the
				// same value, null or not.
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					string[] parts=this.Text.Trim().Split(' ');
					float value=float.Parse(parts[0]);
					if(cm==ConversionMethod.kPaToInchesHg)
						fps.Iof=(float)(value*3.386);
					else if(cm==ConversionMethod.kPaToMMHg)
						fps.Iof=(float)(value/7.5);
					else
						fps.Iof=value;
				}
			}
		}
		/// <summary>
		/// The value is an int formatted with F1, so 45 shows "45.0%". The offset and clamping of
		/// presentGroWeatherHumidity are not applied.
		/// </summary>
		public void presentWeatherReachHumidity(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						int value=(int)fps.Iof;
						this.Text=string.Format("{0:F1}%",value);
					}
				}

			}
		}
		/// <summary>
		/// Rain rate is clicks times rainClickFactor, and cm only picks the label. No unit
		/// conversion is done, so the factor must already be in the labelled unit: 12 clicks at
		/// 0.01 gives "0.12 in/hr".
		/// </summary>
		public void presentVPRainRate(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)*rainClickFactor;
						if(cm==ConversionMethod.AlreadyMM)
						{
							this.Text=string.Format("{0:F2} mm/hr",value);
						}
						else
						{
							this.Text=string.Format("{0:F2} in/hr",value);
						}
					}
				}				
			}
		}

		/// <summary>
		/// Same clicks times rainClickFactor rule as presentVPRainRate, giving a total instead of a
		/// rate. AlreadyMM only changes the label from in to mm.
		/// </summary>
		public void presentGroWeatherTotalRain(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)*rainClickFactor;

						if(cm==ConversionMethod.AlreadyMM)
						{
							this.Text=string.Format("{0:F2} mm",value);
						}
						else
						{
							this.Text=string.Format("{0:F2} in",value);
						}
					}
				}
				
			}
		}

		/// <summary>
		/// Raw value is in tenths of m/s. Only none and MetersPerSecondToMPH write text; any other
		/// cm leaves Text empty. Example: 55 gives 5.5 m/s, or 5.5*3600/1609.35, shown as "12.3
		/// mph".
		/// </summary>
		public void presentWeatherReachWindSpeed(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{	
						if(cm==ConversionMethod.none)
						{
							double value=((int)fps.Iof)/10.0;
							this.Text=string.Format("{0:F1} m/s",value);
						}
						else if(cm==ConversionMethod.MetersPerSecondToMPH)
						{
							double value=((int)fps.Iof)/10.0;
							value=value*3600.0/1609.35;
							this.Text=string.Format("{0:F1} mph",value);
						}
					}
				}
			}

		}



		/// <summary>
		/// Raw value is in tenths of a millimetre, shown with one decimal and no unit, so 34 shows
		/// "3.4".
		/// </summary>
		public void presentWeatherReachDailyETInMM(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/10.0;

						this.Text=string.Format("{0:F1}",value);
					}
				}
			}
			else if(presentationDirection==PresentationDirection.WindowToRaw)
			{
				// Writes back only to parameters that already hold a value. The parsed number is
				// multiplied by 10 and cast to int, which truncates toward zero: "2.57" becomes
				// 25.7 and is stored as 25.
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						float value=float.Parse(this.Text);
						value=value*10.0f;
						fps.Iof=(int)value;
					}
				}
			}

		}
		/// <summary>
		/// Raw value is in hundredths of an inch, so 25 shows "0.25".
		/// </summary>
		public void presentSentinelDailyETOrRainInInches(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/100.0;

						this.Text=string.Format("{0:F2}",value);
					}
				}
			}
			else if(presentationDirection==PresentationDirection.WindowToRaw)
			{
				// Unlike presentWeatherReachDailyETInMM, this writes to every parameter even if
				// its Iof was null. Text times 100 is truncated to an int: "0.25" stores 25.
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
						float value=float.Parse(this.Text);
						value=value*100.0f;
						fps.Iof=(int)value;
				}
			}
		}
		/// <summary>
		/// Raw value is a whole number of millimetres, shown without decimals or unit.
		/// </summary>
		public void presentSentinelDailyETOrRainInMM(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						int value=(int)fps.Iof;
						this.Text=string.Format("{0:D}",value);
					}
				}
			}
			else if(presentationDirection==PresentationDirection.WindowToRaw)
			{
				// int.Parse accepts only whole numbers, so text like "2.5" throws a
				// FormatException instead of being rounded.
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{

						int value=int.Parse(this.Text);
						fps.Iof=value;

				}
			}
		}

		/// <summary>
		/// Raw value is in hundredths of an inch, and the reverse direction stores Text times 100
		/// truncated, as in presentSentinelDailyETOrRainInInches.
		/// </summary>
		public void presentWeatherReachDailyETInInches(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/100.0;

						this.Text=string.Format("{0:F2}",value);
					}
				}
			}
			else if(presentationDirection==PresentationDirection.WindowToRaw)
			{
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
						float value=float.Parse(this.Text);
						value=value*100.0f;
						fps.Iof=(int)value;


				}
			}

		}

		/// <summary>
		/// Raw value is in hundredths of a millimetre, shown with two decimals and no unit, so 1250
		/// shows "12.50".
		/// </summary>
		public void presentWeatherReachRainOrETInMM(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/100.0;
						this.Text=string.Format("{0:F2}",value);						
					}
				}				
			}

		}
		/// <summary>
		/// Raw value is in hundredths of a millimetre. With none it is shown in mm; with MMToInches
		/// it is also divided by 25.4, so 2540 gives 25.40 mm or "1.00 in.". Any other cm leaves
		/// Text empty.
		/// </summary>
		public void presentWeatherReachTotalRainOrET(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if(cm==ConversionMethod.none)
						{
							double value=((int)fps.Iof)/100.0;
							this.Text=string.Format("{0:F2} mm",value);

						}
						else if(cm==ConversionMethod.MMToInches)
						{
							double value=((int)fps.Iof)/100.0;
							value/=25.4;
							this.Text=string.Format("{0:F2} in.",value);

						}
					}
				}
				
			}

		}
		/// <summary>
		/// Converts always, whatever cm is set: the raw value in tenths of a millimetre is divided
		/// by 25.4, so 254 becomes 25.4 mm and shows "1.00".
		/// </summary>
		public void presentWeatherReachDefaultDayETInInches(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/10.0;
						value/=25.4;
						this.Text=string.Format("{0:F2}",value);
					}
				}				
			}
		}
		/// <summary>
		/// The raw values 128 and -128 are shown as n.c. Otherwise humidityOffset is added and the
		/// result is kept between 1 and 100: 98 with an offset of 5 gives "100.0%", and 0 gives
		/// "1.0%".
		/// </summary>
		public void presentGroWeatherHumidity(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if (((int)fps.Iof==128)|((int)fps.Iof==-128))
						{
							this.Text="n.c.";
						}
						else
						{
							double value=((int)fps.Iof)+humidityOffset;
							if(value>100)
								value=100;
							else
								if(value<1)
								value=1;
							this.Text=string.Format("{0:F1}%",value);
						}
					}
				}

			}
		}

		/// <summary>
		/// The raw value 4095 is shown as n.c.; any other value is shown as a whole number of
		/// W/m^2.
		/// </summary>
		public void presentGroWeatherSolarRadiation(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if ((int)fps.Iof==4095)
						{
							this.Text="n.c.";
						}
						else
						{
							int value=((int)fps.Iof);

							this.Text=string.Format("{0:D} W/m^2",value);
						}
					}
				}
				
			}

		}



		/// <summary>
		/// The raw value 4095 is shown as n.c.; any other value is in tenths, so 57 shows "5.7
		/// index".
		/// </summary>
		public void presentGroWeatherUV(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						if ((int)fps.Iof==4095)
						{
							this.Text="n.c.";
						}
						else
						{
							double value=((int)fps.Iof)/10.0;
							this.Text=string.Format("{0:F1} index",value);
						}
					}
				}
				
			}

		}



		/// <summary>
		/// Raw value is in thousandths of an inch, so 29920 is 29.920 in. InchesToMM multiplies by
		/// 25.3807, giving 759.39 mm. InchesToHPa then also multiplies by 1.33, giving about
		/// 1009.99. barometerOffset is added after the conversion in every branch, so it is in the
		/// shown unit.
		/// </summary>
		public void presentGroWeatherBarometer(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/1000.0;
						if(cm==ConversionMethod.InchesToMM)
						{
							value*=25.3807;
							value+=barometerOffset;
							this.Text=string.Format("{0:F2} mm",value);
						}
						else if (cm==ConversionMethod.InchesToHPa)
						{
							value=(value*25.3807)*1.33;
							value+=barometerOffset;
							this.Text=string.Format("{0:F2} HPa",value);
						}
						else
						{
							value+=barometerOffset;
							this.Text=string.Format("{0:F2} in.",value);
						}
					}
				}

			}

		}



		/// <summary>
		/// Bits are tested in the order 1, 2, 4, and the first one set wins: 3 shows Steady and 6
		/// shows Rising. A value with none of these bits leaves Text empty.
		/// </summary>
		public void presentGroWeatherBarometricTrend(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						int value=(int)fps.Iof;

						if((value &1) ==1)
							this.Text="Steady";
						else if ((value &2) == 2)
							this.Text="Rising";
						else if ((value & 4)== 4)
							this.Text="Falling";
					}
				}				
			}

		}
		/// <summary>
		/// Only -60, -20, 0, 20 and 60 get a label. The value 80 and any other value clear the
		/// text.
		/// </summary>
		public void presentVantageBarometricTrend(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
                        int value = (int)fps.Iof;
						switch(value)
						{
							case -60:
								this.Text="Falling Rapidly";
								break;
							case 80:
								this.Text="";
								break;
							case -20:
								this.Text="Falling Slowly";
								break;
							case 20:
								this.Text="Rising Slowly";
								break;
							case 60:
								this.Text="Rising Rapidly";
								break;
							case 0:
								this.Text="Steady";
								break;
							default:
								this.Text="";
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Raw value is in whole mph. Dividing by 0.62 gives km/h, and dividing that by 3.6 gives
		/// m/s: 31 mph gives "50.0 KPH" or "13.9 m/s".
		/// </summary>
		public void presentGroWeatherWindSpeed(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof);
						if(cm==ConversionMethod.MphToKmPerHour)
						{
							value/=.62;
							this.Text=string.Format("{0:F1} KPH",value);
						}
						else if(cm==ConversionMethod.MphToMetersPerSecond)
						{
							value/=.62;
							value/=3.6;
							this.Text=string.Format("{0:F1} m/s",value);
						}
						else
						{
							this.Text=string.Format("{0:F1} mph",value);
						}
					}
				}
			}
		}



		/// <summary>
		/// Raw value is in tenths of a mile. MilesToKilometers divides by 0.62, so 124 gives 12.4
		/// mi or "20.0 km".
		/// </summary>
		public void presentGroWeatherWindRun(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/10.0;
						if(cm==ConversionMethod.MilesToKilometers)
						{
							value/=.62;
							this.Text=string.Format("{0:F1} km",value);
						}
						else
							this.Text=string.Format("{0:F1} mi.",value);
					}
				}
			}
		}



		/// <summary>
		/// Raw value is in tenths, so 125 shows "12.5 Langleys".
		/// </summary>
		public void presentGroWeatherTotalSolarEnergy(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";
				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/10.0;
					
						this.Text=string.Format("{0:F1} Langleys",value);
					}
				}
			}
		}



		/// <summary>
		/// Raw value is a count of minutes added to the fixed reference date below, not seconds as
		/// in presentCampbellDate.
		/// </summary>
		public void presentWeatherReachDate(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						DateTime referenceDate=new DateTime(2000,1,1);
						DateTime timestamp=referenceDate.AddMinutes((long)fps.Iof);
						this.Text=string.Format("{0:F}",timestamp);											
					}
				}
			}
		}

		/// <summary>
		/// Works like presentWeatherReachDate, but the mask keeps only the low 30 bits as the
		/// minute count. Example: 0x40000005 keeps 5 and shows the reference date plus five
		/// minutes.
		/// </summary>
		public void presentWeatherReachLastBroadcastDate(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						DateTime referenceDate=new DateTime(2000,1,1);

						long workingBits=(long)fps.Iof;

						workingBits &=0x3fffffff;

						DateTime timestamp=referenceDate.AddMinutes(workingBits);

						this.Text=string.Format("{0:F}",timestamp);											
					}
				}
			}
		}
		/// <summary>
		/// Iof is cast straight to string and shown as it is, with no parsing or formatting.
		/// </summary>
		public void presentVantageProDate(PresentationDirection presentationDirection)
		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach (FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						this.Text=(string)fps.Iof;
					}
				}
			}
		}

		/// <summary>
		/// Raw value is in hundredths of an inch. InchesToMM multiplies by 25.3807, so 100 gives
		/// 1.00 in or "25.38".
		/// </summary>
		public void presentGroWeatherTotalET(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/100.00;
						if(cm==ConversionMethod.InchesToMM)
						{
							value=value*25.3807;
						}
						this.Text=string.Format("{0:F2}",value);
					}
				}
				
			}

		}



		/// <summary>
		/// Raw value is in thousandths of an inch and is shown with three decimals. With
		/// InchesToMM, 200 gives 0.200 in, or 5.076 mm after multiplying by 25.3807.
		/// </summary>
		public void presentVantageDailyET(PresentationDirection presentationDirection)

		{
			if(presentationDirection==PresentationDirection.RawToWindow)
			{
				this.Text="";

				foreach(FieldParameterSpecifier fps in this.FieldParms)
				{
					if(fps.Iof!=null)
					{
						double value=((int)fps.Iof)/1000.00;
						if(cm==ConversionMethod.InchesToMM)
						{
							value=value*25.3807;
						}
						this.Text=string.Format("{0:F3}",value);
					}
				}
				
			}

		}


		#region Component Designer generated code
		/// <summary>
		/// Disposes the container made in InitializeComponent only on an explicit dispose, then
		/// always lets the base class release its own resources.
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

		/// <summary>
		/// Both constructors call this, so components is always set once a control has been
		/// constructed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion 
	}

}
