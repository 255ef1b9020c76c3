/*
 * Tests the weather download. A started form fills every value label from the feed for the set
 * place, the unit menu redraws the values in Celsius and back, and a failed read leaves the labels
 * as they were.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class RefreshTests : FormTest
	{
		[Test]
		public void StartDownloadsTheFeedAndFillsTheWindow()
		{
			PlaceIsSet();
			Start();
			// Start has already waited for the sunset label to leave N/A, so the values can be
			// checked at once.
			Assert.AreEqual("41°F", form.lblCurrentTmp.Text);
			Assert.AreEqual("36°F", form.lblFeelsLike.Text);
			Assert.AreEqual("68%", form.lblHumidity.Text);
			Assert.AreEqual("10 mph NW Partly Cloudy", form.lblDirection.Text);
			Assert.AreEqual("Current Conditions: Partly Cloudy", form.groupBox8.Text);
			Assert.AreEqual("25°F", form.lblDewPoint.Text);
			Assert.AreEqual("10 miles", form.lblVisibility.Text);
			Assert.AreEqual("30.12 in. rising", form.lblBarometer.Text);
			Assert.AreEqual("3", form.lblUVnumber.Text);
			Assert.AreEqual("SPRINGFIELD, IL", form.lblAQcity.Text);
			Assert.AreEqual("High: 30F", form.lblTodayHigh2.Text);
			Assert.AreEqual("Low: 24F", form.lblTodayLow2.Text);
			Assert.AreEqual("Mostly Cloudy", form.lblTodayForcast.Text);
			Assert.AreEqual("Snow Showers", form.lblForcastTonight.Text);
			Assert.AreEqual("Precipitation 10%", form.lblPrecipToday.Text);
			Assert.AreEqual("Precipitation 40%", form.lblPrecipNight.Text);
			Assert.AreEqual(new[] { "Monday", "Tuesday", "Wednesday" }, new[] { form.lblDay1.Text, form.lblDay2.Text, form.lblDay3.Text });
			Assert.AreEqual(new[] { "High: 38F", "High: 35F", "High: 40F" }, new[] { form.lblDay1High.Text, form.lblDay2High.Text, form.lblDay3High.Text });
			Assert.AreEqual(new[] { "Low: 24F", "Low: 21F", "Low: 29F" }, new[] { form.lblDay1Low.Text, form.lblDay2Low.Text, form.lblDay3Low.Text });
			Assert.AreEqual("WANING CRESCENT", form.lblMoon.Text);
			Assert.AreEqual("7:12 AM", form.lblSunRise.Text);
			Assert.AreEqual("4:33 PM", form.lblSunSet.Text);
			// The update time begins with a space and today's short date in the current culture.
			StringAssert.StartsWith(" " + DateTime.Now.ToShortDateString(), form.lblTime.Text);
			// The captions beside the values stay.
			Assert.AreEqual(new[] { "View Current Radar", "Humidity:", "Winds", "Last Update Time:" },
				new[] { form.label8.Text, form.label5.Text, form.label1.Text, form.label3.Text });
		}

		[Test]
		public void CelsiusRedrawsTheValuesInCelsius()
		{
			PlaceIsSet();
			NewForm().Show();
			Until(() => form.lblCurrentTmp.Text == "41°F");
			Call("celsiusToolStripMenuItem_Click", null, EventArgs.Empty);
			// Waits on both the temperature and the dew point, so the checks below do not run
			// before the redraw reaches them.
			Until(() => form.lblCurrentTmp.Text == "5°C" && form.lblDewPoint.Text == "-4°C");
			Assert.AreEqual("2°C", form.lblFeelsLike.Text);
			Assert.AreEqual("-4°C", form.lblDewPoint.Text);
			// 30.12 inches of mercury is about 1020 hectopascals, so the label changes its unit
			// and its value together.
			Assert.AreEqual("1020 mb. rising", form.lblBarometer.Text);
			StringAssert.Contains("Barometer 1020 hPa\nDewpoint -4°C\n", Field<Label>(Field<Popup>(form, "pop"), "lblReport").Text);
			// Forecast values are converted and rounded: 30F is -1.1C, shown as -1C, and 24F is
			// -4.4C, shown as -4C.
			Assert.AreEqual("High: -1C", form.lblTodayHigh2.Text);
			Assert.AreEqual("Low: -4C", form.lblTodayLow2.Text);
			Assert.AreEqual("High: 3C", form.lblDay1High.Text);
			Assert.AreEqual("Low: -2C", form.lblDay3Low.Text);
			Assert.IsTrue(settings.Celsius);
			Call("fahrenheitToolStripMenuItem_Click", null, EventArgs.Empty);
			Until(() => form.lblCurrentTmp.Text == "41°F");
		}

		[Test]
		public void FailedReadLeavesTheWindowAsItWas()
		{
			PlaceIsSet();
			NewForm();
			Refresh();
			Assert.AreEqual("41°F", form.lblCurrentTmp.Text);
			// An unknown location code makes the next read fail, which Refresh detects through the
			// form's _error field.
			settings.LocationCode = "USZZ0000";
			// The label is changed by hand so that any overwrite would show; if it still reads
			// 50°F, the failed read left it alone.
			form.lblCurrentTmp.Text = "50°F";
			Refresh();
			Until(() => Field<bool>(form, "_error"));
			Assert.AreEqual("50°F", form.lblCurrentTmp.Text);
			Assert.AreEqual("High: 38F", form.lblDay1High.Text);
			// A failed refresh must also leave no message box visible.
			foreach (Form open in Application.OpenForms) { Assert.IsFalse(open is Messages && open.Visible); }
		}
	}
}
