using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace ColorCombo
{
	public partial class Form1 : Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorCombo.Form1));
			this.lblCurrentTmp = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblFeelsLike = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblHumidity = new System.Windows.Forms.Label();
			this.PicWind = new System.Windows.Forms.Label();
			this.lblDirection = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblGust = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.PicCondition = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.lblLocalTime = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblLightDiff = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.lblDewPoint = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblSunSet = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblVisibility = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.lblSunRise = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblBarometer = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.PicMoon = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblMoon = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label25 = new System.Windows.Forms.Label();
			this.lblAQcity = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.startWithWindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.adjustTemperatureIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeTemperatureFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.temperatureFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fahrenheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.celsiusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alertOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speakTimeAndTemperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.powerSaverOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectIconSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.set1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.set2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oldIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.viewCurrentRadarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openWeatherCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label17 = new System.Windows.Forms.Label();
			this.lblDay1 = new System.Windows.Forms.Label();
			this.lblDay2 = new System.Windows.Forms.Label();
			this.lblDay3 = new System.Windows.Forms.Label();
			this.lblDay4 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStripStatusLabel1 = new System.Windows.Forms.Label();
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.MoonTimer = new System.Windows.Forms.Timer(this.components);
			this.groupbox2 = new System.Windows.Forms.GroupBox();
			this.PicNightDay4 = new System.Windows.Forms.PictureBox();
			this.PicDayDay4 = new System.Windows.Forms.PictureBox();
			this.lblForcastDay4 = new System.Windows.Forms.Label();
			this.lblPrecipNight4 = new System.Windows.Forms.Label();
			this.lblPrecipDay4 = new System.Windows.Forms.Label();
			this.lblDay4Low = new System.Windows.Forms.Label();
			this.lblDay4High = new System.Windows.Forms.Label();
			this.lblForcastNightDay4 = new System.Windows.Forms.Label();
			this.lblNightDay4 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.PicNightDay3 = new System.Windows.Forms.PictureBox();
			this.PicDayDay3 = new System.Windows.Forms.PictureBox();
			this.lblPrecipNight3 = new System.Windows.Forms.Label();
			this.lblPrecipDay3 = new System.Windows.Forms.Label();
			this.lblDay3Low = new System.Windows.Forms.Label();
			this.lblDay3High = new System.Windows.Forms.Label();
			this.lblForcastNightDay3 = new System.Windows.Forms.Label();
			this.lblForcastDay3 = new System.Windows.Forms.Label();
			this.lblNightDay3 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.PicNightDay2 = new System.Windows.Forms.PictureBox();
			this.PicDayDay2 = new System.Windows.Forms.PictureBox();
			this.lblPrecipNight2 = new System.Windows.Forms.Label();
			this.lblPrecipDay2 = new System.Windows.Forms.Label();
			this.lblDay2Low = new System.Windows.Forms.Label();
			this.lblDay2High = new System.Windows.Forms.Label();
			this.lblForcastNightDay2 = new System.Windows.Forms.Label();
			this.lblForcastDay2 = new System.Windows.Forms.Label();
			this.lblNightDay2 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.PicNightDay1 = new System.Windows.Forms.PictureBox();
			this.PicDayDay1 = new System.Windows.Forms.PictureBox();
			this.lblPrecipNight1 = new System.Windows.Forms.Label();
			this.lblPrecipDay1 = new System.Windows.Forms.Label();
			this.lblDay1Low = new System.Windows.Forms.Label();
			this.lblDay1High = new System.Windows.Forms.Label();
			this.lblForcastNightDay1 = new System.Windows.Forms.Label();
			this.lblForcastDay1 = new System.Windows.Forms.Label();
			this.lblNightDay1 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.PicNight = new System.Windows.Forms.PictureBox();
			this.PicDay = new System.Windows.Forms.PictureBox();
			this.lblPrecipNight = new System.Windows.Forms.Label();
			this.lblPrecipToday = new System.Windows.Forms.Label();
			this.lblTodayLow2 = new System.Windows.Forms.Label();
			this.lblTodayHigh2 = new System.Windows.Forms.Label();
			this.lblForcastTonight = new System.Windows.Forms.Label();
			this.lblTodayForcast = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblTime = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.iconSet1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iconSet2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iconSet3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iconSet4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectWeatherIconSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.BWgetWeatherData = new System.ComponentModel.BackgroundWorker();
			this.speechWorker = new System.ComponentModel.BackgroundWorker();
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.SpeakTimer = new System.Windows.Forms.Timer(this.components);
			this.lblUVnumber = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicCondition)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicMoon)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupbox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay4)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay3)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay2)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay1)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDay)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			//
			//lblCurrentTmp
			//
			this.lblCurrentTmp.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblCurrentTmp.Font = new Font("Microsoft Sans Serif", 27.75f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblCurrentTmp.ForeColor = Color.Black;
			this.lblCurrentTmp.Location = new Point(100, 110);
			this.lblCurrentTmp.Margin = new Padding(4, 0, 4, 0);
			this.lblCurrentTmp.Name = "lblCurrentTmp";
			this.lblCurrentTmp.Size = new Size(174, 61);
			this.lblCurrentTmp.TabIndex = 1;
			this.lblCurrentTmp.Text = "N/A";
			this.lblCurrentTmp.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			//
			//label2
			//
			this.label2.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label2.Location = new Point(171, 175);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(89, 18);
			this.label2.TabIndex = 4;
			this.label2.Text = "Feels Like:";
			this.label2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			//
			//lblFeelsLike
			//
			this.lblFeelsLike.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblFeelsLike.AutoSize = true;
			this.lblFeelsLike.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblFeelsLike.Location = new Point(256, 175);
			this.lblFeelsLike.Margin = new Padding(4, 0, 4, 0);
			this.lblFeelsLike.Name = "lblFeelsLike";
			this.lblFeelsLike.Size = new Size(39, 18);
			this.lblFeelsLike.TabIndex = 5;
			this.lblFeelsLike.Text = "N/A";
			this.lblFeelsLike.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			//
			//label5
			//
			this.label5.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label5.Location = new Point(8, 175);
			this.label5.Margin = new Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new Size(80, 18);
			this.label5.TabIndex = 9;
			this.label5.Text = "Humidity:";
			this.label5.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			//
			//lblHumidity
			//
			this.lblHumidity.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblHumidity.AutoSize = true;
			this.lblHumidity.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblHumidity.Location = new Point(85, 175);
			this.lblHumidity.Margin = new Padding(4, 0, 4, 0);
			this.lblHumidity.Name = "lblHumidity";
			this.lblHumidity.Size = new Size(39, 18);
			this.lblHumidity.TabIndex = 10;
			this.lblHumidity.Text = "N/A";
			this.lblHumidity.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			//
			//PicWind
			//
			this.PicWind.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.PicWind.Location = new Point(176, 40);
			this.PicWind.Margin = new Padding(4, 0, 4, 0);
			this.PicWind.Name = "PicWind";
			this.PicWind.Size = new Size(50, 18);
			this.PicWind.TabIndex = 22;
			//
			//lblDirection
			//
			this.lblDirection.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDirection.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDirection.Location = new Point(134, 60);
			this.lblDirection.Margin = new Padding(4, 0, 4, 0);
			this.lblDirection.Name = "lblDirection";
			this.lblDirection.Size = new Size(142, 16);
			this.lblDirection.TabIndex = 24;
			this.lblDirection.Text = "N/A";
			this.lblDirection.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//label12
			//
			this.label12.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label12.Location = new Point(138, 83);
			this.label12.Margin = new Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new Size(84, 17);
			this.label12.TabIndex = 25;
			this.label12.Text = "Wind Gust:";
			//
			//lblGust
			//
			this.lblGust.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblGust.AutoSize = true;
			this.lblGust.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblGust.Location = new Point(224, 83);
			this.lblGust.Margin = new Padding(4, 0, 4, 0);
			this.lblGust.Name = "lblGust";
			this.lblGust.Size = new Size(37, 17);
			this.lblGust.TabIndex = 26;
			this.lblGust.Text = "N/A";
			//
			//panel1
			//
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.groupBox8);
			this.panel1.Controls.Add(this.label32);
			this.panel1.Controls.Add(this.lblLocalTime);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.ForeColor = Color.Black;
			this.panel1.Location = new Point(0, 31);
			this.panel1.Margin = new Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(970, 232);
			this.panel1.TabIndex = 33;
			//
			//groupBox8
			//
			this.groupBox8.Controls.Add(this.PicCondition);
			this.groupBox8.Controls.Add(this.label1);
			this.groupBox8.Controls.Add(this.label20);
			this.groupBox8.Controls.Add(this.PicWind);
			this.groupBox8.Controls.Add(this.lblDirection);
			this.groupBox8.Controls.Add(this.lblGust);
			this.groupBox8.Controls.Add(this.label12);
			this.groupBox8.Controls.Add(this.lblCurrentTmp);
			this.groupBox8.Controls.Add(this.label2);
			this.groupBox8.Controls.Add(this.lblFeelsLike);
			this.groupBox8.Controls.Add(this.lblHumidity);
			this.groupBox8.Controls.Add(this.label5);
			this.groupBox8.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.groupBox8.Location = new Point(6, 3);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new Size(311, 220);
			this.groupBox8.TabIndex = 79;
			this.groupBox8.TabStop = false;
			//
			//PicCondition
			//
			this.PicCondition.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.PicCondition.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicCondition.Image = ColorCombo.Properties.Resources.NA44;
			this.PicCondition.Location = new Point(7, 20);
			this.PicCondition.Margin = new Padding(4);
			this.PicCondition.Name = "PicCondition";
			this.PicCondition.Size = new Size(127, 127);
			this.PicCondition.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicCondition.TabIndex = 70;
			this.PicCondition.TabStop = false;
			//
			//label1
			//
			this.label1.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label1.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label1.Location = new Point(165, 22);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(72, 16);
			this.label1.TabIndex = 11;
			this.label1.Text = "Winds";
			this.label1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//label20
			//
			this.label20.AutoSize = true;
			this.label20.Cursor = Cursors.Hand;
			this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label20.ForeColor = Color.FromArgb(0, 102, 204);
			this.label20.Location = new Point(67, 200);
			this.label20.Margin = new Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new Size(177, 17);
			this.label20.TabIndex = 45;
			this.label20.Text = "The Weather Channel®";
			this.label20.Click += this.pictureBox1_Click;
			//
			//label32
			//
			this.label32.Font = new Font("Tahoma", 10.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label32.Location = new Point(327, 198);
			this.label32.Margin = new Padding(4, 0, 4, 0);
			this.label32.Name = "label32";
			this.label32.Size = new Size(429, 30);
			this.label32.TabIndex = 71;
			this.label32.Text = "N/A";
			this.label32.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblLocalTime
			//
			this.lblLocalTime.Font = new Font("Tahoma", 10.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLocalTime.Location = new Point(327, 165);
			this.lblLocalTime.Margin = new Padding(4, 0, 4, 0);
			this.lblLocalTime.Name = "lblLocalTime";
			this.lblLocalTime.Size = new Size(429, 30);
			this.lblLocalTime.TabIndex = 69;
			this.lblLocalTime.Text = "N/A";
			this.lblLocalTime.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox1
			//
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.lblLightDiff);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.lblDewPoint);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.lblSunSet);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.lblVisibility);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.lblSunRise);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.lblBarometer);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Font = new Font("Tahoma", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.groupBox1.Location = new Point(327, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(435, 150);
			this.groupBox1.TabIndex = 78;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Current Weather Data";
			//
			//lblLightDiff
			//
			this.lblLightDiff.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblLightDiff.AutoSize = true;
			this.lblLightDiff.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLightDiff.Location = new Point(324, 81);
			this.lblLightDiff.Name = "lblLightDiff";
			this.lblLightDiff.Size = new Size(31, 17);
			this.lblLightDiff.TabIndex = 79;
			this.lblLightDiff.Text = "N/A";
			//
			//label22
			//
			this.label22.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label22.Location = new Point(193, 81);
			this.label22.Margin = new Padding(4, 0, 4, 0);
			this.label22.Name = "label22";
			this.label22.Size = new Size(132, 17);
			this.label22.TabIndex = 78;
			this.label22.Text = "Daylight Change:";
			//
			//label19
			//
			this.label19.BorderStyle = BorderStyle.FixedSingle;
			this.label19.ForeColor = Color.LightGray;
			this.label19.Location = new Point(21, 103);
			this.label19.Name = "label19";
			this.label19.Size = new Size(393, 2);
			this.label19.TabIndex = 77;
			//
			//lblDewPoint
			//
			this.lblDewPoint.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDewPoint.AutoSize = true;
			this.lblDewPoint.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDewPoint.Location = new Point(98, 19);
			this.lblDewPoint.Margin = new Padding(4, 0, 4, 0);
			this.lblDewPoint.Name = "lblDewPoint";
			this.lblDewPoint.Size = new Size(31, 17);
			this.lblDewPoint.TabIndex = 55;
			this.lblDewPoint.Text = "N/A";
			//
			//label7
			//
			this.label7.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label7.Location = new Point(15, 19);
			this.label7.Margin = new Padding(4, 0, 4, 0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(85, 17);
			this.label7.TabIndex = 54;
			this.label7.Text = "Dew Point:";
			//
			//label10
			//
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.Transparent;
			this.label10.ForeColor = Color.Gray;
			this.label10.Location = new Point(9, 109);
			this.label10.Name = "label10";
			this.label10.Size = new Size(0, 17);
			this.label10.TabIndex = 62;
			//
			//label14
			//
			this.label14.AutoSize = true;
			this.label14.BackColor = Color.Transparent;
			this.label14.ForeColor = Color.Gray;
			this.label14.Location = new Point(9, 125);
			this.label14.Name = "label14";
			this.label14.Size = new Size(0, 17);
			this.label14.TabIndex = 76;
			//
			//lblSunSet
			//
			this.lblSunSet.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblSunSet.AutoSize = true;
			this.lblSunSet.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSunSet.Location = new Point(98, 61);
			this.lblSunSet.Margin = new Padding(4, 0, 4, 0);
			this.lblSunSet.Name = "lblSunSet";
			this.lblSunSet.Size = new Size(31, 17);
			this.lblSunSet.TabIndex = 64;
			this.lblSunSet.Text = "N/A";
			//
			//label15
			//
			this.label15.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label15.Location = new Point(22, 40);
			this.label15.Margin = new Padding(4, 0, 4, 0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(78, 17);
			this.label15.TabIndex = 61;
			this.label15.Text = "Sun Rise:";
			//
			//label8
			//
			this.label8.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label8.Cursor = Cursors.Hand;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label8.ForeColor = Color.Blue;
			this.label8.Location = new Point(205, 109);
			this.label8.Margin = new Padding(4, 0, 4, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(206, 35);
			this.label8.TabIndex = 0;
			this.label8.Text = "View Current Radar";
			this.label8.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			this.label8.Click += this.label8_Click;
			this.label8.MouseLeave += this.label8_MouseLeave;
			this.label8.MouseHover += this.label8_MouseHover;
			//
			//lblVisibility
			//
			this.lblVisibility.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblVisibility.AutoSize = true;
			this.lblVisibility.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblVisibility.Location = new Point(98, 82);
			this.lblVisibility.Margin = new Padding(4, 0, 4, 0);
			this.lblVisibility.Name = "lblVisibility";
			this.lblVisibility.Size = new Size(31, 17);
			this.lblVisibility.TabIndex = 53;
			this.lblVisibility.Text = "N/A";
			this.lblVisibility.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			//
			//label16
			//
			this.label16.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label16.Location = new Point(30, 61);
			this.label16.Margin = new Padding(4, 0, 4, 0);
			this.label16.Name = "label16";
			this.label16.Size = new Size(70, 17);
			this.label16.TabIndex = 62;
			this.label16.Text = "Sun Set:";
			//
			//label26
			//
			this.label26.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label26.Location = new Point(324, 61);
			this.label26.Name = "label26";
			this.label26.Size = new Size(31, 17);
			this.label26.TabIndex = 75;
			this.label26.Text = "N/A";
			//
			//label24
			//
			this.label24.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label24.Location = new Point(177, 61);
			this.label24.Margin = new Padding(4, 0, 4, 0);
			this.label24.Name = "label24";
			this.label24.Size = new Size(148, 17);
			this.label24.TabIndex = 74;
			this.label24.Text = "Daylight Tomorrow:";
			//
			//lblSunRise
			//
			this.lblSunRise.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblSunRise.AutoSize = true;
			this.lblSunRise.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSunRise.Location = new Point(98, 40);
			this.lblSunRise.Margin = new Padding(4, 0, 4, 0);
			this.lblSunRise.Name = "lblSunRise";
			this.lblSunRise.Size = new Size(31, 17);
			this.lblSunRise.TabIndex = 63;
			this.lblSunRise.Text = "N/A";
			//
			//label6
			//
			this.label6.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label6.Location = new Point(27, 82);
			this.label6.Margin = new Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(73, 17);
			this.label6.TabIndex = 52;
			this.label6.Text = "Visibility:";
			this.label6.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			//
			//lblBarometer
			//
			this.lblBarometer.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblBarometer.AutoSize = true;
			this.lblBarometer.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblBarometer.Location = new Point(324, 19);
			this.lblBarometer.Margin = new Padding(4, 0, 4, 0);
			this.lblBarometer.Name = "lblBarometer";
			this.lblBarometer.Size = new Size(31, 17);
			this.lblBarometer.TabIndex = 57;
			this.lblBarometer.Text = "N/A";
			this.lblBarometer.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			//
			//label9
			//
			this.label9.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label9.Location = new Point(247, 19);
			this.label9.Margin = new Padding(4, 0, 4, 0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(78, 17);
			this.label9.TabIndex = 56;
			this.label9.Text = "Pressure:";
			this.label9.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			//
			//label21
			//
			this.label21.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label21.AutoEllipsis = true;
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label21.Location = new Point(324, 40);
			this.label21.Margin = new Padding(4, 0, 4, 0);
			this.label21.Name = "label21";
			this.label21.Size = new Size(31, 17);
			this.label21.TabIndex = 65;
			this.label21.Text = "N/A";
			this.label21.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			//
			//label13
			//
			this.label13.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 7.8f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label13.Location = new Point(203, 40);
			this.label13.Margin = new Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new Size(122, 17);
			this.label13.TabIndex = 58;
			this.label13.Text = "Daylight Today:";
			//
			//panel9
			//
			this.panel9.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.panel9.AutoSize = true;
			this.panel9.BackColor = Color.White;
			this.panel9.Controls.Add(this.PicMoon);
			this.panel9.Controls.Add(this.label4);
			this.panel9.Controls.Add(this.lblMoon);
			this.panel9.Controls.Add(this.label11);
			this.panel9.Location = new Point(750, 5);
			this.panel9.Margin = new Padding(4);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(216, 218);
			this.panel9.TabIndex = 51;
			//
			//PicMoon
			//
			this.PicMoon.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.PicMoon.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicMoon.Location = new Point(45, 46);
			this.PicMoon.Margin = new Padding(4);
			this.PicMoon.Name = "PicMoon";
			this.PicMoon.Size = new Size(125, 125);
			this.PicMoon.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicMoon.TabIndex = 4;
			this.PicMoon.TabStop = false;
			//
			//label4
			//
			this.label4.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label4.AutoEllipsis = true;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(4, 195);
			this.label4.Margin = new Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(30, 17);
			this.label4.TabIndex = 3;
			this.label4.Text = "N/A";
			this.label4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblMoon
			//
			this.lblMoon.AutoSize = true;
			this.lblMoon.BackColor = Color.Transparent;
			this.lblMoon.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblMoon.ForeColor = Color.White;
			this.lblMoon.Location = new Point(42, 174);
			this.lblMoon.Margin = new Padding(4, 0, 4, 0);
			this.lblMoon.Name = "lblMoon";
			this.lblMoon.Size = new Size(37, 17);
			this.lblMoon.TabIndex = 2;
			this.lblMoon.Text = "N/A";
			this.lblMoon.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//label11
			//
			this.label11.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label11.AutoSize = true;
			this.label11.BackColor = Color.Transparent;
			this.label11.Font = new Font("Tahoma", 10.2f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label11.ForeColor = Color.White;
			this.label11.Location = new Point(19, 6);
			this.label11.Margin = new Padding(4, 0, 4, 0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(39, 21);
			this.label11.TabIndex = 0;
			this.label11.Text = "N/A";
			this.label11.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox7
			//
			this.groupBox7.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupBox7.Controls.Add(this.pictureBox1);
			this.groupBox7.Controls.Add(this.pictureBox2);
			this.groupBox7.Controls.Add(this.label25);
			this.groupBox7.Controls.Add(this.lblAQcity);
			this.groupBox7.Location = new Point(805, 282);
			this.groupBox7.Margin = new Padding(4);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Padding = new Padding(4);
			this.groupBox7.Size = new Size(161, 321);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			//
			//pictureBox1
			//
			this.pictureBox1.Cursor = Cursors.Hand;
			this.pictureBox1.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
			this.pictureBox1.Location = new Point(40, 208);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(80, 80);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 61;
			this.pictureBox1.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox1, "Visit Weather.com!");
			this.pictureBox1.Click += this.pictureBox1_Click;
			//
			//pictureBox2
			//
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.Cursor = Cursors.Hand;
			this.pictureBox2.Image = (System.Drawing.Image)(resources.GetObject("pictureBox2.Image"));
			this.pictureBox2.Location = new Point(40, 134);
			this.pictureBox2.Margin = new Padding(4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(80, 62);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 60;
			this.pictureBox2.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox2, "Visit SYNONIX Software!");
			this.pictureBox2.Click += this.pictureBox2_Click;
			//
			//label25
			//
			this.label25.AutoEllipsis = true;
			this.label25.BackColor = Color.Transparent;
			this.label25.Cursor = Cursors.Hand;
			this.label25.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label25.ImageIndex = 0;
			this.label25.Location = new Point(12, 62);
			this.label25.Margin = new Padding(4, 0, 4, 0);
			this.label25.Name = "label25";
			this.label25.Size = new Size(136, 65);
			this.label25.TabIndex = 0;
			this.label25.Text = "N/A";
			this.label25.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			this.toolTip1.SetToolTip(this.label25, "Click for more information");
			this.label25.Click += this.label25_Click;
			//
			//lblAQcity
			//
			this.lblAQcity.AutoEllipsis = true;
			this.lblAQcity.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblAQcity.Location = new Point(9, 12);
			this.lblAQcity.Margin = new Padding(4, 0, 4, 0);
			this.lblAQcity.Name = "lblAQcity";
			this.lblAQcity.Size = new Size(142, 50);
			this.lblAQcity.TabIndex = 1;
			this.lblAQcity.Text = "N/A";
			this.lblAQcity.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//label28
			//
			this.label28.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label28.Location = new Point(818, 265);
			this.label28.Margin = new Padding(4, 0, 4, 0);
			this.label28.Name = "label28";
			this.label28.Size = new Size(131, 17);
			this.label28.TabIndex = 6;
			this.label28.Text = "Current UV Index";
			//
			//notifyIcon1
			//
			this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
			this.notifyIcon1.BalloonTipTitle = "Weather Center";
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseClick += this.notifyIcon1_MouseClick;
			//
			//contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItem1, this.startWithWindowsToolStripMenuItem, this.toolStripSeparator1, this.toolStripMenuItem2, this.adjustTemperatureIconToolStripMenuItem, this.changeTemperatureFontToolStripMenuItem, this.toolStripSeparator4, this.temperatureFormatToolStripMenuItem, this.alertOptionsToolStripMenuItem, this.speakTimeAndTemperatureToolStripMenuItem, this.powerSaverOptionsToolStripMenuItem, this.selectIconSetToolStripMenuItem, this.toolStripSeparator3, this.viewCurrentRadarToolStripMenuItem, this.changeLocationToolStripMenuItem, this.openWeatherCenterToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(282, 356);
			this.contextMenuStrip1.Opening += this.contextMenuStrip1_Opening;
			//
			//toolStripMenuItem1
			//
			this.toolStripMenuItem1.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image"));
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(257, 24);
			this.toolStripMenuItem1.Text = "Exit Weather Center";
			this.toolStripMenuItem1.Click += this.button4_Click;
			//
			//startWithWindowsToolStripMenuItem
			//
			this.startWithWindowsToolStripMenuItem.Checked = true;
			this.startWithWindowsToolStripMenuItem.CheckOnClick = true;
			this.startWithWindowsToolStripMenuItem.CheckState = CheckState.Checked;
			this.startWithWindowsToolStripMenuItem.Name = "startWithWindowsToolStripMenuItem";
			this.startWithWindowsToolStripMenuItem.Size = new Size(257, 24);
			this.startWithWindowsToolStripMenuItem.Text = "Start With Windows";
			this.startWithWindowsToolStripMenuItem.Click += this.startWithWindowsToolStripMenuItem_Click;
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(254, 6);
			//
			//toolStripMenuItem2
			//
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBox1});
			this.toolStripMenuItem2.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image"));
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(257, 24);
			this.toolStripMenuItem2.Text = "Change Temperature Color";
			//
			//toolStripComboBox1
			//
			this.toolStripComboBox1.AutoToolTip = true;
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new Size(175, 28);
			this.toolStripComboBox1.SelectedIndexChanged += this.toolStripComboBox1_SelectedIndexChanged;
			this.toolStripComboBox1.Click += this.toolStripComboBox1_Click;
			//
			//adjustTemperatureIconToolStripMenuItem
			//
			this.adjustTemperatureIconToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("adjustTemperatureIconToolStripMenuItem.Image"));
			this.adjustTemperatureIconToolStripMenuItem.Name = "adjustTemperatureIconToolStripMenuItem";
			this.adjustTemperatureIconToolStripMenuItem.Size = new Size(257, 24);
			this.adjustTemperatureIconToolStripMenuItem.Text = "Adjust Temperature Icon";
			this.adjustTemperatureIconToolStripMenuItem.Click += this.adjustTemperatureIconToolStripMenuItem_Click;
			//
			//changeTemperatureFontToolStripMenuItem
			//
			this.changeTemperatureFontToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("changeTemperatureFontToolStripMenuItem.Image"));
			this.changeTemperatureFontToolStripMenuItem.Name = "changeTemperatureFontToolStripMenuItem";
			this.changeTemperatureFontToolStripMenuItem.Size = new Size(257, 24);
			this.changeTemperatureFontToolStripMenuItem.Text = "Change Temperature Font";
			this.changeTemperatureFontToolStripMenuItem.Click += this.changeTemperatureFontToolStripMenuItem_Click;
			//
			//toolStripSeparator4
			//
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(254, 6);
			//
			//temperatureFormatToolStripMenuItem
			//
			this.temperatureFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.fahrenheitToolStripMenuItem, this.celsiusToolStripMenuItem});
			this.temperatureFormatToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("temperatureFormatToolStripMenuItem.Image"));
			this.temperatureFormatToolStripMenuItem.Name = "temperatureFormatToolStripMenuItem";
			this.temperatureFormatToolStripMenuItem.Size = new Size(257, 24);
			this.temperatureFormatToolStripMenuItem.Text = "Weather Data Format";
			//
			//fahrenheitToolStripMenuItem
			//
			this.fahrenheitToolStripMenuItem.Name = "fahrenheitToolStripMenuItem";
			this.fahrenheitToolStripMenuItem.Size = new Size(220, 24);
			this.fahrenheitToolStripMenuItem.Text = "Fahrenheit /  Imperial";
			this.fahrenheitToolStripMenuItem.Click += this.fahrenheitToolStripMenuItem_Click;
			//
			//celsiusToolStripMenuItem
			//
			this.celsiusToolStripMenuItem.Name = "celsiusToolStripMenuItem";
			this.celsiusToolStripMenuItem.Size = new Size(220, 24);
			this.celsiusToolStripMenuItem.Text = "Celsius / Metric";
			this.celsiusToolStripMenuItem.Click += this.celsiusToolStripMenuItem_Click;
			//
			//alertOptionsToolStripMenuItem
			//
			this.alertOptionsToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("alertOptionsToolStripMenuItem.Image"));
			this.alertOptionsToolStripMenuItem.Name = "alertOptionsToolStripMenuItem";
			this.alertOptionsToolStripMenuItem.Size = new Size(257, 24);
			this.alertOptionsToolStripMenuItem.Text = "Alert Options";
			this.alertOptionsToolStripMenuItem.Click += this.alertOptionsToolStripMenuItem_Click;
			//
			//speakTimeAndTemperatureToolStripMenuItem
			//
			this.speakTimeAndTemperatureToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("speakTimeAndTemperatureToolStripMenuItem.Image"));
			this.speakTimeAndTemperatureToolStripMenuItem.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.speakTimeAndTemperatureToolStripMenuItem.Name = "speakTimeAndTemperatureToolStripMenuItem";
			this.speakTimeAndTemperatureToolStripMenuItem.Size = new Size(257, 24);
			this.speakTimeAndTemperatureToolStripMenuItem.Text = "Speech Options";
			this.speakTimeAndTemperatureToolStripMenuItem.Click += this.speakTimeAndTemperatureToolStripMenuItem_Click;
			//
			//powerSaverOptionsToolStripMenuItem
			//
			this.powerSaverOptionsToolStripMenuItem.CheckOnClick = true;
			this.powerSaverOptionsToolStripMenuItem.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.powerSaverOptionsToolStripMenuItem.Name = "powerSaverOptionsToolStripMenuItem";
			this.powerSaverOptionsToolStripMenuItem.Size = new Size(281, 24);
			this.powerSaverOptionsToolStripMenuItem.Text = "Show Power Saver Information";
			this.powerSaverOptionsToolStripMenuItem.Click += this.powerSaverOptionsToolStripMenuItem_Click;
			//
			//selectIconSetToolStripMenuItem
			//
			this.selectIconSetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.set1ToolStripMenuItem, this.set2ToolStripMenuItem, this.oldIconsToolStripMenuItem, this.smoothToolStripMenuItem});
			this.selectIconSetToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("selectIconSetToolStripMenuItem.Image"));
			this.selectIconSetToolStripMenuItem.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.selectIconSetToolStripMenuItem.Name = "selectIconSetToolStripMenuItem";
			this.selectIconSetToolStripMenuItem.Size = new Size(257, 24);
			this.selectIconSetToolStripMenuItem.Text = "Select Icon Set";
			//
			//set1ToolStripMenuItem
			//
			this.set1ToolStripMenuItem.Checked = true;
			this.set1ToolStripMenuItem.CheckOnClick = true;
			this.set1ToolStripMenuItem.CheckState = CheckState.Checked;
			this.set1ToolStripMenuItem.Name = "set1ToolStripMenuItem";
			this.set1ToolStripMenuItem.Size = new Size(152, 24);
			this.set1ToolStripMenuItem.Text = "Default Set";
			this.set1ToolStripMenuItem.Click += this.set1ToolStripMenuItem_Click;
			//
			//set2ToolStripMenuItem
			//
			this.set2ToolStripMenuItem.CheckOnClick = true;
			this.set2ToolStripMenuItem.Name = "set2ToolStripMenuItem";
			this.set2ToolStripMenuItem.Size = new Size(152, 24);
			this.set2ToolStripMenuItem.Text = "Modern";
			this.set2ToolStripMenuItem.Click += this.set2ToolStripMenuItem_Click;
			//
			//oldIconsToolStripMenuItem
			//
			this.oldIconsToolStripMenuItem.CheckOnClick = true;
			this.oldIconsToolStripMenuItem.Name = "oldIconsToolStripMenuItem";
			this.oldIconsToolStripMenuItem.Size = new Size(152, 24);
			this.oldIconsToolStripMenuItem.Text = "Old Icons";
			this.oldIconsToolStripMenuItem.Click += this.oldIconsToolStripMenuItem_Click;
			//
			//smoothToolStripMenuItem
			//
			this.smoothToolStripMenuItem.CheckOnClick = true;
			this.smoothToolStripMenuItem.Name = "smoothToolStripMenuItem";
			this.smoothToolStripMenuItem.Size = new Size(152, 24);
			this.smoothToolStripMenuItem.Text = "Smooth";
			this.smoothToolStripMenuItem.Click += this.smoothToolStripMenuItem_Click;
			//
			//toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(254, 6);
			//
			//viewCurrentRadarToolStripMenuItem
			//
			this.viewCurrentRadarToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("viewCurrentRadarToolStripMenuItem.Image"));
			this.viewCurrentRadarToolStripMenuItem.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.viewCurrentRadarToolStripMenuItem.Name = "viewCurrentRadarToolStripMenuItem";
			this.viewCurrentRadarToolStripMenuItem.Size = new Size(257, 24);
			this.viewCurrentRadarToolStripMenuItem.Text = "View Current Radar";
			this.viewCurrentRadarToolStripMenuItem.Click += this.viewCurrentRadarToolStripMenuItem_Click;
			//
			//changeLocationToolStripMenuItem
			//
			this.changeLocationToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("changeLocationToolStripMenuItem.Image"));
			this.changeLocationToolStripMenuItem.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.changeLocationToolStripMenuItem.Name = "changeLocationToolStripMenuItem";
			this.changeLocationToolStripMenuItem.Size = new Size(257, 24);
			this.changeLocationToolStripMenuItem.Text = "Change Location";
			this.changeLocationToolStripMenuItem.Click += this.button3_Click;
			//
			//openWeatherCenterToolStripMenuItem
			//
			this.openWeatherCenterToolStripMenuItem.Font = new Font("Segoe UI", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.openWeatherCenterToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("openWeatherCenterToolStripMenuItem.Image"));
			this.openWeatherCenterToolStripMenuItem.Name = "openWeatherCenterToolStripMenuItem";
			this.openWeatherCenterToolStripMenuItem.Size = new Size(257, 24);
			this.openWeatherCenterToolStripMenuItem.Text = "Open Weather Center";
			this.openWeatherCenterToolStripMenuItem.Click += this.openWeatherCenterToolStripMenuItem_Click;
			//
			//label17
			//
			this.label17.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label17.AutoEllipsis = true;
			this.label17.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label17.Location = new Point(5, 260);
			this.label17.Margin = new Padding(4, 0, 4, 0);
			this.label17.Name = "label17";
			this.label17.Size = new Size(150, 25);
			this.label17.TabIndex = 11;
			this.label17.Text = "Today";
			this.label17.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay1
			//
			this.lblDay1.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDay1.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDay1.Location = new Point(165, 260);
			this.lblDay1.Margin = new Padding(4, 0, 4, 0);
			this.lblDay1.Name = "lblDay1";
			this.lblDay1.Size = new Size(150, 25);
			this.lblDay1.TabIndex = 45;
			this.lblDay1.Text = "label19";
			this.lblDay1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay2
			//
			this.lblDay2.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDay2.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDay2.Location = new Point(325, 260);
			this.lblDay2.Margin = new Padding(4, 0, 4, 0);
			this.lblDay2.Name = "lblDay2";
			this.lblDay2.Size = new Size(150, 25);
			this.lblDay2.TabIndex = 46;
			this.lblDay2.Text = "label19";
			this.lblDay2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay3
			//
			this.lblDay3.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDay3.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDay3.Location = new Point(485, 260);
			this.lblDay3.Margin = new Padding(4, 0, 4, 0);
			this.lblDay3.Name = "lblDay3";
			this.lblDay3.Size = new Size(150, 25);
			this.lblDay3.TabIndex = 47;
			this.lblDay3.Text = "label19";
			this.lblDay3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay4
			//
			this.lblDay4.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblDay4.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblDay4.Location = new Point(645, 260);
			this.lblDay4.Margin = new Padding(4, 0, 4, 0);
			this.lblDay4.Name = "lblDay4";
			this.lblDay4.Size = new Size(150, 25);
			this.lblDay4.TabIndex = 48;
			this.lblDay4.Text = "label19";
			this.lblDay4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//timer1
			//
			this.timer1.Interval = 600000;
			this.timer1.Tick += this.timer1_Tick;
			//
			//toolTip1
			//
			this.toolTip1.AutomaticDelay = 750;
			this.toolTip1.AutoPopDelay = 750000;
			this.toolTip1.InitialDelay = 750;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 150;
			this.toolTip1.ShowAlways = true;
			this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Weather Center";
			//
			//toolStripStatusLabel1
			//
			this.toolStripStatusLabel1.ContextMenuStrip = this.contextMenuStrip1;
			this.toolStripStatusLabel1.Cursor = Cursors.Hand;
			this.toolStripStatusLabel1.Dock = DockStyle.Bottom;
			this.toolStripStatusLabel1.Font = new Font("Tahoma", 9f, (FontStyle)(FontStyle.Bold), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.toolStripStatusLabel1.Location = new Point(0, 608);
			this.toolStripStatusLabel1.Margin = new Padding(4, 0, 4, 0);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(970, 58);
			this.toolStripStatusLabel1.TabIndex = 2;
			this.toolStripStatusLabel1.Text = "No Active Alerts At This Time";
			this.toolStripStatusLabel1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			this.toolTip1.SetToolTip(this.toolStripStatusLabel1, "Click for detailed information about this alert.");
			this.toolStripStatusLabel1.Click += this.toolStripStatusLabel1_Click;
			this.toolStripStatusLabel1.MouseLeave += this.toolStripStatusLabel1_MouseLeave;
			this.toolStripStatusLabel1.MouseHover += this.toolStripStatusLabel1_MouseHover;
			//
			//timer4
			//
			this.timer4.Interval = 2000;
			this.timer4.Tick += this.timer4_Tick;
			//
			//MoonTimer
			//
			this.MoonTimer.Interval = 500;
			this.MoonTimer.Tick += this.MoonTimer_Tick;
			//
			//groupbox2
			//
			this.groupbox2.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupbox2.Controls.Add(this.PicNightDay4);
			this.groupbox2.Controls.Add(this.PicDayDay4);
			this.groupbox2.Controls.Add(this.lblForcastDay4);
			this.groupbox2.Controls.Add(this.lblPrecipNight4);
			this.groupbox2.Controls.Add(this.lblPrecipDay4);
			this.groupbox2.Controls.Add(this.lblDay4Low);
			this.groupbox2.Controls.Add(this.lblDay4High);
			this.groupbox2.Controls.Add(this.lblForcastNightDay4);
			this.groupbox2.Controls.Add(this.lblNightDay4);
			this.groupbox2.Location = new Point(648, 282);
			this.groupbox2.Margin = new Padding(4);
			this.groupbox2.Name = "groupbox2";
			this.groupbox2.Padding = new Padding(4);
			this.groupbox2.Size = new Size(150, 322);
			this.groupbox2.TabIndex = 53;
			this.groupbox2.TabStop = false;
			//
			//PicNightDay4
			//
			this.PicNightDay4.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay4.Image = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay4.Location = new Point(38, 199);
			this.PicNightDay4.Margin = new Padding(4);
			this.PicNightDay4.Name = "PicNightDay4";
			this.PicNightDay4.Size = new Size(76, 76);
			this.PicNightDay4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicNightDay4.TabIndex = 58;
			this.PicNightDay4.TabStop = false;
			//
			//PicDayDay4
			//
			this.PicDayDay4.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay4.Image = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay4.Location = new Point(38, 32);
			this.PicDayDay4.Margin = new Padding(4);
			this.PicDayDay4.Name = "PicDayDay4";
			this.PicDayDay4.Size = new Size(76, 76);
			this.PicDayDay4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicDayDay4.TabIndex = 57;
			this.PicDayDay4.TabStop = false;
			//
			//lblForcastDay4
			//
			this.lblForcastDay4.AutoEllipsis = true;
			this.lblForcastDay4.AutoSize = true;
			this.lblForcastDay4.Location = new Point(2, 12);
			this.lblForcastDay4.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastDay4.MaximumSize = new Size(135, 20);
			this.lblForcastDay4.Name = "lblForcastDay4";
			this.lblForcastDay4.Size = new Size(30, 17);
			this.lblForcastDay4.TabIndex = 56;
			this.lblForcastDay4.Text = "N/A";
			this.lblForcastDay4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipNight4
			//
			this.lblPrecipNight4.AutoSize = true;
			this.lblPrecipNight4.Location = new Point(18, 296);
			this.lblPrecipNight4.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipNight4.Name = "lblPrecipNight4";
			this.lblPrecipNight4.Size = new Size(116, 17);
			this.lblPrecipNight4.TabIndex = 55;
			this.lblPrecipNight4.Text = "Precipitation 00%";
			this.lblPrecipNight4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipDay4
			//
			this.lblPrecipDay4.AutoSize = true;
			this.lblPrecipDay4.Location = new Point(18, 131);
			this.lblPrecipDay4.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipDay4.Name = "lblPrecipDay4";
			this.lblPrecipDay4.Size = new Size(116, 17);
			this.lblPrecipDay4.TabIndex = 54;
			this.lblPrecipDay4.Text = "Precipitation 00%";
			this.lblPrecipDay4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay4Low
			//
			this.lblDay4Low.AutoSize = true;
			this.lblDay4Low.Location = new Point(44, 275);
			this.lblDay4Low.Margin = new Padding(4, 0, 4, 0);
			this.lblDay4Low.Name = "lblDay4Low";
			this.lblDay4Low.Size = new Size(65, 17);
			this.lblDay4Low.TabIndex = 53;
			this.lblDay4Low.Text = "Low: 00F";
			this.lblDay4Low.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay4High
			//
			this.lblDay4High.AutoSize = true;
			this.lblDay4High.Location = new Point(42, 109);
			this.lblDay4High.Margin = new Padding(4, 0, 4, 0);
			this.lblDay4High.Name = "lblDay4High";
			this.lblDay4High.Size = new Size(67, 17);
			this.lblDay4High.TabIndex = 52;
			this.lblDay4High.Text = "High: 00F";
			this.lblDay4High.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastNightDay4
			//
			this.lblForcastNightDay4.AutoEllipsis = true;
			this.lblForcastNightDay4.AutoSize = true;
			this.lblForcastNightDay4.Location = new Point(4, 179);
			this.lblForcastNightDay4.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastNightDay4.MaximumSize = new Size(135, 20);
			this.lblForcastNightDay4.Name = "lblForcastNightDay4";
			this.lblForcastNightDay4.Size = new Size(30, 17);
			this.lblForcastNightDay4.TabIndex = 51;
			this.lblForcastNightDay4.Text = "N/A";
			this.lblForcastNightDay4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblNightDay4
			//
			this.lblNightDay4.AutoEllipsis = true;
			this.lblNightDay4.AutoSize = true;
			this.lblNightDay4.Font = new Font("Tahoma", 8.262295f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblNightDay4.Location = new Point(12, 158);
			this.lblNightDay4.Margin = new Padding(4, 0, 4, 0);
			this.lblNightDay4.Name = "lblNightDay4";
			this.lblNightDay4.Size = new Size(46, 17);
			this.lblNightDay4.TabIndex = 49;
			this.lblNightDay4.Text = "Night";
			this.lblNightDay4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox3
			//
			this.groupBox3.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupBox3.Controls.Add(this.PicNightDay3);
			this.groupBox3.Controls.Add(this.PicDayDay3);
			this.groupBox3.Controls.Add(this.lblPrecipNight3);
			this.groupBox3.Controls.Add(this.lblPrecipDay3);
			this.groupBox3.Controls.Add(this.lblDay3Low);
			this.groupBox3.Controls.Add(this.lblDay3High);
			this.groupBox3.Controls.Add(this.lblForcastNightDay3);
			this.groupBox3.Controls.Add(this.lblForcastDay3);
			this.groupBox3.Controls.Add(this.lblNightDay3);
			this.groupBox3.Location = new Point(488, 282);
			this.groupBox3.Margin = new Padding(4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new Padding(4);
			this.groupBox3.Size = new Size(150, 322);
			this.groupBox3.TabIndex = 54;
			this.groupBox3.TabStop = false;
			//
			//PicNightDay3
			//
			this.PicNightDay3.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay3.Image = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay3.Location = new Point(36, 199);
			this.PicNightDay3.Margin = new Padding(4);
			this.PicNightDay3.Name = "PicNightDay3";
			this.PicNightDay3.Size = new Size(76, 76);
			this.PicNightDay3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicNightDay3.TabIndex = 50;
			this.PicNightDay3.TabStop = false;
			//
			//PicDayDay3
			//
			this.PicDayDay3.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay3.Image = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay3.Location = new Point(36, 32);
			this.PicDayDay3.Margin = new Padding(4);
			this.PicDayDay3.Name = "PicDayDay3";
			this.PicDayDay3.Size = new Size(76, 76);
			this.PicDayDay3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicDayDay3.TabIndex = 49;
			this.PicDayDay3.TabStop = false;
			//
			//lblPrecipNight3
			//
			this.lblPrecipNight3.AutoSize = true;
			this.lblPrecipNight3.Location = new Point(18, 296);
			this.lblPrecipNight3.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipNight3.Name = "lblPrecipNight3";
			this.lblPrecipNight3.Size = new Size(116, 17);
			this.lblPrecipNight3.TabIndex = 48;
			this.lblPrecipNight3.Text = "Precipitation 00%";
			this.lblPrecipNight3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipDay3
			//
			this.lblPrecipDay3.AutoSize = true;
			this.lblPrecipDay3.Location = new Point(18, 131);
			this.lblPrecipDay3.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipDay3.Name = "lblPrecipDay3";
			this.lblPrecipDay3.Size = new Size(116, 17);
			this.lblPrecipDay3.TabIndex = 47;
			this.lblPrecipDay3.Text = "Precipitation 00%";
			this.lblPrecipDay3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay3Low
			//
			this.lblDay3Low.AutoSize = true;
			this.lblDay3Low.Location = new Point(44, 275);
			this.lblDay3Low.Margin = new Padding(4, 0, 4, 0);
			this.lblDay3Low.Name = "lblDay3Low";
			this.lblDay3Low.Size = new Size(65, 17);
			this.lblDay3Low.TabIndex = 46;
			this.lblDay3Low.Text = "Low: 00F";
			this.lblDay3Low.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay3High
			//
			this.lblDay3High.AutoSize = true;
			this.lblDay3High.Location = new Point(42, 109);
			this.lblDay3High.Margin = new Padding(4, 0, 4, 0);
			this.lblDay3High.Name = "lblDay3High";
			this.lblDay3High.Size = new Size(67, 17);
			this.lblDay3High.TabIndex = 45;
			this.lblDay3High.Text = "High: 00F";
			this.lblDay3High.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastNightDay3
			//
			this.lblForcastNightDay3.AutoEllipsis = true;
			this.lblForcastNightDay3.AutoSize = true;
			this.lblForcastNightDay3.Location = new Point(9, 179);
			this.lblForcastNightDay3.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastNightDay3.MaximumSize = new Size(135, 20);
			this.lblForcastNightDay3.Name = "lblForcastNightDay3";
			this.lblForcastNightDay3.Size = new Size(30, 17);
			this.lblForcastNightDay3.TabIndex = 44;
			this.lblForcastNightDay3.Text = "N/A";
			this.lblForcastNightDay3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastDay3
			//
			this.lblForcastDay3.AutoEllipsis = true;
			this.lblForcastDay3.AutoSize = true;
			this.lblForcastDay3.Location = new Point(9, 12);
			this.lblForcastDay3.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastDay3.MaximumSize = new Size(135, 20);
			this.lblForcastDay3.Name = "lblForcastDay3";
			this.lblForcastDay3.Size = new Size(30, 17);
			this.lblForcastDay3.TabIndex = 43;
			this.lblForcastDay3.Text = "N/A";
			this.lblForcastDay3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblNightDay3
			//
			this.lblNightDay3.AutoEllipsis = true;
			this.lblNightDay3.AutoSize = true;
			this.lblNightDay3.Font = new Font("Tahoma", 8.262295f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblNightDay3.Location = new Point(12, 158);
			this.lblNightDay3.Margin = new Padding(4, 0, 4, 0);
			this.lblNightDay3.Name = "lblNightDay3";
			this.lblNightDay3.Size = new Size(46, 17);
			this.lblNightDay3.TabIndex = 42;
			this.lblNightDay3.Text = "Night";
			this.lblNightDay3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox4
			//
			this.groupBox4.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupBox4.Controls.Add(this.PicNightDay2);
			this.groupBox4.Controls.Add(this.PicDayDay2);
			this.groupBox4.Controls.Add(this.lblPrecipNight2);
			this.groupBox4.Controls.Add(this.lblPrecipDay2);
			this.groupBox4.Controls.Add(this.lblDay2Low);
			this.groupBox4.Controls.Add(this.lblDay2High);
			this.groupBox4.Controls.Add(this.lblForcastNightDay2);
			this.groupBox4.Controls.Add(this.lblForcastDay2);
			this.groupBox4.Controls.Add(this.lblNightDay2);
			this.groupBox4.Location = new Point(328, 282);
			this.groupBox4.Margin = new Padding(4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new Padding(4);
			this.groupBox4.Size = new Size(150, 322);
			this.groupBox4.TabIndex = 55;
			this.groupBox4.TabStop = false;
			//
			//PicNightDay2
			//
			this.PicNightDay2.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay2.Image = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay2.Location = new Point(36, 199);
			this.PicNightDay2.Margin = new Padding(4);
			this.PicNightDay2.Name = "PicNightDay2";
			this.PicNightDay2.Size = new Size(76, 76);
			this.PicNightDay2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicNightDay2.TabIndex = 43;
			this.PicNightDay2.TabStop = false;
			//
			//PicDayDay2
			//
			this.PicDayDay2.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay2.Image = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay2.Location = new Point(36, 32);
			this.PicDayDay2.Margin = new Padding(4);
			this.PicDayDay2.Name = "PicDayDay2";
			this.PicDayDay2.Size = new Size(76, 76);
			this.PicDayDay2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicDayDay2.TabIndex = 42;
			this.PicDayDay2.TabStop = false;
			//
			//lblPrecipNight2
			//
			this.lblPrecipNight2.AutoSize = true;
			this.lblPrecipNight2.Location = new Point(18, 296);
			this.lblPrecipNight2.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipNight2.Name = "lblPrecipNight2";
			this.lblPrecipNight2.Size = new Size(116, 17);
			this.lblPrecipNight2.TabIndex = 41;
			this.lblPrecipNight2.Text = "Precipitation 00%";
			this.lblPrecipNight2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipDay2
			//
			this.lblPrecipDay2.AutoSize = true;
			this.lblPrecipDay2.Location = new Point(18, 131);
			this.lblPrecipDay2.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipDay2.Name = "lblPrecipDay2";
			this.lblPrecipDay2.Size = new Size(116, 17);
			this.lblPrecipDay2.TabIndex = 40;
			this.lblPrecipDay2.Text = "Precipitation 00%";
			this.lblPrecipDay2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay2Low
			//
			this.lblDay2Low.AutoSize = true;
			this.lblDay2Low.Location = new Point(44, 275);
			this.lblDay2Low.Margin = new Padding(4, 0, 4, 0);
			this.lblDay2Low.Name = "lblDay2Low";
			this.lblDay2Low.Size = new Size(65, 17);
			this.lblDay2Low.TabIndex = 39;
			this.lblDay2Low.Text = "Low: 00F";
			this.lblDay2Low.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay2High
			//
			this.lblDay2High.AutoSize = true;
			this.lblDay2High.Location = new Point(42, 109);
			this.lblDay2High.Margin = new Padding(4, 0, 4, 0);
			this.lblDay2High.Name = "lblDay2High";
			this.lblDay2High.Size = new Size(67, 17);
			this.lblDay2High.TabIndex = 38;
			this.lblDay2High.Text = "High: 00F";
			this.lblDay2High.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastNightDay2
			//
			this.lblForcastNightDay2.AutoEllipsis = true;
			this.lblForcastNightDay2.AutoSize = true;
			this.lblForcastNightDay2.Location = new Point(9, 179);
			this.lblForcastNightDay2.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastNightDay2.MaximumSize = new Size(135, 20);
			this.lblForcastNightDay2.Name = "lblForcastNightDay2";
			this.lblForcastNightDay2.Size = new Size(30, 17);
			this.lblForcastNightDay2.TabIndex = 37;
			this.lblForcastNightDay2.Text = "N/A";
			this.lblForcastNightDay2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastDay2
			//
			this.lblForcastDay2.AutoEllipsis = true;
			this.lblForcastDay2.AutoSize = true;
			this.lblForcastDay2.Location = new Point(9, 12);
			this.lblForcastDay2.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastDay2.MaximumSize = new Size(135, 20);
			this.lblForcastDay2.Name = "lblForcastDay2";
			this.lblForcastDay2.Size = new Size(30, 17);
			this.lblForcastDay2.TabIndex = 36;
			this.lblForcastDay2.Text = "N/A";
			this.lblForcastDay2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblNightDay2
			//
			this.lblNightDay2.AutoEllipsis = true;
			this.lblNightDay2.AutoSize = true;
			this.lblNightDay2.Font = new Font("Tahoma", 8.262295f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblNightDay2.Location = new Point(12, 158);
			this.lblNightDay2.Margin = new Padding(4, 0, 4, 0);
			this.lblNightDay2.Name = "lblNightDay2";
			this.lblNightDay2.Size = new Size(46, 17);
			this.lblNightDay2.TabIndex = 35;
			this.lblNightDay2.Text = "Night";
			this.lblNightDay2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox5
			//
			this.groupBox5.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupBox5.Controls.Add(this.PicNightDay1);
			this.groupBox5.Controls.Add(this.PicDayDay1);
			this.groupBox5.Controls.Add(this.lblPrecipNight1);
			this.groupBox5.Controls.Add(this.lblPrecipDay1);
			this.groupBox5.Controls.Add(this.lblDay1Low);
			this.groupBox5.Controls.Add(this.lblDay1High);
			this.groupBox5.Controls.Add(this.lblForcastNightDay1);
			this.groupBox5.Controls.Add(this.lblForcastDay1);
			this.groupBox5.Controls.Add(this.lblNightDay1);
			this.groupBox5.Location = new Point(168, 282);
			this.groupBox5.Margin = new Padding(4);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new Padding(4);
			this.groupBox5.Size = new Size(150, 322);
			this.groupBox5.TabIndex = 56;
			this.groupBox5.TabStop = false;
			//
			//PicNightDay1
			//
			this.PicNightDay1.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay1.Image = ColorCombo.Properties.Resources.NA44;
			this.PicNightDay1.Location = new Point(36, 199);
			this.PicNightDay1.Margin = new Padding(4);
			this.PicNightDay1.Name = "PicNightDay1";
			this.PicNightDay1.Size = new Size(76, 76);
			this.PicNightDay1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicNightDay1.TabIndex = 36;
			this.PicNightDay1.TabStop = false;
			//
			//PicDayDay1
			//
			this.PicDayDay1.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay1.Image = ColorCombo.Properties.Resources.NA44;
			this.PicDayDay1.Location = new Point(36, 32);
			this.PicDayDay1.Margin = new Padding(4);
			this.PicDayDay1.Name = "PicDayDay1";
			this.PicDayDay1.Size = new Size(76, 76);
			this.PicDayDay1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicDayDay1.TabIndex = 35;
			this.PicDayDay1.TabStop = false;
			//
			//lblPrecipNight1
			//
			this.lblPrecipNight1.AutoSize = true;
			this.lblPrecipNight1.Location = new Point(18, 296);
			this.lblPrecipNight1.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipNight1.Name = "lblPrecipNight1";
			this.lblPrecipNight1.Size = new Size(116, 17);
			this.lblPrecipNight1.TabIndex = 34;
			this.lblPrecipNight1.Text = "Precipitation 00%";
			this.lblPrecipNight1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipDay1
			//
			this.lblPrecipDay1.AutoSize = true;
			this.lblPrecipDay1.Location = new Point(18, 131);
			this.lblPrecipDay1.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipDay1.Name = "lblPrecipDay1";
			this.lblPrecipDay1.Size = new Size(116, 17);
			this.lblPrecipDay1.TabIndex = 33;
			this.lblPrecipDay1.Text = "Precipitation 00%";
			this.lblPrecipDay1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay1Low
			//
			this.lblDay1Low.AutoSize = true;
			this.lblDay1Low.Location = new Point(44, 275);
			this.lblDay1Low.Margin = new Padding(4, 0, 4, 0);
			this.lblDay1Low.Name = "lblDay1Low";
			this.lblDay1Low.Size = new Size(65, 17);
			this.lblDay1Low.TabIndex = 32;
			this.lblDay1Low.Text = "Low: 00F";
			this.lblDay1Low.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblDay1High
			//
			this.lblDay1High.AutoSize = true;
			this.lblDay1High.Location = new Point(42, 109);
			this.lblDay1High.Margin = new Padding(4, 0, 4, 0);
			this.lblDay1High.Name = "lblDay1High";
			this.lblDay1High.Size = new Size(67, 17);
			this.lblDay1High.TabIndex = 31;
			this.lblDay1High.Text = "High: 00F";
			this.lblDay1High.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastNightDay1
			//
			this.lblForcastNightDay1.AutoEllipsis = true;
			this.lblForcastNightDay1.AutoSize = true;
			this.lblForcastNightDay1.Location = new Point(9, 179);
			this.lblForcastNightDay1.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastNightDay1.MaximumSize = new Size(135, 20);
			this.lblForcastNightDay1.Name = "lblForcastNightDay1";
			this.lblForcastNightDay1.Size = new Size(30, 17);
			this.lblForcastNightDay1.TabIndex = 30;
			this.lblForcastNightDay1.Text = "N/A";
			this.lblForcastNightDay1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastDay1
			//
			this.lblForcastDay1.AutoEllipsis = true;
			this.lblForcastDay1.AutoSize = true;
			this.lblForcastDay1.Location = new Point(9, 12);
			this.lblForcastDay1.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastDay1.MaximumSize = new Size(135, 20);
			this.lblForcastDay1.Name = "lblForcastDay1";
			this.lblForcastDay1.Size = new Size(30, 17);
			this.lblForcastDay1.TabIndex = 29;
			this.lblForcastDay1.Text = "N/A";
			this.lblForcastDay1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblNightDay1
			//
			this.lblNightDay1.AutoEllipsis = true;
			this.lblNightDay1.AutoSize = true;
			this.lblNightDay1.Font = new Font("Tahoma", 8.262295f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblNightDay1.Location = new Point(14, 158);
			this.lblNightDay1.Margin = new Padding(4, 0, 4, 0);
			this.lblNightDay1.Name = "lblNightDay1";
			this.lblNightDay1.Size = new Size(46, 17);
			this.lblNightDay1.TabIndex = 28;
			this.lblNightDay1.Text = "Night";
			this.lblNightDay1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//groupBox6
			//
			this.groupBox6.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.groupBox6.Controls.Add(this.PicNight);
			this.groupBox6.Controls.Add(this.PicDay);
			this.groupBox6.Controls.Add(this.lblPrecipNight);
			this.groupBox6.Controls.Add(this.lblPrecipToday);
			this.groupBox6.Controls.Add(this.lblTodayLow2);
			this.groupBox6.Controls.Add(this.lblTodayHigh2);
			this.groupBox6.Controls.Add(this.lblForcastTonight);
			this.groupBox6.Controls.Add(this.lblTodayForcast);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Location = new Point(8, 282);
			this.groupBox6.Margin = new Padding(4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new Padding(4);
			this.groupBox6.Size = new Size(150, 322);
			this.groupBox6.TabIndex = 57;
			this.groupBox6.TabStop = false;
			//
			//PicNight
			//
			this.PicNight.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicNight.Image = ColorCombo.Properties.Resources.NA44;
			this.PicNight.Location = new Point(34, 199);
			this.PicNight.Margin = new Padding(4);
			this.PicNight.Name = "PicNight";
			this.PicNight.Size = new Size(76, 76);
			this.PicNight.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicNight.TabIndex = 29;
			this.PicNight.TabStop = false;
			//
			//PicDay
			//
			this.PicDay.ErrorImage = ColorCombo.Properties.Resources.NA44;
			this.PicDay.Image = ColorCombo.Properties.Resources.NA44;
			this.PicDay.Location = new Point(35, 32);
			this.PicDay.Margin = new Padding(4);
			this.PicDay.Name = "PicDay";
			this.PicDay.Size = new Size(76, 76);
			this.PicDay.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PicDay.TabIndex = 28;
			this.PicDay.TabStop = false;
			//
			//lblPrecipNight
			//
			this.lblPrecipNight.AutoSize = true;
			this.lblPrecipNight.Location = new Point(18, 296);
			this.lblPrecipNight.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipNight.Name = "lblPrecipNight";
			this.lblPrecipNight.Size = new Size(116, 17);
			this.lblPrecipNight.TabIndex = 27;
			this.lblPrecipNight.Text = "Precipitation 00%";
			this.lblPrecipNight.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblPrecipToday
			//
			this.lblPrecipToday.AutoSize = true;
			this.lblPrecipToday.Location = new Point(18, 131);
			this.lblPrecipToday.Margin = new Padding(4, 0, 4, 0);
			this.lblPrecipToday.Name = "lblPrecipToday";
			this.lblPrecipToday.Size = new Size(116, 17);
			this.lblPrecipToday.TabIndex = 26;
			this.lblPrecipToday.Text = "Precipitation 00%";
			this.lblPrecipToday.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblTodayLow2
			//
			this.lblTodayLow2.AutoSize = true;
			this.lblTodayLow2.Location = new Point(44, 275);
			this.lblTodayLow2.Margin = new Padding(4, 0, 4, 0);
			this.lblTodayLow2.Name = "lblTodayLow2";
			this.lblTodayLow2.Size = new Size(65, 17);
			this.lblTodayLow2.TabIndex = 25;
			this.lblTodayLow2.Text = "Low: 00F";
			this.lblTodayLow2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblTodayHigh2
			//
			this.lblTodayHigh2.AutoSize = true;
			this.lblTodayHigh2.Location = new Point(42, 109);
			this.lblTodayHigh2.Margin = new Padding(4, 0, 4, 0);
			this.lblTodayHigh2.Name = "lblTodayHigh2";
			this.lblTodayHigh2.Size = new Size(67, 17);
			this.lblTodayHigh2.TabIndex = 24;
			this.lblTodayHigh2.Text = "High: 00F";
			this.lblTodayHigh2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblForcastTonight
			//
			this.lblForcastTonight.AutoEllipsis = true;
			this.lblForcastTonight.AutoSize = true;
			this.lblForcastTonight.Location = new Point(54, 179);
			this.lblForcastTonight.Margin = new Padding(4, 0, 4, 0);
			this.lblForcastTonight.MaximumSize = new Size(135, 20);
			this.lblForcastTonight.Name = "lblForcastTonight";
			this.lblForcastTonight.Size = new Size(38, 17);
			this.lblForcastTonight.TabIndex = 23;
			this.lblForcastTonight.Text = "Clear";
			this.lblForcastTonight.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//lblTodayForcast
			//
			this.lblTodayForcast.Anchor = (AnchorStyles)(AnchorStyles.Left);
			this.lblTodayForcast.AutoEllipsis = true;
			this.lblTodayForcast.AutoSize = true;
			this.lblTodayForcast.Location = new Point(8, 12);
			this.lblTodayForcast.Margin = new Padding(4, 0, 4, 0);
			this.lblTodayForcast.MaximumSize = new Size(135, 20);
			this.lblTodayForcast.Name = "lblTodayForcast";
			this.lblTodayForcast.Size = new Size(135, 17);
			this.lblTodayForcast.TabIndex = 22;
			this.lblTodayForcast.Text = "Forecast Information";
			this.lblTodayForcast.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleCenter);
			//
			//label18
			//
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Tahoma", 8.262295f, (FontStyle)(FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label18.Location = new Point(44, 158);
			this.label18.Margin = new Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.Size = new Size(62, 17);
			this.label18.TabIndex = 21;
			this.label18.Text = "Tonight";
			//
			//panel2
			//
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.button6);
			this.panel2.Controls.Add(this.button5);
			this.panel2.Controls.Add(this.button3);
			this.panel2.Controls.Add(this.button4);
			this.panel2.Controls.Add(this.button2);
			this.panel2.Controls.Add(this.button1);
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.lblTime);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Margin = new Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(970, 31);
			this.panel2.TabIndex = 58;
			//
			//button6
			//
			this.button6.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button6.Cursor = Cursors.Hand;
			this.button6.FlatAppearance.BorderColor = Color.White;
			this.button6.FlatStyle = FlatStyle.Flat;
			this.button6.Image = (System.Drawing.Image)(resources.GetObject("button6.Image"));
			this.button6.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.button6.Location = new Point(352, 1);
			this.button6.Margin = new Padding(4);
			this.button6.Name = "button6";
			this.button6.Size = new Size(69, 29);
			this.button6.TabIndex = 4;
			this.button6.Text = "Help";
			this.button6.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += this.button6_Click;
			this.button6.MouseLeave += this.button6_MouseLeave;
			this.button6.MouseHover += this.button6_MouseHover;
			//
			//button5
			//
			this.button5.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button5.Cursor = Cursors.Hand;
			this.button5.FlatAppearance.BorderColor = Color.White;
			this.button5.FlatStyle = FlatStyle.Flat;
			this.button5.Image = (System.Drawing.Image)(resources.GetObject("button5.Image"));
			this.button5.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.button5.Location = new Point(282, 1);
			this.button5.Margin = new Padding(4);
			this.button5.Name = "button5";
			this.button5.Size = new Size(64, 29);
			this.button5.TabIndex = 3;
			this.button5.Text = "Hide";
			this.button5.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += this.button5_Click;
			this.button5.MouseLeave += this.button5_MouseLeave;
			this.button5.MouseHover += this.button5_MouseHover;
			//
			//button3
			//
			this.button3.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button3.Cursor = Cursors.Hand;
			this.button3.FlatAppearance.BorderColor = Color.White;
			this.button3.FlatStyle = FlatStyle.Flat;
			this.button3.Image = (System.Drawing.Image)(resources.GetObject("button3.Image"));
			this.button3.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.button3.Location = new Point(81, 1);
			this.button3.Margin = new Padding(4);
			this.button3.Name = "button3";
			this.button3.Size = new Size(144, 29);
			this.button3.TabIndex = 1;
			this.button3.Text = "Change Location";
			this.button3.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += this.button3_Click;
			this.button3.MouseLeave += this.button3_MouseLeave;
			this.button3.MouseHover += this.button3_MouseHover;
			//
			//button4
			//
			this.button4.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button4.Cursor = Cursors.Hand;
			this.button4.FlatAppearance.BorderColor = Color.White;
			this.button4.FlatStyle = FlatStyle.Flat;
			this.button4.Image = (System.Drawing.Image)(resources.GetObject("button4.Image"));
			this.button4.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.button4.Location = new Point(221, 1);
			this.button4.Margin = new Padding(4);
			this.button4.Name = "button4";
			this.button4.Size = new Size(61, 29);
			this.button4.TabIndex = 2;
			this.button4.Text = "Exit";
			this.button4.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += this.button4_Click;
			this.button4.MouseLeave += this.button4_MouseLeave;
			this.button4.MouseHover += this.button4_MouseHover;
			//
			//button2
			//
			this.button2.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button2.Cursor = Cursors.Hand;
			this.button2.FlatAppearance.BorderColor = Color.White;
			this.button2.FlatStyle = FlatStyle.Flat;
			this.button2.Image = (System.Drawing.Image)(resources.GetObject("button2.Image"));
			this.button2.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.button2.Location = new Point(6, 1);
			this.button2.Margin = new Padding(4);
			this.button2.Name = "button2";
			this.button2.Size = new Size(76, 29);
			this.button2.TabIndex = 0;
			this.button2.Text = "About";
			this.button2.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += this.button2_Click;
			this.button2.MouseLeave += this.button2_MouseLeave;
			this.button2.MouseHover += this.button2_MouseHover;
			//
			//button1
			//
			this.button1.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.button1.Cursor = Cursors.Hand;
			this.button1.FlatAppearance.BorderColor = Color.White;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Image = (System.Drawing.Image)(resources.GetObject("button1.Image"));
			this.button1.ImageAlign = (System.Drawing.ContentAlignment)(ContentAlignment.TopLeft);
			this.button1.Location = new Point(746, 1);
			this.button1.Margin = new Padding(4);
			this.button1.Name = "button1";
			this.button1.Size = new Size(87, 29);
			this.button1.TabIndex = 5;
			this.button1.Text = "Refresh";
			this.button1.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleRight);
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.button1.MouseLeave += this.button1_MouseLeave;
			this.button1.MouseHover += this.button1_MouseHover;
			//
			//progressBar1
			//
			this.progressBar1.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.progressBar1.Location = new Point(839, 5);
			this.progressBar1.Margin = new Padding(4);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(126, 21);
			this.progressBar1.TabIndex = 55;
			//
			//lblTime
			//
			this.lblTime.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.lblTime.AutoSize = true;
			this.lblTime.ForeColor = Color.Gray;
			this.lblTime.Location = new Point(545, 7);
			this.lblTime.Margin = new Padding(4, 0, 4, 0);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new Size(30, 17);
			this.lblTime.TabIndex = 53;
			this.lblTime.Text = "N/A";
			//
			//label3
			//
			this.label3.Anchor = (AnchorStyles)(AnchorStyles.Top);
			this.label3.AutoSize = true;
			this.label3.ForeColor = Color.Gray;
			this.label3.Location = new Point(426, 7);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(119, 17);
			this.label3.TabIndex = 52;
			this.label3.Text = "Last Update Time:";
			//
			//iconSet1ToolStripMenuItem
			//
			this.iconSet1ToolStripMenuItem.Name = "iconSet1ToolStripMenuItem";
			this.iconSet1ToolStripMenuItem.Size = new Size(69, 22);
			//
			//iconSet2ToolStripMenuItem
			//
			this.iconSet2ToolStripMenuItem.Name = "iconSet2ToolStripMenuItem";
			this.iconSet2ToolStripMenuItem.Size = new Size(69, 22);
			//
			//iconSet3ToolStripMenuItem
			//
			this.iconSet3ToolStripMenuItem.Name = "iconSet3ToolStripMenuItem";
			this.iconSet3ToolStripMenuItem.Size = new Size(69, 22);
			//
			//iconSet4ToolStripMenuItem
			//
			this.iconSet4ToolStripMenuItem.Name = "iconSet4ToolStripMenuItem";
			this.iconSet4ToolStripMenuItem.Size = new Size(69, 22);
			//
			//selectWeatherIconSetToolStripMenuItem
			//
			this.selectWeatherIconSetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.iconSet1ToolStripMenuItem, this.iconSet2ToolStripMenuItem, this.iconSet3ToolStripMenuItem, this.iconSet4ToolStripMenuItem});
			this.selectWeatherIconSetToolStripMenuItem.Name = "selectWeatherIconSetToolStripMenuItem";
			this.selectWeatherIconSetToolStripMenuItem.Size = new Size(218, 22);
			this.selectWeatherIconSetToolStripMenuItem.Text = "Select Weather Icon Set";
			this.selectWeatherIconSetToolStripMenuItem.Visible = false;
			//
			//timer2
			//
			this.timer2.Interval = 1000;
			this.timer2.Tick += this.timer2_Tick;
			//
			//BWgetWeatherData
			//
			this.BWgetWeatherData.WorkerSupportsCancellation = true;
			this.BWgetWeatherData.DoWork += this.BWgetWeatherData_DoWork;
			this.BWgetWeatherData.RunWorkerCompleted += this.BWgetWeatherData_RunWorkerCompleted;
			//
			//speechWorker
			//
			this.speechWorker.WorkerSupportsCancellation = true;
			this.speechWorker.DoWork += this.speechWorker_DoWork;
			//
			//timer3
			//
			this.timer3.Enabled = true;
			this.timer3.Interval = 15000;
			this.timer3.Tick += this.timer3_Tick;
			//
			//SpeakTimer
			//
			this.SpeakTimer.Interval = 1000;
			this.SpeakTimer.Tick += this.SpeakTime_Tick;
			//
			//lblUVnumber
			//
			this.lblUVnumber.AutoSize = true;
			this.lblUVnumber.Location = new Point(761, 267);
			this.lblUVnumber.Margin = new Padding(4, 0, 4, 0);
			this.lblUVnumber.Name = "lblUVnumber";
			this.lblUVnumber.Size = new Size(30, 17);
			this.lblUVnumber.TabIndex = 60;
			this.lblUVnumber.Text = "N/A";
			this.lblUVnumber.TextAlign = (System.Drawing.ContentAlignment)(ContentAlignment.MiddleLeft);
			this.lblUVnumber.Visible = false;
			//
			//Form1
			//
			this.AutoScaleDimensions = new SizeF(120f, 120f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.White;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new Size(970, 666);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.lblUVnumber);
			this.Controls.Add(this.toolStripStatusLabel1);
			this.Controls.Add(this.groupbox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lblDay3);
			this.Controls.Add(this.lblDay1);
			this.Controls.Add(this.lblDay4);
			this.Controls.Add(this.lblDay2);
			this.Controls.Add(this.label17);
			this.Font = new Font("Tahoma", 8.25f, (FontStyle)(FontStyle.Regular), GraphicsUnit.Point, System.Convert.ToByte(0));
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.Margin = new Padding(4);
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Weather Center";
			this.WindowState = FormWindowState.Minimized;
			this.FormClosing += this.Form1_FormClosing;
			this.Load += this.Form1_Load;
			this.Shown += this.Form1_Shown;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicCondition)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicMoon)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupbox2.ResumeLayout(false);
			this.groupbox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay4)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay3)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay2)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNightDay1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDayDay1)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicNight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicDay)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal Label lblCurrentTmp;
		internal Label label2;
		internal Label lblFeelsLike;
		internal Label label5;
		internal Label lblHumidity;
		internal Label PicWind;
		internal Label lblDirection;
		internal Label label12;
		internal Label lblGust;
		internal Panel panel1;
		internal GroupBox groupBox8;
		internal PictureBox PicCondition;
		internal Label label1;
		internal Label label20;
		internal Label label32;
		internal Label lblLocalTime;
		internal GroupBox groupBox1;
		internal Label lblLightDiff;
		internal Label label22;
		internal Label label19;
		internal Label lblDewPoint;
		internal Label label7;
		internal Label label10;
		internal Label label14;
		internal Label lblSunSet;
		internal Label label15;
		internal Label label8;
		internal Label lblVisibility;
		internal Label label16;
		internal Label label26;
		internal Label label24;
		internal Label lblSunRise;
		internal Label label6;
		internal Label lblBarometer;
		internal Label label9;
		internal Label label21;
		internal Label label13;
		internal Panel panel9;
		internal PictureBox PicMoon;
		internal Label label4;
		internal Label lblMoon;
		internal Label label11;
		internal GroupBox groupBox7;
		internal PictureBox pictureBox1;
		internal PictureBox pictureBox2;
		internal Label label25;
		internal Label lblAQcity;
		internal Label label28;
		internal NotifyIcon notifyIcon1;
		internal ContextMenuStrip contextMenuStrip1;
		internal ToolStripMenuItem toolStripMenuItem1;
		internal ToolStripMenuItem startWithWindowsToolStripMenuItem;
		internal ToolStripSeparator toolStripSeparator1;
		internal ToolStripMenuItem toolStripMenuItem2;
		internal ToolStripComboBox toolStripComboBox1;
		internal ToolStripMenuItem adjustTemperatureIconToolStripMenuItem;
		internal ToolStripMenuItem changeTemperatureFontToolStripMenuItem;
		internal ToolStripSeparator toolStripSeparator4;
		internal ToolStripMenuItem temperatureFormatToolStripMenuItem;
		internal ToolStripMenuItem fahrenheitToolStripMenuItem;
		internal ToolStripMenuItem celsiusToolStripMenuItem;
		internal ToolStripMenuItem alertOptionsToolStripMenuItem;
		internal ToolStripMenuItem speakTimeAndTemperatureToolStripMenuItem;
		internal ToolStripMenuItem powerSaverOptionsToolStripMenuItem;
		internal ToolStripMenuItem selectIconSetToolStripMenuItem;
		internal ToolStripMenuItem set1ToolStripMenuItem;
		internal ToolStripMenuItem set2ToolStripMenuItem;
		internal ToolStripMenuItem oldIconsToolStripMenuItem;
		internal ToolStripMenuItem smoothToolStripMenuItem;
		internal ToolStripSeparator toolStripSeparator3;
		internal ToolStripMenuItem viewCurrentRadarToolStripMenuItem;
		internal ToolStripMenuItem changeLocationToolStripMenuItem;
		internal ToolStripMenuItem openWeatherCenterToolStripMenuItem;
		internal Label label17;
		internal Label lblDay1;
		internal Label lblDay2;
		internal Label lblDay3;
		internal Label lblDay4;
		internal Timer timer1;
		internal ToolTip toolTip1;
		internal Label toolStripStatusLabel1;
		internal Timer timer4;
		internal Timer MoonTimer;
		internal GroupBox groupbox2;
		internal PictureBox PicNightDay4;
		internal PictureBox PicDayDay4;
		internal Label lblForcastDay4;
		internal Label lblPrecipNight4;
		internal Label lblPrecipDay4;
		internal Label lblDay4Low;
		internal Label lblDay4High;
		internal Label lblForcastNightDay4;
		internal Label lblNightDay4;
		internal GroupBox groupBox3;
		internal PictureBox PicNightDay3;
		internal PictureBox PicDayDay3;
		internal Label lblPrecipNight3;
		internal Label lblPrecipDay3;
		internal Label lblDay3Low;
		internal Label lblDay3High;
		internal Label lblForcastNightDay3;
		internal Label lblForcastDay3;
		internal Label lblNightDay3;
		internal GroupBox groupBox4;
		internal PictureBox PicNightDay2;
		internal PictureBox PicDayDay2;
		internal Label lblPrecipNight2;
		internal Label lblPrecipDay2;
		internal Label lblDay2Low;
		internal Label lblDay2High;
		internal Label lblForcastNightDay2;
		internal Label lblForcastDay2;
		internal Label lblNightDay2;
		internal GroupBox groupBox5;
		internal PictureBox PicNightDay1;
		internal PictureBox PicDayDay1;
		internal Label lblPrecipNight1;
		internal Label lblPrecipDay1;
		internal Label lblDay1Low;
		internal Label lblDay1High;
		internal Label lblForcastNightDay1;
		internal Label lblForcastDay1;
		internal Label lblNightDay1;
		internal GroupBox groupBox6;
		internal PictureBox PicNight;
		internal PictureBox PicDay;
		internal Label lblPrecipNight;
		internal Label lblPrecipToday;
		internal Label lblTodayLow2;
		internal Label lblTodayHigh2;
		internal Label lblForcastTonight;
		internal Label lblTodayForcast;
		internal Label label18;
		internal Panel panel2;
		internal Button button6;
		internal Button button5;
		internal Button button3;
		internal Button button4;
		internal Button button2;
		internal Button button1;
		internal ProgressBar progressBar1;
		internal Label lblTime;
		internal Label label3;
		internal ToolStripMenuItem iconSet1ToolStripMenuItem;
		internal ToolStripMenuItem iconSet2ToolStripMenuItem;
		internal ToolStripMenuItem iconSet3ToolStripMenuItem;
		internal ToolStripMenuItem iconSet4ToolStripMenuItem;
		internal ToolStripMenuItem selectWeatherIconSetToolStripMenuItem;
		internal Timer timer2;
		internal System.ComponentModel.BackgroundWorker BWgetWeatherData;
		internal System.ComponentModel.BackgroundWorker speechWorker;
		internal Timer timer3;
		internal Timer SpeakTimer;
		internal Label lblUVnumber;
	}
}
