/*
 * Carries the minutely readings table that DashboardManager.OnDataUpdated stores and then charts.
 */
using System;

using static Valnetra.LordeTro.SiteVision.DAL.LordeTroData;

namespace GolfVision
{
	public class UpdateEventArgs : EventArgs
	{
		public MinutelyReadingsDataTable Data { get; set; }

		public UpdateEventArgs(ref MinutelyReadingsDataTable data)
		{
			Data = data;
		}
	}
}
