/*
 * Each timer tick reads the clock into shared hour, minute and second fields, refreshes moon,
 * alert and connection state, and at second zero builds one SAPI XML string in Speak_Text for a
 * background worker to speak. The tick resets mute and speakNow and runs CheckMute, then calls
 * SpeakTime and SpeakWeather, and the order matters. SpeakTime starts Speak_Text with the opening
 * XML tag and may add the time. SpeakWeather appends the weather report, closes the tag and starts
 * speechWorker. speechWorker_DoWork passes the finished markup to the speech object, so the shared
 * fields are the only link between the steps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Threading.Tasks;
using CheckConnection;

namespace ColorCombo
{
  public partial class Form1
  {
    /// <summary>
    /// Works from the _myHour, _myMin and _mySec fields set by SpeakTime_Tick. It relies on the
    /// tick having cleared speakNow, because this method only ever sets that flag to true.
    /// </summary>
    public async Task SpeakTime()
    {
      // The SPELL tag makes the engine say the letters a-m or p-m rather than read a word.
      ampm = "<SPELL>am</SPELL>";
      if (_myHour >= 12)
        ampm = "<SPELL>pm</SPELL>";

      // This rewrites the shared _myHour in place. SpeakWeather reads DateTime.Now.Hour for that
      // reason. For example, 0 becomes am and 12, 12 stays 12 with pm, and 13 becomes pm and 1.
      if (_myHour > 12)
        _myHour = _myHour - 12;

      if (_myHour == 0)
        _myHour = 12;


      // A setting of 15 fires at minutes 0, 15, 30 and 45, 30 fires at 0 and 30, and 0 fires only
      // at 0. Any other setting never sets speakNow here. For example, with a setting of 30 and
      // minute 45, nothing is due.
      if ((MySettings.SpeakTime == 15) && _myMin == 15)
        speakNow = true;
      if ((MySettings.SpeakTime == 15) && _myMin == 30)
        speakNow = true;
      if ((MySettings.SpeakTime == 15) && _myMin == 45)
        speakNow = true;
      if ((MySettings.SpeakTime == 15) && _myMin == 0)
        speakNow = true;
      if (MySettings.SpeakTime == 30 && _myMin == 30)
        speakNow = true;
      if (MySettings.SpeakTime == 30 && _myMin == 0)
        speakNow = true;
      if (MySettings.SpeakTime == 0 && _myMin == 0)
        speakNow = true;




      // Speak_Text is reset on every call, so it holds only this minute's markup. SpeakWeather
      // appends to it and adds the closing tag.
      this.Speak_Text = "<XML>";


      if (((speakNow) && (MySettings.doTimeSpeak) && (_mySec == 0) && (!mute)))
      {
        // Minute 0 needs the explicit ":00" because ToString gives "0". The other due minutes, 15,
        // 30 and 45, already have two digits, so 9 and 15 give "9:15".
        tm = _myHour.ToString() + ":" + _myMin.ToString();
        if (_myMin == 0)
          tm = _myHour.ToString() + ":00";

        // The time context tells the engine to read tm as a clock time, and the silence tag
        // inserts a 500 ms pause before any weather text.
        this.Speak_Text = this.Speak_Text + "The current time is <context ID = \"time\">" + tm + "</context>  " + ampm + ".<silence msec=\"500\"/> ";
        

      }

      // Task.Delay(0) returns an already completed task, so the method finishes synchronously when
      // awaited.
      await Task.Delay(0);
    }

    /// <summary>
    /// speakNow1 is reset here each call, unlike speakNow, which the caller resets. It uses the
    /// same interval rule as the time setting.
    /// </summary>
    public async Task SpeakWeather()
    {
      speakNow1 = false;

      if ((MySettings.SpeakWeather == 15) && _myMin == 15)
        speakNow1 = true;
      if ((MySettings.SpeakWeather == 15) && _myMin == 30)
        speakNow1 = true;
      if ((MySettings.SpeakWeather == 15) && _myMin == 45)
        speakNow1 = true;
      if ((MySettings.SpeakWeather == 15) && _myMin == 0)
        speakNow1 = true;
      if (MySettings.SpeakWeather == 30 && _myMin == 30)
        speakNow1 = true;
      if (MySettings.SpeakWeather == 30 && _myMin == 0)
        speakNow1 = true;
      if (MySettings.SpeakWeather == 0 && _myMin == 0)
        speakNow1 = true;

      //if they are actively watching when the interval arrives - check the alerts first
      if (_myMin == 11 && _mySec == 0)
        CheckForWeatherAlerts();
      // The alert checks run at second zero of minutes 11, 32 and 51. They run whatever the speak
      // settings, the mute flag or speakNow1 say, and they are not awaited.
      if (_myMin == 32 && _mySec == 0)
        CheckForWeatherAlerts();
      if (_myMin == 51 && _mySec == 0)
        CheckForWeatherAlerts();



      // This is the same gate as the time announcement. The weather text is only built at second
      // zero of a due minute, when weather speech is on and the mute flag is off.
      if (((speakNow1) && (MySettings.doWeatherSpeak) && (_mySec == 0) && (!mute)))
      {

        // Keeps the location text before its first comma, so the setting is expected to contain
        // one. For example, "Town, ST" gives index 4, Mid returns "Town", and tmp becomes "Town.
        // ".
        tmp = MySettings.Location;
        index = tmp.IndexOf(",");
        tmp = Strings.Mid(tmp, 1, index) + ". ";


        // Uses the current 24-hour value because SpeakTime has already converted _myHour to
        // 12-hour form.
        int hour = DateTime.Now.Hour;
        string t = TimeOfDay(hour);


        this.Speak_Text = this.Speak_Text + "<EMPH>" + t + "</EMPH>.<silence msec=\"500\"/> ";

        this.Speak_Text = this.Speak_Text + "This is your local weather for " + tmp + ". ";

        // PopExpired is derived on every tick from the status label colour. A red label sets it to
        // false, so the alert sentence is spoken only while that label is red.
        if (!MySettings.PopExpired)
        {

          string title = MySettings.AlertTitle;
          string evnt = MySettings.AlertEvent;
          int alertIndex;
          // replace "..." with a comma
          alertIndex = title.IndexOf("...");
          if (alertIndex != -1)
          {
            title = title.Replace("...", ",");
          }

          // insert phonetics into title and event.
          alertIndex = title.IndexOf("Wind");
          if (alertIndex != -1)
          {
            // The pron tag gives the engine an explicit pronunciation for "Wind". Every occurrence
            // is wrapped, including one inside a longer word.
            title = title.Replace("Wind", "<pron sym=\"wha in d\"> Wind</pron>");
          }
          alertIndex = evnt.IndexOf("...");
          if (alertIndex != -1)
          {
            evnt = evnt.Replace("...", ",");
          }

          alertIndex = evnt.IndexOf("Wind");
          if (alertIndex != -1)
          {
            evnt = evnt.Replace("Wind", "<pron sym=\"wha in d\"> Wind</pron>");
          }

          // The effective and expiry times are formatted with the current culture's short date and
          // time patterns. The date_mdy and time contexts tell the engine how to read each part.
          this.Speak_Text = this.Speak_Text + "Currently there is a <EMPH>" + title + ", " + evnt + " <silence msec=\"500\"/> effective <context ID = \"date_mdy\">"
            + MySettings.SpeakEffectivetime.ToShortDateString() + "</context> , <context ID = \"time\">"
            + MySettings.SpeakEffectivetime.ToShortTimeString() + "</context> , valid until <context ID = \"date_mdy\">"
            + MySettings.SpeakExpiretime.ToShortDateString() + "</context> , <context ID = \"time\">"
            + MySettings.SpeakExpiretime.ToShortTimeString() + "</context></EMPH>. ";
        }


        if (MySettings.SpeakCondition)
        {
          // The group box caption is a label followed by a colon, and the text from two characters
          // after the colon is kept. For example, "Now: Light Rain" gives ab 3 and Mid from 5,
          // which is "Light Rain". With no colon, ab is -1, Mid starts at 1 and the whole caption
          // is used.
          string conditions = groupBox8.Text;
          ab = conditions.IndexOf(":");//current conditions where we need string after this
          conditions = Strings.Mid(conditions, ab + 2, conditions.Length);
          // The plural forms are expanded before the singular forms. Once "T-Storms" becomes
          // "Thunder Storms", the later "T-Storm" pass only changes standalone singular forms.
          ab = conditions.IndexOf("T-Storms");
          if (ab != -1)
          {
            conditions = conditions.Replace("T-Storms", "Thunder Storms");
          }
          ab = conditions.IndexOf("T-Showers");
          if (ab != -1)
          {
            conditions = conditions.Replace("T-Showers", "Thunder Showers");
          }
          ab = conditions.IndexOf("T-Storm");
          if (ab != -1)
          {
            conditions = conditions.Replace("T-Storm", "Thunder Storm");
          }
          ab = conditions.IndexOf("T-Shower");
          if (ab != -1)
          {
            conditions = conditions.Replace("T-Shower", "Thunder Shower");
          }
          ab = conditions.IndexOf("N/A");
          if (ab != -1)
          {
            // "N/A" anywhere in the caption is spoken as words rather than letters.
            conditions = conditions.Replace("N/A", "not available");
          }
          ab = conditions.IndexOf("Wind");
          if (ab != -1)
          {
            conditions = conditions.Replace("Wind", "<pron sym=\"wha in d\"> Wind</pron>");
          }

          this.Speak_Text = this.Speak_Text + "Current conditions " + conditions + ". ";
        }


        if (MySettings.SpeakTemp)
        {
          //remove unneeded characters from local temp string
          xy = lblCurrentTmp.Text.IndexOf("°");
          // Keeps the text before the degree sign, so "72°F" gives xy 2 and xTemp "72". The label
          // is expected to contain a degree sign.
          xTemp = Strings.Mid(lblCurrentTmp.Text, 1, xy);
          ab = xTemp.IndexOf("N/A");
          if (ab != -1)
          {
            xTemp.Replace("N/A", "Not available");
          }
          // Only an exact "N/A" is spoken without a number context. Any other text is tagged as a
          // cardinal number followed by "degrees".
          if (xTemp != "N/A")
            this.Speak_Text = this.Speak_Text + "The temperature is <context ID = \"number_cardinal\">" + xTemp + "</context> degrees. ";
          if (xTemp == "N/A")
            this.Speak_Text = this.Speak_Text + "The temperature is " + xTemp + " . ";
        }


        if (MySettings.SpeakFeels)
        {
          // This uses the same extraction as the temperature, applied to the feels-like label, so
          // "68°F" is spoken as 68 degrees.
          xy = lblFeelsLike.Text.IndexOf("°");
          xTemp = Strings.Mid(lblFeelsLike.Text, 1, xy);
          ab = xTemp.IndexOf("N/A");
          if (ab != -1)
          {
            xTemp.Replace("N/A", "Not available");
          }
          if (xTemp != "N/A")
            this.Speak_Text = this.Speak_Text + "It feels like <context ID = \"number_cardinal\">" + xTemp + "</context> degrees. ";
          if (xTemp == "N/A")
            this.Speak_Text = this.Speak_Text + "It feels like " + xTemp + ". ";
        }


        if (MySettings.SpeakHumidity)
        {
          // The text before the percent sign is used only to test for "N/A". The spoken sentence
          // uses the full label, so "65%" is read with its percent sign.
          xy = lblHumidity.Text.IndexOf("%");
          xTemp = Strings.Mid(lblHumidity.Text, 1, xy);
          ab = xTemp.IndexOf("N/A");
          if (ab != -1)
          {
            xTemp.Replace("N/A", "not available");
          }
          if (xTemp != "N/A")
            this.Speak_Text = this.Speak_Text + "The humidity is " + lblHumidity.Text + ". ";
          if (xTemp == "N/A")
            this.Speak_Text = this.Speak_Text + "The humidity is " + xTemp + ". ";
        }


        if (MySettings.SpeakDewPoint)
        {
          // Removes every letter F and C from the dew point label, not just a trailing unit. For
          // example, "55°F" becomes "55°".
          string dewPoint = lblDewPoint.Text;
          int dewIndex = dewPoint.IndexOf("F");
          if (dewIndex != -1)
          {
            dewPoint = dewPoint.Replace("F", "");
          }

          dewIndex = dewPoint.IndexOf("C");
          if (dewIndex != -1)
          {
            dewPoint = dewPoint.Replace("C", "");
          }

          this.Speak_Text = this.Speak_Text + "The dew point is " + dewPoint + ". ";
        }

        if (MySettings.SpeakVis)
        {
          this.Speak_Text = this.Speak_Text + "The visibility is " + lblVisibility.Text + ". ";
        }

        if (MySettings.SpeakPressure)
        {
          string pressure = lblBarometer.Text;

          if (fahrenheight)
          {

            int unitIndex = pressure.IndexOf("in.");
            if (unitIndex != -1)
            {
              pressure = pressure.Replace("in.", "inches, and <partofsp part=\"verb\">");
            }

            // Assumes the reading is the first five characters, such as "29.92". For example,
            // "29.92 in. Steady" becomes a decimal-number context around "29.92", followed by "
            // inches, and", the opening verb tag and " Steady".
            string leftTmp = Strings.Mid(pressure, 1, 5);

            pressure = pressure.Remove(0, 5);
            leftTmp = "<context ID = \"number_decimal\">" + leftTmp + "</context> ";
            pressure = leftTmp + pressure;


          }

          if (celsius)
          {
            int unitIndex = pressure.IndexOf("mb.");
            if (unitIndex != -1)
            {
              pressure = pressure.Replace("mb.", "millibars, and <partofsp part=\"verb\">");
            }

            // In the metric form the first four characters, such as "1013", are taken as a whole
            // number of millibars and tagged as a cardinal.
            string leftTmp = Strings.Mid(pressure, 1, 4);

            pressure = pressure.Remove(0, 4);
            leftTmp = "<context ID = \"number_cardinal\">" + leftTmp + "</context> ";
            pressure = leftTmp + pressure;

          }

          this.Speak_Text = this.Speak_Text + "The barometric pressure is " + pressure + "</partofsp>. ";

        }


        // The UV sections run only when mTimeIs is zero. The level is chosen by exact string
        // match, and any unlisted text keeps the default "low". For example, "10+" maps to very
        // high and "11+" maps to extreme.
        if (MySettings.SpeakUV && mTimeIs == 0)
        {
          string state = "low";
          string uv = lblUVnumber.Text;
          if (uv == "0" || uv == "1" || uv == "2")
            state = "low";
          if (uv == "3" || uv == "4" || uv == "5")
            state = "moderate";
          if (uv == "6" || uv == "7")
            state = "high";
          if (uv == "8" || uv == "9" || uv == "10" || uv == "10+")
            state = "<EMPH>very high</EMPH>";
          if (uv == "11" || uv == "11+")
            state = "<EMPH>extreme</EMPH>";


          //plus sign remove
          int plusIndex = uv.IndexOf("+");
          if (plusIndex != -1)
          {
            // Cuts the text at the plus sign, so "11+" becomes "11" before it is spoken as a
            // number.
            uv = Strings.Mid(uv, 1, plusIndex);
          }


          // Unavailable readings are announced with state "Not Available" and value 0. That state
          // matches none of the advice blocks below, so no advice is added.
          if (uv == "N/A" || uv == "Not available")
          {
            state = "Not Available";
          }

          if (uv == "N/A" || uv == "Not available")
          {
            uv = "0";
          }

          this.Speak_Text = this.Speak_Text + "The ultra violet index is " + state + " with a value of <context ID = \"number_cardinal\">" + uv + "</context>. ";

          // The advice block is picked by comparing state with the exact strings assigned above,
          // including the EMPH tags. Changing a label there means changing the matching comparison
          // here too.
          if (state == "low")
            Speak_Text = Speak_Text + "An ultra violet index reading of " +
              "<context ID = \"number_cardinal\">2</context>" + " or less means low danger from the sun's ultra violet " +
              "rays for the average person. Wear sunglasses on bright " +
              "days. In winter, reflection off snow can nearly double " +
              "ultra violet strength. If you burn easily, cover up and " +
              "use sunscreen. Snow " +
              "and water can reflect the sun's rays. Skiers and swimmers " +
              "should take special care. Wear sunglasses or goggles, and " +
              "apply sunscreen with an <SPELL>SPF</SPELL> of at least 15. Remember to protect areas " +
              "that could be exposed to ultra violet rays by the sun's reflection, including under " +
              "your chin and under your nose.";

          if (state == "moderate")
            Speak_Text = Speak_Text + "An ultra violet index reading of " +
              "<context ID = \"number_cardinal\">3</context>" + " to" + " <context ID = \"number_cardinal\">5</context>" + " means moderate risk " +
              "of harm from unprotected sun exposure. Take precautions, such as " +
              "covering up, if you will be outside. Stay in shade near midday when " +
              "the sun is strongest. An easy way to tell how much ultra violet " +
              "exposure you are getting is to look for your shadow. If your " +
              "shadow is taller than you are, in the early morning and late " +
              "afternoon, your ultra violet exposure is likely to be low. If your " +
              "shadow is shorter than you are, around midday, you are being " +
              "exposed to high levels of ultra violet radiation. Seek shade and " +
              "protect your skin and eyes.";

          if (state == "high")
            Speak_Text = Speak_Text + "An ultra violet index reading of " +
              "<context ID = \"number_cardinal\">6</context>" + " to" + " <context ID = \"number_cardinal\">7</context>" + " means high risk of harm from " +
              "unprotected sun exposure. Apply a sunscreen with an <SPELL>SPF</SPELL> of at least " +
              "<context ID = \"number_cardinal\">15</context>" + ". Wear a wide-brim hat and sunglasses " +
              "to protect your eyes. Protection against sunburn is needed. " +
              "Reduce time in the sun between 10 a.m. and 4 p.m. Cover up, " +
              "wear a hat and sunglasses, and use sunscreen. Wearing sunglasses " +
              "protects the lids of your eyes as well as the lens of your eyes.";

          if (state == "<EMPH>very high</EMPH>")
            Speak_Text = Speak_Text + "An ultra violet index reading of " +
              "<context ID = \"number_cardinal\">8</context>" + " to" + " <context ID = \"number_cardinal\">10</context>" + " means very high risk of harm " +
              "from unprotected sun exposure. Minimize sun exposure during midday " +
              "hours, from 10 a.m. to 4 p.m. Protect yourself by liberally applying a sunscreen with an <SPELL>SPF</SPELL> " +
              "of at least " + "<context ID = \"number_cardinal\">15</context>" + ". Wear protective clothing and sunglasses " +
              "to protect your eyes. Take extra precautions. Unprotected skin " +
              "will be damaged and can burn quickly. Minimize sun exposure " +
              "between 10 a.m. and 4 p.m. Otherwise, seek shade, cover up, " +
              "wear a hat and sunglasses, and use sunscreen. Be careful during " +
              "routine outdoor activities such as gardening or playing sports. " +
              "Remember that ultra violet exposure is especially strong if you " +
              "are working or playing between the peak hours of 10 a.m. and 4 p.m. " +
              "Don't forget that spectators, as well as participants, need to wear sunscreen and " +
              "eye protection to avoid too much sun.";


          if (state == "<EMPH>extreme</EMPH>")
            Speak_Text = Speak_Text + "An ultra violet index reading of " + "<context ID = \"number_cardinal\">11</context>" + " or" +
              " higher means extreme risk of harm from unprotected sun exposure. Try to avoid " +
              "sun exposure during midday hours, from 10 a.m. to 4 p.m. Apply sunscreen with an <SPELL>SPF</SPELL> " +
              "of at least " +  "<context ID = \"number_cardinal\">15</context>" + " liberally every " + "<context ID = \"number_cardinal\">2</context>"+" hours. Take all " +
              "precautions. Unprotected skin can burn in minutes. Beachgoers " +
              "should know that white sand and other bright surfaces reflect ultra violet rays " +
              "and will increase ultra violet exposure. Try to avoid sun " +
              "exposure between 10 a.m. and 4 p.m. Seek shade, cover up, wear a hat and sunglasses, " +
              "and use " + "sunscreen. It is possible to go outside when the ultra violet index is " + "<context ID = \"number_cardinal\">11</context>" + " or higher. Make " +
              "sure you always seek shade, wear a hat, cover up, wear "+ "<context ID = \"number_cardinal\">99</context>" + " to 100% ultra violet blocking sunglasses, " +
              "and use sunscreen. Or you can opt to stay indoors and take " +
              "the opportunity to relax with a good book rather than risk " +
              "dangerous levels of sun exposure.";
        }

        // This repeats the level mapping without the advice text. If both SpeakUV and SpeakUVnum
        // are set, the index sentence is spoken twice.
        if (MySettings.SpeakUVnum && mTimeIs == 0)
        {
          string state = "low";
          string uv = lblUVnumber.Text;
          if (uv == "0" || uv == "1" || uv == "2")
            state = "low";
          if (uv == "3" || uv == "4" || uv == "5")
            state = "moderate";
          if (uv == "6" || uv == "7")
            state = "high";
          if (uv == "8" || uv == "9" || uv == "10" || uv == "10+")
            state = "<EMPH>very high</EMPH>";
          if (uv == "11" || uv == "11+")
            state = "<EMPH>extreme</EMPH>";


          //plus sign remove
          int plusIndex = uv.IndexOf("+");
          if (plusIndex != -1)
          {
            uv = Strings.Mid(uv, 1, plusIndex);
          }


          if (uv == "N/A" || uv == "Not available")
          {
            state = "Not Available";
          }

          if (uv == "N/A" || uv == "Not available")
          {
            uv = "0";
          }

          this.Speak_Text = this.Speak_Text + "The ultra violet index is " + state + " with a value of <context ID = \"number_cardinal\">" + uv + "</context>. ";

        }

        if (MySettings.SpeakForecast)
        {
          int labIndex;
          string highLow;

          // Today's part is added only when none of the three labels reads exactly "Not
          // available". Tonight's part below is always added when the forecast is enabled.
          if (lblTodayForcast.Text != "Not available" && lblTodayHigh2.Text != "Not available" && lblPrecipToday.Text != "Not available")
          {
            lab = lblTodayForcast.Text;
            labIndex = lab.IndexOf("T-Storms");



            if (labIndex != -1)
            {
              lab = lab.Replace("T-Storms", "Thunder Storms");
            }
            labIndex = lab.IndexOf("T-Showers");
            if (labIndex != -1)
            {
              lab = lab.Replace("T-Showers", "Thunder Showers");
            }
            labIndex = lab.IndexOf("/");
            if (labIndex != -1)
            {
              lab = lab.Replace("/", "and");
            }
            labIndex = lab.IndexOf("\\");
            if (labIndex != -1)
            {
              lab = lab.Replace("\\", "and");
            }
            // The trailing space means "AM" and "PM" are replaced only when followed by a space.
            // Other words keep them unchanged.
            labIndex = lab.IndexOf("AM ");
            if (labIndex != -1)
            {
              lab = lab.Replace("AM ", "morning ");
            }
            labIndex = lab.IndexOf("PM ");
            if (labIndex != -1)
            {
              lab = lab.Replace("PM ", "afternoon ");
            }

            labIndex = lab.IndexOf("Wind");
            if (labIndex != -1)
            {
              lab = lab.Replace("Wind", "<pron sym=\"wha in d\"> Wind</pron>");
            }

            this.Speak_Text = this.Speak_Text + "Today's forecast, " + lab + ", with a ";

            // Turns the label's colon into " of " and drops its last character. For example,
            // "High: 75°" becomes "High of 75". The label must have at least one character.
            highLow = lblTodayHigh2.Text.Replace(":", " of ");
            highLow = highLow.Remove(highLow.Length - 1, 1);                                                                              //time to suppress the decimal
            this.Speak_Text = this.Speak_Text + highLow + ". ";
            this.Speak_Text = this.Speak_Text + "Chance of " + lblPrecipToday.Text + ". ";
          }

          // Tonight's text gets the same storm and slash replacements but no AM or PM wording.
          // "Wind" is tagged as a noun here rather than given a pronunciation.
          lab = lblForcastTonight.Text;
          labIndex = lab.IndexOf("T-Storms");
          if (labIndex != -1)
          {
            lab = lab.Replace("T-Storms", "Thunder Storms");
          }
          labIndex = lab.IndexOf("T-Showers");
          if (labIndex != -1)
          {
            lab = lab.Replace("T-Showers", "Thunder Showers");
          }
          labIndex = lab.IndexOf("/");
          if (labIndex != -1)
          {
            lab = lab.Replace("/", "and");
          }
          labIndex = lab.IndexOf("\\");
          if (labIndex != -1)
          {
            lab = lab.Replace("\\", "and");
          }

          labIndex = lab.IndexOf("Wind");
          if (labIndex != -1)
          {
            lab = lab.Replace("Wind", "<partofsp part=\"noun\">Wind</partofsp>");
          }



          this.Speak_Text = this.Speak_Text + "Tonight's forecast, " + lab + ", with a ";
          // Uses the same colon-and-last-character trimming as the high, applied to the low label.
          highLow = lblTodayLow2.Text.Replace(":", " of ");
          highLow = highLow.Remove(highLow.Length - 1, 1);
          this.Speak_Text = this.Speak_Text + highLow + ". ";
          this.Speak_Text = this.Speak_Text + "Chance of " + lblPrecipNight.Text + ". ";
        }

        // Reuses tmp from the location step, so the report opens and closes with the same place
        // name.
        this.Speak_Text = this.Speak_Text + "This concludes the current local weather <partofsp part=\"verb\">report</partofsp> for " + tmp + ". ";
      }

      // The markup is closed and sent when either flag is due. Because speakNow1 is checked here,
      // an empty "<XML></XML>" is sent when the time is due but time speech is off. If the worker
      // is still busy with earlier speech, this minute's text is not spoken.
      if (speakNow || speakNow1)
      {
        if (!mute)
        {
          this.Speak_Text = this.Speak_Text + "</XML>";
          if (!speechWorker.IsBusy)
            speechWorker.RunWorkerAsync();
        }
      }

      await Task.Delay(0);
    }



    private void speechWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      objSpeech.Speak(Speak_Text, SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
      objSpeech.WaitUntilDone(System.Threading.Timeout.Infinite);
    }

    /// <summary>
    /// Every tick refreshes the clock fields and the status flags. Every tenth tick it runs
    /// CheckInternet and loadTemp. Speech work happens only on ticks that land on second zero.
    /// </summary>
    private async void SpeakTime_Tick(object sender, EventArgs e)
    { 
      _cnt++;

      _time = DateTime.Now;
      _myHour = _time.Hour;
      _myMin = _time.Minute;
      _mySec = _time.Second;
     

      if (Xclicked)
      {
        Xclicked = false;
      }


      // The moon image is redrawn only while the popup is visible or the window is in its normal
      // state.
      if (pop.Visible || this.WindowState == FormWindowState.Normal)
      {
        SetMoonPic(); 
      }

      // The two colour tests are complementary, so PopExpired is rewritten on every tick to follow
      // the status label.
      if (toolStripStatusLabel1.BackColor == Color.Red)
        MySettings.PopExpired = false;

      if (toolStripStatusLabel1.BackColor != Color.Red)
        MySettings.PopExpired = true;

      if (_cnt >= 10)
      {
        _cnt = 0;
        CheckInternet();
        loadTemp();
      }        

      if (_mySec != 0)
        return;


      MoonTimer.Enabled = false;//doublet that stalls next moon image update from occurring  per minute



      // mute and speakNow are cleared before CheckMute and SpeakTime run. SpeakTime can only set
      // speakNow, so without this a due flag would carry into later minutes.
      mute = false;
      speakNow = false;

      if (!powerSave)
      {

        // With power saving off, speech is composed whenever time or weather speech is enabled.
        // With power saving on, the Override setting must also be set, which is the branch below.
        if (((this.MySettings.doTimeSpeak) || (this.MySettings.doWeatherSpeak)))
        {
          await CheckMute();

          // Speech is skipped while the temperature label still reads "NA". SpeakTime must run
          // before SpeakWeather because it resets Speak_Text.
          if (lblCurrentTmp.Text != "NA") //did data load during the forms load?
          {
            await SpeakTime();
            await SpeakWeather();
          }

        }
      }


      if ((powerSave) && MySettings.Override && ((this.MySettings.doTimeSpeak) || (this.MySettings.doWeatherSpeak)))
      {

        await CheckMute();
        if (lblCurrentTmp.Text != "NA") //did data load during the forms load?
        {
          await SpeakTime();
          await SpeakWeather();
        }

      }


      if (!MoonTimer.Enabled)
        MoonTimer.Enabled = true;//any serious events, you the user can wait for the moon image, it should come on the very next second.

    }
  }
}
