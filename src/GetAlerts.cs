/*
 * Edits the alert options held in the shared Settings.Default instance. OnLoad copies the three
 * alert flags and the county, county code and weather-office strings into the controls, and shows
 * the area group only while NewLocation is true. btnOK_Click copies the flags back, copies the
 * area strings only under that same flag, and sets DialogResult to close the form. OnFormClosed
 * runs on every close, including Cancel and the close box, so both flags end false and Save
 * persists whatever OK wrote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The alert options dialog: doAlerts, Sounds and showWarningIcon. Opened for a new place
	/// (NewLocation) it also shows the place's alert area to confirm or correct. OK saves; it
	/// clears AdjustAlerts and NewLocation as it closes.
	/// </summary>
	public class GetAlerts : Form
	{
		/// <summary>
		/// Every form takes this same static Default instance, so a value written here is seen by
		/// the other forms at once, without any reload.
		/// </summary>
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		private CheckBox chkAlerts = new CheckBox();
		private CheckBox chkSounds = new CheckBox();
		private CheckBox chkIcon = new CheckBox();
		private GroupBox grpArea = new GroupBox();
		private TextBox txtCounty = new TextBox();
		private TextBox txtCountyCode = new TextBox();
		private TextBox txtNOAA = new TextBox();

		public GetAlerts()
		{
			Text = "Alert Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(320, 270);
			chkAlerts.Text = "Show weather alerts";
			chkAlerts.SetBounds(12, 12, 296, 22);
			chkSounds.Text = "Play the alert sound";
			chkSounds.SetBounds(12, 38, 296, 22);
			chkIcon.Text = "Flash the warning icon in the tray";
			chkIcon.SetBounds(12, 64, 296, 22);
			grpArea.Text = "Alert Area";
			grpArea.SetBounds(12, 94, 296, 124);
			AddField("County:", txtCounty, 22);
			AddField("County Code:", txtCountyCode, 54);
			AddField("Weather Office:", txtNOAA, 86);
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.SetBounds(152, 232, 75, 26);
			btnOK.Click += btnOK_Click;
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(233, 232, 75, 26);
			Controls.AddRange(new Control[] { chkAlerts, chkSounds, chkIcon, grpArea, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		/// <summary>
		/// Puts a caption and its box on one row inside grpArea at height y, with the label 3
		/// pixels lower so its text lines up with the box; the rows at 22, 54 and 86 are 32 pixels
		/// apart.
		/// </summary>
		private void AddField(String caption, TextBox box, int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(8, y + 3, 110, 20);
			box.SetBounds(120, y, 164, 22);
			grpArea.Controls.Add(label);
			grpArea.Controls.Add(box);
		}

		protected override void OnLoad(EventArgs e)
		{
			chkAlerts.Checked = MySettings.doAlerts;
			chkSounds.Checked = MySettings.Sounds;
			chkIcon.Checked = MySettings.showWarningIcon;
			// The hidden fields are still filled below, so the boxes always hold the stored values
			// even when the group is not shown.
			grpArea.Visible = MySettings.NewLocation;
			txtCounty.Text = MySettings.myCounty;
			txtCountyCode.Text = MySettings.CountyCode;
			txtNOAA.Text = MySettings.LocalNOAA;
			base.OnLoad(e);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MySettings.doAlerts = chkAlerts.Checked;
			MySettings.Sounds = chkSounds.Checked;
			MySettings.showWarningIcon = chkIcon.Checked;
			// The area strings are written back only when the group was visible; otherwise the
			// stored county, code and office stay as they were.
			if (MySettings.NewLocation)
			{
				MySettings.myCounty = txtCounty.Text;
				MySettings.CountyCode = txtCountyCode.Text;
				MySettings.LocalNOAA = txtNOAA.Text;
			}
			// Setting DialogResult closes the form, and the close runs OnFormClosed, which does
			// the saving.
			DialogResult = DialogResult.OK;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// This also runs after Cancel, so leaving the dialog either way clears both flags and
			// saves.
			MySettings.AdjustAlerts = false;
			MySettings.NewLocation = false;
			MySettings.Save();
			base.OnFormClosed(e);
		}
	}
}
