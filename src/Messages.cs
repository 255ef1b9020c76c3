using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The message dialog. The caller sets myText, myColor and mySound ("Error" or "Info") and the
	/// buttons' Text and Visible; btnYes answers Yes and btnNo answers No.
	/// </summary>
	public class Messages : Form
	{
		public String myText = "";
		public Color myColor = Color.Black;
		public String mySound = "";
		public Button btnYes = new Button();
		public Button btnNo = new Button();
		private Label lblText = new Label();

		public Messages()
		{
			Text = "Weather Center";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(380, 150);
			lblText.SetBounds(12, 12, 356, 90);
			lblText.TextAlign = ContentAlignment.MiddleCenter;
			btnYes.Text = "Yes";
			btnYes.DialogResult = DialogResult.Yes;
			btnYes.SetBounds(210, 112, 75, 26);
			btnNo.Text = "No";
			btnNo.DialogResult = DialogResult.No;
			btnNo.SetBounds(293, 112, 75, 26);
			Controls.AddRange(new Control[] { lblText, btnYes, btnNo });
			AcceptButton = btnYes;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (!Visible) { return; }
			lblText.Text = myText;
			lblText.ForeColor = myColor;
			if (mySound == "Error") { SystemSounds.Hand.Play(); }
			if (mySound == "Info") { SystemSounds.Asterisk.Play(); }
		}
	}
}
