/*
 * Handles the main window's menu, tray-icon, button and closing events, and works out which
 * regional weather office page to link to for the saved location. Most handlers follow one
 * pattern: they change a field or a MySettings value, call MySettings.Save, then redraw through
 * loadTemp or force a full refresh with button1.PerformClick. GetNOAAoffice drives the office
 * lookup. It reads the saved office code into the shared field tmp, calls GetMyRegion to turn the
 * saved state into a region code in myRegion, puts tmp back, and then lets one region method fill
 * myOffice. HideForm, ShowForm, ChangeWhenHidden and UpdateWhileHidden move the window between the
 * tray and the desktop, and Form1_FormClosing turns a user close into a hide.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;

namespace ColorCombo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the alert options dialog, then throws away any stored alert, resets the status
        /// label and starts a new alert check with whatever options the dialog left in MySettings.
        /// </summary>
        private void alertOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click. It is disposed only after its results have been
            // read back from MySettings below.
            GetAlerts alerts = new GetAlerts();
            // AdjustAlerts is set before ShowDialog so the flag is already in place while the
            // modal dialog runs. Nothing in this method sets it back.
            MySettings.AdjustAlerts = true;
            alerts.ShowDialog();
            toolStripStatusLabel1.Visible = MySettings.doAlerts;
            // Once the dialog closes, every stored alert field is emptied and the alert is marked
            // acknowledged, whatever the user chose in the dialog, so a pending alert is dropped
            // here.
            MySettings.AlertAcknowledged = true;
            MySettings.AlertArea = "";
            MySettings.AlertDescription = "";
            MySettings.AlertTitle = "";
            MySettings.EffectiveDate = "";
            MySettings.EffectiveTime = "";
            MySettings.ExpireDate = "";
            MySettings.ExpireTime = "";
            MySettings.WeatherAlertDate = "";
            this.NewAlert = false;
            // The label gets the no-alert text built from the saved county. For example, county
            // Polk gives "No Active Alerts for Polk County At This Time".
            this.toolStripStatusLabel1.Text = "No Active Alerts for " + MySettings.myCounty + " County At This Time";
            this.toolTip1.SetToolTip(this.toolStripStatusLabel1, "");
            // AlertDescription was emptied a few lines up, so this block runs on every call and
            // puts the label back into the form's own colours.
            if (MySettings.AlertDescription.Length == 0)
            {
                this.toolStripStatusLabel1.BackColor = this.BackColor;
                this.toolStripStatusLabel1.ForeColor = this.ForeColor;
                this.toolTip1.SetToolTip(this.toolStripStatusLabel1, "");
            }
            alerts.Dispose();
            this.toolStripStatusLabel1.Visible = MySettings.doAlerts;
            // playSound takes the sound choice the dialog stored, so later alerts follow the new
            // setting.
            this.playSound = MySettings.Sounds;
            // Settings are saved before CheckForWeatherAlerts runs, so the check starts from the
            // cleared and acknowledged alert state.
            MySettings.Save();
            this.CheckForWeatherAlerts();
        }

        /// <summary>
        /// A left click on the tray icon either takes a pending alert or opens the popup. Other
        /// buttons match neither branch and do nothing here.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // This branch needs both a pending alert (NewAlert) and the left button. A left click
            // with no pending alert falls to the else branch below.
            if (this.NewAlert && (e.Button == MouseButtons.Left))
            {
                // The tooltip goes back to the usage hint once the alert is taken. The text is 27
                // + 2 + 27 = 56 characters, which stays under NotifyIcon's 63-character limit for
                // Text.
                this.notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
                // The form is hidden, the temperature icon is redrawn by loadTemp, and then the
                // form is shown, so the window comes up with the refreshed icon.
                this.HideForm();
                this.NewAlert = false;
                // The alert is cleared both in the form field and in MySettings, and it is saved,
                // so the acknowledgement outlasts this session.
                MySettings.NewAlert = false;
                MySettings.AlertAcknowledged = true;
                MySettings.Save();
                // timer4 is stopped once the alert has been acknowledged.
                this.timer4.Enabled = false;
                this.loadTemp();
                this.ShowForm();
            }
            else if (e.Button == MouseButtons.Left)
            {
                // With no pending alert, a left click only shows the pop window and leaves the
                // main form as it is.
                this.pop.Show();
            }
        }

        /// <summary>
        /// Lets the user reposition the temperature icon through a modal dialog.
        /// </summary>
        private void adjustTemperatureIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TempMove move = new TempMove();
            // The current temperature text is copied into settings before the dialog opens, so the
            // value is there while the dialog runs.
            MySettings.CurrentTemp = this.lblCurrentTmp.Text;
            // timer2 runs only for as long as the modal ShowDialog call blocks.
            this.timer2.Enabled = true;
            move.ShowDialog();
            // timer2 is stopped when the dialog closes, with OK or Cancel, and the icon is redrawn
            // at the place the dialog kept.
            this.timer2.Enabled = false;
            this.loadTemp();
            // The dialog is disposed only after loadTemp has redrawn the icon.
            move.Dispose();
        }

        /// <summary>
        /// Hands the fixed address to the shell through Process.Start, which opens it with the
        /// system's default handler.
        /// </summary>
        private void label25_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.epa.gov/sunwise/uviscale.html");
        }

        /// <summary>
        /// Opens the fixed address through the shell in the same way as label25_Click.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.weatherapp.example/");
        }

        /// <summary>
        /// Shows the speech options dialog and applies the chosen voice settings to objSpeech.
        /// </summary>
        private void speakTimeAndTemperatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // spOptions is a kept instance that is reused on each click rather than rebuilt, so it
            // is not disposed here.
            this.spOptions.ShowDialog();
            // Rate and volume are copied from settings only on OK. On Cancel the speech object
            // keeps its current values.
            if (this.spOptions.DialogResult == DialogResult.OK)
            {
                this.objSpeech.Rate = MySettings.VoiceSpeed;
                this.objSpeech.Volume = MySettings.VoiceVolume;
            }
        }

        /// <summary>
        /// Shows or hides the power-saver labels to match the menu item's Checked state and stores
        /// that state.
        /// </summary>
        private void powerSaverOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two ifs test opposite values of the same Checked flag, so exactly one of them
            // runs.
            if (this.powerSaverOptionsToolStripMenuItem.Checked)
            {
                this.label10.Visible = true;
                this.label14.Visible = true;
                // When checked, label8 goes back to the coordinates held in lbl8_X and lbl8_Y.
                this.label8.Location = new Point(this.lbl8_X, this.lbl8_Y);
            }
            if (!this.powerSaverOptionsToolStripMenuItem.Checked)
            {
                this.label10.Visible = false;
                this.label14.Visible = false;
                // When unchecked, the two labels are hidden and MoveLabel places label8 using the
                // group box width.
                MoveLabel(this.label8, this.groupBox1.Width);
            }
            // The menu state is saved as showPower after the layout change.
            MySettings.showPower = this.powerSaverOptionsToolStripMenuItem.Checked;
            MySettings.Save();
        }

        /// <summary>
        /// Switches the display to Fahrenheit, stores the choice and refreshes the weather so the
        /// new units appear.
        /// </summary>
        private void fahrenheitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowForm runs first, so a hidden or minimized window is back on screen before the
            // refresh.
            this.ShowForm();
            this.fahrenheitToolStripMenuItem.Checked = true;
            this.celsiusToolStripMenuItem.Checked = false;
            // Both unit flags are set, one true and one false, and windsp takes the wind-speed
            // suffix: " mph" here and " kph" in the Celsius handler.
            this.celsius = false;
            this.fahrenheight = true;
            this.windsp = " mph";
            // Both flags are stored together, so the saved pair matches the menu check marks.
            MySettings.Celsius = this.celsius;
            MySettings.Fahrenheight = this.fahrenheight;
            MySettings.Save();
            // UpdateWhileHidden returns true when it has already clicked button1 itself. The click
            // here runs only when it did not, so the refresh happens once.
            if (!this.UpdateWhileHidden())
            {
                this.button1.PerformClick();
            }
        }

        /// <summary>
        /// Mirrors the Fahrenheit handler with the flags reversed and " kph" as the wind suffix.
        /// </summary>
        private void celsiusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowForm();
            this.fahrenheitToolStripMenuItem.Checked = false;
            this.celsiusToolStripMenuItem.Checked = true;
            this.celsius = true;
            this.fahrenheight = false;
            this.windsp = " kph";
            MySettings.Celsius = this.celsius;
            MySettings.Fahrenheight = this.fahrenheight;
            MySettings.Save();
            if (!this.UpdateWhileHidden())
            {
                this.button1.PerformClick();
            }
        }

        /// <summary>
        /// Works out (F − 32) × 5 / 9 in double and rounds to the nearest whole degree. For
        /// example, 50 gives 18 / 9 = 2, times 5 = 10; 212 gives 180 → 100; 0 gives −32 / 9 × 5 ≈
        /// −17.78 → −18.
        /// </summary>
        private static int ConvertToCelsius(int myTemp)
        {
            // 32 is the Fahrenheit freezing point offset, and it must be subtracted before scaling.
            double number = myTemp - 32;
            number /= 9.0;
            number *= 5.0;
            // Math.Round with no mode rounds halves to even. For whole-number input, (F − 32) × 5
            // / 9 can never land exactly on .5, so the result matches ordinary rounding; 33 gives
            // 0.56 → 1.
            number = Math.Round(number, 0);
            // The double is already whole, so Convert.ToInt32 does not change the value.
            return Convert.ToInt32(number);
        }

        /// <summary>
        /// While the pointer rests on button3 its text turns CornflowerBlue. BackColor is set to
        /// the form's colour so the button keeps blending into the form.
        /// </summary>
        private void button3_MouseHover(object sender, EventArgs e)
        {
            this.button3.ForeColor = Color.CornflowerBlue;
            this.button3.BackColor = this.BackColor;
        }

        /// <summary>
        /// When the pointer leaves, the text goes back to the form's ForeColor, undoing the hover
        /// colour.
        /// </summary>
        private void button3_MouseLeave(object sender, EventArgs e)
        {
            this.button3.ForeColor = this.ForeColor;
            this.button3.BackColor = this.BackColor;
        }

        /// <summary>
        /// Same hover highlight as button3, applied to button1.
        /// </summary>
        private void button1_MouseHover(object sender, EventArgs e)
        {
            this.button1.ForeColor = Color.CornflowerBlue;
            this.button1.BackColor = this.BackColor;
        }

        /// <summary>
        /// Restores button1's colours from the form when the pointer leaves.
        /// </summary>
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            this.button1.ForeColor = this.ForeColor;
            this.button1.BackColor = this.BackColor;
        }

        /// <summary>
        /// Same hover highlight, applied to button4.
        /// </summary>
        private void button4_MouseHover(object sender, EventArgs e)
        {
            this.button4.ForeColor = Color.CornflowerBlue;
            this.button4.BackColor = this.BackColor;
        }

        /// <summary>
        /// Restores button4's colours from the form.
        /// </summary>
        private void button4_MouseLeave(object sender, EventArgs e)
        {
            this.button4.ForeColor = this.ForeColor;
            this.button4.BackColor = this.BackColor;
        }

        /// <summary>
        /// Same hover highlight, applied to button6.
        /// </summary>
        private void button6_MouseHover(object sender, EventArgs e)
        {
            this.button6.ForeColor = Color.CornflowerBlue;
            this.button6.BackColor = this.BackColor;
        }

        /// <summary>
        /// Restores button6's colours from the form.
        /// </summary>
        private void button6_MouseLeave(object sender, EventArgs e)
        {
            this.button6.ForeColor = this.ForeColor;
            this.button6.BackColor = this.BackColor;
        }

        /// <summary>
        /// Compares tmp, which GetNOAAoffice has set to the saved office code, against a fixed list
        /// of codes. On a match, myOffice becomes one host prefix followed by that code. A code not
        /// in the list leaves myOffice empty, and GetNOAAoffice then replaces it with its error
        /// page.
        /// </summary>
        private void CentralRegion()
        {
            // String == compares ordinally and is case-sensitive, so an office code stored in
            // upper case matches none of these entries.
            if (this.tmp == "den")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "gjt")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "pub")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ilx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lot")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ind")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "iwx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "dmx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "dvn")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ddc")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "gld")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "top")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ict")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "jkl")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lmk")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "pah")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "dtx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "grr")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mqt")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "apx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "dlh")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mpx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "eax")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sgf")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lsx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "gid")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lbf")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "oax")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "bis")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "fgf")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "abr")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "unr")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "fsd")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "grb")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "arx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mkx")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "cys")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "riw")
            {
                this.myOffice = "http://www.crh.noaa.gov/" + this.tmp;
            }
        }

        /// <summary>
        /// Does the same lookup as CentralRegion for the ER codes, building myOffice from this
        /// region's host prefix plus the code. A code that is not listed leaves myOffice empty.
        /// </summary>
        private void EasternRegion()
        {
            if (this.tmp == "rlx")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "akq")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "rnk")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "lwx")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "btv")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "gsp")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "cae")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "pbz")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "phi")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "ctp")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "cle")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "iln")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "ilm")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "rah")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "mhx")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "okx")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "bgm")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "aly")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "box")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "gyx")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "car")
            {
                this.myOffice = "http://www.erh.noaa.gov/er/" + this.tmp;
            }
            else if (this.tmp == "chs")
            {
                // The last two entries put the code straight after the host, without the extra
                // path segment that the other entries in this method use.
                this.myOffice = "http://www.erh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "buf")
            {
                this.myOffice = "http://www.erh.noaa.gov/" + this.tmp;
            }
        }

        /// <summary>
        /// Does the same lookup for the SR codes. A code that is not listed leaves myOffice empty
        /// for GetNOAAoffice to replace.
        /// </summary>
        private void SouthernRegion()
        {
            if (this.tmp == "bmx")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "hun")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mob")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lzk")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "jax")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "eye")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mlb")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "tlh")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "tbw")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ffc")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lch")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lix")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "shv")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "jan")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "abq")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "oun")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sju")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mrx")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "meg")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "bna")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ama")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ewx")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "bro")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "crp")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "fwd")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "elp")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "hgx")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lub")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "maf")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sjt")
            {
                this.myOffice = "http://www.srh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mfl")
            {
                // The last two entries use fixed addresses that are not built from tmp.
                this.myOffice = "http://www.srh.noaa.gov/mfl/newpage/";
            }
            else if (this.tmp == "tul")
            {
                this.myOffice = "http://www.srh.noaa.gov/tulsa/";
            }
        }

        /// <summary>
        /// Does the same lookup for the WR codes, with one code whose page depends on the saved
        /// state.
        /// </summary>
        private void WesternRegion()
        {
            if (this.tmp == "psr")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "eka")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lox")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sto")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sgx")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mtr")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "hnx")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "boi")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "pih")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "byz")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "ggw")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "tfx")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mso")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "lkn")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "vef")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "rev")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "mfr")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "pdt")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "pqr")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "slc")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "sew")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else if (this.tmp == "otx")
            {
                this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
            }
            else
            {
                // Any code not listed above, other than twc, returns with myOffice still empty.
                if (this.tmp != "twc")
                {
                    return;
                }
                // For twc the page depends on the saved state: AZ gets a fixed address, and any
                // other state gets the usual prefix plus the code. The two ifs test opposite
                // conditions, so exactly one applies.
                if (MySettings.myState == "AZ")
                {
                    this.myOffice = "http://weather.gov/flagstaff/";
                }
                if (MySettings.myState != "AZ")
                {
                    this.myOffice = "http://www.wrh.noaa.gov/" + this.tmp;
                }
            }
        }

        /// <summary>
        /// Maps each listed AR code to a fixed page. Several codes share one page, in groups of two
        /// to five, so myOffice here is never built from tmp.
        /// </summary>
        private void AlaskaRegion()
        {
            if (this.tmp == "abc")
            {
                this.myOffice = "http://pafc.arh.noaa.gov/";
            }
            else if (this.tmp == "akc")
            {
                this.myOffice = "http://pafc.arh.noaa.gov/";
            }
            else if (this.tmp == "ahg")
            {
                this.myOffice = "http://pafc.arh.noaa.gov/";
            }
            else if (this.tmp == "afc")
            {
                this.myOffice = "http://pafc.arh.noaa.gov/";
            }
            else if (this.tmp == "aer")
            {
                this.myOffice = "http://pafc.arh.noaa.gov/";
            }
            else if (this.tmp == "apd")
            {
                this.myOffice = "http://pafg.arh.noaa.gov/";
            }
            else if (this.tmp == "akz")
            {
                this.myOffice = "http://pafg.arh.noaa.gov/";
            }
            else if (this.tmp == "acg")
            {
                this.myOffice = "http://pajk.arh.noaa.gov/";
            }
            else if (this.tmp == "aih")
            {
                this.myOffice = "http://pajk.arh.noaa.gov/";
            }
            else if (this.tmp == "ajk")
            {
                this.myOffice = "http://pajk.arh.noaa.gov/";
            }
            else if (this.tmp == "ant")
            {
                this.myOffice = "http://pant.arh.noaa.gov/";
            }
            else if (this.tmp == "ann")
            {
                this.myOffice = "http://pant.arh.noaa.gov/";
            }
            else if (this.tmp == "aya")
            {
                this.myOffice = "http://paya.arh.noaa.gov/";
            }
            else if (this.tmp == "yak")
            {
                this.myOffice = "http://paya.arh.noaa.gov/";
            }
            else if (this.tmp == "avw")
            {
                this.myOffice = "http://pavw.arh.noaa.gov/";
            }
            else if (this.tmp == "vws")
            {
                this.myOffice = "http://pavw.arh.noaa.gov/";
            }
            else if (this.tmp == "abe")
            {
                this.myOffice = "http://pabe.arh.noaa.gov/";
            }
            else if (this.tmp == "bet")
            {
                this.myOffice = "http://pabe.arh.noaa.gov/";
            }
        }

        /// <summary>
        /// Works out myOffice for the saved office code and stores a successful result in
        /// MySettings.NOAAlink. Every path leaves myOffice non-empty, either as an office page or
        /// as the error page.
        /// </summary>
        private void GetNOAAoffice()
        {
            // myOffice is cleared first. The check at the end relies on it being empty when no
            // lookup matched.
            this.myOffice = "";
            this.tmp = MySettings.LocalNOAA;
            // For DC, a fixed office code replaces whatever code is saved, before the empty check.
            if (MySettings.myState == "DC")
            {
                this.tmp = "lwx";
            }
            // An empty office code goes straight to the error page, skips the region lookup, and
            // leaves NOAAlink unchanged.
            if (this.tmp.Length == 0)
            {
                this.myOffice = "http://www.weatherapp.example/weather/error.htm";
            }
            else
            {
                string office = this.tmp;
                // GetMyRegion sets myRegion from MySettings.myState, not from the office code.
                this.GetMyRegion();
                // GetMyRegion overwrites tmp with the state code, so the office code chosen above
                // is put back here before the region lookups compare against it.
                this.tmp = office;
                // Only one region method runs, because myRegion holds a single code. If
                // GetMyRegion found no match, myRegion keeps whatever it held before this call,
                // and that older region decides the lookup.
                if (this.myRegion == "CR")
                {
                    this.CentralRegion();
                }
                if (this.myRegion == "ER")
                {
                    this.EasternRegion();
                }
                if (this.myRegion == "SR")
                {
                    this.SouthernRegion();
                }
                if (this.myRegion == "WR")
                {
                    this.WesternRegion();
                }
                if (this.myRegion == "AR")
                {
                    this.AlaskaRegion();
                }
                // The PR region is handled inline. Region code PR comes from HI, GU or AS, while
                // the state code PR maps to SR in GetMyRegion.
                if (this.myRegion == "PR")
                {
                    if (this.tmp == "hfo")
                    {
                        this.myOffice = "http://www.prh.noaa.gov/pr/hnl";
                    }
                    else if (this.tmp == "gua")
                    {
                        this.myOffice = "http://www.prh.noaa.gov/pr/guam/";
                    }
                    else if (this.tmp == "sam")
                    {
                        this.myOffice = "http://www.prh.noaa.gov/samoa/";
                    }
                }
                // An empty myOffice here means the code matched nothing in its region's list. Only
                // a successful lookup reaches NOAAlink. For example, state CO with code den gives
                // region CR, myOffice becomes the Central prefix plus den, and that value is saved
                // to NOAAlink.
                if (this.myOffice.Length == 0)
                {
                    this.myOffice = "http://www.weatherapp.example/weather/error.htm";
                }
                else
                {
                    MySettings.NOAAlink = this.myOffice;
                }
            }
        }

        /// <summary>
        /// Copies the saved state into tmp, overwriting the office code, and turns the two-letter
        /// state into one of five region codes through a chain of exact, case-sensitive
        /// comparisons. A state that is not listed leaves myRegion as it was.
        /// </summary>
        private void GetMyRegion()
        {
            this.tmp = MySettings.myState;
            if (this.tmp == "AL")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "AR")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "FL")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "GA")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "LA")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "MS")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "NM")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "OK")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "PR")
            {
                // The state code PR gives SR here. It is not the PR region code used for HI, GU
                // and AS.
                this.myRegion = "SR";
            }
            else if (this.tmp == "TN")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "TX")
            {
                this.myRegion = "SR";
            }
            else if (this.tmp == "AZ")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "CA")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "ID")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "MT")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "NV")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "OR")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "UT")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "WA")
            {
                this.myRegion = "WR";
            }
            else if (this.tmp == "AK")
            {
                this.myRegion = "AR";
            }
            else if (this.tmp == "HI")
            {
                this.myRegion = "PR";
            }
            else if (this.tmp == "GU")
            {
                this.myRegion = "PR";
            }
            else if (this.tmp == "AS")
            {
                this.myRegion = "PR";
            }
            else if (this.tmp == "ME")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "MD")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "MA")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "NY")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "NJ")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "NC")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "OH")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "PA")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "SC")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "VT")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "VA")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "WV")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "CT")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "RI")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "NH")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "DE")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "DC")
            {
                this.myRegion = "ER";
            }
            else if (this.tmp == "CO")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "IL")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "IN")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "IA")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "KS")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "KY")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "MI")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "MN")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "MO")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "NE")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "ND")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "SD")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "WI")
            {
                this.myRegion = "CR";
            }
            else if (this.tmp == "WY")
            {
                this.myRegion = "CR";
            }
        }

        /// <summary>
        /// Fills the colour combo box by reflection. The public static properties declared on Color
        /// are its named colours, and each name except Transparent is added as an item.
        /// </summary>
        private void AddMenuColors()
        {
            Type type = typeof(Color);
            // DeclaredOnly limits the list to properties Color itself declares, so only its named
            // colours come back.
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            foreach (PropertyInfo info in properties)
            {
                if (info.Name != "Transparent")
                {
                    this.toolStripComboBox1.Items.Add(info.Name);
                }
            }
            // The box's text is then set to the name of the saved temperature colour.
            this.toolStripComboBox1.Text = MySettings.TempColor.Name;
        }

        /// <summary>
        /// Color.FromName turns the chosen name back into a Color. Each item came from a Color
        /// property name, so each one resolves to a known colour. The choice is then saved and the
        /// icon redrawn with loadTemp.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            MySettings.TempColor = Color.FromName(this.toolStripComboBox1.SelectedItem.ToString());
            MySettings.Save();
            this.loadTemp();
        }

        /// <summary>
        /// A click on the box opens its list straight away, so one click shows the colours.
        /// </summary>
        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            this.toolStripComboBox1.DroppedDown = true;
        }

        /// <summary>
        /// Each of the four icon-set handlers points IconSetPath at one folder under curDir's
        /// images directory, checks its own menu item and unchecks the other three, copies the path
        /// into myIconSetPath, and refreshes. The folder is set1 here and set2, set4 and set6 in
        /// the other handlers.
        /// </summary>
        private void set1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm();
            // The path ends with a backslash. For example, curDir C:\App gives
            // C:\App\images\set1\.
            MySettings.IconSetPath = curDir + "\\images\\set1\\";
            set1ToolStripMenuItem.Checked = true;
            set2ToolStripMenuItem.Checked = false;
            oldIconsToolStripMenuItem.Checked = false;
            smoothToolStripMenuItem.Checked = false;
            myIconSetPath = MySettings.IconSetPath;
            // A Normal window refreshes through button1, and a Minimized window through
            // ChangeWhenHidden, which also saves settings. A maximized window matches neither
            // branch, so no refresh runs here.
            if (this.WindowState == FormWindowState.Normal)
            {
                button1.PerformClick();
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                ChangeWhenHidden();
            }
        }

        /// <summary>
        /// Same steps as set1, with the set2 folder.
        /// </summary>
        private void set2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm();
            MySettings.IconSetPath = curDir + "\\images\\set2\\";
            set1ToolStripMenuItem.Checked = false;
            set2ToolStripMenuItem.Checked = true;
            oldIconsToolStripMenuItem.Checked = false;
            smoothToolStripMenuItem.Checked = false;
            myIconSetPath = MySettings.IconSetPath;
            if (this.WindowState == FormWindowState.Normal)
            {
                button1.PerformClick();
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                ChangeWhenHidden();
            }
        }

        /// <summary>
        /// Same steps as set1, with the set4 folder and oldIconsToolStripMenuItem checked.
        /// </summary>
        private void oldIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm();
            MySettings.IconSetPath = curDir + "\\images\\set4\\";
            set1ToolStripMenuItem.Checked = false;
            set2ToolStripMenuItem.Checked = false;
            oldIconsToolStripMenuItem.Checked = true;
            smoothToolStripMenuItem.Checked = false;
            myIconSetPath = MySettings.IconSetPath;
            if (this.WindowState == FormWindowState.Normal)
            {
                button1.PerformClick();
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                ChangeWhenHidden();
            }
        }

        /// <summary>
        /// Same steps as set1, with the set6 folder and smoothToolStripMenuItem checked.
        /// </summary>
        private void smoothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm();
            MySettings.IconSetPath = curDir + "\\images\\set6\\";
            set1ToolStripMenuItem.Checked = false;
            set2ToolStripMenuItem.Checked = false;
            oldIconsToolStripMenuItem.Checked = false;
            smoothToolStripMenuItem.Checked = true;
            myIconSetPath = MySettings.IconSetPath;
            if (this.WindowState == FormWindowState.Normal)
            {
                button1.PerformClick();
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                ChangeWhenHidden();
            }
        }

        /// <summary>
        /// Runs a refresh on a minimized window. The window is restored to Normal at zero opacity
        /// and button1 is clicked, then settings are saved and the opacity and tray icon come back.
        /// </summary>
        private void ChangeWhenHidden()
        {
            // Opacity goes to 0 before WindowState changes, so the restore and the refresh happen
            // while the window draws nothing.
            this.Opacity = 0.0;
            this.WindowState = FormWindowState.Normal;
            // ShowInTaskbar stays false, so no taskbar button appears during the refresh.
            this.ShowInTaskbar = false;
            this.button1.PerformClick();
            MySettings.Save();
            this.Opacity = 1.0;
            this.notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Sends the window to the tray. It is minimized, taken off the taskbar and hidden, and the
        /// tray icon is shown as the way back. systemShutdown is cleared on each hide.
        /// </summary>
        private void HideForm()
        {
            Console.WriteLine("HIDEFORM");
            this.systemShutdown = false;
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.Visible = false;
            // The tray icon is made visible last, so a way back exists once the window is gone.
            this.notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Brings the window back from the tray. It does nothing for a window that is already
        /// visible and not minimized, so handlers can call it at their start.
        /// </summary>
        private void ShowForm()
        {
            Console.WriteLine("SHOWFORM");
            // Under Mono a window hidden by HideForm may no longer report Minimized, so a
            // hidden window counts as minimized here.
            if (this.WindowState == FormWindowState.Minimized || !this.Visible)
            {
                // The taskbar entry and visibility are restored before WindowState is set to
                // Normal.
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Decides per close reason whether the form really closes. Any reason not tested here
        /// leaves e.Cancel as it arrived.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and turned into a hide to the tray. Xclicked records that
            // the close came from the user.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Xclicked = true;
                e.Cancel = true;
                this.HideForm();
            }
            // A Windows shutdown lets the close go through and sets systemShutdown.
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                this.systemShutdown = true;
                e.Cancel = false;
            }
            // A Task Manager close also goes through with systemShutdown set.
            if (e.CloseReason == CloseReason.TaskManagerClosing)
            {
                this.systemShutdown = true;
                e.Cancel = false;
            }
            // An Application.Exit call also stops timer1, timer3, timer4 and MoonTimer and asks
            // busy background workers to stop. CancelAsync only sets CancellationPending, so each
            // worker ends only when its own code checks that flag.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                e.Cancel = false;
                this.systemShutdown = true;
                this.timer1.Enabled = false;
                this.timer3.Enabled = false;
                this.timer4.Enabled = false;
                this.MoonTimer.Enabled = false;
                if (this.BWgetWeatherData.IsBusy)
                {
                    this.BWgetWeatherData.CancelAsync();
                }
                if (this.speechWorker.IsBusy)
                {
                    this.speechWorker.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Does the same hidden refresh as ChangeWhenHidden and then starts MoonTimer, but only for
        /// a Minimized window. It returns true when it ran the refresh, so callers skip their own
        /// button1 click. Otherwise it returns false and changes nothing.
        /// </summary>
        private bool UpdateWhileHidden()
        {
            Console.WriteLine("UPDATEWHILEHIDDEN");
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Opacity = 0.0;
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = false;
                this.button1.PerformClick();
                MySettings.Save();
                this.Opacity = 1.0;
                this.notifyIcon1.Visible = true;
                // MoonTimer is started after the refresh and the settings save.
                this.MoonTimer.Start();
                return true;
            }
            return false;
        }
    }
}
