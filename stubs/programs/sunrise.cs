// Stand-in for the sun-time program that SetSun runs (MySettings.timePath); that program can't
// be had here. It works out sunrise (first argument 16) or sunset (17) by the usual sunrise
// equation and prints the local time in decimal hours.
// Arguments: 16|17, latitude, -, longitude (east positive), offset from UTC in hours, -,
// year, month, day, zenith degrees, zenith minutes.
using System;
using System.Globalization;

class Sunrise
{
	static int Main(string[] args)
	{
		CultureInfo inv = CultureInfo.InvariantCulture;
		bool rise = args[0] == "16";
		if (!rise && args[0] != "17") { return 1; }
		double lat = double.Parse(args[1], inv);
		double lng = double.Parse(args[3], inv);
		double offset = double.Parse(args[4], inv);
		int day = new DateTime(int.Parse(args[6]), int.Parse(args[7]), int.Parse(args[8])).DayOfYear;
		double zenith = double.Parse(args[9], inv) + double.Parse(args[10], inv) / 60;
		double lngHour = lng / 15;
		double t = day + ((rise ? 6 : 18) - lngHour) / 24;
		// The sun's mean anomaly, true longitude and right ascension.
		double m = 0.9856 * t - 3.289;
		double l = Norm(m + 1.916 * Sin(m) + 0.020 * Sin(2 * m) + 282.634, 360);
		double ra = Norm(Deg(Math.Atan(0.91764 * Tan(l))), 360);
		ra = (ra + Math.Floor(l / 90) * 90 - Math.Floor(ra / 90) * 90) / 15;
		// The sun's declination and local hour angle.
		double sinDec = 0.39782 * Sin(l);
		double cosDec = Math.Cos(Math.Asin(sinDec));
		double cosH = (Cos(zenith) - sinDec * Sin(lat)) / (cosDec * Cos(lat));
		if (cosH > 1 || cosH < -1) { return 2; }
		double h = (rise ? 360 - Deg(Math.Acos(cosH)) : Deg(Math.Acos(cosH))) / 15;
		double ut = h + ra - 0.06571 * t - 6.622 - lngHour;
		Console.WriteLine(Norm(ut + offset, 24).ToString("0.0000", inv));
		return 0;
	}

	static double Norm(double value, double range)
	{
		return value - Math.Floor(value / range) * range;
	}

	static double Deg(double radians)
	{
		return radians * 180 / Math.PI;
	}

	static double Sin(double degrees) { return Math.Sin(degrees * Math.PI / 180); }
	static double Cos(double degrees) { return Math.Cos(degrees * Math.PI / 180); }
	static double Tan(double degrees) { return Math.Tan(degrees * Math.PI / 180); }
}
