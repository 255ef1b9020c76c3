/*
 * Tests the spoken reports: the report text built for a tick, the voice speaking it, the greeting
 * from timer3, the muted hour and the time interval. Tick drives the form's speech steps directly
 * with a set clock. Spoken captures standard output, where the voice writes what it says.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class SpeechTests : FormTest
	{
		/// <summary>What SpeakTime_Tick does at second 0 of the given hour and minute; returns the report.</summary>
		private string Tick(int hour, int minute)
		{
			// Sets the clock to second 0 and clears mute and speakNow, then waits on each step in
			// turn. CheckMute runs first, so a muted hour is decided before the report is built.
			Set("_myHour", hour);
			Set("_myMin", minute);
			Set("_mySec", 0);
			Set("mute", false);
			Set("speakNow", false);
			Wait(Call("CheckMute"));
			Wait(Call("SpeakTime"));
			Wait(Call("SpeakWeather"));
			return (string)Get("Speak_Text");
		}

		/// <summary>Runs the action and returns what the voice stand-in printed, once it has printed the given text.</summary>
		private string Spoken(Action action, string until)
		{
			// Standard output is swapped for a buffer and restored in finally, even on a timeout,
			// because the voice writes each text it speaks there.
			TextWriter console = Console.Out;
			StringWriter spoken = new StringWriter();
			Console.SetOut(spoken);
			try
			{
				action();
				Until(() => spoken.ToString().Contains(until));
			}
			finally { Console.SetOut(console); }
			return spoken.ToString();
		}

		[Test]
		public void ReportHoldsTheTickedPartsAndTheVoiceSpeaksIt()
		{
			PlaceIsSet();
			settings.doTimeSpeak = true;
			settings.doWeatherSpeak = true;
			settings.SpeakHumidity = false;
			settings.SpeakUV = false;
			Start();
			Set("mTimeIs", 0);
			// An active alert, as SpeakTime_Tick marks it while the status label is red.
			settings.PopExpired = false;
			settings.AlertTitle = "Winter Storm Warning";
			// The effective time is set to now, so the report must show this moment as a short
			// time.
			settings.SpeakEffectivetime = DateTime.Now;
			string report = null;
			string spoken = Spoken(() => report = Tick(10, 15), "This concludes the current local weather");
			StringAssert.Contains("The current time is <context ID = \"time\">10:15</context>", report);
			StringAssert.Contains("This is your local weather for Springfield. ", report);
			StringAssert.Contains("Currently there is a <EMPH>Winter Storm Warning", report);
			StringAssert.Contains("<context ID = \"time\">" + settings.SpeakEffectivetime.ToShortTimeString() + "</context> , valid until", report);
			StringAssert.Contains("Current conditions  Partly Cloudy. ", report);
			StringAssert.Contains("The temperature is <context ID = \"number_cardinal\">41</context> degrees. ", report);
			StringAssert.Contains("It feels like <context ID = \"number_cardinal\">36</context> degrees. ", report);
			StringAssert.Contains("The dew point is 25°. ", report);
			StringAssert.Contains("The visibility is 10 miles. ", report);
			StringAssert.Contains("<context ID = \"number_decimal\">30.12</context>  inches, and <partofsp part=\"verb\"> rising</partofsp>", report);
			StringAssert.Contains("The ultra violet index is moderate with a value of <context ID = \"number_cardinal\">3</context>. ", report);
			StringAssert.Contains("Today's forecast, Mostly Cloudy, with a High of  30. Chance of Precipitation 10%. ", report);
			StringAssert.Contains("Tonight's forecast, Snow Showers, with a Low of  24. ", report);
			StringAssert.DoesNotContain("humidity", report);
			StringAssert.DoesNotContain("An ultra violet index reading", report);
			// The whole report is spoken in one call, so it must appear unchanged after the
			// voice's prefix.
			StringAssert.Contains("SPEAK: " + report, spoken);
		}

		[Test]
		public void Timer3AnnouncesTheTimeTheDayAndTheBattery()
		{
			PlaceIsSet();
			NewForm();
			string spoken = Spoken(() => Call("timer3_Tick", null, EventArgs.Empty), "SPEAK: Good ");
			StringAssert.IsMatch("SPEAK: Good (Morning|Afternoon|Evening)!\\. It's \\d+:\\d\\d, " + DateTime.Now.ToString("dddd") + " and 100%", spoken);
		}

		[Test]
		public void MutedHourIsSilent()
		{
			PlaceIsSet();
			settings.doTimeSpeak = true;
			settings.doWeatherSpeak = true;
			settings.Pm3 = true;
			Start();
			// At 15:00 with Pm3 set, the hour is muted: the report stays at its bare opening tag
			// and the speech worker is not started. At 14:00 the time is spoken again.
			Assert.AreEqual("<XML>", Tick(15, 0));
			Assert.IsTrue((bool)Get("mute"));
			Assert.IsFalse(form.speechWorker.IsBusy);
			StringAssert.Contains("The current time is", Tick(14, 0));
		}

		[Test]
		public void TimeIsSpokenAtTheChosenInterval()
		{
			NewForm();
			settings.doTimeSpeak = true;
			// Each triple is interval, minute, and whether the time is spoken. Every 15 speaks at
			// minute 45 but not at 10, every 30 speaks at 30 but not at 15, and 0 speaks at minute
			// 0 but not at 30.
			foreach (int[] c in new[] { new[] { 15, 45, 1 }, new[] { 15, 10, 0 }, new[] { 30, 30, 1 }, new[] { 30, 15, 0 }, new[] { 0, 0, 1 }, new[] { 0, 30, 0 } })
			{
				settings.SpeakTime = c[0];
				bool spoken = Tick(9, c[1]).Contains("The current time is");
				Assert.AreEqual(c[2] == 1, spoken, "every " + c[0] + " at minute " + c[1]);
			}
		}
	}
}
