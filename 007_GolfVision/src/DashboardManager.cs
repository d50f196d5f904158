using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using Valnetra.LordeTro.SiteVision.DAL;
using static Valnetra.LordeTro.SiteVision.DAL.LordeTroData;

namespace GolfVision
{
	/// <summary>
	/// Fills three series, one per chart area, with the average reading per hole or zone at the
	/// chosen height.
	/// </summary>
	internal class DashboardManager
	{
		public Heights HeightDisplayed { get; set; }
		public sbyte ZoneDisplayed { get; set; }

		public char TemperatureUnit { get; set; }

		#region class CMySort
		/// <summary>
		/// Orders points by AxisLabel parsed as an integer. Labels must still be hole numbers when
		/// it runs, or Int32.Parse throws.
		/// </summary>
		class CMySort : System.Collections.Generic.IComparer<DataPoint>
		{
			#region IComparer Members

			public int Compare(DataPoint x, DataPoint y)
			{
				string sValue1 = x.AxisLabel;
				string sValue2 = y.AxisLabel;

				Int32 h1 = Int32.Parse(sValue1);
				Int32 h2 = Int32.Parse(sValue2);

				return h1.CompareTo(h2);
			}

			#endregion
		}
		#endregion

		#region private members
		Chart m_Chart;
		MinutelyReadingsDataTable m_UpdateData;
		DataUpdateManager m_DataManager;
		Series m_SeriesMoisture  = new Series("Moisture"),
			   m_SeriesTemperature = new Series("Temperature"),
			   m_SeriesSalinity = new Series("Salinity");
		#endregion
		#region constructor

		/// <summary>
		/// Chart areas named "Moisture", "Temperature" and "Salinity" must already exist. Exception
		/// marking looks series up by exception.Type name, so series names must match it.
		/// </summary>
		public DashboardManager(ref Chart chart)
		{
			m_Chart = chart;
			m_UpdateData = new MinutelyReadingsDataTable();


			m_SeriesMoisture.ChartArea = "Moisture";
			m_SeriesTemperature.ChartArea = "Temperature";
			m_SeriesSalinity.ChartArea = "Salinity";


			m_Chart.Series.Add(m_SeriesMoisture);
			m_Chart.Series.Add(m_SeriesTemperature);
			m_Chart.Series.Add(m_SeriesSalinity);
		}

		#endregion

		#region public methods

		public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
		{
			if (e.Unit != this.TemperatureUnit)
			{
				m_Chart.ChartAreas[Charts.Temperature.ToString()].AxisY.LabelStyle.Format = "{N1}°" + e.Unit;
				TemperatureUnit = e.Unit;
				DisplayData();
			}
		}

		public void OnDataUpdated(object sender, UpdateEventArgs e)
		{
			// The sender must be a DataUpdateManager, or the cast throws.
			this.m_DataManager = (DataUpdateManager)sender;
			this.m_UpdateData = e.Data;

			this.DisplayData();
		}

		/// <summary>
		/// The readings are emptied too, so Refresh draws nothing until the next update.
		/// </summary>
		public void Clear()
		{
			m_SeriesMoisture.Points.Clear();
			m_SeriesTemperature.Points.Clear();
			m_SeriesSalinity.Points.Clear(); 

			m_UpdateData.Clear();
		}

		public void Refresh()
		{
			this.Clear();
			this.DisplayData();
		}

		public void DisplayData()
		{
			m_SeriesMoisture.Points.Clear();
			m_SeriesTemperature.Points.Clear();
			m_SeriesSalinity.Points.Clear();

			//We need to calulate the factor and offset, since we need to go back to the original value;
			//y = mx + b -> y = factor * (X - offset_c). We need to remove the offset because it affects as when we group them.
			//Example: we have 10°C an convert them to F, we get 50°F, but if we group multiple sensor, the result of 
			//10°C + 20°C = 68°F -> 50F + 68F = 118°F.
			float offset = (TemperatureUnit == 'C') ? -32 : 0;
			// 0.5555556 is 5/9. For example, 68°F gives (68 - 32) * 5/9 = 20°C.
			float factor = (TemperatureUnit == 'C') ? 0.5555556f : 1;

			//Plot all the sensor and group them by the hole/zone
			foreach (MinutelyReadingsRow row in m_UpdateData)
			{
				LordeTroData.sensorinfoRow NodeID = Program.TableSensorInfo.FindByNodeID((int)row.NodeID);

				if (NodeID == null){ //Skip if the Node is not included in the sensorinfo table
				   	continue;
				}

                if (row.type == (sbyte)this.HeightDisplayed &&
                    NodeID.LocationType == this.ZoneDisplayed)
				{
					//Add a new point in the series
					this.m_SeriesMoisture.Points.AddY(row.Percentage / 100.0f);
					this.m_SeriesTemperature.Points.AddY(factor * (row.Temp + offset));
					this.m_SeriesSalinity.Points.AddY(row.Salt); 

					//Set the x axis values
					this.m_SeriesMoisture.Points[this.m_SeriesMoisture.Points.Count - 1].AxisLabel = NodeID.HoleNumber.ToString();
					this.m_SeriesTemperature.Points[this.m_SeriesTemperature.Points.Count - 1].AxisLabel = NodeID.HoleNumber.ToString();
					this.m_SeriesSalinity.Points[this.m_SeriesSalinity.Points.Count - 1].AxisLabel = NodeID.HoleNumber.ToString();
				}
			}

			//Group all the points by holes/zone
			m_Chart.DataManipulator.GroupByAxisLabel("AVE", m_SeriesMoisture, m_SeriesMoisture);
			m_Chart.DataManipulator.GroupByAxisLabel("AVE", m_SeriesTemperature, m_SeriesTemperature);
			m_Chart.DataManipulator.GroupByAxisLabel("AVE", m_SeriesSalinity, m_SeriesSalinity); 

			//Mark the zones with exceptions

			if (this.m_DataManager != null)
			{
				foreach (RangeException exception in m_DataManager.ExceptionList)
				{
					try
					{
						// An unknown node or series name throws, and the catch skips just that
						// exception.
						int position = Program.TableSensorInfo.FindByNodeID(exception.NodeID).HoleNumber;

						DataPointCollection dataPoints = m_Chart.Series[exception.Type.ToString()].Points;
						foreach (DataPoint data in dataPoints)
						{
							if (data != null)
							{
								// Matches on the numeric label, so this has to run before the
								// labels become location names.
								if (data.AxisLabel.Equals(position.ToString()))
								{
									data.BorderColor = System.Drawing.Color.Red;
									data.Color = System.Drawing.Color.Red;
								}
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}


			//Sort by zone/hole and add better tootips
			m_Chart.DataManipulator.Sort(new CMySort(), m_SeriesMoisture);
			m_Chart.DataManipulator.Sort(new CMySort(), m_SeriesTemperature);
			m_Chart.DataManipulator.Sort(new CMySort(), m_SeriesSalinity);

			for (int x = 0; x < m_SeriesMoisture.Points.Count; x++)
			{
				// Hole numbers must fit in a short for this parse.
				m_SeriesMoisture.Points[x].AxisLabel = Program.TableLocationNames.GetLocationName(short.Parse(m_SeriesMoisture.Points[x].AxisLabel));
				m_SeriesMoisture.Points[x].ToolTip = m_SeriesMoisture.Points[x].AxisLabel;
				m_SeriesMoisture.Points[x].ToolTip += "\nAverage Moisture: #VAL{P2}";
			}

			for (int x = 0; x < m_SeriesTemperature.Points.Count; x++)
			{
				m_SeriesTemperature.Points[x].AxisLabel = Program.TableLocationNames.GetLocationName(short.Parse(m_SeriesTemperature.Points[x].AxisLabel));
				m_SeriesTemperature.Points[x].ToolTip = m_SeriesTemperature.Points[x].AxisLabel;
				m_SeriesTemperature.Points[x].ToolTip += "\nAverage Temperature: #VAL{N2}°" + TemperatureUnit;
			}

			for (int x = 0; x < m_SeriesSalinity.Points.Count; x++)
			{
				m_SeriesSalinity.Points[x].AxisLabel = Program.TableLocationNames.GetLocationName(short.Parse(m_SeriesSalinity.Points[x].AxisLabel));
				m_SeriesSalinity.Points[x].ToolTip = m_SeriesSalinity.Points[x].AxisLabel;
				m_SeriesSalinity.Points[x].ToolTip += "\nAverage Salinity: #VAL{N2} dS/m"; 
			}

			m_SeriesMoisture.ToolTip = "Average Moisture: #VAL{P2}";
			m_SeriesTemperature.ToolTip = "Average Temperature: #VAL{N2}°" + TemperatureUnit;
			m_SeriesSalinity.ToolTip = "Average Salinity: #VAL{N2} dS/m"; 

            //Show the 3 graphs
			foreach (ChartArea area in m_Chart.ChartAreas)
			{
				area.RecalculateAxesScale();
				// Interval 1 makes every hole's label show.
				area.AxisX.Interval = 1;
                area.Visible = true;
            }

            if (this.m_SeriesSalinity.Points.Count == 0 && this.m_SeriesTemperature.Points.Count == 0 && this.m_SeriesSalinity.Points.Count == 0)
            {
                //Hide the areas if the are no data to show.
                foreach (ChartArea area in m_Chart.ChartAreas)
                {
                    area.Visible = false;
                }
            }

            m_Chart.Update();
        }
		#endregion
	}
}
