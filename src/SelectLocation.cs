/*
 * Loads places.txt from the program's folder in the constructor. The first line is kept as the
 * list of setting names, and every later non-empty line becomes one row. Each keystroke rebuilds
 * the list with the rows whose LocationName column contains the trimmed text, ignoring case. The
 * matches list stays parallel to the list box, so a selected index picks its row. OK copies every
 * column into the setting named by the same header, converted to that setting's type, and then
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ColorCombo
{
	/// <summary>
	/// The Change Location dialog. The places come from places.txt beside the program: a line of
	/// setting names, then one place a line, tab-separated. OK stores the picked place into those
	/// settings and sets NewFavorite when it is a new one.
	/// </summary>
	public class SelectLocation : Form
	{
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		private TextBox txtSearch = new TextBox();
		private ListBox lstPlaces = new ListBox();
		private Button btnOK = new Button();
		private String[] fields;
		private List<String[]> places = new List<String[]>();
		private List<String[]> matches = new List<String[]>();

		public SelectLocation()
		{
			Text = "Change Location";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(320, 300);
			Label lblSearch = new Label();
			lblSearch.Text = "Type part of the name of your city:";
			lblSearch.SetBounds(12, 12, 296, 20);
			txtSearch.SetBounds(12, 34, 296, 22);
			txtSearch.TextChanged += txtSearch_TextChanged;
			lstPlaces.SetBounds(12, 64, 296, 190);
			// OK is enabled only while a row is selected, so btnOK_Click can index matches without
			// checking for -1.
			lstPlaces.SelectedIndexChanged += delegate { btnOK.Enabled = lstPlaces.SelectedIndex != -1; };
			btnOK.Text = "OK";
			btnOK.Enabled = false;
			btnOK.SetBounds(152, 264, 75, 26);
			btnOK.Click += btnOK_Click;
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(233, 264, 75, 26);
			Controls.AddRange(new Control[] { lblSearch, txtSearch, lstPlaces, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			// The file must exist and hold at least the header line, or the constructor throws and
			// the dialog never opens.
			String[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "places.txt"));
			fields = lines[0].Split('\t');
			for (int i = 1; i < lines.Length; i++)
			{
				// Blank lines are skipped so they never become empty rows.
				if (lines[i].Length > 0) { places.Add(lines[i].Split('\t')); }
			}
		}

		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			lstPlaces.Items.Clear();
			matches.Clear();
			// A blank or all-space search shows nothing rather than every place.
			if (txtSearch.Text.Trim().Length == 0) { return; }
			int name = Array.IndexOf(fields, "LocationName");
			foreach (String[] place in places)
			{
				// For example, typing " spr " trims to "spr", which matches both "Springfield" and
				// "Colorado Springs".
				if (place[name].IndexOf(txtSearch.Text.Trim(), StringComparison.OrdinalIgnoreCase) != -1)
				{
					matches.Add(place);
					lstPlaces.Items.Add(place[name]);
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			String[] place = matches[lstPlaces.SelectedIndex];
			// This comparison has to come before the loop below, which overwrites LocationCode.
			MySettings.NewFavorite = place[Array.IndexOf(fields, "LocationCode")] != MySettings.LocationCode;
			for (int i = 0; i < fields.Length; i++)
			{
				// The setting is looked up by the header name, so every header must name an
				// existing setting whose type Convert.ChangeType handles: the text "True" becomes
				// a bool and "15" becomes an int.
				MySettings[fields[i]] = Convert.ChangeType(place[i], MySettings.Properties[fields[i]].PropertyType);
			}
			MySettings.Save();
			DialogResult = DialogResult.OK;
		}
	}
}
