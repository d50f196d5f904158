using System;

namespace CommHelpers
{
	/// <summary>
	/// Helpers for data piped through a field unit to a third party device. The validate methods
	/// are named by a control's PipeResponseValidationMethod and called by name with the raw
	/// response (one char per byte); each tells whether the response can be used.
	/// </summary>
	public class PipeSupport
	{
		/// <summary>
		/// CRC-32 (the reflected 0xEDB88320 polynomial) of the low byte of each char, as eight
		/// upper case hex digits.
		/// </summary>
		public static string getCRC32(string data)
		{
			uint crc = 0xFFFFFFFF;
			foreach (char c in data)
			{
				crc ^= (byte)c;
				for (int bit = 0; bit < 8; bit++)
					crc = ((crc & 1) != 0) ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return (~crc).ToString("X8");
		}

		/// <summary>
		/// A Davis LOOP reply: an optional ACK (0x06), then the 99 byte packet that starts with
		/// "LOO" and ends in its CRC-CCITT, so that the CRC over the whole packet is zero.
		/// </summary>
		public static bool validateDavis(string response)
		{
			if (response == null)
				return false;
			int start = (response.Length > 0 && response[0] == '\x06') ? 1 : 0;
			if (response.Length < start + 99 || String.CompareOrdinal(response, start, "LOO", 0, 3) != 0)
				return false;
			ushort crc = 0;
			for (int i = start; i < start + 99; i++)
			{
				crc ^= (ushort)(((byte)response[i]) << 8);
				for (int bit = 0; bit < 8; bit++)
					crc = ((crc & 0x8000) != 0) ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
			}
			return crc == 0;
		}

		/// <summary>
		/// A TurfWeather reply is usable when the device answered at all.
		/// </summary>
		public static bool validateTurfWeather(string response)
		{
			return !String.IsNullOrEmpty(response);
		}

		/// <summary>
		/// A WeatherReach reply is usable when the device answered at all.
		/// </summary>
		public static bool validateWeatherReach(string response)
		{
			return !String.IsNullOrEmpty(response);
		}
	}
}
