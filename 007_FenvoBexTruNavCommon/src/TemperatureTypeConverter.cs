/*
 * Maps temperature types to display strings and parses type names back to the enum.
 */
using System;

namespace FenvoBex.TruNav.Common
{
	public class TemperatureTypeConverter
	{

		public static string GetDisplayText(Common.TemperatureType type)
		{
			switch (type) {
			case Common.TemperatureType.Metric:
				return Strings.SelectTemperatureTypeMetric;
			case Common.TemperatureType.English:
				return Strings.SelectTemperatureTypeEnglish; ;
			default:
				return string.Empty;
			}
		}

		public static Common.TemperatureType GeTemperatureDisplayType(string type)
		{
			// The match ignores case, and any other text falls back to English; a null string
			// throws at ToUpperInvariant.
			switch (type.ToUpperInvariant()) {
			case "METRIC":
				return TemperatureType.Metric;
			case "ENGLISH":
				return TemperatureType.English;
			}

			return Common.TemperatureType.English;
		}
	}
}
