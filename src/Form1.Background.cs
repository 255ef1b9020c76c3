/*
 * Handles the form's periodic background work and refreshes its weather display. The timer3 tick
 * reacts to the connection state and exits the application when a matching installer window is
 * open. It also sets power-saving mode and timer intervals from the battery, and starts the
 * weather worker when data is stale or still shows its placeholder. The tick calls loadTemp, which
 * draws the current temperature into the 16×16 tray icon. loadWeatherInfo works out local time
 * from stored time zone offsets, clears expired alerts, picks the sun or moon picture and formats
 * the day length texts. doScheduledTimes sets the shared mute flag from the per-hour settings.
 */
namespace ColorCombo
{
    using CILSoftwareUpdater;
    using Microsoft.VisualBasic;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The timer is switched off at the start and back on at the end, so another tick cannot
        /// start while this one waits on its delays of 5 seconds plus an optional 2 seconds.
        /// </summary>
        private async void timer3_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("Background Functions");
            timer3.Enabled = false;
            // backgroundFunctions is skipped when the settings mark a new install.
            if (!MySettings.NewInstall)
            {
                backgroundFunctions();
            }
            // Every running process is checked. Any process whose name contains "msiexec" and
            // whose main window title is "Weather Center" calls Application.Exit.
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName.Contains("msiexec") && process.MainWindowTitle == "Weather Center")
                {
                    Application.Exit();
                }
            }
            // When offline, the status label gets the no-connection text and the icon is redrawn;
            // because InternetConnection is false, loadTemp draws "na".
            if (!InternetConnection)
            {
                toolStripStatusLabel1.Text = "There is no Internet Connection.\n\rPlease check your Network Settings and click the Refresh Button.";
                loadTemp();
            }
            // The no-connection text is used as a marker. If the connection is back and the label
            // still holds that text, the label is cleared and the refresh click, icon redraw,
            // update check and alert check run once. Clearing the label keeps later ticks from
            // repeating this until the connection drops again.
            int noConnectionIndex = toolStripStatusLabel1.Text.IndexOf("There is no Internet Connection");
            if (InternetConnection && noConnectionIndex != -1)
            {
                toolStripStatusLabel1.Text = "";
                button1.PerformClick();
                loadTemp();
                CheckForUpdate();
                CheckForWeatherAlerts();
            }
            // powerSave is built in order: charging or no battery sets it false, and 25% or less
            // then sets it true. The power-line switch below overrides it for Online (false) and
            // Offline (true), while Unknown keeps the earlier value. For example, charging at 20%
            // on Unknown line status ends up true.
            if (power.BatteryChargeStatus == BatteryChargeStatus.Charging)
            {
                powerSave = false;
            }
            // The fraction becomes a whole percent; 0.42 gives 42. Only the label uses
            // batteryCharge, where a reading above 100 shows as 0.
            int batteryPercent = (int)(power.BatteryLifePercent * 100f);
            if (power.BatteryChargeStatus == BatteryChargeStatus.NoSystemBattery)
            {
                powerSave = false;
            }
            int batteryCharge;
            if (batteryPercent <= 100)
            {
                batteryCharge = batteryPercent;
            }
            else
            {
                batteryCharge = 0;
            }
            if (batteryPercent <= 25)
            {
                powerSave = true;
            }
            // Intervals are in milliseconds. On AC: weather timer 10 minutes, moon timer 0.5 s,
            // this timer 15 s. On battery: 20 minutes and 45 s, with the moon timer at 1 s unless
            // Override keeps it at 0.5 s. Unknown uses the AC timings but leaves label14 and
            // powerSave untouched.
            switch (power.PowerLineStatus)
            {
                case PowerLineStatus.Online:
                    label10.Text = "Running on AC Power";
                    label14.Text = "Power Saver Mode: Off";
                    timer1.Interval = 600000;
                    MoonTimer.Interval = 500;
                    timer3.Interval = 15000;
                    powerSave = false;
                    break;
                case PowerLineStatus.Offline:
                    label10.Text = "Battery Charge: " + batteryCharge + "%";
                    label14.Text = "Power Saver Mode: On";
                    powerSave = true;
                    timer1.Interval = 1200000;
                    if (!MySettings.Override)
                    {
                        MoonTimer.Interval = 1000;
                    }
                    if (MySettings.Override)
                    {
                        MoonTimer.Interval = 500;
                    }
                    timer3.Interval = 45000;
                    break;
                case PowerLineStatus.Unknown:
                    label10.Text = "Power Status Unknown";
                    timer1.Interval = 600000;
                    MoonTimer.Interval = 500;
                    timer3.Interval = 15000;
                    break;
            }
            // The computed mode is written to settings and saved on every tick.
            MySettings.EnablePowerSave = powerSave;
            MySettings.Save();
            // The refresh is due after more than 20 minutes. Hours and Days are checked because
            // Minutes holds only the minute part: 1:05 has Minutes 5 but Hours 1. 0:21 triggers,
            // 0:20:59 does not, and a RefreshTime in the future gives negative parts and never
            // triggers.
            TimeSpan sinceRefresh = DateTime.Now.Subtract(MySettings.RefreshTime);
            if (sinceRefresh.Hours > 0 || sinceRefresh.Days > 0 || sinceRefresh.Minutes > 20)
            {
                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the
                // worker is busy, so IsBusy is checked first.
                if (!BWgetWeatherData.IsBusy && InternetConnection)
                {
                    BWgetWeatherData.RunWorkerAsync();
                }
            }
            await TaskEx.Delay(5000);
            // After 5 seconds, if the day-two high still reads "High: 00F" while online, the
            // worker is started again if idle, and GetWeatherData runs 2 seconds later.
            if (lblDay2High.Text == "High: 00F" && InternetConnection)
            {
                if (!BWgetWeatherData.IsBusy)
                {
                    BWgetWeatherData.RunWorkerAsync();
                }
                await TaskEx.Delay(2000);
                GetWeatherData();
            }
            timer3.Enabled = true;
        }

        private void CheckForUpdate()
        {
            // Passes the application's product name and version to the updater.
            new Updater().CheckForUpdates(Application.ProductName, Application.ProductVersion);
        }

        /// <summary>
        /// Maps _myHour onto the twelve Am and twelve Pm settings: 0 uses Am12, 11 uses Am11, 12
        /// uses Pm12 and 13 uses Pm1. The method only ever sets mute to true, so an hour whose
        /// setting is off leaves mute as it was, and an hour outside 0–23 changes nothing.
        /// </summary>
        public async Task doScheduledTimes()
        {
            switch (_myHour)
            {
                case 0:
                    if (MySettings.Am12)
                    {
                        mute = true;
                    }
                    break;
                case 1:
                    if (MySettings.Am1)
                    {
                        mute = true;
                    }
                    break;
                case 2:
                    if (MySettings.Am2)
                    {
                        mute = true;
                    }
                    break;
                case 3:
                    if (MySettings.Am3)
                    {
                        mute = true;
                    }
                    break;
                case 4:
                    if (MySettings.Am4)
                    {
                        mute = true;
                    }
                    break;
                case 5:
                    if (MySettings.Am5)
                    {
                        mute = true;
                    }
                    break;
                case 6:
                    if (MySettings.Am6)
                    {
                        mute = true;
                    }
                    break;
                case 7:
                    if (MySettings.Am7)
                    {
                        mute = true;
                    }
                    break;
                case 8:
                    if (MySettings.Am8)
                    {
                        mute = true;
                    }
                    break;
                case 9:
                    if (MySettings.Am9)
                    {
                        mute = true;
                    }
                    break;
                case 10:
                    if (MySettings.Am10)
                    {
                        mute = true;
                    }
                    break;
                case 11:
                    if (MySettings.Am11)
                    {
                        mute = true;
                    }
                    break;
                case 12:
                    if (MySettings.Pm12)
                    {
                        mute = true;
                    }
                    break;
                case 13:
                    if (MySettings.Pm1)
                    {
                        mute = true;
                    }
                    break;
                case 14:
                    if (MySettings.Pm2)
                    {
                        mute = true;
                    }
                    break;
                case 15:
                    if (MySettings.Pm3)
                    {
                        mute = true;
                    }
                    break;
                case 16:
                    if (MySettings.Pm4)
                    {
                        mute = true;
                    }
                    break;
                case 17:
                    if (MySettings.Pm5)
                    {
                        mute = true;
                    }
                    break;
                case 18:
                    if (MySettings.Pm6)
                    {
                        mute = true;
                    }
                    break;
                case 19:
                    if (MySettings.Pm7)
                    {
                        mute = true;
                    }
                    break;
                case 20:
                    if (MySettings.Pm8)
                    {
                        mute = true;
                    }
                    break;
                case 21:
                    if (MySettings.Pm9)
                    {
                        mute = true;
                    }
                    break;
                case 22:
                    if (MySettings.Pm10)
                    {
                        mute = true;
                    }
                    break;
                case 23:
                    if (MySettings.Pm11)
                    {
                        mute = true;
                    }
                    break;
            }
            // The method has no other awaited work; the zero delay only satisfies the async
            // signature.
            await TaskEx.Delay(0);
        }

        /// <summary>
        /// Prepares the temperature text, then draws it. The flags are reset first so that each
        /// redraw starts from the label's current text.
        /// </summary>
        public async Task loadTemp()
        {
            belowZero = false;
            aboveHunderd = false;
            myNumber = lblCurrentTmp.Text;
            myFont = MySettings.myFont;
            // With an empty temperature label, the icon is left unchanged.
            if (lblCurrentTmp.Text.Length == 0)
            {
                return;
            }
            if (myNumber == "N/A")
            {
                myNumber = "na°F";
            }
            // A leading minus sets belowZero and is dropped: "-5°F" becomes "5°F". Strings.Mid is
            // 1-based, so start 2 means the second character onward.
            ts2 = Strings.Mid(myNumber, 1, 1);
            if (ts2 == "-")
            {
                belowZero = true;
                myNumber = Strings.Mid(myNumber, 2, myNumber.Length);
            }
            // A positive text longer than four characters counts as 100 or more, and its first
            // digit is dropped to fit: "105°F" becomes "05°F", while "72°F" stays.
            if (myNumber.Length > 4 && !belowZero)
            {
                aboveHunderd = true;
                myNumber = Strings.Mid(myNumber, 2, myNumber.Length);
            }
            // Offline replaces the digits with "na" after the flags are set, so an earlier minus
            // or hundreds flag still draws its bar.
            if (!InternetConnection)
            {
                myNumber = "na°F";
            }
            // Bars mark the range: aqua in the bottom two rows for below zero, red in the top two
            // rows for 100 or more. A red border is drawn when MovingTemp is set or when the
            // status label is red or yellow.
            bitmap = new Bitmap(16, 16);
            brush = new SolidBrush(MySettings.TempColor);
            graphics = Graphics.FromImage(bitmap);
            if (belowZero)
            {
                graphics.FillRectangle(Brushes.Aqua, 0, 14, 16, 2);
            }
            if (aboveHunderd)
            {
                graphics.FillRectangle(Brushes.Red, 0, 0, 16, 2);
            }
            if (MySettings.MovingTemp)
            {
                Rectangle tempBorder = new Rectangle(0, 0, 15, 15);
                graphics.DrawRectangle(Pens.Red, tempBorder);
            }
            if (toolStripStatusLabel1.BackColor == Color.Red || toolStripStatusLabel1.BackColor == Color.Yellow)
            {
                Rectangle alertBorder = new Rectangle(0, 0, 15, 15);
                graphics.DrawRectangle(Pens.Red, alertBorder);
            }
            // The text must contain a degree sign; if IndexOf returns -1, Substring throws
            // ArgumentOutOfRangeException. The part before the sign is trimmed, and a single digit
            // is padded, so "5" is drawn as "05".
            int degreeIndex = myNumber.IndexOf('°');
            tmpstr = myNumber.Substring(0, degreeIndex);
            tmpstr = tmpstr.Trim();
            if (tmpstr.Length == 1)
            {
                tmpstr = "0" + tmpstr;
            }
            // Font and position come from settings, so the layout can be tuned without changing
            // this code.
            graphics.DrawString(tmpstr, myFont, brush, MySettings.tempX, MySettings.TempY);
            graphics.Dispose();
            // The icon is built from a GDI handle that this method creates. The handle, the bitmap
            // and the brush are released after the icon is assigned, on every redraw.
            hIcon = bitmap.GetHicon();
            icon = Icon.FromHandle(hIcon);
            notifyIcon1.Icon = icon;
            bitmap.Dispose();
            brush.Dispose();
            SafeNativeMethods.DestroyIcon(hIcon);
            await TaskEx.Delay(0);
        }

        /// <summary>
        /// Returns early when offline or when the sunrise label cannot be parsed; the first Mt
        /// assignment acts as that parse check and is overwritten later.
        /// </summary>
        public async Task loadWeatherInfo()
        {
            if (!InternetConnection)
            {
                return;
            }
            try
            {
                Mt = DateTime.Now.TimeOfDay.Subtract(DateTime.Parse(lblSunRise.Text).TimeOfDay);
            }
            catch (FormatException)
            {
                return;
            }
            // Local time is UTC plus the stored hour, minute and day offsets; 14:30 UTC with an
            // hour offset of -5 gives 09:30.
            lct = DateTime.Now.ToUniversalTime().AddHours(MySettings.TimeZoneHour).AddMinutes(MySettings.TineZoneMin).AddDays(MySettings.TimeZoneDay);
            notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
            lblLocalTime.Text = "Local Time " + lct.ToShortTimeString() + " in";
            label32.Text = MySettings.LocationName;
            if (MySettings.AlertDescription.Length > 0)
            {
                // ExpireDate must parse while an alert description exists, or DateTime.Parse
                // throws FormatException here, outside the earlier catch.
                cnvt1 = DateTime.Parse(MySettings.ExpireDate);
                ts = cnvt1 - DateTime.Now;
                // The alert is cleared once the remaining time is negative, that is, once the
                // expiry has passed.
                if (ts < TimeSpan.Zero)
                {
                    MySettings.PopExpired = true;
                    toolStripStatusLabel1.BackColor = BackColor;
                    toolStripStatusLabel1.ForeColor = ForeColor;
                    tmp = MySettings.Location;
                    // The location is cut before its first comma for the message, so "Denver, CO"
                    // reads "Denver"; without a comma the whole name is used.
                    index = tmp.IndexOf(",");
                    if (index != -1)
                    {
                        tmp = Strings.Mid(MySettings.Location, 1, index);
                    }
                    toolStripStatusLabel1.Text = "No Active Alerts for " + tmp + " at this time.";
                    notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
                    toolTip1.SetToolTip(toolStripStatusLabel1, "");
                    toolStripStatusLabel1.Cursor = Cursors.Default;
                    MySettings.AlertAcknowledged = true;
                    MySettings.AlertArea = "";
                    MySettings.AlertDescription = "";
                    MySettings.AlertTitle = "";
                    MySettings.EffectiveDate = "";
                    MySettings.EffectiveTime = "";
                    MySettings.ExpireDate = "";
                    MySettings.ExpireTime = "";
                    MySettings.WeatherAlertDate = "";
                    MySettings.Save();
                }
            }
            // Empty or "N/A" sun times stop here, before any DateTime.Parse on them.
            if (lblSunRise.Text.Length == 0 || lblSunRise.Text == "N/A")
            {
                return;
            }
            if (lblSunSet.Text.Length == 0 || lblSunSet.Text == "N/A")
            {
                return;
            }
            // Between sunrise and sunset, mTimeIs becomes 0 and the sun is set. At or after
            // sunset, or at or before sunrise, it becomes 1 and the moon is set. At exactly sunset
            // both tests match and night wins because its test runs second. Since every time is
            // either at or before sunset or at or after it, one of the two tests always sets
            // mTimeIs.
            if (lct.TimeOfDay <= DateTime.Parse(lblSunSet.Text).TimeOfDay)
            {
                mTimeIs = 0;
                if (lct.TimeOfDay >= DateTime.Parse(lblSunRise.Text).TimeOfDay)
                {
                    await SetSun();
                }
            }
            if (lct.TimeOfDay >= DateTime.Parse(lblSunSet.Text).TimeOfDay || lct.TimeOfDay <= DateTime.Parse(lblSunRise.Text).TimeOfDay)
            {
                mTimeIs = 1;
                await SetMoon();
            }
            // At night the picture file is "moon " plus the moon label text plus ".jpg", or "moon
            // NA.png". By day it is 32.png from the icon set, and label11 gets TimeOfDay of the
            // local hour.
            if (mTimeIs == 1)
            {
                if (lblMoon.Text == "N/A")
                {
                    PicMoon.Image = function.imgCode(curDir + "\\images\\", "moon NA.png");
                }
                if (lblMoon.Text != "N/A")
                {
                    PicMoon.Image = function.imgCode(curDir + "\\images\\", "moon " + lblMoon.Text + ".jpg");
                }
                lblMoon.Text = lblMoon.Text;
            }
            if (mTimeIs == 0)
            {
                PicMoon.Image = function.imgCode(myIconSetPath, "32.png");
                lblMoon.Text = lblMoon.Text;
                label11.Text = TimeOfDay(lct.Hour);
            }
            // The stored day length, shown as Daylight Tomorrow, minus today's. With 12:05 stored
            // and 12:03 today, the difference is 2 minutes.
            Mt = DateTime.Parse(lblSunSet.Text).TimeOfDay.Subtract(DateTime.Parse(lblSunRise.Text).TimeOfDay);
            TimeSpan savedDayLength = DateTime.Parse(MySettings.sunSet).TimeOfDay.Subtract(DateTime.Parse(MySettings.sunRise).TimeOfDay);
            TimeSpan lightDifference = savedDayLength.Subtract(Mt);
            // The cast truncates toward zero, so a difference of 2.9 minutes shows as "2" and -1.5
            // shows as "-1".
            lblLightDiff.Text = ((int)lightDifference.TotalMinutes).ToString();
            // The sign decides the wording: "2" becomes "+2 Minutes", "-2" becomes "-2 Minutes",
            // and "0" becomes "No Change".
            index = lblLightDiff.Text.IndexOf("-");
            if (index == -1)
            {
                if (lblLightDiff.Text == "0")
                {
                    lblLightDiff.Text = "No Change";
                }
                if (lblLightDiff.Text == "1")
                {
                    lblLightDiff.Text = "+1 Minute";
                }
                if (lblLightDiff.Text != "+1 Minute" && lblLightDiff.Text != "No Change")
                {
                    lblLightDiff.Text = "+" + lblLightDiff.Text + " Minutes";
                }
            }
            if (index != -1)
            {
                if (lblLightDiff.Text == "0")
                {
                    lblLightDiff.Text = "No Change";
                }
                if (lblLightDiff.Text == "-1")
                {
                    lblLightDiff.Text = "-1 Minute";
                }
                if (lblLightDiff.Text != "-1 Minute")
                {
                    lblLightDiff.Text = lblLightDiff.Text + " Minutes";
                }
            }
            // Today's day length goes to label21 and the stored one to label26, with "Min." for
            // exactly one minute; 13:02 reads "13 Hrs. 2 Mins.".
            Mt = DateTime.Parse(lblSunSet.Text).TimeOfDay.Subtract(DateTime.Parse(lblSunRise.Text).TimeOfDay);
            nh1 = Mt.Hours;
            nm1 = Mt.Minutes;
            label21.Text = nh1.ToString() + " Hrs. " + nm1.ToString() + " Mins.";
            if (nm1 == 1)
            {
                label21.Text = nh1.ToString() + " Hrs. " + nm1.ToString() + " Min.";
            }
            Mt = DateTime.Parse(MySettings.sunSet).TimeOfDay.Subtract(DateTime.Parse(MySettings.sunRise).TimeOfDay);
            nh1 = Mt.Hours;
            nm1 = Mt.Minutes;
            label26.Text = nh1.ToString() + " Hrs. " + nm1.ToString() + " Mins.";
            if (nm1 == 1)
            {
                label26.Text = nh1.ToString() + " Hrs. " + nm1.ToString() + " Min.";
            }
            // If any of these five labels has a foreground color equal to the form's back color,
            // GetWeatherData runs again.
            if (lblCurrentTmp.ForeColor == BackColor || lblDay1.ForeColor == BackColor || lblDay2.ForeColor == BackColor || lblDay3.ForeColor == BackColor || lblDay4.ForeColor == BackColor)
            {
                GetWeatherData();
            }
            // With no alert description or title stored, the status label returns to the form
            // colors; without a description, its tooltip is also cleared.
            if (MySettings.AlertDescription.Length == 0)
            {
                toolStripStatusLabel1.BackColor = BackColor;
                toolStripStatusLabel1.ForeColor = ForeColor;
                toolTip1.SetToolTip(toolStripStatusLabel1, "");
            }
            if (MySettings.AlertTitle.Length == 0)
            {
                toolStripStatusLabel1.BackColor = BackColor;
                toolStripStatusLabel1.ForeColor = ForeColor;
            }
            // The three labels are repositioned against the width of panel9 after their texts
            // change.
            MoveLabel(label4, panel9.Width);
            MoveLabel(label11, panel9.Width);
            MoveLabel(lblMoon, panel9.Width);
            // Completes without further awaited work.
            await TaskEx.Delay(0);
        }
    }
}
