using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	/// <summary>
	/// Base of the tests: fresh settings, Form1 created as Program creates it, its private
	/// members reached by reflection, and modal dialogs answered from a timer.
	/// </summary>
	public abstract class FormTest
	{
		internal ColorCombo.Properties.Settings settings = ColorCombo.Properties.Settings.Default;
		protected Form1 form;
		private System.Windows.Forms.Timer answerer;

		[SetUp]
		public void FreshSettings()
		{
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			settings.Reset();
		}

		[TearDown]
		public void CloseForm()
		{
			if (answerer != null) { answerer.Dispose(); answerer = null; }
			if (form != null) { form.Dispose(); form = null; }
		}

		/// <summary>Settings of a place already set up: Springfield, IL, whose feed the stand-in serves.</summary>
		protected void PlaceIsSet()
		{
			settings.NewInstall = false;
			settings.UpgradeSettings = false;
			settings.LocationCode = "USIL1117";
			settings.LocationName = "Springfield, IL";
			settings.Location = "Springfield, IL";
			settings.myState = "IL";
			settings.myCounty = "Sangamon";
			settings.CountyCode = "IL-C167";
			settings.Latitude = "39.80";
			settings.Longitude = "-89.64";
			settings.LocalNOAA = "ilx";
			settings.statetimezone = "-1";
			settings.TimeZoneHour = -6;
			settings.Save();
		}

		protected Form1 NewForm()
		{
			form = new Form1();
			return form;
		}

		/// <summary>Hands each modal dialog that opens to the handler, which answers it.</summary>
		protected void Answer(Action<Form> handler)
		{
			if (answerer != null) { answerer.Dispose(); }
			answerer = new System.Windows.Forms.Timer();
			answerer.Interval = 100;
			answerer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Visible && open.Modal) { handler(open); return; }
				}
			};
			answerer.Start();
		}

		/// <summary>Pumps messages until the task ends or the time is up, and returns its exception.</summary>
		protected static Exception Wait(object task, int ms = 30000)
		{
			Task t = (Task)task;
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!t.IsCompleted && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
			Assert.IsTrue(t.IsCompleted, "the task did not end in time");
			return t.Exception == null ? null : t.Exception.InnerException;
		}

		/// <summary>Pumps messages until the condition holds.</summary>
		protected static void Until(Func<bool> condition, int ms = 30000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!condition() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
			Assert.IsTrue(condition(), "timed out");
		}

		protected object Call(string name, params object[] args)
		{
			MethodInfo method = null;
			foreach (MethodInfo m in typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
			{
				if (m.Name == name && m.GetParameters().Length == args.Length) { method = m; }
			}
			try { return method.Invoke(method.IsStatic ? null : form, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		protected object Get(string field)
		{
			return typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		protected void Set(string field, object value)
		{
			typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
		}

		/// <summary>Shows the form as Program does; with a place set it downloads the feed at start.</summary>
		protected void Start()
		{
			NewForm().Show();
			Until(() => form.lblSunSet.Text != "N/A");
		}

		/// <summary>
		/// Refreshes as timer1 and Refresh do: the worker downloads, then a form not filled yet is
		/// filled, or the read fails.
		/// </summary>
		protected void Refresh()
		{
			DateTime time = settings.RefreshTime;
			form.BWgetWeatherData.RunWorkerAsync();
			Until(() => settings.RefreshTime != time && (Field<bool>(form, "_error") || form.lblSunSet.Text != "N/A"));
		}

		/// <summary>
		/// Puts a radar program that writes its arguments to a file in place of the one beside
		/// ColorCombo.exe, and returns that file.
		/// </summary>
		protected string FakeRadar()
		{
			string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "radar" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(dir);
			string exe = System.IO.Path.Combine(dir, "radarWC.exe");
			System.IO.File.WriteAllText(exe, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$0.args\"\n");
			System.Diagnostics.Process.Start("chmod", "+x " + exe).WaitForExit();
			Set("curDir", dir);
			return exe + ".args";
		}

		protected T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}
	}
}
