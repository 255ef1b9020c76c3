/*
 * Nudges the stored temperature position by one unit for each click of the four arrow buttons,
 * writing straight into the shared default settings. OnLoad records the starting position and
 * raises MovingTemp. OnFormClosed lowers MovingTemp, puts back the recorded position unless the
 * dialog ended with OK, and saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The "Adjust Temperature Icon" dialog: moves the digits in the tray icon (tempX, TempY)
	/// while Form1's timer2 redraws it. MovingTemp is set while it is open; OK keeps the new
	/// place and Cancel puts back the old one.
	/// </summary>
	public class TempMove : Form
	{
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		/// <summary>
		/// The position at load time, which is put back on close for any result other than OK.
		/// </summary>
		private int oldX;
		private int oldY;
		private Label lblTemp = new Label();

		public TempMove()
		{
			Text = "Adjust Temperature Icon";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(260, 170);
			lblTemp.SetBounds(12, 8, 236, 22);
			lblTemp.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(lblTemp);
			AddMoveButton("Up", 92, 36, 0, -1);
			AddMoveButton("Left", 12, 70, -1, 0);
			AddMoveButton("Right", 172, 70, 1, 0);
			AddMoveButton("Down", 92, 104, 0, 1);
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(92, 138, 75, 26);
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(172, 138, 75, 26);
			Controls.AddRange(new Control[] { btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		private void AddMoveButton(String text, int x, int y, int dx, int dy)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(x, y, 75, 26);
			// The handler captures dx and dy, so Left (-1, 0) takes one from tempX per click; each
			// change reaches the settings at once, before OK or Cancel.
			button.Click += delegate
			{
				MySettings.tempX += dx;
				MySettings.TempY += dy;
			};
			Controls.Add(button);
		}

		protected override void OnLoad(EventArgs e)
		{
			oldX = MySettings.tempX;
			oldY = MySettings.TempY;
			lblTemp.Text = "Current Temperature: " + MySettings.CurrentTemp;
			MySettings.MovingTemp = true;
			base.OnLoad(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			MySettings.MovingTemp = false;
			// Any result but OK restores the old place, including Cancel from Escape and a dialog
			// that closed with no result set.
			if (DialogResult != DialogResult.OK)
			{
				MySettings.tempX = oldX;
				MySettings.TempY = oldY;
			}
			MySettings.Save();
			base.OnFormClosed(e);
		}
	}
}
