// Settings of the program: one user-scoped setting for each name that Form1 reads or writes.
using System.Configuration;

namespace ColorCombo.Properties
{
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		/// <summary>
		/// Created once when the class is first used and wrapped by Synchronized, so every form
		/// shares this one thread-safe instance through Default.
		/// </summary>
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Each instance adds this handler, so every Save call on Default, from any dialog, first
		/// runs the loop below.
		/// </summary>
		public Settings()
		{
			// Mono writes a setting that still holds its default as an empty value, which reads
			// back wrong (an empty colour, an empty icon path): each value is set before saving.
			SettingsSaving += delegate
			{
				// Reading PropertyValue loads the value if needed, and assigning it back goes
				// through the setter, which marks the entry dirty and no longer using its default,
				// so the provider writes every entry out.
				foreach (SettingsPropertyValue value in PropertyValues) { value.PropertyValue = value.PropertyValue; }
			};
		}

		/// <summary>
		/// GetAlerts sets this to false and saves each time that dialog closes.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool AdjustAlerts
		{
			// The indexer finds a setting by this string, which must equal the property name; the
			// getter then casts the stored object, so a stored value of another type throws
			// InvalidCastException.
			get { return (bool)this["AdjustAlerts"]; }
			set { this["AdjustAlerts"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool AlertAcknowledged
		{
			get { return (bool)this["AlertAcknowledged"]; }
			set { this["AlertAcknowledged"] = value; }
		}

		/// <summary>
		/// String settings start as the empty string given in the attribute, not as null.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string AlertArea
		{
			get { return (string)this["AlertArea"]; }
			set { this["AlertArea"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string AlertDescription
		{
			get { return (string)this["AlertDescription"]; }
			set { this["AlertDescription"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string AlertEvent
		{
			get { return (string)this["AlertEvent"]; }
			set { this["AlertEvent"] = value; }
		}

		/// <summary>
		/// The attribute text is turned into a DateTime at midnight by the type converter; the
		/// other DateTime settings use the same text.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("2000-01-01")]
		public System.DateTime AlertExpire
		{
			get { return (System.DateTime)this["AlertExpire"]; }
			set { this["AlertExpire"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string AlertTitle
		{
			get { return (string)this["AlertTitle"]; }
			set { this["AlertTitle"] = value; }
		}

		/// <summary>
		/// Am1 to Am12 and Pm1 to Pm12 are the 24 muted-hour flags; SpeakOptions reads and writes
		/// them by the names its Hour helper builds and casts them to bool, so none can be renamed
		/// or retyped. Am1 is hour 1, the second box of the left mute column.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am1
		{
			get { return (bool)this["Am1"]; }
			set { this["Am1"] = value; }
		}

		/// <summary>
		/// Hour 10, captioned Mute 10 AM, at y 12 + 10 * 24 = 252 in the left mute column.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am10
		{
			get { return (bool)this["Am10"]; }
			set { this["Am10"] = value; }
		}

		/// <summary>
		/// Hour 11, the last box of the left mute column, at y 276.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am11
		{
			get { return (bool)this["Am11"]; }
			set { this["Am11"] = value; }
		}

		/// <summary>
		/// Hour 0: Hour maps 0 % 12 = 0 to 12, so midnight is Am12, the top box of the left column
		/// at y 12.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am12
		{
			get { return (bool)this["Am12"]; }
			set { this["Am12"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am2
		{
			get { return (bool)this["Am2"]; }
			set { this["Am2"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am3
		{
			get { return (bool)this["Am3"]; }
			set { this["Am3"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am4
		{
			get { return (bool)this["Am4"]; }
			set { this["Am4"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am5
		{
			get { return (bool)this["Am5"]; }
			set { this["Am5"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am6
		{
			get { return (bool)this["Am6"]; }
			set { this["Am6"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am7
		{
			get { return (bool)this["Am7"]; }
			set { this["Am7"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am8
		{
			get { return (bool)this["Am8"]; }
			set { this["Am8"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Am9
		{
			get { return (bool)this["Am9"]; }
			set { this["Am9"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool AutoStart
		{
			get { return (bool)this["AutoStart"]; }
			set { this["AutoStart"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Celsius
		{
			get { return (bool)this["Celsius"]; }
			set { this["Celsius"] = value; }
		}

		/// <summary>
		/// GetAlerts fills its County Code box from this and writes it back only while NewLocation
		/// is true.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string CountyCode
		{
			get { return (string)this["CountyCode"]; }
			set { this["CountyCode"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string CurrentTemp
		{
			get { return (string)this["CurrentTemp"]; }
			set { this["CurrentTemp"] = value; }
		}

		/// <summary>
		/// Defaults to true, so alerts start switched on; GetAlerts binds it to its first check
		/// box.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool doAlerts
		{
			get { return (bool)this["doAlerts"]; }
			set { this["doAlerts"] = value; }
		}

		/// <summary>
		/// Index 0 of SpeakOptions.options, the top option box at y 12.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool doTimeSpeak
		{
			get { return (bool)this["doTimeSpeak"]; }
			set { this["doTimeSpeak"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool DoTimeZone
		{
			get { return (bool)this["DoTimeZone"]; }
			set { this["DoTimeZone"] = value; }
		}

		/// <summary>
		/// Index 1 of SpeakOptions.options, at y 36.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool doWeatherSpeak
		{
			get { return (bool)this["doWeatherSpeak"]; }
			set { this["doWeatherSpeak"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string EffectiveDate
		{
			get { return (string)this["EffectiveDate"]; }
			set { this["EffectiveDate"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string EffectiveTime
		{
			get { return (string)this["EffectiveTime"]; }
			set { this["EffectiveTime"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool EnablePowerSave
		{
			get { return (bool)this["EnablePowerSave"]; }
			set { this["EnablePowerSave"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string ExpireDate
		{
			get { return (string)this["ExpireDate"]; }
			set { this["ExpireDate"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string ExpireTime
		{
			get { return (string)this["ExpireTime"]; }
			set { this["ExpireTime"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Fahrenheight
		{
			get { return (bool)this["Fahrenheight"]; }
			set { this["Fahrenheight"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("images\\set1\\")]
		public string IconSetPath
		{
			get { return (string)this["IconSetPath"]; }
			set { this["IconSetPath"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string Latitude
		{
			get { return (string)this["Latitude"]; }
			set { this["Latitude"] = value; }
		}

		/// <summary>
		/// Edited in GetAlerts as the Weather Office field, under the same NewLocation rule as
		/// CountyCode.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string LocalNOAA
		{
			get { return (string)this["LocalNOAA"]; }
			set { this["LocalNOAA"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string Location
		{
			get { return (string)this["Location"]; }
			set { this["Location"] = value; }
		}

		/// <summary>
		/// SelectLocation compares the picked row's LocationCode column with this value before
		/// overwriting it, and the result decides NewFavorite.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string LocationCode
		{
			get { return (string)this["LocationCode"]; }
			set { this["LocationCode"] = value; }
		}

		/// <summary>
		/// SelectLocation searches only the places.txt column whose header is this name, so the
		/// header line must list it.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string LocationName
		{
			get { return (string)this["LocationName"]; }
			set { this["LocationName"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string Longitude
		{
			get { return (string)this["Longitude"]; }
			set { this["Longitude"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool MovingTemp
		{
			get { return (bool)this["MovingTemp"]; }
			set { this["MovingTemp"] = value; }
		}

		/// <summary>
		/// The County field of GetAlerts, written back under the same NewLocation rule as
		/// CountyCode.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string myCounty
		{
			get { return (string)this["myCounty"]; }
			set { this["myCounty"] = value; }
		}

		/// <summary>
		/// The Font type converter parses the attribute text into Tahoma, 8.25 points, bold.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Tahoma, 8.25pt, style=Bold")]
		public System.Drawing.Font myFont
		{
			get { return (System.Drawing.Font)this["myFont"]; }
			set { this["myFont"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string myState
		{
			get { return (string)this["myState"]; }
			set { this["myState"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool NewAlert
		{
			get { return (bool)this["NewAlert"]; }
			set { this["NewAlert"] = value; }
		}

		/// <summary>
		/// Each OK in SelectLocation overwrites this flag: true when the picked code differs from
		/// the stored LocationCode, false when it is the same place.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool NewFavorite
		{
			get { return (bool)this["NewFavorite"]; }
			set { this["NewFavorite"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool NewInstall
		{
			get { return (bool)this["NewInstall"]; }
			set { this["NewInstall"] = value; }
		}

		/// <summary>
		/// While true, GetAlerts shows and saves the alert area fields; that dialog sets it back to
		/// false when it closes.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool NewLocation
		{
			get { return (bool)this["NewLocation"]; }
			set { this["NewLocation"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string NOAAlink
		{
			get { return (string)this["NOAAlink"]; }
			set { this["NOAAlink"] = value; }
		}

		/// <summary>
		/// Index 13 of SpeakOptions.options, the last option box, at y 12 + 13 * 24 = 324.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Override
		{
			get { return (bool)this["Override"]; }
			set { this["Override"] = value; }
		}

		/// <summary>
		/// Hour 13: 13 % 12 = 1, so Pm1 is the second box of the right mute column at x 380.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm1
		{
			get { return (bool)this["Pm1"]; }
			set { this["Pm1"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm10
		{
			get { return (bool)this["Pm10"]; }
			set { this["Pm10"] = value; }
		}

		/// <summary>
		/// Hour 23, the last mute box, at (380, 276).
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm11
		{
			get { return (bool)this["Pm11"]; }
			set { this["Pm11"] = value; }
		}

		/// <summary>
		/// Hour 12: 12 % 12 = 0 maps to 12, so noon is Pm12, the top box of the right column.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm12
		{
			get { return (bool)this["Pm12"]; }
			set { this["Pm12"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm2
		{
			get { return (bool)this["Pm2"]; }
			set { this["Pm2"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm3
		{
			get { return (bool)this["Pm3"]; }
			set { this["Pm3"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm4
		{
			get { return (bool)this["Pm4"]; }
			set { this["Pm4"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm5
		{
			get { return (bool)this["Pm5"]; }
			set { this["Pm5"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm6
		{
			get { return (bool)this["Pm6"]; }
			set { this["Pm6"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm7
		{
			get { return (bool)this["Pm7"]; }
			set { this["Pm7"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm8
		{
			get { return (bool)this["Pm8"]; }
			set { this["Pm8"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Pm9
		{
			get { return (bool)this["Pm9"]; }
			set { this["Pm9"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool PopExpired
		{
			get { return (bool)this["PopExpired"]; }
			set { this["PopExpired"] = value; }
		}

		/// <summary>
		/// Popup.TimeSet shows this text right after "Last Update:" with no space between; an empty
		/// value leaves only the caption.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string PopTime
		{
			get { return (string)this["PopTime"]; }
			set { this["PopTime"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("2000-01-01")]
		public System.DateTime RefreshTime
		{
			get { return (System.DateTime)this["RefreshTime"]; }
			set { this["RefreshTime"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool showMoon
		{
			get { return (bool)this["showMoon"]; }
			set { this["showMoon"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool showPower
		{
			get { return (bool)this["showPower"]; }
			set { this["showPower"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool showWarningIcon
		{
			get { return (bool)this["showWarningIcon"]; }
			set { this["showWarningIcon"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool Sounds
		{
			get { return (bool)this["Sounds"]; }
			set { this["Sounds"] = value; }
		}

		/// <summary>
		/// Index 2 of SpeakOptions.options, captioned Conditions, at y 60.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakCondition
		{
			get { return (bool)this["SpeakCondition"]; }
			set { this["SpeakCondition"] = value; }
		}

		/// <summary>
		/// Index 6 of SpeakOptions.options, Dew point, at y 156.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakDewPoint
		{
			get { return (bool)this["SpeakDewPoint"]; }
			set { this["SpeakDewPoint"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("2000-01-01")]
		public System.DateTime SpeakEffectivetime
		{
			get { return (System.DateTime)this["SpeakEffectivetime"]; }
			set { this["SpeakEffectivetime"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("2000-01-01")]
		public System.DateTime SpeakExpiretime
		{
			get { return (System.DateTime)this["SpeakExpiretime"]; }
			set { this["SpeakExpiretime"] = value; }
		}

		/// <summary>
		/// Index 4 of SpeakOptions.options, Feels like, at y 108.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakFeels
		{
			get { return (bool)this["SpeakFeels"]; }
			set { this["SpeakFeels"] = value; }
		}

		/// <summary>
		/// Index 11 of SpeakOptions.options, Forecast, at y 276.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakForecast
		{
			get { return (bool)this["SpeakForecast"]; }
			set { this["SpeakForecast"] = value; }
		}

		/// <summary>
		/// Index 5 of SpeakOptions.options, Humidity, at y 132.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakHumidity
		{
			get { return (bool)this["SpeakHumidity"]; }
			set { this["SpeakHumidity"] = value; }
		}

		/// <summary>
		/// Index 8 of SpeakOptions.options, Pressure, at y 204.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakPressure
		{
			get { return (bool)this["SpeakPressure"]; }
			set { this["SpeakPressure"] = value; }
		}

		/// <summary>
		/// Index 3 of SpeakOptions.options, Temperature, at y 84.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakTemp
		{
			get { return (bool)this["SpeakTemp"]; }
			set { this["SpeakTemp"] = value; }
		}

		/// <summary>
		/// SpeakOptions selects the combo item equal to this value's ToString, but the combo offers
		/// only 0, 15 and 30; any other stored value leaves no item selected, and OK then stores 0,
		/// because Convert.ToInt32 of null is 0.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("15")]
		public int SpeakTime
		{
			get { return (int)this["SpeakTime"]; }
			set { this["SpeakTime"] = value; }
		}

		/// <summary>
		/// Index 9 of SpeakOptions.options, UV index and advice, at y 228.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakUV
		{
			get { return (bool)this["SpeakUV"]; }
			set { this["SpeakUV"] = value; }
		}

		/// <summary>
		/// Index 10 of SpeakOptions.options, UV index, at y 252.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakUVnum
		{
			get { return (bool)this["SpeakUVnum"]; }
			set { this["SpeakUVnum"] = value; }
		}

		/// <summary>
		/// Index 7 of SpeakOptions.options, Visibility, at y 180.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SpeakVis
		{
			get { return (bool)this["SpeakVis"]; }
			set { this["SpeakVis"] = value; }
		}

		/// <summary>
		/// Follows the same combo rule as SpeakTime, using the weather interval combo.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("15")]
		public int SpeakWeather
		{
			get { return (int)this["SpeakWeather"]; }
			set { this["SpeakWeather"] = value; }
		}

		/// <summary>
		/// Index 12 of SpeakOptions.options, Speak on battery, at y 300.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool spOnBat
		{
			get { return (bool)this["spOnBat"]; }
			set { this["spOnBat"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string spSound
		{
			get { return (string)this["spSound"]; }
			set { this["spSound"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string statetimezone
		{
			get { return (string)this["statetimezone"]; }
			set { this["statetimezone"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string sunRise
		{
			get { return (string)this["sunRise"]; }
			set { this["sunRise"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool Sunset
		{
			get { return (bool)this["Sunset"]; }
			set { this["Sunset"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string sunSet
		{
			get { return (string)this["sunSet"]; }
			set { this["sunSet"] = value; }
		}

		/// <summary>
		/// The Color type converter turns the attribute text into the named colour Black.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Black")]
		public System.Drawing.Color TempColor
		{
			get { return (System.Drawing.Color)this["TempColor"]; }
			set { this["TempColor"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("0")]
		public int tempX
		{
			get { return (int)this["tempX"]; }
			set { this["tempX"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("0")]
		public int TempY
		{
			get { return (int)this["TempY"]; }
			set { this["TempY"] = value; }
		}

		/// <summary>
		/// The default is a bare file name with no folder part.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("sunrise.exe")]
		public string timePath
		{
			get { return (string)this["timePath"]; }
			set { this["timePath"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("0")]
		public int TimeZoneDay
		{
			get { return (int)this["TimeZoneDay"]; }
			set { this["TimeZoneDay"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("0")]
		public int TimeZoneHour
		{
			get { return (int)this["TimeZoneHour"]; }
			set { this["TimeZoneHour"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("0")]
		public int TineZoneMin
		{
			get { return (int)this["TineZoneMin"]; }
			set { this["TineZoneMin"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool UpgradeSettings
		{
			get { return (bool)this["UpgradeSettings"]; }
			set { this["UpgradeSettings"] = value; }
		}

		/// <summary>
		/// SpeakOptions assigns this to a NumericUpDown limited to -10 through 10; a stored value
		/// outside that range makes the assignment throw when the dialog opens.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("0")]
		public int VoiceSpeed
		{
			get { return (int)this["VoiceSpeed"]; }
			set { this["VoiceSpeed"] = value; }
		}

		/// <summary>
		/// Shown in a NumericUpDown limited to 0 through 100, so the default of 100 is the top of
		/// that range; a value outside the range throws on load.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("100")]
		public int VoiceVolume
		{
			get { return (int)this["VoiceVolume"]; }
			set { this["VoiceVolume"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string WeatherAlertDate
		{
			get { return (string)this["WeatherAlertDate"]; }
			set { this["WeatherAlertDate"] = value; }
		}
	}
}
