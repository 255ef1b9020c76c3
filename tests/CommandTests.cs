/*
 * Tests the commands that start other programs or change the window. The radar link and its menu
 * item start the radar with the place's arguments, and the power-saver item shows, hides and saves
 * the power labels.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class CommandTests : FormTest
	{
		private string[] RadarArguments(string handler)
		{
			string args = FakeRadar();
			Call(handler, null, EventArgs.Empty);
			// The script's printf ends each argument with a newline, so waiting for a trailing one
			// keeps a half-written file from being read.
			Until(() => File.Exists(args) && File.ReadAllText(args).EndsWith("\n"));
			string[] lines = File.ReadAllText(args).TrimEnd('\n').Split('\n');
			File.Delete(args);
			return lines;
		}

		[Test]
		public void RadarGetsThePlacesArguments()
		{
			PlaceIsSet();
			NewForm();
			Assert.AreEqual(new[] { "USIL1117", "Springfield, IL", "Sangamon", "IL", "39.80", "-89.64", "C167" }, RadarArguments("label8_Click"));
			settings.LocationCode = "UKXX0085";
			settings.LocationName = "London, United Kingdom";
			Assert.AreEqual(new[] { "UKXX0085", "London, United Kingdom" }, RadarArguments("viewCurrentRadarToolStripMenuItem_Click"));
		}

		[Test]
		public void PowerSaverInformationShowsHidesAndIsKept()
		{
			PlaceIsSet();
			Start();
			Call("ShowForm");
			Call("timer3_Tick", null, EventArgs.Empty);
			Assert.AreEqual("Power Status Unknown", form.label10.Text);
			foreach (bool show in new[] { true, false })
			{
				form.powerSaverOptionsToolStripMenuItem.Checked = show;
				Call("powerSaverOptionsToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.AreEqual(show, form.label10.Visible);
				Assert.AreEqual(show, form.label14.Visible);
				settings.Reload();
				Assert.AreEqual(show, settings.showPower);
			}
		}
	}
}
