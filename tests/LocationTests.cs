/*
 * Tests choosing a place and finding its weather office. PickPlace starts a timer that answers
 * whichever modal dialog opens, so a first run and Change Location can be driven to a chosen
 * search result or to a cancel. Office sets a state and office code and returns the link that
 * GetNOAAoffice picks.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class LocationTests : FormTest
	{
		/// <summary>
		/// The dialog handler sets this to whether the alert dialog showed its area group. Each
		/// PickPlace resets it, so a run where that dialog never appears reads false.
		/// </summary>
		private bool alertAreaAsked;

		/// <summary>Answers the dialogs of a first run and of Change Location, picking the named place.</summary>
		private void PickPlace(string search, DialogResult answer)
		{
			alertAreaAsked = false;
			Answer(f =>
			{
				// On each tick the open dialog is checked against every known dialog type, so one
				// handler answers the welcome message, the place search and the alert dialog in
				// turn.
				if (f is Messages) { ((Messages)f).btnYes.PerformClick(); }
				if (f is SelectLocation)
				{
					// For a non-OK answer, setting DialogResult alone closes the modal search
					// dialog without choosing a place.
					if (answer != DialogResult.OK) { f.DialogResult = answer; return; }
					Field<TextBox>(f, "txtSearch").Text = search;
					// Takes the first search result, so the search text must put the wanted place
					// first.
					Field<ListBox>(f, "lstPlaces").SelectedIndex = 0;
					Field<Button>(f, "btnOK").PerformClick();
				}
				if (f is GetAlerts)
				{
					alertAreaAsked = Field<GroupBox>(f, "grpArea").Visible;
					f.DialogResult = DialogResult.OK;
				}
			});
		}

		[Test]
		public void FirstRunPicksAPlaceAndAsksTheAlertAreaOfAUSPlaceOnly()
		{
			PickPlace("spring", DialogResult.OK);
			NewForm().Show();
			Until(() => form.lblCurrentTmp.Text == "41°F");
			Assert.IsTrue(alertAreaAsked);
			Assert.IsFalse(settings.NewInstall);
			Assert.AreEqual("USIL1117", settings.LocationCode);
			Assert.AreEqual("Springfield, IL", settings.Location);
			Assert.AreEqual("Sangamon", settings.myCounty);
			Assert.AreEqual(-6, settings.TimeZoneHour);
			Assert.AreEqual("Weather Center - Springfield, IL", form.Text);
			Assert.AreEqual("Current Data For Springfield, IL", form.groupBox1.Text);
			Assert.AreEqual("http://www.crh.noaa.gov/ilx", settings.NOAAlink);

			PickPlace("lond", DialogResult.OK);
			Call("button3_Click", null, EventArgs.Empty);
			Until(() => form.lblCurrentTmp.Text == "46°F");
			Assert.IsFalse(alertAreaAsked);
			Assert.AreEqual("UKXX0085", settings.LocationCode);
			Assert.IsTrue(settings.NewFavorite);

			PickPlace(null, DialogResult.Cancel);
			Call("button3_Click", null, EventArgs.Empty);
			settings.Reload();
			Assert.AreEqual("UKXX0085", settings.LocationCode);
			Assert.AreEqual("Weather Center - London, United Kingdom", form.Text);
		}

		/// <summary>
		/// Sets the state and office, runs GetNOAAoffice and returns its private myOffice result;
		/// the saved link can differ, as the error-page test shows.
		/// </summary>
		private string Office(string state, string office)
		{
			settings.myState = state;
			settings.LocalNOAA = office;
			Call("GetNOAAoffice");
			return (string)Get("myOffice");
		}

		[Test]
		public void WeatherOfficeByRegionAndOffice()
		{
			NewForm();
			Assert.AreEqual("http://www.crh.noaa.gov/ilx", Office("IL", "ilx"));
			Assert.AreEqual("http://www.erh.noaa.gov/er/okx", Office("NY", "okx"));
			Assert.AreEqual("http://www.erh.noaa.gov/buf", Office("NY", "buf"));
			Assert.AreEqual("http://www.srh.noaa.gov/tulsa/", Office("OK", "tul"));
			Assert.AreEqual("http://weather.gov/flagstaff/", Office("AZ", "twc"));
			Assert.AreEqual("http://www.wrh.noaa.gov/twc", Office("UT", "twc"));
			Assert.AreEqual("http://pafg.arh.noaa.gov/", Office("AK", "akz"));
			Assert.AreEqual("http://www.prh.noaa.gov/pr/hnl", Office("HI", "hfo"));
			Assert.AreEqual("http://www.prh.noaa.gov/pr/hnl", settings.NOAAlink);
			// The office is reset to Illinois before each state, so each answer comes from that
			// state and office alone and not from the one before.
			foreach (string[] place in new[] { new[] { "CT", "okx" }, new[] { "RI", "box" }, new[] { "NH", "gyx" }, new[] { "DE", "phi" } })
			{
				Office("IL", "ilx");
				Assert.AreEqual("http://www.erh.noaa.gov/er/" + place[1], Office(place[0], place[1]), place[0]);
			}
			Assert.AreEqual("http://www.erh.noaa.gov/er/lwx", Office("DC", ""));
		}

		[Test]
		public void UnknownOfficeGoesToTheErrorPageAndKeepsTheLastLink()
		{
			NewForm();
			Office("IL", "ilx");
			Assert.AreEqual("http://www.weatherapp.example/weather/error.htm", Office("TX", "ilx"));
			Assert.AreEqual("http://www.weatherapp.example/weather/error.htm", Office("IL", ""));
			Assert.AreEqual("http://www.crh.noaa.gov/ilx", settings.NOAAlink);
		}
	}
}
