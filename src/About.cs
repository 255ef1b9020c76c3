/*
 * Builds a fixed-size About box in code, centered on screen: a label showing
 * Application.ProductName and ProductVersion on two lines, and one OK button that also answers
 * Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The About dialog: the program's name and version, read from the assembly.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(300, 120);
			Label lblName = new Label();
			lblName.SetBounds(12, 12, 276, 60);
			lblName.TextAlign = ContentAlignment.MiddleCenter;
			lblName.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
			Button btnOK = new Button();
			btnOK.Text = "OK";
			// Giving the button a DialogResult lets a click close a modal ShowDialog call with OK,
			// so no Click handler is needed.
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(112, 82, 75, 26);
			Controls.AddRange(new Control[] { lblName, btnOK });
			AcceptButton = btnOK;
		}
	}
}
