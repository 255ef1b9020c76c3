/*
 * Checks the form's day and night display, its sunrise and sunset times and its full-moon balloon
 * through the FormTest helpers, which call the form's private methods by name and read its fields.
 * Each test sets the place first, then builds or starts the form before making these calls.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class SunMoonTests : FormTest
	{
		/// <summary>Sets the place's zone so that its local time has the given hour now.</summary>
		private void LocalHourIs(int hour)
		{
			// The offset is the wanted local hour minus the current UTC hour. For example, at 15
			// UTC, asking for 23 gives 8.
			settings.TimeZoneHour = hour - DateTime.UtcNow.Hour;
		}

		[Test]
		public void ByDayTheSunAndGreetingByNightTheMoon()
		{
			PlaceIsSet();
			Start();
			LocalHourIs(12);
			Assert.IsNull(Wait(Call("loadWeatherInfo")));
			// mTimeIs is expected to be 0 at midday and 1 at 23:00.
			Assert.AreEqual(0, Get("mTimeIs"));
			Assert.AreEqual("Good Afternoon!", form.label11.Text);
			StringAssert.StartsWith("Local Time 12:", form.lblLocalTime.Text);
			Assert.AreEqual("Springfield, IL", form.label32.Text);
			Assert.AreEqual("9 Hrs. 21 Mins.", form.label21.Text);
			// The greeting is cleared so that the later empty-text assertion shows the night pass
			// wrote no greeting.
			form.label11.Text = "";
			LocalHourIs(23);
			Assert.IsNull(Wait(Call("loadWeatherInfo")));
			Assert.AreEqual(1, Get("mTimeIs"));
			Assert.AreEqual("", form.label11.Text);
			Assert.IsNotNull(form.PicMoon.Image);
		}

		[Test]
		public void SetSunGivesTheTimesTheSunProgramPrints()
		{
			PlaceIsSet();
			NewForm();
			Assert.IsNull(Wait(Call("SetSun")));
			DateTime today = DateTime.UtcNow;
			// The tool runs once per argument: "16" is compared with sunRise and "17" with sunSet.
			foreach (string which in new[] { "16", "17" })
			{
				ProcessStartInfo info = new ProcessStartInfo("mono", "sunrise.exe " + which + " 39.80 116 -89.64 -6 0 " +
					today.Year + " " + today.Month + " " + today.Day + " 90 50");
				info.UseShellExecute = false;
				info.RedirectStandardOutput = true;
				// sunrise.exe is named by a relative path, so it must run in the test assembly's
				// folder.
				info.WorkingDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
				Process sun = Process.Start(info);
				// The tool prints decimal hours. For example, 7.5 becomes 07:30:00.
				TimeSpan printed = TimeSpan.FromHours(double.Parse(sun.StandardOutput.ReadToEnd(), CultureInfo.InvariantCulture));
				sun.WaitForExit();
				string shown = which == "16" ? settings.sunRise : settings.sunSet;
				// Seconds are dropped from the printed time because the shown time is compared
				// only to the minute.
				Assert.AreEqual(new TimeSpan(printed.Hours, printed.Minutes, 0), DateTime.Parse(shown).TimeOfDay, which);
			}
		}

		[Test]
		public void FullMoonDayGoesToTheBalloon()
		{
			PlaceIsSet();
			NewForm();
			Refresh();
			System.Data.DataSet ds = Field<System.Data.DataSet>(form, "ds");
			// Copying mphase into fmDate of table 6 makes the full-moon date equal the phase date,
			// and SetMoon is then expected to report a full moon in the balloon.
			ds.Tables[6].Rows[0]["fmDate"] = ds.Tables[6].Rows[0]["mphase"];
			Assert.IsNull(Wait(Call("SetMoon")));
			StringAssert.StartsWith("The Waning Crescent moon is full now,", form.notifyIcon1.BalloonTipText);
		}
	}
}
