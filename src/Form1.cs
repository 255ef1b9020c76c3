/*
 * Runs the main weather window. A BackgroundWorker downloads the XML feed for the saved location
 * code into a DataSet and a cache file. When it completes, GetWeatherData reads the feed again
 * into the shared ds field and runs a fixed chain of fill steps: current conditions, forecast,
 * today, then labels. Between steps the chain stops if shutdown was requested, the read failed, or
 * the DataSet has too few tables, because each step reads tables by position. Timers drive
 * refreshes, the blinking alert icon, moon pictures and spoken announcements, and the settings
 * object carries location, units, alert state and sun times between methods.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using SpeechLib;
using CheckConnection;
using Microsoft.VisualBasic;

namespace ColorCombo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read once, when the form is constructed.
		/// </summary>
		private System.Windows.Forms.PowerStatus power = PowerSupply.Status;

		/// <summary>
		/// Its Connected() result is copied into InternetConnection by CheckInternet. Most network
		/// paths consult that field, not this object.
		/// </summary>
		private CheckConnection.isConnected IC = new CheckConnection.isConnected();
		/// <summary>
		/// Cache file in the user's temp folder. The worker writes it after each download.
		/// Form1_Load and a location change delete it.
		/// </summary>
		private String dataSave = System.Environment.ExpandEnvironmentVariables("%temp%") + "\\WeatherdataC.xml";
		private SpeakOptions spOptions = new SpeakOptions();
		/// <summary>
		/// Shared settings object. Nearly every method reads or writes it, and changes last only
		/// after Save() is called.
		/// </summary>
		private ColorCombo.Properties.Settings MySettings = global::ColorCombo.Properties.Settings.Default;
		/// <summary>
		/// Folder of the running assembly. The sounds, images, help program and radarWC.exe are all
		/// resolved against it.
		/// </summary>
		private String curDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		/// <summary>
		/// The user's Startup folder. The presence of the shortcut file here decides the AutoStart
		/// setting.
		/// </summary>
		private String fld = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
		/// <summary>
		/// One player is shared by alerts, timer4 and the spoken time, so each caller sets
		/// SoundLocation before calling Play.
		/// </summary>
		private System.Media.SoundPlayer mPlay = new System.Media.SoundPlayer();
		private bool playSound = true;
		/// <summary>
		/// Assumed true until CheckInternet runs in Form1_Load. Every network path checks it first.
		/// </summary>
		private bool InternetConnection = true;
		/// <summary>
		/// Together with celsius, chooses which unit branch each fill step runs. Both are copied
		/// from settings in Form1_Load.
		/// </summary>
		private bool fahrenheight = true;
		/// <summary>
		/// Popup window that receives the weather, UV and moon text through SetTextToLabel.
		/// </summary>
		private Popup pop = new Popup();
		/// <summary>
		/// One message dialog reused by several handlers. Each caller resets its buttons, text,
		/// colour and sound before ShowDialog.
		/// </summary>
		private Messages _messages = new Messages();
		/// <summary>
		/// The constructor appends the program's folder name. Form1_Load creates the directory if
		/// it is missing.
		/// </summary>
		private String mySettingsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
		private SpVoice objSpeech = new SpVoice();
		private bool powerSave = true;
		private String tmpPath = Environment.ExpandEnvironmentVariables("%temp%");
		/// <summary>
		/// The parsed feed. getWeatherDataParse and the worker each replace it with a new DataSet,
		/// and the fill steps read its tables by index.
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// Feed address. It is set in BWgetWeatherData_DoWork and read again by
		/// getWeatherDataParse.
		/// </summary>
		private String myXMLfile;
		/// <summary>
		/// Set only when a WebException occurs during a read. GetWeatherData stops the fill chain
		/// while it is true.
		/// </summary>
		private bool _error;
		/// <summary>
		/// Set by button4_Click. AbortRead returns it so that a pending GetWeatherData chain stops
		/// after its current step.
		/// </summary>
		private bool systemShutdown;
		private bool celsius;
		private String windsp;
		/// <summary>
		/// Scratch value reused by every Celsius conversion. GetDataToday relies on it still
		/// holding the converted current temperature.
		/// </summary>
		private int temp;
		private String tmp;
		private String tm;
		private String lab;
		private String mmID;
		private int index;
		private int ab;
		private int xy;
		private String xTemp;
		private bool NewAlert;
		/// <summary>
		/// Toggled between 0 and 1 by timer4_Tick, so alternate ticks show the warning icon and the
		/// temperature icon.
		/// </summary>
		private int warningico;
		/// <summary>
		/// Countdown of timer4 ticks between alert sounds.
		/// </summary>
		private int warnSound;
		private bool mute;
		private bool speakNow;
		private bool speakNow1;
		private bool showhide;
		private String Speak_Text;
		private String ampm;
		private int _cnt;
		private DateTime _time;
		private int _myHour;
		private int _myMin;
		private int _mySec;
		private bool Xclicked;
		private int lbl8_X;
		private int lbl8_Y;
		private String myOffice;
		private String myRegion;
		private String myIconSetPath;
		private int mTimeIs;
		private TimeSpan Mt;
		private TimeSpan ts;
		private DateTime lct;
		private DateTime cnvt1;
		private int nh1;
		private int nm1;
		private bool belowZero;
		private bool aboveHunderd;
		private String myNumber;
		private String ts2;
		private String tmpstr;
		private Font myFont;
		private Bitmap bitmap;
		private Brush brush;
		private Graphics graphics;
		private IntPtr hIcon;
		private Icon icon;

		/// <summary>
		/// Runs once per start. Pending settings from an earlier install are migrated before
		/// anything reads them.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			mySettingsPath += "\\SYNONIX Software\\Weather Center\\";
			//
			//  Application Upgrade Code Added
			//
			if (MySettings.UpgradeSettings)
			{
				try { MySettings.Upgrade(); }
				catch (Exception) { }
				MySettings.UpgradeSettings = false;
				// An empty icon path means no icon set was ever chosen, so the default set1 folder
				// is stored and the install is marked as set up.
				if (MySettings.IconSetPath.Length == 0)
				{
					MySettings.IconSetPath = curDir + "\\images\\set1\\";
					MySettings.NewInstall = false;
				}
			}
			//
			//  End Upgrade Code
			//
			MySettings.Save();

		}

		/// <summary>
		/// Brings the saved settings into the UI and starts fetching and timers unless this is a
		/// new install. Its order matters: the connection check comes before any fetch, and the
		/// label position is captured before it is moved.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			mPlay.SoundLocation = curDir + "\\inactive.wav";
			// Drops the previous session's cache, so the data shown always comes from a fresh
			// download.
			File.Delete(dataSave);
			// AutoStart follows the real state of the Startup folder rather than the stored value,
			// so a shortcut removed outside the program is picked up.
			if (!File.Exists(fld + "\\Weather Center.lnk"))
			{ MySettings.AutoStart = false; }
			if (File.Exists(fld + "\\Weather Center.lnk"))
			{ MySettings.AutoStart = true; }
			if(!MySettings.Fahrenheight && !MySettings.Celsius)
			{
				// No culture name equals all three names at once, so this condition is true for
				// every culture. When neither unit is set, Fahrenheit is therefore always chosen.
				if(System.Globalization.CultureInfo.CurrentCulture.Name != "en-US" ||
					System.Globalization.CultureInfo.CurrentCulture.Name != "en-bz" ||
					System.Globalization.CultureInfo.CurrentCulture.Name != "en-jm")
				{
					MySettings.Fahrenheight = true;
					MySettings.Celsius = false;
					MySettings.Save();
				}
			}
			// Must run before the fetch below, because the worker's results are only shown when
			// InternetConnection is true.
			CheckInternet();
			if (!System.IO.Directory.Exists(mySettingsPath))
			{ System.IO.Directory.CreateDirectory(mySettingsPath); }
			powerSave = false;
			if(!MySettings.NewInstall)
			{
				// The IsBusy guard keeps a second RunWorkerAsync from throwing while a download is
				// running. The same guard is used in timer1_Tick and button3_Click.
				if(!BWgetWeatherData.IsBusy) { BWgetWeatherData.RunWorkerAsync(); }
			}
			objSpeech.Rate = MySettings.VoiceSpeed;
			objSpeech.Volume = MySettings.VoiceVolume;
			this.notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
			label8.ForeColor = Color.CornflowerBlue;
			toolTip1.SetToolTip(this.label25,"Click for more information\nabout the UV Index");
			startWithWindowsToolStripMenuItem.Checked = MySettings.AutoStart;
			powerSaverOptionsToolStripMenuItem.Checked = MySettings.showPower;
			playSound = MySettings.Sounds;
			this.Text = "Weather Center - " + MySettings.LocationName;
			this.AddMenuColors();
			groupBox1.Text = "Current Data For " + MySettings.LocationName;
			myIconSetPath = MySettings.IconSetPath;
			//
			//  Temporarily reset icon settings
			//
			if (MySettings.IconSetPath == curDir + "\\images\\set5\\" ||
				MySettings.IconSetPath == curDir + "\\images\\set3\\")
			{
				MySettings.IconSetPath = curDir + "\\images\\set1\\";
				MySettings.Save();
			}
			//
			//  End temp reset
			//
			if (MySettings.IconSetPath == curDir + "\\images\\set1\\")
			{
				set1ToolStripMenuItem.Checked = true;
				set2ToolStripMenuItem.Checked = false;
				oldIconsToolStripMenuItem.Checked = false;
				smoothToolStripMenuItem.Checked = false;
			}
			if (MySettings.IconSetPath == curDir + "\\images\\set2\\")
			{
				set1ToolStripMenuItem.Checked = false;
				set2ToolStripMenuItem.Checked = true;
				oldIconsToolStripMenuItem.Checked = false;
				smoothToolStripMenuItem.Checked = false;
			}
			if (MySettings.IconSetPath == curDir + "\\images\\set4\\")
			{
				set1ToolStripMenuItem.Checked = false;
				set2ToolStripMenuItem.Checked = false;
				oldIconsToolStripMenuItem.Checked = true;
				smoothToolStripMenuItem.Checked = false;
			}
			if (MySettings.IconSetPath == curDir + "\\images\\set6\\")
			{
				set1ToolStripMenuItem.Checked = false;
				set2ToolStripMenuItem.Checked = false;
				oldIconsToolStripMenuItem.Checked = false;
				smoothToolStripMenuItem.Checked = true;
			}
			MySettings.Save();
			// Timers, the alert office lookup and the update check start only once a location has
			// been set up. On a new install, Form1_Shown starts them after the welcome dialog.
			if (!MySettings.NewInstall)
			{
				this.MoonTimer.Enabled = true;
				this.timer1.Enabled = true;
				this.SpeakTimer.Enabled = true;
				this.GetNOAAoffice();
				MySettings.Save();
				CheckForUpdate();
			}
			celsius = MySettings.Celsius;
			fahrenheight = MySettings.Fahrenheight;
			// If both flags were saved as true, the Fahrenheit block runs last and wins, leaving
			// windsp as " mph".
			if (celsius)
			{
				fahrenheitToolStripMenuItem.Checked = false;
				celsiusToolStripMenuItem.Checked = true;
				windsp = " kph";
			}
			if (fahrenheight)
			{
				fahrenheitToolStripMenuItem.Checked = true;
				celsiusToolStripMenuItem.Checked = false;
				windsp = " mph";
			}
			//
			//  Auto Position Templabel8
			//
			Point pt = this.label8.Location;
			// The designer position is saved before any move, so it can be restored when the power
			// labels are shown.
			lbl8_X = pt.X;
			lbl8_Y = pt.Y;
			if (powerSaverOptionsToolStripMenuItem.Checked)
			{
				label10.Visible = true;
				label14.Visible = true;
				label8.Location = new Point(lbl8_X, lbl8_Y);
			}
			// With the power labels hidden, the temperature label is centred in groupBox1 instead.
			// For example, a width of 400 and a label 81 wide place it at X 160.
			if (!powerSaverOptionsToolStripMenuItem.Checked)
			{
				label10.Visible = false;
				label14.Visible = false;
				MoveLabel(label8,groupBox1.Width);
			}
			CheckForWeatherAlerts();
			//
			//  Start Timer3 after Form loaded
			//
			this.timer3.Enabled = true;
		}

		/// <summary>
		/// Decides what the user sees first. With no connection it only draws the offline tray
		/// icon. On a new install it shows a welcome dialog and opens location setup. Otherwise,
		/// with a saved location, it hides to the tray.
		/// </summary>
		private void Form1_Shown(object sender, System.EventArgs e)
		{
				if(!InternetConnection)
				{
					toolStripStatusLabel1.Text = "There is no Internet Connection.\n\rPlease check your Network Settings and click the Refresh Button.";
					loadTemp();
					return;
				}
				if (MySettings.NewInstall)
				{
					this.ShowForm();
					_messages.btnNo.Visible = false;
					_messages.btnYes.Text = "OK";
					_messages.myText = "This is the first time using Weather Center!\n\rPlease take a moment to set up Weather Center for your area.";
					_messages.myColor = Color.Blue;
					_messages.mySound = "Info";
					_messages.ShowDialog();
					// btnYes was relabelled OK above, so pressing it returns Yes. button3's click
					// then runs the location dialog before the timers are enabled.
					if (_messages.DialogResult == System.Windows.Forms.DialogResult.Yes)
					{
						button3.PerformClick();
						MySettings.NewInstall = false;
						MySettings.Save();
						this.MoonTimer.Enabled = true;
						this.timer1.Enabled = true;
						this.SpeakTimer.Enabled = true;
						MySettings.Save();
						CheckForUpdate();
					}
					return;
				}
				if (MySettings.Location.Length != 0)
				{
					this.HideForm();
				}
		}

		/// <summary>
		/// Call this before any fetch. The result is stored, not re-checked, so a connection lost
		/// later is not noticed until the next call.
		/// </summary>
		public void CheckInternet()
		{
			InternetConnection = IC.Connected();
		}

		/// <summary>
		/// Manual refresh. It re-reads the feed at myXMLfile through GetWeatherData rather than
		/// starting the worker, so a download must already have set that address.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (!InternetConnection)
			{
				_messages.btnNo.Visible = false;
				_messages.btnYes.Text = "OK";
				_messages.myText = "There is no Internet Connection.\n\rPlease connect to the Internet and click the REFRESH Button again.";
				_messages.myColor = Color.Red;
				_messages.mySound = "Error";
				_messages.ShowDialog();
				// btnYes reads OK here, so pressing it returns without fetching.
				if (_messages.DialogResult == DialogResult.Yes) { return; }
			}
			// Resets the bar, then advances it by its step so the refresh shows some progress at
			// once.
			progressBar1.Value = 0;
			progressBar1.PerformStep();
			MySettings.Save();
			// The moon picture is redrawn only while the popup or the main window is showing.
			if(pop.Visible || this.WindowState == FormWindowState.Normal)
			{
				SetMoonPic(); 
			}
			// Not awaited, so this handler returns at the first await inside the chain while the
			// rest continues on the UI thread.
			GetWeatherData();
			CheckForWeatherAlerts();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.weather.com/weather/local/"+MySettings.LocationCode+"?prod=xoap&par=YOUR_PARTNER_ID");
		}
		/// <summary>
		/// Centres the label horizontally within a width of mObj and keeps its Y; e.g. width 300
		/// and a label 61 wide: 150 − 30 (Math.Round takes 30.5 to the even 30) = 120.
		/// </summary>
		private static void MoveLabel(System.Windows.Forms.Label mLbl, int mObj)
		{
			int x1 = mLbl.Width;
			int y1 = mLbl.Location.Y;
			double x = Convert.ToDouble(mObj);
			x = Math.Round(x / 2,0);
			double y = Math.Round(Convert.ToDouble(x1) / 2,0);
			y = x - y;
			mLbl.Location = new System.Drawing.Point(Convert.ToInt32(y),y1);
		}
		/// <summary>
		/// Reader settings shared by both feed reads. A document with a DTD is rejected with an
		/// XmlException instead of being processed.
		/// </summary>
		private static XmlReaderSettings SafeXmlSettings()
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			return settings;
		}
		/// <summary>
		/// Removes every double quote, so a value can be wrapped in quotes as one radarWC.exe
		/// argument. Null passes through.
		/// </summary>
		private static String StripQuotes(String value)
		{
			return value == null ? value : value.Replace("\"", "");
		}
		/// <summary>
		/// Starts the alert display when the saved alert text is non-empty and not yet
		/// acknowledged. It does nothing when offline.
		/// </summary>
		private async void CheckForWeatherAlerts()
		{
			if(!InternetConnection) { return; }
			try
			{
				if(MySettings.AlertDescription.Length > 0 && !MySettings.AlertAcknowledged)
				{
					// Only the timer start depends on showWarningIcon. The status colours below
					// change for every unacknowledged alert. The direct timer4_Tick call gives the
					// first blink without waiting a full interval.
					if(MySettings.showWarningIcon) this.timer4.Enabled = true; this.toolStripStatusLabel1.BackColor = Color.Red;
					this.toolStripStatusLabel1.ForeColor = Color.White;
					timer4_Tick(null,null);
				}
			}
			catch(Exception)
			{
			}
			// Runs even when the try block throws, so the status label's visibility always follows
			// the doAlerts setting.
			this.toolStripStatusLabel1.Visible = MySettings.doAlerts;

		}
		/// <summary>
		/// Reads the feed at myXMLfile on a thread-pool thread into a fresh DataSet. Only a
		/// WebException sets _error; any other failure ends the returned task with that exception.
		/// </summary>
		private async System.Threading.Tasks.Task getWeatherDataParse()
		{
			ds = new DataSet();
			_error = false;
			try
			{
				// The await returns to the UI thread, so the steps after it and the fill steps
				// that follow can touch controls.
				await System.Threading.Tasks.Task.Factory.StartNew(() =>
				{
					using (XmlReader reader = XmlReader.Create(myXMLfile, SafeXmlSettings()))
					{
						ds.ReadXml(reader);
					}
				});
				if (systemShutdown)
				{
					BWgetWeatherData.CancelAsync();
				}
			}
			catch (WebException)
			{
				_error = true;
			}
		}

		/// <summary>
		/// First fill step. It writes locality, feels-like, current temperature, wind, humidity,
		/// moon and today's high and low. A table with no rows gives "- -" in place of its values.
		/// </summary>
		private async System.Threading.Tasks.Task SetCurrentWeatherData()
		{
			// Locality
			if (ds.Tables[0].Rows.Count == 0)
			{
				lblAQcity.Text = MySettings.myCounty + ", " + MySettings.myState;
			}
			else
			{
				lblAQcity.Text = ds.Tables[0].Rows[0]["dnam"] + ", " + ds.Tables[0].Rows[0]["icon"];
			} //icon is really the state
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblFeelsLike.Text = "- -";
			}
			else
			{
				if (fahrenheight)
				{
					lblFeelsLike.Text = ds.Tables[3].Rows[0]["flik"] + "°F";
				}
				if (celsius)
				{
					// Feed values are Fahrenheit whole numbers. For example, 77 gives (77 − 32) /
					// 1.8 = 25, and Convert.ToInt32 rounds the float to the nearest whole degree.
					temp = Convert.ToInt32(ds.Tables[3].Rows[0]["flik"]);
					temp = Convert.ToInt32((temp - 32)/1.8f);
					lblFeelsLike.Text = Convert.ToString(temp) + "°C";
				}
			} //flik = Real Feel Temperature
			if (ds.Tables[3].Rows.Count == 0)
			{
				pop.SetTextToLabel("- -\ncloudy\nWind Speed 0 Direction None", PicCondition);
				lblCurrentTmp.Text = "- -";
			}
			else
			{
				if (fahrenheight)
				{
					lblCurrentTmp.Text = ds.Tables[3].Rows[0]["tmp"] + "°F";
				}
				if (celsius)
				{
					temp = Convert.ToInt32(ds.Tables[3].Rows[0]["tmp"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblCurrentTmp.Text = Convert.ToString(temp) + "°C";
				}
				//
				//  Weather Report Popup
				//
				String bm = ds.Tables[3].Rows[0]["bar_man"].ToString();
				if (fahrenheight)
				{
					pop.SetTextToLabel(ds.Tables[3].Rows[0]["tmp"] + "°F" + "\n" +
							 ds.Tables[3].Rows[0]["t"] + "\n" +
							 "Wind: " + ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"] + " \n" +
							 "Humidity " + ds.Tables[3].Rows[0]["hmid"] + "%" + "\n" +
							 "Barometer " + bm.Substring(0, 5) + " inHg" + "\n" +
							 "Dewpoint " + ds.Tables[3].Rows[0]["dewp"] + "°F" + "\n" + 
							 "Visibility " + ds.Tables[3].Rows[0]["vis"] + " miles" + "\n" +
	 						String.Format("Sunrise {0}, Sunset {1}", 
							MySettings.sunRise, MySettings.sunSet),PicCondition);
				}
				if (celsius)
				{
					temp = Convert.ToInt32(ds.Tables[3].Rows[0]["tmp"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					pop.SetTextToLabel((temp) + "°C" + "\n" +
							 ds.Tables[3].Rows[0]["t"] + "\n" +
							 "Wind: " + ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"] + " \n" +
							 "Humidity " + ds.Tables[3].Rows[0]["hmid"] + "%" + "\n" +
							 "Barometer " + Math.Round(Conversion.Val(bm.Substring(0, 5)) * 33.8639) + " hPa" + "\n" +
							 "Dewpoint " + ConvertToCelsius(Convert.ToInt32(ds.Tables[3].Rows[0]["dewp"])) + "°C" + "\n" + 
							 "Visibility " + ds.Tables[3].Rows[0]["vis"] + " miles" + "\n" +
							String.Format("Sunrise {0}, Sunset {1}", MySettings.sunRise, MySettings.sunSet),PicCondition);
				}
			}//tmp = Temperature
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblDirection.Text = "- -";
			}
			else
			{
				lblDirection.Text =
					ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"];
			}
			// Table 6 holds the sun and moon fields. SetMoon reads its row 0, so it is called only
			// when that row exists.
			if (ds.Tables[6].Rows.Count == 0)
			{
				lblMoon.Text = "N/A";
				PicMoon.Visible = false;
			}
			else { SetMoon(); }
				//Humidity
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblHumidity.Text = "- -";
			}
			else
			{
				lblHumidity.Text =
					ds.Tables[3].Rows[0]["hmid"] + "%";
			}
			//Today's Highest and Lowest Temperature
			// Row 0 is today (High), row 1 tonight (Low).
			if (ds.Tables[2].Rows.Count == 0)
			{
				lblTodayHigh2.Text = lblTodayLow2.Text = "- -";
			}
			else
			{
				if (fahrenheight)
				{
					// The forecast picture always comes from the set2 folder, whatever icon set is
					// chosen. daypartidx names the image.
					PicDay.Image = function.imgCode(curDir+"\\images\\set2\\",ds.Tables[2].Rows[0]["daypartidx"].ToString());
					lblTodayHigh2.Text = "High: " + ds.Tables[2].Rows[0]["tmp"] + "F";
					// Needs at least two rows in table 2, because row 1 is read without a count
					// check.
					lblTodayLow2.Text = "Low: " + ds.Tables[2].Rows[1]["tmp"] + "F";
				}
				if (celsius)
				{
					PicDay.Image = function.imgCode(curDir + "\\images\\set2\\", ds.Tables[2].Rows[0]["daypartidx"].ToString());
					lblTodayHigh2.Text = "High: " + ConvertToCelsius(Convert.ToInt32(ds.Tables[2].Rows[0]["tmp"])) + "C";
					lblTodayLow2.Text = "Low: " + ConvertToCelsius(Convert.ToInt32(ds.Tables[2].Rows[1]["tmp"])) + "C";
				}
			}
	}
		/// <summary>
		/// Second fill step. It names the three forecast days, fills their highs and lows, and
		/// sends the UV advice and the sunrise or sunset line to the popup. Tables 49 and 46 must
		/// have rows; only empty high and low tables are guarded.
		/// </summary>
		private async System.Threading.Tasks.Task GetForcastData()
		{
			//
			// Get Days of the Week
			//
			for (int i = 0; i < 3; i++)
			{
				// Row i names the day shown in lblDay1 to lblDay3.
				Label day = i == 0 ? lblDay1 : i == 1 ? lblDay2 : lblDay3;
				// daycode 0 to 6 maps to Sunday to Saturday. Any other value leaves the label's
				// previous text.
				switch (ds.Tables[49].Rows[i]["daycode"].ToString())
				{
					case "0":
						{ day.Text = "Sunday"; break; }
					case "1":
						{ day.Text = "Monday"; break; }
					case "2":
						{ day.Text = "Tuesday"; break; }
					case "3":
						{ day.Text = "Wednesday"; break; }
					case "4":
						{ day.Text = "Thursday"; break; }
					case "5":
						{ day.Text = "Friday"; break; }
					case "6":
						{ day.Text = "Saturday"; break; }
				}
			}
			// Both unit branches send the same UV and sun messages. Only the high and low labels
			// differ.
			if (fahrenheight)
			{
				// High
				if (ds.Tables[49].Rows.Count == 0)
				{
					lblDay1High.Text = "- -";
				}
				else
				{
					lblDay1High.Text = "High: " + ds.Tables[49].Rows[0]["hi"] + "F";
					lblDay2High.Text = "High: " + ds.Tables[49].Rows[1]["hi"] + "F";
					lblDay3High.Text = "High: " + ds.Tables[49].Rows[2]["hi"] + "F";
				}//Low
				if (ds.Tables[49].Rows.Count == 0)
				{
					lblDay1Low.Text = "- -";
				}
				else
				{
					lblDay1Low.Text = "Low: " + ds.Tables[49].Rows[0]["low"] + "F";
					lblDay2Low.Text = "Low: " + ds.Tables[49].Rows[1]["low"] + "F";
					lblDay3Low.Text = "Low: " + ds.Tables[49].Rows[2]["low"] + "F";
				}
				// The UV bands are 0–2, 3–5, 6–7, 8–10 and 11+; uv_index is converted, since a feed
				// read without a schema holds it as text.
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 3)
				{
					// Each band check is independent and the bands do not overlap. For example, an
					// index of 7 matches only the band of 6 to 7.
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nThere is no need for \nunprotected skin or eyes", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 6 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 2)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nSeek shade, wear protective\nclothing and sunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 8 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 5)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nSeek shade, wear protective\nclothing and sunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 11 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 7)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nMinimize time in the sun and seek shade.\nWear protective clothing and\nsunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 10)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nMinimize time in the sun and seek shade.\nWear protective clothing and\nsunscreen", PicCondition);
				}
				// The Sunset setting chooses which single sun time goes to the popup.
				if (MySettings.Sunset) { pop.SetTextToLabel("Sunset " + ds.Tables[6].Rows[0]["sset"], PicCondition); }
				else { pop.SetTextToLabel("Sunrise " + ds.Tables[6].Rows[0]["srise"], PicCondition); }
				// Returning here means the Celsius block runs only when Fahrenheit is off.
				return;
			}
			if (celsius)
			{
				// High
				if (ds.Tables[49].Rows.Count == 0)
				{
					lblDay1High.Text = "- -";
				}
				else
				{
					temp = Convert.ToInt32(ds.Tables[49].Rows[0]["hi"]);
					// For example, a high of 50 gives (50 − 32) / 1.8 = 10, so the label reads
					// "High: 10C".
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay1High.Text = "High: " + Convert.ToString(temp) + "C";
					temp = Convert.ToInt32(ds.Tables[49].Rows[1]["hi"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay2High.Text = "High: " + Convert.ToString(temp) + "C";
					temp = Convert.ToInt32(ds.Tables[49].Rows[2]["hi"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay3High.Text = "High: " + Convert.ToString(temp) + "C";
				}//Low
				if (ds.Tables[49].Rows.Count == 0)
				{
					lblDay1Low.Text = "- -";
				}
				else
				{
					temp = Convert.ToInt32(ds.Tables[49].Rows[0]["low"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay1Low.Text = "Low: " + Convert.ToString(temp) + "C";
					temp = Convert.ToInt32(ds.Tables[49].Rows[1]["low"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay2Low.Text = "Low: " + Convert.ToString(temp) + "C";
					temp = Convert.ToInt32(ds.Tables[49].Rows[2]["low"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblDay3Low.Text = "Low: " + Convert.ToString(temp) + "C";
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 3)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nThere is no need for\nunprotected skin or eyes", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 6 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 2)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nSeek shade, wear protective\nclothing and sunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 8 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 5)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nSeek shade, wear protective\nclothing and sunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) < 11 && Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 7)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nMinimize time in the sun and seek shade.\nWear protective clothing and\nsunscreen", PicCondition);
				}
				if (Convert.ToInt32(ds.Tables[46].Rows[0]["uv_index"]) > 10)
				{
					pop.SetTextToLabel("UV Index " + ds.Tables[46].Rows[0]["uv_index"] + "\nRisk Level " + ds.Tables[46].Rows[0]["uv_risk"] + "\n" + ds.Tables[46].Rows[0]["uv_desc"] + "\nMinimize time in the sun and seek shade.\nWear protective clothing and\nsunscreen", PicCondition);
				}
				if (MySettings.Sunset) { pop.SetTextToLabel("Sunset " + ds.Tables[6].Rows[0]["sset"], PicCondition); }
				else { pop.SetTextToLabel("Sunrise " + ds.Tables[6].Rows[0]["srise"], PicCondition); }
				return;
			}
		}
	/// <summary>
	/// Third fill step. It rewrites the popup summary, the temperature, feels-like, wind, humidity
	/// and moon text, then shows today's high and low. It returns at once if the DataSet is short
	/// of tables.
	/// </summary>
	private async System.Threading.Tasks.Task GetDataToday()
	{
			DateTime mm = DateTime.Now;
			// Temperature
			if (DataFailed()) { return; }
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblCurrentTmp.Text = "- -";
			}
			else
			{
				if (fahrenheight)
				{
					pop.SetTextToLabel(ds.Tables[3].Rows[0]["tmp"] + "°F" + "\n" +
				ds.Tables[3].Rows[0]["t"] + "\n" +
				"Wind: " + ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"] + " \n" +
				"Humidity " + ds.Tables[3].Rows[0]["hmid"] + "%" + "\n" +
				"Barometer " + ds.Tables[3].Rows[0]["bar_man"] + " inHg" + "\n" +
				"Dewpoint " + ds.Tables[3].Rows[0]["dewp"] + "°F" + "\n" +
				"Visibility " + ds.Tables[3].Rows[0]["vis"] + " miles\n" + 
				String.Format("Sunrise {0}, Sunset {1}", MySettings.sunRise, MySettings.sunSet),PicCondition);
				}
				if (celsius)
				{
					// temp keeps this converted value until the lblCurrentTmp assignment below
					// reads it. The feels-like conversion runs only after that.
					temp = Convert.ToInt32(ds.Tables[3].Rows[0]["tmp"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					pop.SetTextToLabel((temp) + "°C" + "\n" +
				ds.Tables[3].Rows[0]["t"] + "\n" +
				"Wind: " + ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"] + " \n" +
				"Humidity " + ds.Tables[3].Rows[0]["hmid"] + "%" + "\n" +
				"Barometer " + Math.Round(Conversion.Val(ds.Tables[3].Rows[0]["bar_man"].ToString()) * 33.8639) + " hPa" + "\n" +
				"Dewpoint " + ConvertToCelsius(Convert.ToInt32(ds.Tables[3].Rows[0]["dewp"])) + "°C" + "\n" +
				"Visibility " + ds.Tables[3].Rows[0]["vis"] + " miles\n" + 
				String.Format("Sunrise {0}, Sunset {1}",MySettings.sunRise, MySettings.sunSet),PicCondition);
				}

				// loadTemp draws its digits from this label.
				lblCurrentTmp.Text = fahrenheight ? ds.Tables[3].Rows[0]["tmp"] + "°F" : Convert.ToString(temp) + "°C";
			}//flik = Real Feel
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblFeelsLike.Text = "- -";
			}
			else
			{
				if (fahrenheight)
				{
					lblFeelsLike.Text = ds.Tables[3].Rows[0]["flik"] + "°F";
				}
				if (celsius)
				{
					temp = Convert.ToInt32(ds.Tables[3].Rows[0]["flik"]);
					temp = Convert.ToInt32((temp - 32) / 1.8f);
					lblFeelsLike.Text = Convert.ToString(temp) + "°C";
				}
			}
			//Wind Speed
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblDirection.Text = "- -";
			}
			else
			{
				lblDirection.Text =
				ds.Tables[3].Rows[0]["s"] + " " + ds.Tables[3].Rows[0]["t"];
			}

			//Moon Phase
			try
			{
				// The phase text is upper-cased for display. SetMoon and SetSun are started here
				// without being awaited.
				lblMoon.Text =
					Strings.UCase(ds.Tables[46].Rows[0]["mphase"].ToString());
				SetMoon();
				SetSun();
			}
			catch (Exception)
			{
			}
			//Humidity
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblHumidity.Text = "- -";
			}
			else
			{
				lblHumidity.Text =
				ds.Tables[3].Rows[0]["hmid"] + "%";
			}
			//Moon Picture
#region "SetTheMoonPicture"
			if (mm.Day == 1 && mm.Hour >= 2) { SetMoon(); }
			if (mm.Day == 2 && mm.Hour < 6) { SetMoon(); }
			if (mm.Day == 7 && mm.Hour >= 12) { SetMoon(); }
			if (mm.Day == 8 && mm.Hour < 3) { SetMoon(); }
			if (mm.Day == 9 && mm.Hour >= 6) { SetMoon(); }
			if (mm.Day == 10 && mm.Hour < 3) { SetMoon(); }
			if (mm.Day == 15 && mm.Hour >= 13) { SetMoon(); }
			if (mm.Day == 16 && mm.Hour < 1) { SetMoon(); }
			if (mm.Day == 17 && mm.Hour >= 3) { SetMoon(); }
			if (mm.Day == 18 && mm.Hour < 0) { SetMoon(); }
			if (mm.Day == 23 && mm.Hour >= 10) { SetMoon(); }
			if (mm.Day == 24 && mm.Hour < 4) { SetMoon(); }
			if (mm.Day >= 29 && mm.Hour >= 16) { SetMoon(); }
			if (mm.Day <= 3 && mm.Hour <= 11) { SetMoon(); }
#endregion
			//
			//  Today high or low
			//
			if (ds.Tables[2].Rows.Count == 0)
			{
				lblTodayHigh2.Text = lblTodayLow2.Text = "- -";
			}
			else
			{
				// Unlike SetCurrentWeatherData, the picture is set before the unit branch, so it
				// is updated in both units.
				PicDay.Image = function.imgCode(curDir + "\\images\\set2\\", ds.Tables[2].Rows[0]["daypartidx"].ToString());
				if (fahrenheight)
				{
					lblTodayHigh2.Text = "High: " + ds.Tables[2].Rows[0]["tmp"] + "F";
					lblTodayLow2.Text = "Low: " + ds.Tables[2].Rows[1]["tmp"] + "F";
				}
				if (celsius)
				{
					lblTodayHigh2.Text = "High: " + ConvertToCelsius(Convert.ToInt32(ds.Tables[2].Rows[0]["tmp"])) + "C";
					lblTodayLow2.Text = "Low: " + ConvertToCelsius(Convert.ToInt32(ds.Tables[2].Rows[1]["tmp"])) + "C";
				}
			}
		}
		/// <summary>
		/// Last fill step. It fills the detail labels: place, conditions, UV, visibility, the today
		/// and tonight forecast, precipitation, sun times, dew point and barometer. Rows 0 and 1 of
		/// table 2 and row 0 of tables 3, 6 and 46 must exist.
		/// </summary>
		private async System.Threading.Tasks.Task SetLabels()
		{
			//WindDirection
			if (DataFailed()) { return; }
			// Only table 3 is checked for rows, but the place name comes from table 0, row 0.
			if (ds.Tables[3].Rows.Count == 0)
			{
				lblAQcity.Text = MySettings.myCounty + ", " + MySettings.myState;
			}
			else
			{
				lblAQcity.Text = Strings.UCase(ds.Tables[0].Rows[0]["dnam"].ToString()) + ", " + Strings.UCase(ds.Tables[0].Rows[0]["icon"].ToString());
			}//icon is really the state
			groupBox8.Text = "Current Conditions: " + ds.Tables[3].Rows[0]["t"];
			lblUVnumber.Text = ds.Tables[46].Rows[0]["uv_index"].ToString();
			lblVisibility.Text = ds.Tables[3].Rows[0]["vis"] + " miles";
			lblTodayForcast.Text = ds.Tables[2].Rows[0]["t"].ToString();
			lblForcastTonight.Text = ds.Tables[2].Rows[1]["t"].ToString();
			lblPrecipToday.Text = "Precipitation " + ds.Tables[2].Rows[0]["ppcp"] + "%";
			lblPrecipNight.Text = "Precipitation " + ds.Tables[2].Rows[1]["ppcp"] + "%";
			lblSunRise.Text = ds.Tables[6].Rows[0]["srise"].ToString();
			lblSunSet.Text = ds.Tables[6].Rows[0]["sset"].ToString();
			// Needs at least five characters in bar_man; the Celsius branch turns them into
			// millibars.
			String bar = ds.Tables[3].Rows[0]["bar_man"].ToString().Substring(0, 5);
			if (fahrenheight)
			{
				lblDewPoint.Text = ds.Tables[3].Rows[0]["dewp"] + "°F";
				lblBarometer.Text = bar + " in. " + ds.Tables[3].Rows[0]["bar_d"];
			}
			if (celsius)
			{
				lblDewPoint.Text = ConvertToCelsius(Convert.ToInt32(ds.Tables[3].Rows[0]["dewp"])) + "°C";
				// inHg to millibars
				lblBarometer.Text = Math.Round(Conversion.Val(bar) * 33.8639) + " mb. " + ds.Tables[3].Rows[0]["bar_d"];
			}
		//AlertsWeather
			if (DataFailed()) { return; }
	}
		/// <summary>
		/// Runs on the worker thread. It builds the feed address for the saved location code,
		/// downloads and parses it, and saves a copy to dataSave. Only a WebException is caught,
		/// and it sets _error.
		/// </summary>
		private void BWgetWeatherData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			myXMLfile = "http://xoap.weather.com/weather/local/" +
			MySettings.LocationCode + "?cc=*&dayf=5" +
			"&link=xoap&prod=xoap&par=YOUR_PARTNER_ID&key=YOUR_LICENSE_KEY";

			Console.WriteLine("Pull Weather Data");

			ds = new DataSet();

			_error = false;
			try
			{
				using (XmlReader reader = XmlReader.Create(myXMLfile, SafeXmlSettings()))
				{
					ds.ReadXml(reader);
				}
				// CancelAsync only raises the worker's cancellation flag; the download above has
				// already finished.
				if (systemShutdown)
				{
					BWgetWeatherData.CancelAsync();
				}
				ds.WriteXml(dataSave);

			}
			catch (WebException)
			{
				_error = true;
			}
		}
		/// <summary>
		/// Runs after the worker finishes and stamps the refresh time. GetWeatherData then re-reads
		/// myXMLfile into a new DataSet and updates the window.
		/// </summary>
		private void BWgetWeatherData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (InternetConnection)
			{
				// The displayed time is updated only when online. PopTime copies whatever text the
				// label holds, including a stale time.
				lblTime.Text = " " + DateTime.Now.ToShortDateString() + " at " + DateTime.Now.ToLongTimeString();
			}
			MySettings.RefreshTime = DateTime.Now;
			// DoTimeZone is a persisted flag; this handler and button3_Click both set it to true.
			MySettings.DoTimeZone = true;
			MySettings.PopTime = lblTime.Text;
			// Update Weather Data
			GetWeatherData();
		}
		/// <summary>
		/// Runs the fill chain in its fixed order. The checks after each step stop it on shutdown,
		/// a failed read, or a DataSet with too few tables, so a later step never indexes an
		/// incomplete set.
		/// </summary>
		private async System.Threading.Tasks.Task GetWeatherData()
		{
			await getWeatherDataParse();
			if (AbortRead() || _error) { return; }
			await SetCurrentWeatherData();
			if (AbortRead() || DataFailed() || _error) { return; }
			await GetForcastData();
			if (AbortRead() || DataFailed() || _error) { return; }
			await GetDataToday();
			if (AbortRead() || DataFailed() || _error) { return; }
			await SetLabels();
			if (AbortRead() || DataFailed() || _error) { return; }
			MySettings.Save();
			pop.TimeSet();
			// The tray temperature is redrawn only when the status label shows no active alert
			// text. This keeps an alert's tray state from being overwritten.
			if(toolStripStatusLabel1.Text == "" ||
				toolStripStatusLabel1.Text == "No Active Alerts at this Time" ||
				toolStripStatusLabel1.Text == "W A R N I N G") { loadTemp(); }
			mPlay.SoundLocation = curDir + "//inactive.wav";
			// Blinking and colours follow the same unacknowledged-alert rule as
			// CheckForWeatherAlerts.
			if (MySettings.AlertDescription.Length > 0 && !MySettings.AlertAcknowledged)
			{
				if (MySettings.showWarningIcon) this.timer4.Enabled = true;
				this.toolStripStatusLabel1.BackColor = Color.Red;
				this.toolStripStatusLabel1.ForeColor = Color.White;
				timer4_Tick(null, null);
			}
			// The alert sound plays only when sounds are on. SoundLocation is reset afterwards so
			// later Play calls use inactive.wav.
			if(MySettings.AlertDescription.Length > 0 &&
				MySettings.Sounds && !MySettings.AlertAcknowledged)
			{
				mPlay.SoundLocation = curDir + "//NewAlert.wav";
				mPlay.Play();
			}
			mPlay.SoundLocation = curDir + "//inactive.wav";
			this.Update();
			await loadWeatherInfo();
		}
		private bool DataFailed()
		{
			// The fill code indexes tables up to 49.
			return ds == null || ds.Tables.Count < 50;
		}
		/// <summary>
		/// Checked between fill steps; true only after button4_Click.
		/// </summary>
		private bool AbortRead()
		{
			return systemShutdown;
		}
		/// <summary>
		/// Works out today's sunrise and sunset and stores them as text in sunRise and sunSet for
		/// the popup summaries. It runs the external program at timePath with fixed argument lists,
		/// parses the hour value from its output, and turns it into a clock time.
		/// </summary>
		private async System.Threading.Tasks.Task SetSun()
		{
			//
			//  Set Sun Picture
			//
			DateTime now  = System.DateTime.Now.ToUniversalTime();
			String year   = now.Year.ToString();
			String month  = now.Month.ToString();
			String day    = now.Day.ToString();
			// Base zone offset passed to the external program. It is later shifted by the
			// statetimezone setting.
			String nyc    = "-5";
			String latitude = MySettings.Latitude;
			String longitude = MySettings.Longitude;
			String myTime;
			double rise;
			double set;

			String[] args = {"35",latitude,"116",longitude,nyc,"0",year,month,day,"90","50","1","12","0"};
			// The result of this call is overwritten by the next call, so only the second and
			// third runs affect the output.
			myTime = function.ExecCmd(MySettings.timePath, args);

			args = new String[] {"16", latitude, "116", longitude, nyc, "0", year, month, day, "90", "50", "1", "12", "0"};
			myTime = function.ExecCmd(MySettings.timePath, args);
			// Val reads the leading number of the output. For example, "6.5" gives 6.5 hours,
			// which becomes 6:30 below.
			rise = Conversion.Val(myTime);
			// An empty or null zone is stored as "0", so the conversions below cannot fail on it.
			if(MySettings.statetimezone == "" || MySettings.statetimezone == null)
			{
				MySettings.statetimezone = "0";
			}
			int time_zone = Convert.ToInt32(MySettings.statetimezone);
			double x = Convert.ToDouble(MySettings.statetimezone);
			// nyc becomes the place's offset. For example, a statetimezone of "2" turns −5 into
			// −3, and that value is passed to the sunset run.
			x = Convert.ToDouble(nyc) + x;
			nyc = Convert.ToString(x);
			TimeSpan span = TimeSpan.FromHours(rise);
			// A negative hour is moved forward by the constant to make a positive time of day.
			if (span.TotalHours < 0) { span = TimeSpan.FromHours (rise + 23.956); }
			if (Math.Abs(rise) >= 24) { span = TimeSpan.FromHours(span.TotalHours + 1); }
			// The rise was worked out for the -5 zone; statetimezone hours move it to the place's
			// zone, as SetMoon and SetMoonPic add the same setting.
			span = span.Add(TimeSpan.FromHours(Convert.ToInt32(MySettings.statetimezone)));
			// Today at the place, at the hour of the span; its minutes are added next.
			DateTime t1 = System.DateTime.UtcNow.AddHours(Convert.ToDouble(nyc)).Date.AddHours(span.Hours);
			t1 = t1.AddMinutes(span.Minutes);
			String t1_tod;
			// Hours above 12 are taken back by 12 and marked PM. For example, 18:45 becomes 6:45
			// PM.
			if(span.Hours > 12) {t1 = t1.AddHours(-12); t1_tod = "PM"; }
			else { t1_tod = "AM"; }
			// The last two characters of the short time are removed, so the AM or PM chosen above
			// is appended in their place.
			String amrise = t1.ToShortTimeString().Substring(0, t1.ToShortTimeString().Length - 2);

			args = new String[] {"17", latitude, "116", longitude, nyc, "0", year, month, day, "90", "50", "1", "12", "0"};
			myTime = function.ExecCmd(MySettings.timePath, args);
				if (time_zone > 23)
				{
					time_zone = time_zone -  23;
				}
				 if(time_zone < -23)
				{
					time_zone = 23 + time_zone;
				}
			// Parsed the same way as the rise, from the run that used the shifted zone.
			set = Conversion.Val(myTime);
			span = TimeSpan.FromHours(set);
			if (span.TotalHours < 0) { span = TimeSpan.FromHours(set + 23.956); }
			if (Math.Abs(set) >= 24) { span = TimeSpan.FromHours(span.TotalHours + 1); } 
			// The set was worked out for the place's zone (nyc), so it is not moved again.
			DateTime t2 = System.DateTime.UtcNow.AddHours(Convert.ToDouble(nyc)).Date.AddHours(span.Hours);
			t2 = t2.AddMinutes(span.Minutes);
			String t2_tod;
			if (span.Hours > 12) { t2 = t2.AddHours(-12); t2_tod = "PM"; }
			else { t2_tod = "AM"; }
			String amset = t2.ToShortTimeString().Substring(0, t2.ToShortTimeString().Length - 2);
			// t1_tod is always "AM" or "PM", so the suffix is always added.
			MySettings.sunRise = t1_tod.Length == 0 ? amrise : amrise + " " + t1_tod;
			MySettings.sunSet = t2_tod.Length == 0 ? amset : amset + " " + t2_tod;

		}
		/// <summary>
		/// Writes the full-moon or phase text to the popup, then always redraws the moon picture.
		/// fmDate and mphase in table 6, row 0, are parsed as dates. An unparsable value makes
		/// DateTime.Parse throw before the picture is set.
		/// </summary>
		private async System.Threading.Tasks.Task SetMoon()
		{
			String fullMoon = ds.Tables[6].Rows[0]["fmDate"].ToString();

			if (fullMoon.Length > 0)
			{
				DateTime moon1     = DateTime.Parse(ds.Tables[6].Rows[0]["fmDate"].ToString());
				DateTime moon2     = DateTime.Parse(ds.Tables[6].Rows[0]["mphase"].ToString());
				// Both dates move by the statetimezone hours, and by one extra day when the offset
				// is exactly 0.
				if(MySettings.statetimezone != "" &&
					MySettings.statetimezone != null)
				{
					int time_zone = Convert.ToInt32(MySettings.statetimezone);
					moon1         = moon1.AddHours(time_zone);
					moon2         = moon2.AddHours(time_zone);
					if(time_zone == 0)
					{
						moon1     = moon1.AddDays(1);
						moon2     = moon2.AddDays(1);
					}
				}

				if (MySettings.showMoon)
				{
					// Same month and day means the full moon falls today: the popup says so, and a
					// tray balloon gives the time.
					if (moon1.Month == moon2.Month)
					{
						if (moon1.Day == moon2.Day)
						{
							pop.SetTextToLabel(moon2.ToString("ddd MMM dd") + "\n" + "Today is a Full Moon");
							try
							{
								tmp = (moon2.Hour).ToString() + ":" + (moon2.Minute).ToString() + ":" +
								(moon2.Second).ToString();
								threeClockNews("The " + ds.Tables[46].Rows[0]["mphase"] + " moon" +
								" is full now," + moon2.ToUniversalTime().ToString() + DateTime.Now.ToLongDateString() + " at " + tmp);
							}
							catch (Exception) { }
						}
						else
						{
							if (moon2 > moon1)
							{
								pop.SetTextToLabel(moon2.ToString("ddd MMM dd") + "\nFull Moon on " + moon1.ToString("ddd MMM dd") + " at " +
								moon1.ToString("HH:mm") + " " + moon1.ToString("tt"));
							}
							else
							{
								pop.SetTextToLabel(moon2.ToString("ddd MMM dd") + "\nFull Moon on " + moon1.ToString("ddd MMM dd") + " at " +
								moon1.ToString("HH:mm") + " " + moon1.ToString("tt"));
							}
						}
					}
					else
					{
						pop.SetTextToLabel(moon2.ToString("ddd MMM dd") + "\nFull Moon on " + moon1.ToString("ddd MMM dd") + " at " +
						moon1.ToString("HH:mm") + " " + moon1.ToString("tt"));
					}
				}
				else
				{
					// With showMoon off, only today's phase from table 46 is shown.
					pop.SetTextToLabel(moon2.ToString("ddd MMM dd") + "\nToday's " + ds.Tables[46].Rows[0]["mphase"] + " moon.");
				}
			}
			else
			{
				lblMoon.Text = "No fmDate";
			} //Full Moon Date & Time
			SetMoonPic();
	}
		/// <summary>
		/// Shows the text in a tray balloon, asking for a 10000 ms timeout.
		/// </summary>
		private void threeClockNews(String news)
		{
			notifyIcon1.BalloonTipText = news;
			notifyIcon1.ShowBalloonTip(10000);
		}
		/// <summary>
		/// Chooses the moon image by the day of month and hour of the phase date, after moving it
		/// by the zone and one day. Every check runs in order, so a later match replaces an earlier
		/// one. For example, day 1 at hour 5 matches both the first and the last check and ends on
		/// moon9. Days that match no check keep the current image.
		/// </summary>
		private async System.Threading.Tasks.Task SetMoonPic()
		{
			//
			//  Moon Picture Slector
			//
			if (DataFailed()) { return; }
			DateTime moon1     = DateTime.Parse(ds.Tables[6].Rows[0]["mphase"].ToString());
			if(MySettings.statetimezone != "" &&
				MySettings.statetimezone != null)
			{
				int time_zone = Convert.ToInt32(MySettings.statetimezone);
				moon1         = moon1.AddHours(time_zone);
				moon1         = moon1.AddDays(1);
			}
			if (moon1.Day == 1 && moon1.Hour <= 23)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon1.png");
			}
			if (moon1.Day == 2 && moon1.Hour < 24)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon2.png");
			}
			if (moon1.Day == 8 && moon1.Hour < 7)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon3.png");
			}
			if (moon1.Day == 7 && moon1.Hour >= 7)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon4.png");
			}
			if (moon1.Day == 15 && moon1.Hour < 12)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon5.png");
			}
			if (moon1.Day == 15 && moon1.Hour >= 12)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon6.png");
			}
			if (moon1.Day == 24 && moon1.Hour < 2)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon7.png");
			}
			if (moon1.Day == 24 && moon1.Hour >= 3)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon8.png");
			}
			if (moon1.Day >= 29 && moon1.Hour >= 16)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon9.png");
			}
			if (moon1.Day <= 3 && moon1.Hour <= 11)
			{
				PicMoon.Image = function.imgCode(curDir + "//images//set2//", "moon9.png");
			}
			//
			//  End Moon Picture Routine
			//
		}
		/// <summary>
		/// Hours 0 to 11 give morning, 12 to 16 afternoon, and 17 and later evening. For example,
		/// 16 gives "Good Afternoon!".
		/// </summary>
		private static string TimeOfDay(int mHR)
		{
			string x = "";
			if (mHR < 12) { x = "Good Morning!"; }
			if (mHR > 11 && mHR < 17) { x = "Good Afternoon!"; }
			if (mHR > 16) { x = "Good Evening!"; }
			return x;
		}
		/// <summary>
		/// Draws the current temperature into a 16×16 tray icon. Any failure, such as "- -" in
		/// lblCurrentTmp, is swallowed and the icon stays unchanged.
		/// </summary>
		private async System.Threading.Tasks.Task UpdateTaskBar()
		{
			
			//
			//  Dynamically create Update taskbar icon
			//
			try
			{
				Bitmap myIcon = new Bitmap(16, 16);
				Graphics myGraphic = Graphics.FromImage(myIcon);
				Brush myBrush = new SolidBrush(MySettings.TempColor);
				// colorBrush keeps the created brush, so the Dispose below never disposes the
				// shared Brushes.White when that replaces myBrush.
				Brush colorBrush = myBrush;
				IntPtr myHandle = IntPtr.Zero;
				//
				//  Adjust Transparent backColor to White
				//
				if (MySettings.TempColor == Color.Transparent)
				{
					myBrush = Brushes.White;
				}
				PointF myPoint = new PointF(0f, 0f);
				// The tray number is parsed from lblCurrentTmp up to the degree sign, so it must hold
				// an integer followed by '°'; "- -" throws and the catch leaves the icon
				// unchanged.
				int temp2 = Convert.ToInt32(lblCurrentTmp.Text.Substring(0, lblCurrentTmp.Text.IndexOf('°')));
				// A value above 99 is treated as Fahrenheit and converted. For example, 104 gives
				// (104 − 32) / 1.8 = 40.
				if (temp2 > 99)
				{
					temp2 = Convert.ToInt32((temp2 - 32) / 1.8f);
				}
				myGraphic.DrawString(temp2.ToString(), myFont, myBrush, myPoint);
				myGraphic.Dispose();
				colorBrush.Dispose();
				//
				//  Timer4 adds New Storm Alert
				//
				if (NewAlert)
				{
					// During an alert, the icon is replaced only on the blink phase where
					// warningico is 1 and the warning icon is enabled.
					if (warningico == 1 && MySettings.showWarningIcon)
					{
						notifyIcon1.Icon = Icon.FromHandle(myHandle = myIcon.GetHicon());
					}
				}
				else
				{
				//
					//  Remove Storm Alert
					//
					notifyIcon1.Icon = Icon.FromHandle(myHandle = myIcon.GetHicon());
				}
				// The bitmap and the icon handle are released once the icon is assigned, as in
				// loadTemp.
				myIcon.Dispose();
				// myHandle is still IntPtr.Zero when no icon was created above.
				SafeNativeMethods.DestroyIcon(myHandle);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Housekeeping run: it clears an expired alert, reports alert data that has gone missing,
		/// stops the blink, speaks the time, and refreshes weather info.
		/// </summary>
		private async void backgroundFunctions()
		{
			//Did it on purpose.  label2.text or toolstiplabel1.text may not update
			//Because it is redundant and already on the same thread as GetWeatherData()
				//
				//  Clear Weather Alert Icons
				//
				if (DateTime.Now >= MySettings.AlertExpire && MySettings.AlertDescription.Length > 0)
				{
					NewAlert = false;
					timer4.Enabled = false;
					loadTemp();
					toolStripStatusLabel1.BackColor = this.BackColor;
					toolStripStatusLabel1.ForeColor = this.ForeColor;
					toolStripStatusLabel1.Text = "No Active Alerts for " + MySettings.myCounty + " County At This Time";
					MySettings.AlertArea = "";
					MySettings.AlertDescription = "";
					MySettings.AlertTitle = "";
					MySettings.EffectiveDate = "";
					MySettings.EffectiveTime = "";
					MySettings.ExpireDate = "";
					MySettings.ExpireTime = "";
					MySettings.WeatherAlertDate = "";
					MySettings.NewAlert = false;
					MySettings.AlertAcknowledged = true;
					MySettings.Save();
				}
				//
				//  Compare public.weather.com current conditions with the National Weather Service
				//
				if (NewAlert && MySettings.AlertDescription.Length == 0)
				{
					NewAlert = false;
					loadTemp();
					Messages _messages = new Messages();
					_messages.btnNo.Visible = false;
					_messages.btnYes.Text = "OK";
					_messages.myText = "Transmission Notice!" + "\n\rWe have been reading the wrong data from weather.com." +
						"\n\rWe will try again at our next reading. We apologize for this error.";
					_messages.myColor = Color.Red;
					_messages.mySound = "Error";
					_messages.StartPosition = FormStartPosition.CenterScreen;
					_messages.ShowDialog();
					MySettings.EffectiveDate = "";
					MySettings.EffectiveTime = "";
					MySettings.ExpireDate = "";
					MySettings.ExpireTime = "";
					MySettings.Save();
				}
			timer4.Enabled = false;
			SpeakForecast();
			loadWeatherInfo();
			this.Update();
		}
		/// <summary>
		/// Periodic refresh. Offline, it only redraws the tray icon. Online, it starts a download
		/// if none is running and clears the alert flag when no alert title is saved.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (!InternetConnection)
			{
				loadTemp();
				return;
			}
			if (!BWgetWeatherData.IsBusy) { BWgetWeatherData.RunWorkerAsync(); }
			if (MySettings.AlertTitle.Length == 0)
			{
				NewAlert = false;
				loadTemp();
			}
		}
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			loadTemp();
		}
		/// <summary>
		/// Awaits doScheduledTimes first, then picks a branch from whether sounds are on (both the
		/// saved setting and playSound) and from comparing the tray icon with a newly loaded
		/// warning icon.
		/// </summary>
		private async System.Threading.Tasks.Task CheckMute()
		{
			//
			//	Toggles the mute button to or from flashing
			//
			await doScheduledTimes();
			if ((!MySettings.Sounds || !playSound) && notifyIcon1.Icon !=
				new Icon(curDir + "//images//warning.ico"))
			{
				NewAlert = false;
				timer4.Enabled = false;
				loadTemp();
				return;
			}
			if ((!MySettings.Sounds || !playSound) && notifyIcon1.Icon ==
				new Icon(curDir + "//images//warning.ico"))
			{
				return;
			}
			if ((MySettings.Sounds && playSound) && notifyIcon1.Icon ==
				new Icon(curDir + "//images//warning.ico"))
			{
				loadTemp();
				return;
			}
			if ((MySettings.Sounds && playSound) && notifyIcon1.Icon !=
				new Icon(curDir + "//images//warning.ico"))
			{
				loadTemp();
				return;
			}
			return;
	}
		/// <summary>
		/// Plays the chosen sound, then speaks a greeting with the 12-hour time, the weekday and
		/// either the battery status name or the charge percentage. It then waits up to 300000 ms
		/// for the speech to finish.
		/// </summary>
		private async System.Threading.Tasks.Task SpeakBatteryTime()
		{
				DateTime dt = System.DateTime.Now;
				
				PowerStatus pw = PowerSupply.Status;
				String minVal;
				String xType = "";
				try
				{
					// The status is compared for exact equality, so a combined value such as High
					// with Charging matches none of these checks and xType stays empty.
					if (pw.BatteryChargeStatus == BatteryChargeStatus.Charging) { xType = "Charging"; }
					if (pw.BatteryChargeStatus == BatteryChargeStatus.High) { xType = "High"; }
					if (pw.BatteryChargeStatus == BatteryChargeStatus.Low) { xType = "Low"; }
					if (pw.BatteryChargeStatus == BatteryChargeStatus.Critical) { xType = "Critical"; }
					if (pw.BatteryChargeStatus == BatteryChargeStatus.NoSystemBattery) { xType = "NoSystemBattery"; }
					if (pw.BatteryChargeStatus == BatteryChargeStatus.Unknown) { xType = "Unknown"; }
				}
				catch (Exception)
				{
				}
				String greeting = TimeOfDay(dt.Hour);
				tmp = Convert.ToString(dt.Hour);
				// Converts to a 12-hour clock: 0 becomes 12, 13 to 23 become 1 to 11, and 12 stays
				// 12.
				if (dt.Hour == 0) { tmp = "12"; }
				if (tmp == "13") { tmp = "1"; }
				if (tmp == "14") { tmp = "2"; }
				if (tmp == "15") { tmp = "3"; }
				if (tmp == "16") { tmp = "4"; }
				if (tmp == "17") { tmp = "5"; }
				if (tmp == "18") { tmp = "6"; }
				if (tmp == "19") { tmp = "7"; }
				if (tmp == "20") { tmp = "8"; }
				if (tmp == "21") { tmp = "9"; }
				if (tmp == "22") { tmp = "10"; }
				if (tmp == "23") { tmp = "11"; }
				mPlay.SoundLocation = MySettings.spSound;
				mPlay.Play();
				// Minutes below 10 get a leading zero, so 7:05 is not read as 7:5.
				minVal = dt.Minute < 10 ? "0" + dt.Minute : Convert.ToString(dt.Minute);
				objSpeech.Rate = MySettings.VoiceSpeed;
				objSpeech.Volume = MySettings.VoiceVolume;
				try
				{
					// BatteryLifePercent is a fraction, so 0.85 is spoken as 85%.
					if (MySettings.spOnBat)
						objSpeech.Speak(greeting + "It's " + tmp + ":" + minVal + ", " + dt.ToString("dddd") + ", Battery Charge Status is " + xType);
					else
						objSpeech.Speak(greeting + ". It's " + tmp + ":" + minVal + ", " + dt.ToString("dddd") + " and " + pw.BatteryLifePercent * 100 + "%");
				}
				catch (Exception)
				{ objSpeech.Speak(greeting + ". It's " + tmp + ":" + minVal + ", " + dt.ToString("dddd") + "and " + pw.BatteryLifePercent * 100 + "%"); }
				objSpeech.WaitUntilDone(300000);
		}
		/// <summary>
		/// With spOnBat off and the machine on battery, it only resets the tray text and hides the
		/// status label. In every case, speech runs only on mains power with sounds enabled.
		/// </summary>
		private async System.Threading.Tasks.Task SpeakForecast()
		{
			PowerStatus pw = PowerSupply.Status;
			if (!MySettings.spOnBat)
			{
				if (pw.PowerLineStatus == PowerLineStatus.Offline)
				{
					notifyIcon1.Text = "Weather Center";
					toolStripStatusLabel1.Visible = false;
					return;
				}
			}
			if (playSound && pw.PowerLineStatus != PowerLineStatus.Offline)
			{
				if (showhide) MySettings.AlertArea = toolStripStatusLabel1.Text;
				SpeakBatteryTime();
			}
		}
		/// <summary>
		/// Alert blink timer. warningico alternates between 0 and 1, swapping the warning icon and
		/// the temperature icon. The sound repeats every 120 ticks. With warnSound at 0, the first
		/// tick takes it to −1 and plays at once.
		/// </summary>
		private void timer4_Tick(object sender, System.EventArgs e)
		{
			warningico++;
			warnSound--;
			// An empty alert title ends the blink and restores the temperature icon.
			if (MySettings.AlertTitle.Length == 0)
			{
				timer4.Enabled = false;
				NewAlert = false;
				this.loadTemp();
				return;
			}
			if (warningico > 1) { warningico = 0; }
			if (NewAlert && warningico == 1 && MySettings.showWarningIcon)
			{
				notifyIcon1.Icon = new Icon(curDir + "//images//warning.ico");
			}
			if (NewAlert && warningico == 0)
			{
				loadTemp();
			}
			if (NewAlert && warnSound <= 0 && playSound)
			{
				mPlay.Play();
				warnSound = 120;
			}
		}
		private void UpdateSound()
		{
			mPlay.SoundLocation = curDir + "//NewAlert.wav";
		}
		/// <summary>
		/// Periodic alert check that also redraws the moon picture after an alert has expired. A
		/// time that fails to parse leaves DateTime.MinValue, so "now before effective" is then
		/// false.
		/// </summary>
		private async void MoonTimer_Tick(object sender, System.EventArgs e)
		{
			//
			//  Calls Functions on a timer
			//
			DateTime effectiveTime;
			DateTime expireTime;
			DateTime.TryParse(MySettings.EffectiveTime, out effectiveTime);
			DateTime.TryParse(MySettings.ExpireTime, out expireTime);
			if (DateTime.Now >= MySettings.AlertExpire && MySettings.AlertDescription.Length > 0)
			{
				SetMoonPic();
			}
			if(MySettings.NewAlert)
			{
				UpdateSound();
			}
			// Before the alert's effective time, with the moon option on, the label shows the
			// full-moon text and no alert is raised.
			if (DateTime.Now < effectiveTime && MySettings.showMoon)
			{
				label10.Text = "Full Moon - No Alerts";
				return;
			}
			if(((DateTime.Now > effectiveTime || DateTime.Now < expireTime)) &&
				MySettings.AlertAcknowledged == false && MySettings.AlertDescription.Length > 0)
			{
				NewAlert = true;
				// Each handler is removed before it is added, so repeated ticks leave exactly one
				// subscription of each.
				this.toolStripStatusLabel1.MouseHover -= new System.EventHandler(this.toolStripStatusLabel1_MouseHover);
				this.toolStripStatusLabel1.MouseLeave -= new System.EventHandler(this.toolStripStatusLabel1_MouseLeave);
				this.toolStripStatusLabel1.Click -= new System.EventHandler(this.toolStripStatusLabel1_Click);
				this.toolStripStatusLabel1.MouseHover += new System.EventHandler(this.toolStripStatusLabel1_MouseHover);
				this.toolStripStatusLabel1.MouseLeave += new System.EventHandler(this.toolStripStatusLabel1_MouseLeave);
				this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
				if (MySettings.Sounds)
				{
					mPlay.SoundLocation = curDir + "//NewAlert.wav";
					mPlay.Play();
				}
				loadTemp();
			}
		}
		private void label8_MouseHover(object sender, System.EventArgs e)
		{
			label8.ForeColor = Color.Red;
		}
		private void label8_MouseLeave(object sender, System.EventArgs e)
		{
			label8.ForeColor = Color.CornflowerBlue;
		}
		/// <summary>
		/// Opens the radar program. For a code containing "XX" it passes only the code and the
		/// quoted name. Otherwise it also passes county, state, latitude, longitude and the county
		/// code part.
		/// </summary>
		private void label8_Click(object sender, System.EventArgs e)
		{
			mmID = MySettings.LocationCode;
			index = mmID.IndexOf("XX");
			if (index != -1)
			{
				String x = MySettings.LocationCode + " \"" + StripQuotes(MySettings.LocationName) + "\"";
				Process.Start(curDir + "\\radarWC.exe", x);
			}
			else
			{
				tmp = MySettings.CountyCode;
				index = tmp.IndexOf("-");
				if (index != -1)
				{
					// Mid is 1-based, so index + 2 starts just after the dash. For example,
					// "ABC-XYZ" gives index 3 and Mid(tmp, 5, 4), which is "XYZ".
					tmp = (Strings.Mid(tmp, index + 2, tmp.Length - index));
				}
				// Empty county and state become ".", so each still fills its argument position on
				// the command line.
				if (MySettings.myCounty.Length == 0) { MySettings.myCounty = "."; }
				if (MySettings.myState.Length == 0) { MySettings.myState = "."; }
				String x = MySettings.LocationCode + " \"" + StripQuotes(MySettings.LocationName) + "\" \"" +
					StripQuotes(MySettings.myCounty) + "\" " + MySettings.myState + " \"" + StripQuotes(MySettings.Latitude) + "\" " + "\"" + StripQuotes(MySettings.Longitude) + "\" " + tmp.ToUpper();
				Process.Start(curDir + "\\radarWC.exe", x);
			}
		}
		/// <summary>
		/// Same launch as label8_Click, from the menu.
		/// </summary>
		private void viewCurrentRadarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			mmID = MySettings.LocationCode;
			index = mmID.IndexOf("XX");
			if (index != -1)
			{
				String x = MySettings.LocationCode + " \"" + StripQuotes(MySettings.LocationName) + "\"";
				Process.Start(curDir + "\\radarWC.exe", x);
			}
			else
			{
				tmp = MySettings.CountyCode;
				index = tmp.IndexOf("-");
				if (index != -1)
				{
					tmp = (Strings.Mid(tmp, index + 2, tmp.Length - index));
				}
				if (MySettings.myCounty.Length == 0) { MySettings.myCounty = "."; }
				if (MySettings.myState.Length == 0) { MySettings.myState = "."; }
				String x = MySettings.LocationCode + " \"" + StripQuotes(MySettings.LocationName) + "\" \"" +
					StripQuotes(MySettings.myCounty) + "\" " + MySettings.myState + " \"" + StripQuotes(MySettings.Latitude) + "\" " + "\"" + StripQuotes(MySettings.Longitude) + "\" " + tmp.ToUpper();
				Process.Start(curDir + "\\radarWC.exe", x);
			}
		}
		/// <summary>
		/// The alert menu item is shown exactly when it is enabled.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!alertOptionsToolStripMenuItem.Enabled)
			{
				alertOptionsToolStripMenuItem.Visible = false;
			}
			if(alertOptionsToolStripMenuItem.Enabled)
			{
				alertOptionsToolStripMenuItem.Visible = true;
			}
		}
		/// <summary>
		/// Menu state decides the Startup shortcut. File.Copy without overwrite throws if the
		/// shortcut is already there. Deleting a missing file does not throw.
		/// </summary>
		private void startWithWindowsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (startWithWindowsToolStripMenuItem.Checked)
			{
				MySettings.AutoStart = true;
				File.Copy(curDir + "\\Weather Center.lnk", fld + "\\Weather Center.lnk");
			}
			if (!startWithWindowsToolStripMenuItem.Checked)
			{
				MySettings.AutoStart = false;
				File.Delete(fld + "\\Weather Center.lnk");
			}
		}
		/// <summary>
		/// The About dialog is disposed once it closes.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			About _About = new About();
			_About.ShowDialog();
			_About.Dispose();
		}
		private void button2_MouseHover(object sender, System.EventArgs e)
		{
			button2.ForeColor = Color.CornflowerBlue;
			button2.BackColor = this.BackColor;
		}
		private void button2_MouseLeave(object sender, System.EventArgs e)
		{
			button2.ForeColor = this.ForeColor;
			button2.BackColor = this.BackColor;
		}
		private void button5_Click(object sender, System.EventArgs e)
		{
			HideForm();
		}
		private void button5_MouseHover(object sender, System.EventArgs e)
		{
			button5.ForeColor = Color.CornflowerBlue;
			button5.BackColor = this.BackColor;
		}
		private void button5_MouseLeave(object sender, System.EventArgs e)
		{
			button5.ForeColor = this.ForeColor;
			button5.BackColor = this.BackColor;
		}
		/// <summary>
		/// The dialog opens with the saved font and colour, but only the font is stored back. The
		/// tray icon is then redrawn.
		/// </summary>
		private void changeTemperatureFontToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FontDialog fd = new FontDialog();
			fd.Font      = MySettings.myFont;
			fd.Color     = MySettings.TempColor;
			DialogResult result = fd.ShowDialog();
			if(result == DialogResult.OK)
			{
				MySettings.myFont = fd.Font;
				MySettings.Save();
				loadTemp();
			}
			fd.Dispose();
		}
		private void openWeatherCenterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ShowForm();
		}
		/// <summary>
		/// Acts only while the label is yellow, which happens only when hovering over a red alert.
		/// It acknowledges the alert, stops the blink and opens the radar program in alert mode.
		/// </summary>
		private void toolStripStatusLabel1_Click(object sender, System.EventArgs e)
		{
			if (toolStripStatusLabel1.BackColor == Color.Yellow)
			{
				notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
				NewAlert = false;
				MySettings.NewAlert = false;
				MySettings.AlertAcknowledged = true;
				MySettings.Save();
				this.timer4.Enabled = false;
				loadTemp();
				Process.Start(curDir + "\\radarWC.exe", "alert");
			}
		}
		/// <summary>
		/// Red means an unacknowledged alert; hovering turns it yellow, and leaving turns it back.
		/// </summary>
		private void toolStripStatusLabel1_MouseHover(object sender, System.EventArgs e)
		{
			if (toolStripStatusLabel1.BackColor == Color.Red)
			{
				this.toolStripStatusLabel1.BackColor = Color.Yellow;
				this.toolStripStatusLabel1.ForeColor = Color.Black;
			}
		}
		private void toolStripStatusLabel1_MouseLeave(object sender, System.EventArgs e)
		{
			if (toolStripStatusLabel1.BackColor == Color.Yellow)
			{
				this.toolStripStatusLabel1.BackColor = Color.Red;
				this.toolStripStatusLabel1.ForeColor = Color.White;
			}
		}
		/// <summary>
		/// Location change. It pauses the timers, runs the selection dialog and, on OK, clears all
		/// alert state, looks up the alert office again and starts a fresh download. The timers are
		/// restarted whatever the dialog returns.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (!InternetConnection)
			{
				_messages.btnNo.Visible = false;
				_messages.btnYes.Text = "OK";
				_messages.myText = "There is no Internet Connection. Please connect to the Internet and try again.";
				_messages.myColor = Color.Red;
				_messages.mySound = "Error";
				_messages.ShowDialog();
				if (_messages.DialogResult == DialogResult.Yes) { return; }
			}
			ShowForm();
			this.MoonTimer.Stop();
			// Cleared before the dialog, so it is true below only if the dialog set it for a new
			// favourite.
			MySettings.NewFavorite = false;
			SelectLocation _SelectLocation = new SelectLocation();
			_SelectLocation.ShowDialog();
			if(_SelectLocation.DialogResult == DialogResult.OK)
			{
				// The cached feed belongs to the old location, so it is deleted before the new
				// data arrives.
				File.Delete(dataSave);
				_SelectLocation.Dispose();
				this.MoonTimer.Enabled = false;
				this.timer1.Enabled = false;
				this.timer3.Enabled = false;
				MySettings.AlertAcknowledged = true;
				MySettings.AlertArea = "";
				MySettings.AlertDescription = "";
				MySettings.AlertTitle = "";
				MySettings.EffectiveDate = "";
				MySettings.EffectiveTime = "";
				MySettings.ExpireDate = "";
				MySettings.ExpireTime = "";
				MySettings.WeatherAlertDate = "";
				toolStripStatusLabel1.Text = "No Active Alerts for " + MySettings.myCounty + " County At This Time";
				toolTip1.SetToolTip(toolStripStatusLabel1,"");
				MySettings.Save();
				GetNOAAoffice();
				if(!MySettings.doAlerts) { toolStripStatusLabel1.Text = ""; }
				if (MySettings.AlertDescription.Length == 0)
				{
				toolStripStatusLabel1.BackColor = this.BackColor;
				toolStripStatusLabel1.ForeColor = this.ForeColor;
					toolTip1.SetToolTip(toolStripStatusLabel1,"");
				}
				this.notifyIcon1.Text = "Left Click for Popup Window" + Environment.NewLine + "Right Click for Main Window";
				this.Text = "Weather Center - " + MySettings.LocationName;
				groupBox1.Text = "Current Data For " + MySettings.LocationName;
				// When UpdateWhileHidden returns true, the handler returns here. That skips the
				// alert setup, the new download and the timer restarts at the end.
				if(UpdateWhileHidden())
				{
					return;
				}
				mmID = MySettings.LocationCode;
				int indx = mmID.IndexOf("XX");
				// Alert setup is offered only for a new favourite whose code has no "XX".
				if(indx == -1 && MySettings.NewFavorite == true)
				{
					MySettings.NewLocation = true;
					GetAlerts AlertForm = new GetAlerts();
					AlertForm.ShowDialog();
					if(AlertForm.DialogResult == DialogResult.OK)
					{
						GetNOAAoffice();
						AlertForm.Dispose();
					}
				}
				MySettings.DoTimeZone = true;
				MySettings.Save();
				if(!BWgetWeatherData.IsBusy) { BWgetWeatherData.RunWorkerAsync(); }
			}
			MoonTimer.Enabled = true;
			this.timer1.Enabled = true;
			this.timer3.Enabled = true;
			this.CheckForWeatherAlerts();
		}
		/// <summary>
		/// Stops the timers and the popup, then sets systemShutdown so a running GetWeatherData
		/// chain stops at its next check before the application exits.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			//
			// Exit the Program
			//
			MoonTimer.Stop();
			this.timer1.Stop();
			this.timer4.Stop();
			pop.Dispose();
			if (BWgetWeatherData.IsBusy) { BWgetWeatherData.CancelAsync(); }
			systemShutdown = true;
			Application.Exit();
		}
		private void label31_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.cilsoftware.com/");
		}
		/// <summary>
		/// Launches the help program from the help folder next to the assembly.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			Process.Start(curDir + "\\help\\CILhelp.exe");

		}
	}
}
