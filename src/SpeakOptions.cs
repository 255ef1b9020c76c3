/*
 * Builds one array of 38 check boxes. The first 14 map to the setting names in options, captioned
 * from captions at the same index; the last 24 map to the muted-hour settings that Hour names.
 * SettingName turns a box index into its setting name, so loading in OnVisibleChanged and saving
 * in btnOK_Click walk the same indexes through the settings indexer. The two interval combos and
 * the speed and volume spinners are loaded and saved through their own typed properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The "Speech Options" dialog: when to speak the time and the weather, the parts of the
	/// report, the voice's speed and volume, and the muted hours. OK saves; Cancel keeps the
	/// settings as they were.
	/// </summary>
	public class SpeakOptions : Form
	{
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		/// <summary>
		/// Order here and in captions must match index for index, and each name must be a bool
		/// setting, because loading casts the value to bool.
		/// </summary>
		private static readonly String[] options = { "doTimeSpeak", "doWeatherSpeak", "SpeakCondition", "SpeakTemp",
			"SpeakFeels", "SpeakHumidity", "SpeakDewPoint", "SpeakVis", "SpeakPressure", "SpeakUV", "SpeakUVnum",
			"SpeakForecast", "spOnBat", "Override" };
		private static readonly String[] captions = { "Speak the time", "Speak the weather", "Conditions", "Temperature",
			"Feels like", "Humidity", "Dew point", "Visibility", "Pressure", "UV index and advice", "UV index",
			"Forecast", "Speak on battery", "Speak in power saver mode" };
		/// <summary>
		/// 14 option boxes plus 24 hour boxes, one for each hour of the day.
		/// </summary>
		private CheckBox[] checks = new CheckBox[options.Length + 24];
		private ComboBox cboTime = new ComboBox();
		private ComboBox cboWeather = new ComboBox();
		private NumericUpDown numSpeed = new NumericUpDown();
		private NumericUpDown numVolume = new NumericUpDown();

		public SpeakOptions()
		{
			Text = "Speech Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(520, 420);
			for (int i = 0; i < checks.Length; i++)
			{
				checks[i] = new CheckBox();
				if (i < options.Length)
				{
					checks[i].Text = captions[i];
					checks[i].SetBounds(12, 12 + i * 24, 220, 22);
				}
				else
				{
					int hour = i - options.Length;
					// Index 27 is hour 27 - 14 = 13; 13 % 12 = 1 and 13 is not below 12, so the
					// caption is Mute 1 PM.
					checks[i].Text = "Mute " + (hour % 12 == 0 ? 12 : hour % 12) + (hour < 12 ? " AM" : " PM");
					// Hours 0 to 11 fill the column at x 250 and hours 12 to 23 the column at x
					// 380, one 24-pixel row each; hour 13 sits at (380, 36).
					checks[i].SetBounds(250 + hour / 12 * 130, 12 + hour % 12 * 24, 125, 22);
				}
				Controls.Add(checks[i]);
			}
			AddChoice("Speak the time every (minutes):", cboTime, 306);
			AddChoice("Speak the weather every (minutes):", cboWeather, 334);
			AddNumber("Voice speed:", numSpeed, -10, 10, 12);
			AddNumber("Voice volume:", numVolume, 0, 100, 140);
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.SetBounds(352, 384, 75, 26);
			btnOK.Click += btnOK_Click;
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(433, 384, 75, 26);
			Controls.AddRange(new Control[] { btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		private void AddChoice(String caption, ComboBox box, int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(250, y + 3, 200, 20);
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			// The items are strings, so loading selects by the setting's ToString and saving
			// converts back with Convert.ToInt32.
			box.Items.AddRange(new object[] { "0", "15", "30" });
			box.SetBounds(455, y, 53, 22);
			Controls.Add(label);
			Controls.Add(box);
		}

		private void AddNumber(String caption, NumericUpDown number, int min, int max, int x)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(x, 362, 80, 20);
			// Minimum and Maximum are set here, once, and NumericUpDown checks every later Value
			// assignment against them.
			number.Minimum = min;
			number.Maximum = max;
			number.SetBounds(x + 80, 360, 50, 22);
			Controls.Add(label);
			Controls.Add(number);
		}

		/// <summary>
		/// Hour 0 gives Am12, 12 gives Pm12 and 23 gives Pm11, the same number shown in the caption
		/// built for that hour.
		/// </summary>
		private static String Hour(int hour)
		{
			// Setting names of the muted hours: Am12, Am1 .. Am11, Pm12, Pm1 .. Pm11.
			return (hour < 12 ? "Am" : "Pm") + (hour % 12 == 0 ? 12 : hour % 12);
		}

		private String SettingName(int i)
		{
			return i < options.Length ? options[i] : Hour(i - options.Length);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// Reloads every time the form is shown, so a reused instance shows the saved values
			// rather than edits left by a Cancel; the return skips the reload when the form is
			// hidden.
			if (!Visible) { return; }
			for (int i = 0; i < checks.Length; i++)
			{
				checks[i].Checked = (bool)MySettings[SettingName(i)];
			}
			cboTime.SelectedItem = MySettings.SpeakTime.ToString();
			cboWeather.SelectedItem = MySettings.SpeakWeather.ToString();
			numSpeed.Value = MySettings.VoiceSpeed;
			numVolume.Value = MySettings.VoiceVolume;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < checks.Length; i++)
			{
				// This uses the same index-to-name mapping as loading, so each box writes back the
				// setting it was read from.
				MySettings[SettingName(i)] = checks[i].Checked;
			}
			MySettings.SpeakTime = Convert.ToInt32(cboTime.SelectedItem);
			MySettings.SpeakWeather = Convert.ToInt32(cboWeather.SelectedItem);
			MySettings.VoiceSpeed = (int)numSpeed.Value;
			MySettings.VoiceVolume = (int)numVolume.Value;
			// Save first runs the Settings SettingsSaving handler, then writes all values.
			MySettings.Save();
			DialogResult = DialogResult.OK;
		}
	}
}
