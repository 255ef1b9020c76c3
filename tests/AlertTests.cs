/*
 * Tests Form1's handling of a stored alert: a red, flashing status label, acknowledgement by hover
 * and click, clearing once the alert has expired, and the alert options dialog. Each test saves an
 * alert or a place to the settings before building the form, so the form finds them when it
 * starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class AlertTests : FormTest
	{
		/// <summary>An alert as it is kept in the settings, expiring at the given time.</summary>
		private void AlertIsStored(DateTime expire)
		{
			PlaceIsSet();
			settings.AlertTitle = "Winter Storm Warning";
			settings.AlertEvent = "Heavy snow expected";
			settings.AlertDescription = "Six to ten inches of snow.";
			settings.AlertArea = "Sangamon";
			settings.AlertExpire = expire;
			// Both expiry fields get the same moment, so whichever one a step reads agrees on
			// whether the alert has expired.
			settings.ExpireDate = expire.ToString();
			settings.NewAlert = true;
			settings.AlertAcknowledged = false;
			settings.Save();
		}

		[Test]
		public void UnacknowledgedAlertTurnsTheLabelRedAndFlashes()
		{
			AlertIsStored(DateTime.Now.AddDays(2));
			Start();
			Assert.AreEqual(Color.Red, form.toolStripStatusLabel1.BackColor);
			Assert.IsTrue(form.timer4.Enabled);
			// Reads the form's own NewAlert field, not the setting of that name, and pumps
			// messages until the form sets it.
			Until(() => (bool)Get("NewAlert"));
		}

		[Test]
		public void HoverAndClickAcknowledgeTheAlertAndStartTheRadar()
		{
			AlertIsStored(DateTime.Now.AddDays(2));
			Start();
			Call("toolStripStatusLabel1_MouseHover", null, EventArgs.Empty);
			Assert.AreEqual(Color.Yellow, form.toolStripStatusLabel1.BackColor);
			// FakeRadar must run before the click, so the program the click starts is the one that
			// records its arguments; the test then expects the single argument alert.
			string args = FakeRadar();
			Call("toolStripStatusLabel1_Click", null, EventArgs.Empty);
			Assert.IsFalse(form.timer4.Enabled);
			settings.Reload();
			Assert.IsTrue(settings.AlertAcknowledged);
			Until(() => File.Exists(args));
			Assert.AreEqual("alert", File.ReadAllText(args).Trim());
		}

		[Test]
		public void ExpiredAlertIsCleared()
		{
			AlertIsStored(DateTime.Now.AddMinutes(-1));
			NewForm();
			Call("backgroundFunctions");
			Assert.AreEqual("", settings.AlertDescription);
			Assert.IsTrue(settings.AlertAcknowledged);
			Assert.AreEqual("No Active Alerts for Sangamon County At This Time", form.toolStripStatusLabel1.Text);
			// loadWeatherInfo clears an alert by its ExpireDate, here two hours past.
			AlertIsStored(DateTime.Now.AddHours(-2));
			form.lblSunRise.Text = "7:12 AM";
			// Wait returns the task's inner exception, so null means loadWeatherInfo finished
			// without throwing.
			Assert.IsNull(Wait(Call("loadWeatherInfo")));
			Assert.AreEqual("", settings.AlertDescription);
			Assert.AreEqual("No Active Alerts for Springfield at this time.", form.toolStripStatusLabel1.Text);
		}

		[Test]
		public void AlertOptionsApplyTheChoices()
		{
			PlaceIsSet();
			Start();
			Call("ShowForm");
			Answer(f =>
			{
				Field<CheckBox>(f, "chkAlerts").Checked = false;
				Field<CheckBox>(f, "chkSounds").Checked = false;
				((Button)f.AcceptButton).PerformClick();
			});
			Call("alertOptionsToolStripMenuItem_Click", null, EventArgs.Empty);
			Assert.IsFalse(form.toolStripStatusLabel1.Visible);
			Assert.IsFalse((bool)Get("playSound"));
			Assert.IsFalse(settings.AdjustAlerts);
			// Reload rereads the stored values, which proves doAlerts was saved and not only set
			// in memory.
			settings.Reload();
			Assert.IsFalse(settings.doAlerts);
		}
	}
}
