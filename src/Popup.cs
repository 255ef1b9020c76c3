using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The popup window over the tray: the weather report with its picture, the moon and sun line
	/// below it, and the time of the last update. A click closes it.
	/// </summary>
	public class Popup : Form
	{
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		private PictureBox picReport = new PictureBox();
		private Label lblReport = new Label();
		private Label lblMoon = new Label();
		private Label lblTime = new Label();

		public Popup()
		{
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.White;
			Text = "Weather Center";
			ClientSize = new Size(280, 300);
			picReport.SetBounds(8, 8, 64, 64);
			picReport.SizeMode = PictureBoxSizeMode.StretchImage;
			lblReport.SetBounds(80, 8, 192, 170);
			lblMoon.SetBounds(8, 184, 264, 70);
			lblTime.SetBounds(8, 262, 264, 30);
			foreach (Control control in new Control[] { picReport, lblReport, lblMoon, lblTime })
			{
				control.Click += Popup_Click;
				Controls.Add(control);
			}
			Click += Popup_Click;
		}

		public void SetTextToLabel(String text, PictureBox picture)
		{
			lblReport.Text = text;
			picReport.Image = picture.Image;
		}

		public void SetTextToLabel(String text)
		{
			lblMoon.Text = text;
		}

		public void TimeSet()
		{
			lblTime.Text = "Last Update:" + MySettings.PopTime;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// Opens in the corner of the screen where the tray is.
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - Width, area.Bottom - Height);
		}

		private void Popup_Click(object sender, EventArgs e)
		{
			Hide();
		}
	}
}
