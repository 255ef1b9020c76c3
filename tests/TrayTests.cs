/*
 * Checks the tray icon drawing, the saved icon colour, the popup report and the temperature-move
 * dialog. The form's code is run by name through FormTest, and the results are read from its
 * controls, fields and stored settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class TrayTests : FormTest
	{
		/// <summary>
		/// Writes the label that loadTemp reads, redraws the icon and returns it as a bitmap for
		/// pixel checks.
		/// </summary>
		private Bitmap DrawIcon(string temperature)
		{
			form.lblCurrentTmp.Text = temperature;
			Wait(Call("loadTemp"));
			return form.notifyIcon1.Icon.ToBitmap();
		}

		[Test]
		public void LoadTempDrawsTheDigitsAndTheBars()
		{
			settings.TempColor = Color.Black;
			NewForm();
			Bitmap icon = DrawIcon("41°F");
			Assert.AreEqual("41", Get("tmpstr"));
			Assert.AreNotEqual(Color.Aqua.ToArgb(), icon.GetPixel(8, 15).ToArgb());
			icon = DrawIcon("-5°F");
			// Only two digits are kept: "-5" becomes "05" and "104" becomes "04".
			Assert.AreEqual("05", Get("tmpstr"));
			// With a negative reading, the bottom pixel at (8, 15) is expected to turn Aqua.
			Assert.AreEqual(Color.Aqua.ToArgb(), icon.GetPixel(8, 15).ToArgb());
			icon = DrawIcon("104°F");
			Assert.AreEqual("04", Get("tmpstr"));
			// With a reading of three digits, the top pixel at (8, 0) is expected to turn Red.
			Assert.AreEqual(Color.Red.ToArgb(), icon.GetPixel(8, 0).ToArgb());
		}

		[Test]
		public void ChosenColourIsKept()
		{
			NewForm();
			Call("AddMenuColors");
			form.toolStripComboBox1.SelectedItem = "Red";
			// Reload rereads the stored settings, so the check proves the selection was saved and
			// not only held in memory.
			settings.Reload();
			Assert.AreEqual(Color.Red, settings.TempColor);
		}

		[Test]
		public void PopupHoldsTheReportAfterARefresh()
		{
			PlaceIsSet();
			NewForm();
			Refresh();
			Popup pop = Field<Popup>(form, "pop");
			StringAssert.StartsWith("41°F\nPartly Cloudy\nWind: 10 mph NW", Field<Label>(pop, "lblReport").Text);
			Assert.AreEqual("Last Update:" + settings.PopTime, Field<Label>(pop, "lblTime").Text);
			StringAssert.Contains(DateTime.Now.ToShortDateString(), settings.PopTime);
		}

		[Test]
		public void TempMoveKeepsThePlaceOnOkAndPutsItBackOnCancel()
		{
			NewForm();
			form.lblCurrentTmp.Text = "41°F";
			foreach (DialogResult answer in new[] { DialogResult.OK, DialogResult.Cancel })
			{
				bool moving = false;
				string shown = null;
				// The handler runs while the dialog is open. It records the moving flag and the
				// first control's text, clicks Right and Down, then closes the dialog with the
				// given answer.
				Answer(f =>
				{
					moving = settings.MovingTemp;
					shown = f.Controls[0].Text;
					foreach (Control c in f.Controls) { if (c.Text == "Right" || c.Text == "Down") ((Button)c).PerformClick(); }
					f.DialogResult = answer;
				});
				Call("adjustTemperatureIconToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.IsTrue(moving);
				Assert.AreEqual("Current Temperature: 41°F", shown);
				// The moving flag is expected to be cleared after the dialog closes, whether it
				// closes with OK or Cancel.
				Assert.IsFalse(settings.MovingTemp);
			}
			// Each axis is expected to read 1: the OK pass's clicks are kept and the Cancel pass's
			// clicks are put back.
			settings.Reload();
			Assert.AreEqual(1, settings.tempX);
			Assert.AreEqual(1, settings.TempY);
		}
	}
}
