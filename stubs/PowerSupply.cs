// Stand-in for the power supply, a device that Mono's X11 driver does not report
// (SystemInformation.PowerStatus throws NotImplementedException there).
// It gives the real status where the platform has one, else unknown power line and no battery.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ColorCombo
{
	internal static class PowerSupply
	{
		public static PowerStatus Status
		{
			get
			{
				try { return SystemInformation.PowerStatus; }
				catch (NotImplementedException)
				{
					return (PowerStatus)Activator.CreateInstance(typeof(PowerStatus), BindingFlags.Instance | BindingFlags.NonPublic, null,
						new object[] { BatteryChargeStatus.NoSystemBattery, -1, 1f, -1, PowerLineStatus.Unknown }, null);
				}
			}
		}
	}
}
